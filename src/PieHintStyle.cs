/*
 * Empty subclass taking every setting from HintStyleBase, without HintStyle's line styles.
 */
using DevExpress.Maui.Core.Internal;

namespace DevExpress.Maui.Charts {
    public class PieHintStyle : HintStyleBase {}
}
