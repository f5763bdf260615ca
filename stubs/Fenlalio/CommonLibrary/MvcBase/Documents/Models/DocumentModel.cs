// Stand-in for the maker's framework: a document (a file) a screen's model holds.
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class DocumentModel : MVCEntityModelBase
    {
    }
}
