// Stand-in for the hidden string table that 001_AutoUpdate reads its strings from.
// The real table is encoded; this stand-in decodes nothing and answers an empty string for every id.
namespace Resources2 {
    public static class Lookup {
        public static string ol99ukmDA(int id) {
            return string.Empty;
        }
    }
}
