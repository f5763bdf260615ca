// Stand-in for the maker's framework: the generated base of an entry of the location reference data (part 024's invite more
// suppliers dialog casts a cached location to it to read its code and description for the country list); the location's own
// members stay in LocationRefDataModel.
namespace Fenlalio.ReferenceData.Mvc.Core.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class LocationRefDataModelGenerated : NodeBase<INode>, IMVCModel
    {
        public abstract StringValueNode Code { get; set; }

        public abstract MultiLanguageStringValueNode Description { get; set; }
    }
}
