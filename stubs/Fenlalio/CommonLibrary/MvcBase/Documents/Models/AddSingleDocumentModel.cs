// Stand-in for the maker's framework: the model of the single document dialog that screens open in a popup to add one document;
// its opener reads the id and the name of the document chosen from it.
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class AddSingleDocumentModel : MVCInstanceModelBase
    {
        public Int64ValueNode DocumentSelectedId { get; set; } = new Int64ValueNode();

        public StringValueNode DocumentSelectedName { get; set; } = new StringValueNode();

        // The documents its search found (the chosen one is among them).
        public DocumentSearchByExtQueryResultSetModelValueNodeCollectionValueNode DocumentsToAdd { get; set; } = new DocumentSearchByExtQueryResultSetModelValueNodeCollectionValueNode();
    }
}
