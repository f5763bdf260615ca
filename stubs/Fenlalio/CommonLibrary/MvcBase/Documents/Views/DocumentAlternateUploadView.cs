// Stand-in for the maker's framework: the view of the document upload screen (the form its controller builds).
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Views
{
    using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
    using Fenlalio.CommonLibrary.MvcLib.Views;

    public class DocumentAlternateUploadView : MVCCommonViewPage<DocumentAlternateUploadModel>
    {
    }
}
