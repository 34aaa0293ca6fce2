using DevExpress.Maui.Core.Internal;
using Microsoft.Maui.ApplicationModel;

namespace DevExpress.Maui.Charts.Internal {
    /// <summary>
    /// Takes the app's theme when the view is made and follows it: a change sets the view's Theme
    /// and asks the view to redraw.
    /// Without an Application there is nothing to follow.
    /// </summary>
    class ChartsActualAppearance {
        readonly ChartBaseView owner;
        public ChartsActualAppearance(ChartBaseView owner) {
            this.owner = owner;
            if(Application.Current != null) {
                owner.Theme = ToChartTheme(Application.Current.RequestedTheme);
                Application.Current.RequestedThemeChanged += OnRequestedThemeChanged;
            }
        }
        void OnRequestedThemeChanged(object sender, AppThemeChangedEventArgs e) {
            owner.Theme = ToChartTheme(e.RequestedTheme);
            ((IAppearanceOwner)owner).OnAppearanceChanged(true);
        }
        static ChartTheme ToChartTheme(AppTheme theme) {
            return theme == AppTheme.Dark ? ChartTheme.Dark : ChartTheme.Light;
        }
    }
}
