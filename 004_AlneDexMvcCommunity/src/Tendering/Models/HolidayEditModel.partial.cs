/*
 * Concrete holiday edit model. The constructor forwards the optional init action and perspective
 * to the base, which builds the holiday child node and the validator. GetLocationRefDataList is
 * overridden with the same behaviour as the base: every call builds a new collection node filled
 * with all countries from the shared location cache.
 */
using System;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using AlneDex.ReferenceData.Mvc.Client.Helpers;
using Fenlalio.ReferenceData.Services.Contracts;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    [Serializable]
    public class HolidayEditModel : Generated.HolidayEditModelGenerated
    {
        #region Constructor(s)
        public HolidayEditModel(HolidayEditInitActionEnum? initAction, HolidayEditPerspectiveEnum? initPerspective)
            : base(initAction, initPerspective)
        { }
        #endregion //Constructor(s)
        #region Overriden methods
        public override LocationRefDataModelValueNodeCollectionValueNode GetLocationRefDataList()
        {
            LocationRefDataModelValueNodeCollectionValueNode result = new LocationRefDataModelValueNodeCollectionValueNode();
            result.Value = LocationRefDataCache.Instance.GetAllCountries();
            return result;
        }
        #endregion
    }
}
