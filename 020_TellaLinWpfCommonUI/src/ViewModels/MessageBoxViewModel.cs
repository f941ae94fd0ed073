/*
 * Turns a MessageBoxEvent into the state a custom dialog binds to: button captions, which buttons
 * are enabled, the command each button runs, an icon, a title and a message. InitializePage fills
 * these properties and keeps the event. MessageBoxResult later reads that event's button set
 * together with DialogResult to give back a standard WPF MessageBoxResult. InitializePage must
 * therefore receive a MessageBoxEvent before the result is read.
 */
using ModernWpf.Controls;
using System;
using System.Windows;
using System.Windows.Input;
using TellaLin.Wpf.Common.UI.Core;
using TellaLin.Wpf.Common.UI.Events;
using TellaLin.Wpf.Common.UI.Icons;
using TellaLin.Wpf.Common.UI.Resources;

namespace TellaLin.Wpf.Common.UI.ViewModels
{
	/// <summary>
	/// ViewModel presentation the custom dialog maded by message
	/// </summary>
	public class MessageBoxViewModel : TpViewModelBase
	{

		#region Private Properties

		/// <summary>
		/// Event passed to InitializePage. MessageBoxResult reads its Buttons, so it stays null
		/// until a MessageBoxEvent arrives, and reading the result before then fails.
		/// </summary>
		private MessageBoxEvent backingEvent;

		#endregion

		#region Constructor

		/// <summary>
		/// Constructor
		/// </summary>
		public MessageBoxViewModel(): base(null, null, null)
		{
		}

		#endregion

		#region Public Methods

		/// <summary>
		/// Initialize all fields; the SetObjectInit has to set after this method.
		/// </summary>
		public override void Initialize()
		{
			base.Initialize();
		}

		/// <summary>
		/// Prepare ViewModel before display. Set SetObjectValid after this method.
		/// </summary>
		/// <param name="extraData"></param>
		public override void InitializePage(Object extraData)
		{
			base.InitializePage(extraData);
			// Any other extraData, including null, leaves every dialog property as it was.
			if (extraData is MessageBoxEvent messageBoxButtonEvent)
			{
				// Stored before the switches check Buttons and Icon, so an unsupported value still
				// leaves the event in place when the exception is thrown.
				backingEvent = messageBoxButtonEvent;

				// Each button set maps its affirmative button to OkDialogCommand and every
				// negative or close button to CancelDialogCommand. The Yes/No sets use the
				// secondary button for No and the close button for Cancel.
				switch (messageBoxButtonEvent.Buttons)
				{
					case MessageBoxButton.OK:
						IsPrimaryButtonEnabled = true;
						IsSecondaryButtonEnabled = false;
						PrimaryButtonText = CoreStrings.Ok;
						PrimaryButtonCommand = OkDialogCommand;
						break;

					case MessageBoxButton.OKCancel:
						IsPrimaryButtonEnabled = true;
						PrimaryButtonText = CoreStrings.Ok;
						PrimaryButtonCommand = OkDialogCommand;
						CloseButtonText = CoreStrings.Cancel;
						CloseButtonCommand = CancelDialogCommand;
						break;

					case MessageBoxButton.YesNoCancel:
						IsPrimaryButtonEnabled = true;
						IsSecondaryButtonEnabled = true;
						PrimaryButtonText = CoreStrings.Yes;
						PrimaryButtonCommand = OkDialogCommand;
						SecondaryButtonText = CoreStrings.No;
						SecondaryButtonCommand = CancelDialogCommand;
						CloseButtonText = CoreStrings.Cancel;
						CloseButtonCommand = CancelDialogCommand;
						break;

					case MessageBoxButton.YesNo:
						IsPrimaryButtonEnabled = true;
						IsSecondaryButtonEnabled = true;
						PrimaryButtonText = CoreStrings.Yes;
						PrimaryButtonCommand = OkDialogCommand;
						SecondaryButtonText = CoreStrings.No;
						SecondaryButtonCommand = CancelDialogCommand;
						break;

					default:
						// Reached for any value outside the four handled button sets.
						throw new ArgumentOutOfRangeException();
				}

				// MessageBoxImage aliases share values, so Error and Stop match the Hand case,
				// Warning matches Exclamation and Information matches Asterisk.
				switch (messageBoxButtonEvent.Icon)
				{
					case MessageBoxImage.None:
						SymbolIcon = Symbol.Accept;
						break;
					case MessageBoxImage.Hand:
						SymbolIcon = Symbol.Like;
						break;
					case MessageBoxImage.Question:
						SymbolIcon = Symbol.Help;
						break;
					case MessageBoxImage.Exclamation:
						SymbolIcon = Symbol.Important;
						break;
					case MessageBoxImage.Asterisk:
						SymbolIcon = Symbol.SolidStar;
						break;
					default:
						throw new ArgumentOutOfRangeException();
				}

				Title = messageBoxButtonEvent.MessageTitle;
                Message = messageBoxButtonEvent.MessageText;
			}
		}

		#endregion

		#region Public Properties

		public String PrimaryButtonText
		{
			get => GetPropertyValue(() => PrimaryButtonText);
			set => SetPropertyValue(() => PrimaryButtonText, value);
		}

		public bool IsPrimaryButtonEnabled
		{
			get => GetPropertyValue(() => IsPrimaryButtonEnabled);
			set => SetPropertyValue(() => IsPrimaryButtonEnabled, value);
		}

		public ICommand PrimaryButtonCommand
		{
			get => GetPropertyValue(() => PrimaryButtonCommand);
			set => SetPropertyValue(() => PrimaryButtonCommand, value);
		}


		public String SecondaryButtonText
		{
			get => GetPropertyValue(() => SecondaryButtonText);
			set => SetPropertyValue(() => SecondaryButtonText, value);
		}

		public bool IsSecondaryButtonEnabled
		{
			get => GetPropertyValue(() => IsSecondaryButtonEnabled);
			set => SetPropertyValue(() => IsSecondaryButtonEnabled, value);
		}

		public ICommand SecondaryButtonCommand
		{
			get => GetPropertyValue(() => SecondaryButtonCommand);
			set => SetPropertyValue(() => SecondaryButtonCommand, value);
		}


		public String CloseButtonText
		{
			get => GetPropertyValue(() => CloseButtonText);
			set => SetPropertyValue(() => CloseButtonText, value);
		}

		public ICommand CloseButtonCommand
		{
			get => GetPropertyValue(() => CloseButtonCommand);
			set => SetPropertyValue(() => CloseButtonCommand, value);
		}


		public String Title
		{
			get => GetPropertyValue(() => Title);
			set => SetPropertyValue(() => Title, value);
		}

		public String Message
		{
			get => GetPropertyValue(() => Message);
			set => SetPropertyValue(() => Message, value);
		}

		public Symbol SymbolIcon
		{
			get => GetPropertyValue(() => SymbolIcon);
			set => SetPropertyValue(() => SymbolIcon, value);
		}


		/// <summary>
		/// Maps DialogResult onto the stored event's button set. True gives OK for OK and OKCancel,
		/// or Yes for YesNo and YesNoCancel. False or null gives Cancel or No respectively.
		/// </summary>
		public MessageBoxResult MessageBoxResult
		{
			get
			{
				switch (backingEvent.Buttons)
				{
					case MessageBoxButton.OK:
					case MessageBoxButton.OKCancel:
						return DialogResult == true ? MessageBoxResult.OK : MessageBoxResult.Cancel;
					case MessageBoxButton.YesNoCancel:
					case MessageBoxButton.YesNo:
						return DialogResult == true ? MessageBoxResult.Yes : MessageBoxResult.No;
					default:
						throw new ArgumentOutOfRangeException();
				}
			}
		}

		#endregion
	}
}
