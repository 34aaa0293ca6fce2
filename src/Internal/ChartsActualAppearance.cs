namespace DevExpress.Maui.Charts.Internal {
    class ChartsActualAppearance {
        readonly ChartBaseView owner;
        public ChartsActualAppearance(ChartBaseView owner) {
            this.owner = owner;
        }
    }
}
