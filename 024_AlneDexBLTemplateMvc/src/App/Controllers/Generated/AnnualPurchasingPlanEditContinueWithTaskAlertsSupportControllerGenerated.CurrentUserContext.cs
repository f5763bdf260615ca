/*
 * Supplies the caller identity that the controller's service requests use. The inherited
 * CurrentUserContext is returned when it is set, and BLTProjectHelper is asked for one otherwise.
 * Both actions in the derived controller read this property, for example when building the
 * procedure team request and when running the workflow hooks.
 */
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Structures;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Forms;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Menus;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Misc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Panels;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tooltips;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.TreeModel;
using Fenlalio.ReferenceData.Services.Contracts.Models;
using Fenlalio.Translator.Services.Contracts;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.DocumentsManager.MetaModels;
using Fenlalio.ReferenceData.Mvc;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.App.Models;
using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Helpers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Workflow;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.MetaModel;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.ReferenceData.Services.Contracts;
using System.Reflection.Emit;
using Microsoft.CSharp.RuntimeBinder;
using Fenlalio.CommonLibrary.SOA.Services;
using Fenlalio.CommonLibrary.SOA.Contracts;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Services.Contracts.Services;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Descriptors;
using Fenlalio.CommonLibrary.Common.Extensions;
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.MetaData;
using Fenlalio.CommonLibrary.MvcLib.Entities;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Interfaces;
using AlneDex.DataSheetManager;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    public abstract partial class AnnualPurchasingPlanEditContinueWithTaskAlertsSupportControllerGenerated : AlneDex.Mvc.Marketplace.App.Controllers.AnnualPurchasingPlanEditContinueWithTaskAlertsSupportControllerGenerated
    {
        
        /// <summary>
        /// Declared new virtual, the property hides the base member rather than overriding it:
        /// calls made through a reference typed as the base class get the base property and skip
        /// this fallback, while overrides in further derived classes still apply.
        /// </summary>
        public new virtual AlneDex.Mvc.Marketplace.Services.IRequestCallerSecure CurrentUserContext
        {
            get
            {
                // The inherited value is returned as is whenever it is not null, so the helper is
                // consulted only when the base has no caller.
                AlneDex.Mvc.Marketplace.Services.IRequestCallerSecure result = base.CurrentUserContext;
                if ((result == null))
                {
                    // GetType().Name is the runtime type's short name, so on the concrete
                    // controller the helper receives
                    // "AnnualPurchasingPlanEditContinueWithTaskAlertsSupportController" rather
                    // than the name of this abstract class. The result is not stored, so each read
                    // that finds a null base value calls the helper again.
                    result = AlneDex.BLTemplate.Mvc.Services.BLTProjectHelper.GetCurrentRequestCaller(GetType().Name);
                }
                return result;
            }
        }
    }
}
