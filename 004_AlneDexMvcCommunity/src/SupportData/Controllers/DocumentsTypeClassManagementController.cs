/*
 * Inherits its behavior from the generated base controller and changes one step, advanced search
 * setup, so that the advanced search link is hidden. The override first lets the base class do its
 * setup and then replaces the link's visibility.
 */
using AlneDex.CommonBusiness.Mvc.Controllers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Common.Events;
using Fenlalio.CommonLibrary.MvcLib.Bootstrap;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.GridOperations;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Mvc.Community.SupportData.Models;
using Fenlalio.CommonLibrary.MvcLib.Extensions.Context;
using Fenlalio.CommonLibrary.MvcLib.Extensions.AppContext;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Helpers;
using Fenlalio.CommonLibrary.Common.Validators;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using System.Web.Mvc;
using AlneDex.Mvc.Community.SupportData.Controllers.Generated;

namespace AlneDex.Mvc.Community.SupportData.Controllers
{
    public class DocumentsTypeClassManagementController : DocumentsTypeClassManagementControllerGenerated
    {
        #region Method(s) - Override(s)

        /// <summary>
        /// Override of the base advanced search setup hook; whatever the base builds is kept, and
        /// only the link's visibility changes afterwards.
        /// </summary>
        public override void InitializeAdvancedSearchElement()
        {
            // The base setup runs first so that the visibility assignment below comes last in this
            // method and is not replaced by that setup.
            base.InitializeAdvancedSearchElement();

            // The wrapper holds a delegate that always returns false, so the link is hidden
            // whatever the current state.
            this._lnkAdvancedSearch.IsVisible = new DelegateValueWrapper<bool?>(() => false);
        }
        #endregion
    }

}
