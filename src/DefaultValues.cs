/*
 * Shared -1 values used as defaults for numeric style properties.
 */
namespace DevExpress.Maui.Charts;
static class DefaultValues {
    public static int DefaultInt = -1;
    public static float DefaultFloat = -1f;
    public static double DefaultDouble = -1d;
}
