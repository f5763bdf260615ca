/*
 * A project-level model class that derives from the generated management model. Its constructor
 * forwards the optional init action and perspective unchanged, so when either is null the base
 * getters supply the default.
 */
namespace AlneDex.Mvc.Community.Tendering.Models {
    using System;
    using System.Web;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Contracts;
    using Fenlalio.CommonLibrary.Common.Contracts.Localization;
    using Fenlalio.CommonLibrary.Common.Contracts.Logging;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    
    [Serializable()]
    public class PageRedirectionManagementModel : AlneDex.Mvc.Community.Tendering.Models.Generated.PageRedirectionManagementModelGenerated {
        /// <summary>
        /// Both arguments are nullable and may be passed as null.
        /// </summary>
        public PageRedirectionManagementModel(System.Nullable<PageRedirectionManagementInitActionEnum> initAction, System.Nullable<PageRedirectionManagementPerspectiveEnum> initPerspective) : 
                base(initAction, initPerspective) {
        }
    }
}
