/*
 * A legend entry built from caller-supplied text and one or two colors, which compares equal by
 * text value and by color reference.
 */
using Microsoft.Maui.Graphics;

namespace DevExpress.Maui.Charts {
    public class CustomLegendItem : ChartElement {
        public string Text { get; private set; }
        public Color Color1 { get; private set; }
        public Color Color2 { get; private set; }
        public CustomLegendItem(string text, Color color) {
            Text = text;
            // With one color, Color1 and Color2 hold the same reference.
            Color1 = Color2 = color;
        }
        public CustomLegendItem(string text, Color color1, Color color2) {
            Text = text;
            Color1 = color1;
            Color2 = color2;
        }
        public override bool Equals(object obj) {
            return obj is CustomLegendItem && Equals((CustomLegendItem)obj);
        }
        public override int GetHashCode() {
            // A null Text hashes to 0, and the three hashes are combined with XOR.
            int textHash = Text == null ? 0 : Text.GetHashCode();
            int color1Hash = Color1.GetHashCode();
            int color2Hash = Color2.GetHashCode();
            return textHash ^ color1Hash ^ color2Hash;
        }
        bool Equals(CustomLegendItem item) {
            // The colors compare by reference through the object casts, so two distinct Color
            // instances with equal components make the items unequal.
            return Text == item.Text && (object)item.Color1 == (object)Color1 && (object)item.Color2 == (object)Color2;
        }
    }
}
