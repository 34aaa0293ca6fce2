/*
 * Turns a dash-pattern string into a float array, parsing each number with the invariant culture.
 * Input with spaces or tabs is split into several numbers; otherwise the whole string gives one
 * value.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;

namespace DevExpress.Maui.Charts {
    public class DashesTypeConverter : TypeConverter {
        static readonly char[] separators = new char[] { ' ', '\t' };
        public override object? ConvertFrom(ITypeDescriptorContext? context, CultureInfo? culture, object? objectValue) {
            var str = (string)objectValue;
            if(str == null)
                return null;
            str = str.Trim();
            // Runs of spaces or tabs are dropped by RemoveEmptyEntries, so "4   2" gives {4, 2}.
            if(str.Contains(' ') || str.Contains('\t')) {
                var strValues = str.Split(separators, StringSplitOptions.RemoveEmptyEntries);
                var result = new float[strValues.Length];
                for(int i = 0; i < strValues.Length; i++) {
                    // A failed parse leaves value at 0, so "4 x" gives {4, 0} instead of throwing.
                    float.TryParse(strValues[i], NumberStyles.Number, CultureInfo.InvariantCulture, out var value);
                    result[i] = value;
                }
                return result;
            }
            // An empty or blank string fails to parse here and yields {0}.
            float.TryParse(str, NumberStyles.Number, CultureInfo.InvariantCulture, out var oneValue);
            return new float[] { oneValue };
        }

    }
}
