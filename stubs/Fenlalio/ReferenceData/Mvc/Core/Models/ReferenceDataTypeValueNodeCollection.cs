// Stand-in for the maker's framework: a node holding a list of ReferenceDataTypeValueNode (the choices of a drop-down).
namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.ReferenceData.Services.Contracts.Core;

    [Serializable]
    public class ReferenceDataTypeValueNodeCollection : PrimitiveValueNodeCollectionBase<ReferenceDataTypeValueNode, ReferenceDataTypeDataContract?>
    {
    }
}
