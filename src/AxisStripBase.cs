using DevExpress.Maui.Charts.Internal;

namespace DevExpress.Maui.Charts;

/// <include file='../../../../docs/charts/DevExpress.Maui.Charts/AxisStripBase.xml' path='docs/Class[@name="AxisStripBase"]/summary/*' />
public abstract partial class AxisStripBase : AxisVisibleElementBase, IStripsBase {

}
