// Stand-in for the maker's framework: the fixed texts of the archive's files that screens name.
namespace Fenlalio.CommonLibrary.Common.Helpers.StaticStrings
{
    public static class ArchiveStrings
    {
        // The part of a script file's name that marks its minified version ("cropper" + MINEXTENSION + ".js").
        public const string MINEXTENSION = ".min";
    }
}
