/*
 * Holds four integer edges. A value of -1 in every edge marks the Empty padding, and strings are
 * converted through PaddingTypeConverter.
 */
using System.ComponentModel;

namespace DevExpress.Maui.Charts {
    [TypeConverter(typeof(PaddingTypeConverter))]
    public struct Padding {
        /// <summary>
        /// Reading the constant Default declared below is fine here, because a const is fixed when
        /// the code is compiled.
        /// </summary>
        public static readonly Padding Empty = new Padding(Default, Default, Default, Default);
        const int Default = -1;
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
        /// <summary>
        /// Width and Height are differences of edge values. For example, Left 10 and Right 30 give
        /// a Width of 20.
        /// </summary>
        public int Width => Right - Left;
        public int Height => Bottom - Top;
        public bool IsEmpty => Left == Default && Right == Default && Top == Default && Bottom == Default;

        public Padding(int all) : this(all, all, all, all) { }
        /// <summary>
        /// The parameter order is left, top, right, bottom, while the properties are assigned in a
        /// different order.
        /// </summary>
        public Padding(int left, int top, int right, int bottom) {
            Left = left;
            Right = right;
            Top = top;
            Bottom = bottom;
        }
    }
}
