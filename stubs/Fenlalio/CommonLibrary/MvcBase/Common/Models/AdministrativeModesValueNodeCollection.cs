// Stand-in for the maker's framework: a node holding a list of AdministrativeModesValueNode (the choices of a drop-down).
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    [Serializable]
    public class AdministrativeModesValueNodeCollection : PrimitiveValueNodeCollectionBase<AdministrativeModesValueNode, AdministrativeModesDataContract?>
    {
    }
}
