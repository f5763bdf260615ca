// Stand-in for the maker's framework: a node holding a list of location reference data entries (the locations a screen found).
namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class LocationRefDataModelValueNodeCollectionValueNode : MVCModelValueNodeCollectionBase<LocationRefDataModelValueNode, LocationRefDataModel>
    {
    }
}
