/*
 * Groups an on/off switch with a list of date-time label formats, each tied to one measure unit.
 * The options object creates its collection once in its constructor and exposes it read-only. The
 * collection refuses two entries with the same measure unit. On every change notification it
 * mirrors its items into a dictionary keyed by unit.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.Charts {
    public class DateTimeLabelFormat : BindableObject {
        public static readonly BindableProperty MeasureUnitProperty =
            ChartsBindingUtils.ChartsInstance.CreateBindableProperty<DateTimeLabelFormat, DateTimeMeasureUnit>(nameof(MeasureUnit), DateTimeMeasureUnit.Default, BindingMode.OneWay);
        public static readonly BindableProperty FormatProperty =
            ChartsBindingUtils.ChartsInstance.CreateBindableProperty<DateTimeLabelFormat, string>(nameof(Format), null, BindingMode.OneWay);
        public DateTimeMeasureUnit MeasureUnit { get { return (DateTimeMeasureUnit)GetValue(MeasureUnitProperty); } set { SetValue(MeasureUnitProperty, value); } }
        public string Format { get { return (string)GetValue(FormatProperty); } set { SetValue(FormatProperty, value); } }
    }
    public class DateTimeLabelFormatCollection : ObservableCollection<DateTimeLabelFormat> {
        /// <summary>
        /// Maps each item's MeasureUnit to its Format as read when the item entered the collection.
        /// Uniqueness is enforced on insert and on set, so each key stands for exactly one item.
        /// </summary>
        readonly Dictionary<DateTimeMeasureUnit, string> labelFormats = new Dictionary<DateTimeMeasureUnit, string>();
        Dictionary<DateTimeMeasureUnit, string> LabelFormats { get { return labelFormats; } }
        void RaiseMeasureUnitAlreadyExistsException(DateTimeMeasureUnit measureUnit) {
            throw new InvalidOperationException(string.Format("Item with measure unit {0} already exist", measureUnit));
        }
        DateTimeLabelFormat GetItemByMeasureUnit(DateTimeMeasureUnit measureUnit) {
            return this.Items.FirstOrDefault(x => x.MeasureUnit == measureUnit);
        }
        void OnRemoveItems(IList items) {
            foreach (DateTimeLabelFormat item in items) {
                labelFormats.Remove(item.MeasureUnit);
            }
        }
        void OnAddItems(IList items) {
            foreach (DateTimeLabelFormat item in items) {
                labelFormats[item.MeasureUnit] = item.Format;
            }
        }
        /// <summary>
        /// Runs after base.OnCollectionChanged has raised the event, so handlers see the new items
        /// before the dictionary is updated. Move is not handled because it does not change which
        /// items are present.
        /// </summary>
        protected override void OnCollectionChanged(System.Collections.Specialized.NotifyCollectionChangedEventArgs e) {
            base.OnCollectionChanged(e);
            switch(e.Action) {
                case System.Collections.Specialized.NotifyCollectionChangedAction.Add:
                    OnAddItems(e.NewItems);
                    break;
                case System.Collections.Specialized.NotifyCollectionChangedAction.Remove:
                    OnRemoveItems(e.OldItems);
                    break;
                // Removal must come before adding. If a Day entry is replaced with another Day
                // entry, adding first would store the new format and then delete the Day key.
                case System.Collections.Specialized.NotifyCollectionChangedAction.Replace:
                    OnRemoveItems(e.OldItems);
                    OnAddItems(e.NewItems);
                    break;
                // Clear raises Reset with no list of old items, so the dictionary is emptied all
                // at once rather than item by item.
                case System.Collections.Specialized.NotifyCollectionChangedAction.Reset:
                    labelFormats.Clear();
                    break;
            }
        }
        /// <summary>
        /// Add and Insert both reach this method. A duplicate unit throws InvalidOperationException
        /// before base.InsertItem runs, which leaves the collection unchanged. A null item fails
        /// earlier, with a NullReferenceException, when its MeasureUnit is read.
        /// </summary>
        protected override void InsertItem(int index, DateTimeLabelFormat item) {
            if(GetItemByMeasureUnit(item.MeasureUnit) != null) {
                RaiseMeasureUnitAlreadyExistsException(item.MeasureUnit);
            }
            base.InsertItem(index, item);
        }
        protected override void SetItem(int index, DateTimeLabelFormat item) {
            DateTimeLabelFormat itemWithSameMeasureUnit = GetItemByMeasureUnit(item.MeasureUnit);
            // An item may be replaced by one with the same unit only at that item's own index.
            // With Day at 0 and Month at 1, setting index 0 to a new Day entry succeeds, but
            // setting index 1 to Day throws.
            if(itemWithSameMeasureUnit != null && IndexOf(itemWithSameMeasureUnit) != index) {
                RaiseMeasureUnitAlreadyExistsException(item.MeasureUnit);
            }
            base.SetItem(index, item);
        }
    }
    [ContentProperty(nameof(LabelFormats))]
    public class AxisLabelFormatAutoReplaceOptions : StyledElement {
        public static readonly BindableProperty EnabledProperty =
            ChartsBindingUtils.ChartsInstance.CreateBindableProperty<AxisLabelFormatAutoReplaceOptions, bool>(nameof(Enabled), true, BindingMode.OneWay);
        /// <summary>
        /// The key stays private, so LabelFormats cannot be replaced from outside. The constructor
        /// stores a fresh collection for each instance, and ContentProperty sends XAML child
        /// elements into that collection.
        /// </summary>
        static readonly BindablePropertyKey LabelFormatsPropertyKey = ChartsBindingUtils.ChartsInstance.CreateBindablePropertyReadOnly<AxisLabelFormatAutoReplaceOptions, DateTimeLabelFormatCollection>(nameof(LabelFormats), null, BindingMode.OneWay);
        public static readonly BindableProperty LabelFormatsProperty = LabelFormatsPropertyKey.BindableProperty;
        public bool Enabled { get { return (bool)GetValue(EnabledProperty); } set { SetValue(EnabledProperty, value); } }
        public DateTimeLabelFormatCollection LabelFormats { get { return (DateTimeLabelFormatCollection)GetValue(LabelFormatsProperty); } }
        internal static void Init() { }
        public AxisLabelFormatAutoReplaceOptions() {
            SetValue(LabelFormatsPropertyKey, new DateTimeLabelFormatCollection());
        }
    }
}
