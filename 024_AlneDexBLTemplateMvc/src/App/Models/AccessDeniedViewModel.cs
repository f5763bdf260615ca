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
    public class AccessDeniedViewModel : AccessDeniedViewModelGenerated
    {
        #region Constructors
        /// <summary>
        /// Both arguments may be null; the base class then falls back to Index and Default.
        /// </summary>
        public AccessDeniedViewModel(AccessDeniedViewInitActionEnum? initAction, AccessDeniedViewPerspectiveEnum? initPerspective)
            : base(initAction, initPerspective)
        {

        }
        #endregion
    }
}
