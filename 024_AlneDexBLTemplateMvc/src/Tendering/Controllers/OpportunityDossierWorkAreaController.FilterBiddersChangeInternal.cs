/*
 * Handles bidder-filter changes on the dossier work area. A select-change call records the chosen
 * contract notice. The filter-change call then loads that notice's bidders' replies from the
 * tendering service, marks whether the user's company is among them, trims the list to five and
 * re-renders the widgets table straight to the response. Two element-initializer overrides adjust
 * document-list cells built by the base class. A helper decides whether reply registration is
 * still pending for the current dossier.
 */
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Services;

using AlneDex.Mvc.Marketplace.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using RelatedPPIStateDataContract = AlneDex.Services.Marketplace.Contracts.ProcedureProfile.RelatedPPIStateDataContract;
using AlneDex.Services.Community.Contracts.Tendering;
using TenderingServiceClient = AlneDex.Services.Community.Contracts.Tendering.TenderingServiceClient;
using TenderingModelsAdapter = AlneDex.Mvc.Community.Tendering.Models.TenderingModelsAdapter;
using ProcedureBiddersRepliesListModel = AlneDex.Mvc.Community.Tendering.Models.ProcedureBiddersRepliesListModel;
using ProcedureBiddersRepliesListItemModel = AlneDex.Mvc.Community.Tendering.Models.ProcedureBiddersRepliesListItemModel;
using ProcedureBiddersRepliesListItemModelValueNode = AlneDex.Mvc.Community.Tendering.Models.ProcedureBiddersRepliesListItemModelValueNode;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class OpportunityDossierWorkAreaController : Generated.OpportunityDossierWorkAreaControllerGenerated
    {
        protected override ActionResult FilterBiddersChangeInternal()
        {
            // The using alias above binds this client to the community tendering contracts, not
            // the marketplace ones.
            using (var client = new TenderingServiceClient())
            {
                var request = new GetBiddersRepliesListByContractNoticeRequestMessage(CurrentUserContext);
                request.ContractNoticeUniqueIdentifier = Model.BiddersFilterContractNoticeUniqueIdentifier.Value;
                
                var response = client.GetBiddersRepliesListByContractNotice(request);
                // A null result still yields a list model with an empty bidders list, so the
                // membership check and the view see an empty list rather than nothing.
                if (response.QueryResult != null)
                {
                    Model.CurrentBiddersRepliesList.Value = TenderingModelsAdapter.Transform(null, response.QueryResult);
                }
                else
                {
                    Model.CurrentBiddersRepliesList.Value = new ProcedureBiddersRepliesListModel();
                    Model.CurrentBiddersRepliesList.Value.BiddersRepliesList.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ProcedureBiddersRepliesListItemModelValueNode>();
                }
            }
            if (Model.CurrentBiddersRepliesList != null && Model.CurrentBiddersRepliesList.Value.BiddersRepliesList != null)
            {
                // Membership is checked against the full list before trimming, so a company past
                // the fifth entry still counts as present.
                var isInList = Model.CurrentBiddersRepliesList.Value.BiddersRepliesList.Value.Exists(obj => ((ProcedureBiddersRepliesListItemModel)obj.Value).CompanyCode == CurrentUserContext.CurrentCompanyCode);
                Model.IsInBiddersRepliesList.Value = isInList;
                
                // Only the first five replies are kept. For 8 replies, RemoveRange(5, 3) drops
                // entries 6 to 8.
                if (Model.CurrentBiddersRepliesList.Value.BiddersRepliesList.ChildNodesCount > 5)
                {
                    Model.CurrentBiddersRepliesList.Value.BiddersRepliesList.RemoveRange(5,
                        Model.CurrentBiddersRepliesList.Value.BiddersRepliesList.ChildNodesCount - 5);
                }
            }
            // The form is rebuilt from the updated model before rendering. The table markup goes
            // straight to the response, hence the empty result.
            InitializeWidgetsFormElement();
         
            using (HtmlTextWriter textWriter = CreateHtmlTextWriter())
            {
                this._frmWidgetsFormTblTableWidgets.Render(textWriter);
            }
            return new EmptyResult();
        }
        
        protected override ActionResult FilterBiddersSelectChangeInternal()
        {
            // This only records the choice. The list is reloaded when FilterBiddersChange runs and
            // reads this field.
            Model.BiddersFilterContractNoticeUniqueIdentifier.Value = FilterBiddersSelectChangeContractNoticeUID;
            return new EmptyResult();
        }
         
        public override MVCViewSpan InitializeWidgetDocumentsCell1DocumentsTableDocumentsDocumentsListElementsRow1Cell1TableDocumentsRow1Cell1DocumentDescriptionElement(
            MVCViewElement parent, 
            DocumentGroupDetailSearch4WidgetQueryResultSetModelValueNode documentsListItem, 
            int rowIdxDocumentsList, 
            StepMetaDataRegionModelValueNode item,
            int rowIdxWidgets)
        {
            var baseElement = base.InitializeWidgetDocumentsCell1DocumentsTableDocumentsDocumentsListElementsRow1Cell1TableDocumentsRow1Cell1DocumentDescriptionElement(parent, documentsListItem, rowIdxDocumentsList, item, rowIdxWidgets);
            // The title repeats the cell text. The class is appended with a leading space, so
            // classes set by the base stay separate and intact.
            baseElement.Title = baseElement.Text;

            baseElement.CssClass += " ws_ellipsis";

            return baseElement;
      }

        public override MVCViewSpan InitializeIsBeingUsedIn1DocumentsGenElement(
            MVCViewElement parent, 
            DocumentGroupDetailSearch4WidgetQueryResultSetModelValueNode documentsListItem,
            int rowIdxDocumentsList, 
            StepMetaDataRegionModelValueNode item, 
            int rowIdxWidgets)
        {
            var baseElement = base.InitializeIsBeingUsedIn1DocumentsGenElement(parent, documentsListItem, rowIdxDocumentsList, item, rowIdxWidgets);
            // Same title copy as the description cell, without the extra class.
            baseElement.Title = baseElement.Text;

            return baseElement;
        }

        private bool? IsReplyRegistrationPending()
        {
            var hasAccessToContractNotice = Model.HasAccessToContractNotice.Value;

            // True only when access to the contract notice is granted, interest is confirmed,
            // register-to-reply is available, and interest in replying is not yet confirmed (unset
            // or false). The null check on InterestState comes before reading it, and a null
            // IsRegisterToReplyAvailable compares as not true. The result is never null despite
            // the nullable return type.
            return hasAccessToContractNotice.Value
                && Model.CurrentDossier.Value.InterestState != null
                && Model.CurrentDossier.Value.InterestState.Value == RelatedPPIStateDataContract.Confirmed
                && Model.IsRegisterToReplyAvailable.Value == true
                && (!Model.CurrentDossier.Value.ConfirmedInterestInReplying.HasValue
                    || Model.CurrentDossier.Value.ConfirmedInterestInReplying.Value.Value == false);
        }
    }
}
