/*
 * Declares a protected enum nested in the abstract partial controller base, mapping three named
 * entries to the fixed integers 0, 1 and 2. Being protected, it is visible only inside this class
 * and its subclasses, such as TSARulesManagementController.
 */
namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
    using AlneDex.Mvc.Community.Tsaproxy.Models;
    using AlneDex.Mvc.Community.Tsaproxy.Controllers;
    using Fenlalio.CommonLibrary.Common;
    using System.Web;
    using Fenlalio.CommonLibrary.MvcLib.UI;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MetaModels.Enums;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Services;
    using AlneDex.Mvc.Community;
    public abstract partial class TSARulesManagementControllerGenerated : CommunityManagementControllerBase<global::AlneDex.Mvc.Community.Tsaproxy.Models.TSARulesManagementModel>
    {
        /// <summary>
        /// Each member has an explicit value, so reordering or inserting members does not change
        /// the integer an existing name stands for.
        /// </summary>
        protected enum PerpectiveFoldersEnum
        {
            Back = 0,
            CreateTSARuleTopButton = 1,
            ClosePopUp = 2,
        }
    }
}
