// Stand-in for the enums of ReaLTaiizor.Helper and ReaLTaiizor.Util (package ReaLTaiizor, not
// served here) that the program's designer sets.
namespace ReaLTaiizor.Helper
{
    public static class MaterialDrawHelper
    {
        public enum MaterialMouseState { HOVER, DOWN, OUT }
    }
}

namespace ReaLTaiizor.Util
{
    public enum RoyalLayoutFlags { None, ImageBeforeText, TextBeforeImage, ContentCenter }
}
