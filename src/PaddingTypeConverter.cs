/*
 * Parses a padding string. Commas take priority over spaces, and a single integer fills all four
 * edges. Anything else throws InvalidOperationException. The two list forms order their values
 * differently. With commas, two values mean horizontal then vertical, and four mean left, top,
 * right, bottom. With spaces, two values mean vertical then horizontal, three mean top,
 * horizontal, bottom, and four mean top, right, bottom, left.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;

namespace DevExpress.Maui.Charts;
public class PaddingTypeConverter : TypeConverter {

    public override object? ConvertFrom(ITypeDescriptorContext? context, CultureInfo? culture, object? objectValue) {
        var str = (string)objectValue;
        if(str == null)
            return null;
        str = str.Trim();
        // A string holding both commas and spaces takes the comma path. NumberStyles.Number allows
        // surrounding whitespace, so "10, 20" still parses.
        if(str.Contains(','))
            return parseCommaDivided(str);
        else if(str.Contains(' '))
            return parseSpaceDivided(str);
        // For example, "8" gives 8 on every edge.
        if(int.TryParse(str, NumberStyles.Number, CultureInfo.InvariantCulture, out var result))
            return new Padding(result);
        throw new InvalidOperationException($"Cannot convert \"{str}\" into {typeof(Padding)}");
    }

    /// <summary>
    /// "10,20" gives left and right 10 and top and bottom 20. Any other count, or an entry that
    /// fails to parse, breaks out of the switch and reaches the throw.
    /// </summary>
    static object? parseCommaDivided(string str) {
        var values = str.Split(',');
        switch(values.Length) {
            case 2:
            if(!int.TryParse(values[0], NumberStyles.Number, CultureInfo.InvariantCulture, out var leftRight)
                || !int.TryParse(values[1], NumberStyles.Number, CultureInfo.InvariantCulture, out var topBottom))
                break;
            return new Padding(leftRight, topBottom, leftRight, topBottom);
            case 4:
            if(!int.TryParse(values[0], NumberStyles.Number, CultureInfo.InvariantCulture, out var left)
                || !int.TryParse(values[1], NumberStyles.Number, CultureInfo.InvariantCulture, out var top)
                || !int.TryParse(values[2], NumberStyles.Number, CultureInfo.InvariantCulture, out var right)
                || !int.TryParse(values[3], NumberStyles.Number, CultureInfo.InvariantCulture, out var bottom))
                break;
            return new Padding(left, top, right, bottom);
        }
        throw new InvalidOperationException($"Cannot convert \"{str}\" into {typeof(Padding)}");
    }

    static object? parseSpaceDivided(string str) {
        // Splitting keeps empty entries. "10  20" with two spaces yields three entries, the empty
        // one fails to parse, and the string is rejected.
        var values = str.Split(' ');
        switch(values.Length) {
            // Here the first value is vertical: "10 20" gives top and bottom 10 and left and right
            // 20, the reverse of the comma form.
            case 2:
            if(!int.TryParse(values[0], NumberStyles.Number, CultureInfo.InvariantCulture, out var topBottom)
                || !int.TryParse(values[1], NumberStyles.Number, CultureInfo.InvariantCulture, out var leftRight))
                break;
            return new Padding(leftRight, topBottom, leftRight, topBottom);
            // "1 2 3" gives top 1, left and right 2, and bottom 3.
            case 3:
            if(!int.TryParse(values[0], NumberStyles.Number, CultureInfo.InvariantCulture, out var top)
                || !int.TryParse(values[1], NumberStyles.Number, CultureInfo.InvariantCulture, out var leftRight1)
                || !int.TryParse(values[2], NumberStyles.Number, CultureInfo.InvariantCulture, out var bottom))
                break;
            return new Padding(leftRight1, top, leftRight1, bottom);
            // "1 2 3 4" runs clockwise from the top: top 1, right 2, bottom 3, left 4.
            case 4:
            if(!int.TryParse(values[0], NumberStyles.Number, CultureInfo.InvariantCulture, out var top1)
                || !int.TryParse(values[1], NumberStyles.Number, CultureInfo.InvariantCulture, out var right)
                || !int.TryParse(values[2], NumberStyles.Number, CultureInfo.InvariantCulture, out var bottom1)
                || !int.TryParse(values[3], NumberStyles.Number, CultureInfo.InvariantCulture, out var left))
                break;
            return new Padding(left, top1, right, bottom1);
        }
        throw new InvalidOperationException($"Cannot convert \"{str}\" into {typeof(Padding)}");
    }
}
