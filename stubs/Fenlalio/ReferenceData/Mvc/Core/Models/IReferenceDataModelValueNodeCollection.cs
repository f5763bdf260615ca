// Stand-in for the maker's framework: a node of the model tree holding a reference data list, whatever its kind.
namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class IReferenceDataModelValueNodeCollection : MVCModelValueNodeCollectionBase<IReferenceDataModelValueNode, IReferenceDataModel>
    {
    }
}
