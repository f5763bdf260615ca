// Stand-in for the maker's framework: a value node holding the kind of document a receipt or a key pair is for.
namespace Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver;

    [Serializable]
    public class DocumentTypeValueNode : EnumValueNodeBase<DocumentTypeDataContract>
    {
    }
}
