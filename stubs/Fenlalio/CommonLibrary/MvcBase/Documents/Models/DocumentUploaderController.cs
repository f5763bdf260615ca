// Stand-in for the maker's framework: the names of the document uploader's actions (its controller is in no part), as part 024's award
// edit names the signing dialog it opens.
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    public static class DocumentUploaderController
    {
        public static class ActionNames
        {
            public const string MultiSignatureInclude2 = "MultiSignatureInclude2";
        }
    }
}
