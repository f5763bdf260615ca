// Stand-in for the maker's framework: the hash of a generated member's mark (GeneratedCodeAttribute).
namespace Fenlalio.CommonLibrary.MvcLib.ReferenceData
{
    public enum CodeHashType
    {
        Sha256Base64
    }
}
