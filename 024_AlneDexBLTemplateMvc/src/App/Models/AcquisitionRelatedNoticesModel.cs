using System;
using Fenlalio.CommonLibrary.MvcLib;
using AlneDex.BLTemplate.Mvc.App.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.App.Models
{
    /// <summary>
    /// This class is generated automatically - it is generated only once.
    /// In order to extend the base model class (the auto-generated one) and add new members, use this class (the non-generated apart).
    /// </summary>
    [Serializable]
    public class AcquisitionRelatedNoticesModel : AcquisitionRelatedNoticesModelGenerated
    {
        #region Constructors
        /// <summary>
        /// Null arguments fall back to View and Default in the base class.
        /// </summary>
        public AcquisitionRelatedNoticesModel(AcquisitionRelatedNoticesInitActionEnum? initAction, AcquisitionRelatedNoticesPerspectiveEnum? initPerspective)
            : base(initAction, initPerspective)
        {

        }
        #endregion
    }
}
