/*
 * Exposes a list of custom fields as values read and written by name through a string indexer, and
 * attaches a custom type description provider to this type. Setting a value updates the matching
 * field, then raises a field event and a property change.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using TellaLin.Core.Services.CustomFieldService;
using TellaLin.MVVM.Controller;
using TellaLin.MVVM.ViewModels;

namespace TellaLin.Wpf.Common.UI.Controls.CustomFieldsControl {
    [TypeDescriptionProvider(typeof(CustomFieldTypeDescriptionProvider))]
    public class CustomFieldsViewModel : ViewModelBase, ICustomFields {

        public CustomFieldsViewModel(List<ICustomField> customFields) : base(Kernel.Instance.EventAggregator) {
            CustomFields = customFields;
        }

        public List<ICustomField> CustomFields { get; set; }

        public override void Initialize() {

        }

        public override void InitializePage(object extraData) {

        }

        public delegate void FieldChangedEvent(ICustomField field);

        /// <summary>
        /// Fields match by exact Name, first match first. Getting an unknown name returns null.
        /// </summary>
        public object this[string fieldName] {
            get => CustomFields.FirstOrDefault(fn => fn.Name == fieldName)?.Value;
            set {
                ICustomField field = CustomFields.FirstOrDefault(fn => fn.Name == fieldName);
                // An unknown name is ignored: nothing is stored and no event is raised.
                if (field == null) return;
                field.Value = value;
                // Field listeners are notified before the property-changed notification for the
                // same name.
                OnFieldChangedEvent?.Invoke(field);
                OnPropertyChanged(fieldName);
            }
        }

        public event FieldChangedEvent OnFieldChangedEvent;
    }
}
