using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Input;
using System.Windows.Threading;
using TellaLin.MVVM.Commands;
using TellaLin.MVVM.Controller;
using TellaLin.MVVM.EventAggregation;

namespace TellaLin.MVVM.ViewModels
{
    /// <summary>
    /// Base of every view model: property values kept by name with change notification, commands
    /// bound to Execute/CanExecute handler pairs, notifications that follow other properties, and
    /// dispatching to the thread that created the view model. A view model subscribes itself to
    /// the kernel's event aggregator when it is created and unsubscribes when it is disposed.
    /// </summary>
    public abstract class ViewModelBase : INotifyPropertyChanged, IDisposable
    {
        private static readonly bool isDesignMode = DesignerProperties.GetIsInDesignMode(new DependencyObject());

        private readonly ConcurrentDictionary<string, List<Action>> notifications = new ConcurrentDictionary<string, List<Action>>();

        private bool requeryOnPropertyChange;

        protected ViewModelBase() : this(null)
        {
        }

        /// <summary>
        /// Without an event aggregator the kernel's is used.
        /// </summary>
        protected ViewModelBase(IEventAggregator eventAggregator)
        {
            Dispatcher = Application.Current?.Dispatcher ?? Dispatcher.CurrentDispatcher;
            EventAggregator = eventAggregator ?? Kernel.Instance?.EventAggregator;
            EventAggregator?.Subscribe(this);
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The values of the properties kept by GetPropertyValue/SetPropertyValue, by name.
        /// </summary>
        public ConcurrentDictionary<string, object> PropertyValues { get; } = new ConcurrentDictionary<string, object>();

        public Dispatcher Dispatcher { get; }

        public IEventAggregator EventAggregator { get; }

        public static bool IsDesignMode => isDesignMode;

        public bool IsDisposed { get; private set; }

        public string Error
        {
            get => GetPropertyValue(() => Error);
            set => SetPropertyValue(() => Error, value);
        }

        public bool IsLoading
        {
            get => GetPropertyValue(() => IsLoading);
            set => SetPropertyValue(() => IsLoading, value);
        }

        /// <summary>
        /// Set by a view model whose data is known to be faulty.
        /// </summary>
        public bool IsDefective
        {
            get => GetPropertyValue(() => IsDefective);
            set => SetPropertyValue(() => IsDefective, value);
        }

        /// <summary>
        /// Set when the view model's dialog is to close: true for OK, false for cancel.
        /// </summary>
        public bool? DialogResult
        {
            get => GetPropertyValue(() => DialogResult);
            set => SetPropertyValue(() => DialogResult, value);
        }

        /// <summary>
        /// The command whose service call failed, so the view can offer to repeat it.
        /// </summary>
        public ICommand FaultedCommand
        {
            get => GetPropertyValue(() => FaultedCommand);
            set => SetPropertyValue(() => FaultedCommand, value);
        }

        /// <summary>
        /// Called once after the view model is created: registers commands and notifications.
        /// </summary>
        public virtual void Initialize()
        {
        }

        /// <summary>
        /// Called when the view model's page is navigated to, with the navigation's data.
        /// </summary>
        public virtual void InitializePage(object extraData)
        {
        }

        /// <summary>
        /// An unset property reads as the type's default.
        /// </summary>
        public T GetPropertyValue<T>(Expression<Func<T>> propertyAccessor)
        {
            return PropertyValues.TryGetValue(GetPropertyName(propertyAccessor), out var value) && value is T typed ? typed : default;
        }

        /// <summary>
        /// Stores the value and notifies when it differs from the stored one; returns whether it
        /// changed.
        /// </summary>
        public bool SetPropertyValue<T>(Expression<Func<T>> propertyAccessor, T value)
        {
            var propertyName = GetPropertyName(propertyAccessor);
            var changed = !PropertyValues.TryGetValue(propertyName, out var previous) || !Equals(previous, value);
            PropertyValues[propertyName] = value;
            if (changed)
            {
                OnPropertyChanged(propertyName);
            }
            return changed;
        }

        protected static string GetPropertyName<T>(Expression<Func<T>> propertyAccessor)
        {
            var body = propertyAccessor.Body is UnaryExpression unary ? unary.Operand : propertyAccessor.Body;
            return ((MemberExpression)body).Member.Name;
        }

        /// <summary>
        /// Notifies a change of the given property; with dispatch the notification is raised on
        /// the view model's thread.
        /// </summary>
        protected void OnPropertyChanged<T>(Expression<Func<T>> propertyAccessor, bool dispatch = false)
        {
            var propertyName = GetPropertyName(propertyAccessor);
            if (dispatch)
            {
                Post(() => OnPropertyChanged(propertyName));
            }
            else
            {
                OnPropertyChanged(propertyName);
            }
        }

        /// <summary>
        /// Raises PropertyChanged, then the notifications registered for the property.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            if (notifications.TryGetValue(propertyName, out var actions))
            {
                Action[] toRun;
                lock (actions)
                {
                    toRun = actions.ToArray();
                }
                foreach (var action in toRun)
                {
                    action();
                }
            }
            if (requeryOnPropertyChange)
            {
                Post(CommandManager.InvalidateRequerySuggested);
            }
        }

        /// <summary>
        /// A command whose handlers are the given pair. With triggerInputGestureChangedOnSourceUpdated
        /// every property change of this view model makes WPF re-query its commands.
        /// </summary>
        public ICommand RegisterCommand(ExecutedRoutedEventHandler execute, CanExecuteRoutedEventHandler canExecute, bool triggerInputGestureChangedOnSourceUpdated = false)
        {
            requeryOnPropertyChange |= triggerInputGestureChangedOnSourceUpdated;
            return new ViewModelCommand(execute, canExecute);
        }

        /// <summary>
        /// Binds a routed command (e.g. ApplicationCommands.Close) for every window to the given
        /// handlers; once this view model is disposed they no longer answer.
        /// </summary>
        public void RegisterApplicationCommand(ICommand command, ExecutedRoutedEventHandler execute, CanExecuteRoutedEventHandler canExecute, bool triggerInputGestureChangedOnSourceUpdated = false)
        {
            requeryOnPropertyChange |= triggerInputGestureChangedOnSourceUpdated;
            CommandManager.RegisterClassCommandBinding(typeof(Window), new CommandBinding(command,
                (sender, e) =>
                {
                    if (!IsDisposed)
                    {
                        execute(sender, e);
                    }
                },
                (sender, e) =>
                {
                    if (!IsDisposed)
                    {
                        canExecute(sender, e);
                    }
                }));
        }

        /// <summary>
        /// When the source property changes, the commands re-query whether they can execute.
        /// </summary>
        public void AddPropertyChangedNotification<T>(Expression<Func<T>> sourceProperty, params ICommand[] commands)
        {
            AddPropertyChangedNotification(GetPropertyName(sourceProperty), commands);
        }

        /// <summary>
        /// When the property of the given name changes, the commands re-query whether they can
        /// execute.
        /// </summary>
        public void AddPropertyChangedNotification(string sourcePropertyName, params ICommand[] commands)
        {
            AddNotification(sourcePropertyName, () =>
            {
                foreach (var command in commands)
                {
                    if (command is ViewModelCommand viewModelCommand)
                    {
                        Post(viewModelCommand.RaiseCanExecuteChanged);
                    }
                    else
                    {
                        Post(CommandManager.InvalidateRequerySuggested);
                    }
                }
            });
        }

        /// <summary>
        /// When the source property changes, the dependent properties notify too.
        /// </summary>
        public void AddPropertyChangedNotification<T>(Expression<Func<T>> sourceProperty, params Expression<Func<object>>[] dependentProperties)
        {
            AddNotification(GetPropertyName(sourceProperty), () =>
            {
                foreach (var dependentProperty in dependentProperties)
                {
                    OnPropertyChanged(GetPropertyName(dependentProperty));
                }
            });
        }

        private void AddNotification(string sourcePropertyName, Action action)
        {
            var actions = notifications.GetOrAdd(sourcePropertyName, _ => new List<Action>());
            lock (actions)
            {
                actions.Add(action);
            }
        }

        /// <summary>
        /// Runs the action on the view model's thread, at once when already there, else waiting
        /// for it.
        /// </summary>
        public void Dispatch(Action action)
        {
            if (Dispatcher.CheckAccess())
            {
                action();
            }
            else
            {
                Dispatcher.Invoke(action);
            }
        }

        /// <summary>
        /// Runs the action at once on the view model's thread, else queues it there without
        /// waiting (command re-queries must run on the UI thread).
        /// </summary>
        private void Post(Action action)
        {
            if (Dispatcher.CheckAccess())
            {
                action();
            }
            else
            {
                Dispatcher.BeginInvoke(action);
            }
        }

        /// <summary>
        /// Queues the action on the view model's thread, after the work already queued there.
        /// </summary>
        public void DispatchDelayed(Action action)
        {
            Dispatcher.BeginInvoke(action, DispatcherPriority.Background);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        public virtual void Dispose(bool disposing)
        {
            if (IsDisposed)
            {
                return;
            }
            IsDisposed = true;
            EventAggregator?.Unsubscribe(this);
        }
    }
}
