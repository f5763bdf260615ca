// Stand-in for the maker's framework: a list of value nodes holding a clarification type (the choices of a drop-down).
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    [Serializable]
    public class ClarificationTypeValueNodeCollection : PrimitiveValueNodeCollectionBase<ClarificationTypeValueNode, ClarificationTypeDataContract?>
    {
    }
}
