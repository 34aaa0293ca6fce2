using DevExpress.Maui.Core.Internal;
using Microsoft.Maui.ApplicationModel;

namespace DevExpress.Maui.Charts.Internal {
    /// <summary>
    /// Follows the app's theme: a change sets the view's Theme and asks the view to redraw.
    /// Without an Application there is nothing to follow.
    /// </summary>
    class ChartsActualAppearance {
        readonly ChartBaseView owner;
        public ChartsActualAppearance(ChartBaseView owner) {
            this.owner = owner;
            if(Application.Current != null)
                Application.Current.RequestedThemeChanged += OnRequestedThemeChanged;
        }
        void OnRequestedThemeChanged(object sender, AppThemeChangedEventArgs e) {
            owner.Theme = e.RequestedTheme == AppTheme.Dark ? ChartTheme.Dark : ChartTheme.Light;
            ((IAppearanceOwner)owner).OnAppearanceChanged(true);
        }
    }
}
