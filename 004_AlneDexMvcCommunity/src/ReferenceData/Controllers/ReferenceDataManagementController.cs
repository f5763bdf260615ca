/*
 * Concrete controller that adds no members to ReferenceDataManagementControllerGenerated; its
 * virtual search, validation and rendering methods can be overridden here, and the constructor
 * only forwards to the base.
 */
using System.Web;
using System.Web.Mvc;
using AlneDex.Mvc.Community.ReferenceData.Controllers.Generated;


namespace AlneDex.Mvc.Community.ReferenceData.Controllers
    {
    /// <summary>
    ///The 'Controller' named ReferenceDataManagementController class</summary>

    public class ReferenceDataManagementController : ReferenceDataManagementControllerGenerated
        {
        #region Constructor
        public ReferenceDataManagementController()
            : base()
            {
            }
        #endregion Constructor
        }
}
