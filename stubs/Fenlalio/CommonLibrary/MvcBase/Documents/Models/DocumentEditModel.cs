// Stand-in for the maker's framework: the model of the document edit screen that screens open in a popup; its opener reads back
// the document edited (part 024's reply envelope reloads it by its id).
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class DocumentEditModel : MVCInstanceModelBase
    {
        public DocumentModelValueNode DocumentToEdit { get; set; } = new DocumentModelValueNode();
    }
}
