// Stand-in for the maker's framework: the list of document kinds a screen offers (e.g. the EldeDex logging search's document type select).
namespace Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver;

    [Serializable]
    public class DocumentTypeValueNodeCollection : PrimitiveValueNodeCollectionBase<DocumentTypeValueNode, DocumentTypeDataContract?>
    {
    }
}
