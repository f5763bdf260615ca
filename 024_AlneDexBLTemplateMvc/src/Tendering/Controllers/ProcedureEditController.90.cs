using AlneDex.BLTemplate.Mvc.ViewElements;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using System.Web.Mvc;
using AlneDex.Mvc.Marketplace.Procedures.Models;
using AlneDex.Mvc.Marketplace.Procedures.Models.Generated;
using AlneDex.Mvc.Marketplace.Common.Models.List;
using AlneDex.Mvc.Marketplace.Common.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.List;
using AlneDex.Services.Marketplace.Contracts.Procedures.Entities;
using AlneDex.Mvc.Marketplace.Tendering.Converters;
using AlneDex.Services.Marketplace.Contracts.Tendering.Entities;
using Fenlalio.BI.MvcLib.Common.Models.Dashboard;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ListViews;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Calendar;
using AlneDex.Mvc.Marketplace.MPMessages.Model;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tabs;
using Fenlalio.CommonLibrary.Common.Entities;
using Fenlalio.CommonLibrary.Common.Entities.History;
using AlneDex.Services.Marketplace.Contracts.EFormAuctions.AuctionProfile.Entities.AuctionMarketBasket;
using AlneDex.Mvc.Marketplace.Tendering.ListTypes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Indicators;
using Fenlalio.CommonLibrary.MvcLib.ComponentModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validators;
using Fenlalio.CommonLibrary.MvcLib.HtmlWriters;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElements.Buttons;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Config;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Activity.Entities.ContextEvents;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Marketplace.Procedures.Converters;
using AlneDex.Mvc.Marketplace.Tendering.Converters.Generated;
using AlneDex.Mvc.Marketplace.Procedures.ListFilters;
using AlneDex.Services.Marketplace.Contracts.Procedures;
using AlneDex.Services.Marketplace.Contracts.Procedures.ListTypes;
using AlneDex.Mvc.Marketplace.Procedures.ViewElements;
using AlneDex.Mvc.Marketplace.Common.Models.Wizards;
using Fenlalio.BI.MvcLib.Common.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Authorization;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.Core.ViewElements.MVCViewElements.DragAndDropSorter;
using Fenlalio.Services.Core.Contracts;
using AlneDex.Mvc.Marketplace.Common.ProcedureProfile;
using AlneDex.ProcurementProcedureDocuments.MVC;
using AlneDex.Mvc.Marketplace.Tendering.Wizards;
using AlneDex.Mvc.Marketplace.Tendering.ListTypes.Generated;
using AlneDex.Mvc.Marketplace.Common;
using Fenlalio.CommonLibrary.MetaModels.MVC.Models.MasterGrid;
using Fenlalio.CommonLibrary.MvcLib.Translator;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Interactivity;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewModels;
using Fenlalio.ReferenceData.Mvc.Models.Countries;
using static AlneDex.Mvc.Marketplace.Common.ListViewEnums;
using AlneDex.Services.Marketplace.Contracts.Meetings.Entities;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElements.Buttons.Triggers;
using AlneDex.Mvc.Marketplace.Tendering.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Popups;
using AlneDex.ProcurementProcedureDocuments.MVC.Models;
using Fenlalio.ReferenceData.Common;
using AlneDex.Mvc.Marketplace.Tendering.Controllers.Generated;
using AlneDex.Services.Marketplace.Contracts.Notices.Entities;
using AlneDex.Mvc.Marketplace.Common.PrefillDocument.Generated;
using System.Linq.Expressions;
using static AlneDex.Mvc.Marketplace.Common.Helpers.ListViewOptionsCodes;
using UnitsWebRES = AlneDex.Mvc.Marketplace.Common.Resources.Units;
using Fenlalio.CommonLibrary.MvcLib;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.Mvc.Marketplace.MPMessages.Controllers;
using AlneDex.BLTemplate.Mvc.ViewElements.MasterGrid;
using AlneDex.BLTemplate.Mvc.UIHelpers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ProcedureEditController : AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ProcedureEditControllerGenerated, IMVCViewFlatTreeController
    {
        /// <summary>
        /// Opens the amortization plan removal dialog only when something can be removed. It
        /// renders markup into the response through the writer and returns an empty result, so the
        /// client gets either the dialog with its opening script or a panel message.
        /// </summary>
        protected override ActionResult OpenRemovalDialogInternal()
        {
            // Both trees must be non-empty. The user has to have selected at least one plan, and
            // the current request's financial settings must still hold at least one plan. Each
            // wrapper and its Value are checked before ChildNodesCount is read, because any link
            // in the chain may be null.
            if (Model.SelectedAmortizationPlans != null && Model.SelectedAmortizationPlans.Value != null && Model.SelectedAmortizationPlans.Value.ChildNodesCount > 0
                && Model.CurrentRequest != null && Model.CurrentRequest.Value != null
                && Model.CurrentRequest.Value.FinancialSettings != null && Model.CurrentRequest.Value.FinancialSettings.Value != null
                && Model.CurrentRequest.Value.FinancialSettings.Value.AmortizationPlan != null 
                && Model.CurrentRequest.Value.FinancialSettings.Value.AmortizationPlan.Value!=null
                && Model.CurrentRequest.Value.FinancialSettings.Value.AmortizationPlan.Value.ChildNodesCount>0)
            {
                // The dialog element is created lazily on first use. Later calls on the same
                // controller instance reuse it, so its ClientId stays the same.
                if (_mdboxAmortizationPlanRemoval == null)
                {
                    InitializeAmortizationPlanRemovalElement();
                }

                // The trigger refers to the dialog by ClientId. WrapWithScriptTags makes its
                // output a script block that runs when the response is inserted into the page.
                MVCViewElementOpenModalDialogBoxTrigger trigger = new MVCViewElementOpenModalDialogBoxTrigger()
                {
                    ModalDialogId = _mdboxAmortizationPlanRemoval.ClientId,
                    WrapWithScriptTags = true
                };

                using (HtmlTextWriter writer = CreateHtmlTextWriter())
                {
                    // The dialog markup is written before the trigger script, so the element with
                    // ModalDialogId is present by the time the script tries to open it.
                    _mdboxAmortizationPlanRemoval.Render(writer);
                    // "openAmortizationPlanRemoval" is the name passed with the trigger for this
                    // opening action.
                    trigger.Render(_mdboxAmortizationPlanRemoval, writer, "openAmortizationPlanRemoval");
                }
            }
            else
            {
                // Covers both an empty selection and a request with no plans, or a missing
                // settings chain. Either way nothing is rendered, and the user sees only this
                // error message.
                AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, BusinessLineSentences.TenderingMessages.AmortizanPlansRemoveError.Value);
            }

            // The content is carried by the writer and the message panel, not by the action
            // result.
            return new EmptyResult();
        }
    }
}
