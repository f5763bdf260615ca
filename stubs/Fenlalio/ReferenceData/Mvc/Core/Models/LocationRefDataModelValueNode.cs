// Stand-in for the maker's framework: a node holding one entry of the location reference data (a row of a location auto-complete).
namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class LocationRefDataModelValueNode : MVCModelValueNodeBase<LocationRefDataModel>
    {
        public LocationRefDataModelValueNode()
        {
        }

        public LocationRefDataModelValueNode(LocationRefDataModel value)
            : base(value)
        {
        }
    }
}
