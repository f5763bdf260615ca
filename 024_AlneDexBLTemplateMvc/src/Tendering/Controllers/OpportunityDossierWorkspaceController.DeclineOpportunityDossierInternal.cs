/*
 * Lets a user build a set of opportunity dossiers to decline and then decline them all in one
 * action. OpportunityDossierSelectChangeInternal toggles one contract notice identifier in
 * Model.OpportunityDossiersToDecline on each call. DeclineOpportunityDossierInternal reads that
 * set and stops if the company or group is marked not approved. Otherwise it sends one Lost
 * interest request per identifier through the tendering service, clears the set and renders the
 * refreshed header, messages and detail form into the response writer.
 */
using System.Linq;
using System.Web;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Helpers;
using Fenlalio.CommonLibrary;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.Mvc.Community.Company;
using AlneDex.Mvc.Marketplace.Marketplace;
using Fenlalio.CommonLibrary.MetaModel;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Mvc.Controllers;
using Fenlalio.CommonLibrary.MvcLib.MVC;
using Fenlalio.CommonLibrary.MvcLib.Serialization;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Form;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Panel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.STS;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class OpportunityDossierWorkspaceController : AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.OpportunityDossierWorkspaceControllerGenerated, IMVCViewInfiniteScrollFlatTreeController, IMVCViewPaginatedFlatTreeController, IMVCViewFlatTreeInfiniteScrollComponent
    {
        protected override ActionResult DeclineOpportunityDossierInternal()
        {
            // The decline options are hidden first, so they close on every path, including the
            // blocked and empty-selection ones.
            Model.ShowDeclineOptions.Value = false;

            if (Model.OpportunityDossiersToDecline != null && Model.OpportunityDossiersToDecline.Value != null && Model.OpportunityDossiersToDecline.Value.ChildNodesCount > 0)
            {
                // Only an explicit false blocks the decline; a missing or unset approval value
                // lets the requests go through.
                if (Model.IsCompanyOrCompanyGroupApproved != null && Model.IsCompanyOrCompanyGroupApproved.HasValue)
                {
                    if (Model.IsCompanyOrCompanyGroupApproved.Value != null && Model.IsCompanyOrCompanyGroupApproved.Value.HasValue)
                    {
                        if (!Model.IsCompanyOrCompanyGroupApproved.Value.Value)
                        {
                            AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Warning, BusinessLineSentences.TenderingMessages.CompanyGroupNotAllowedToRejectInterest.Value);
                            // The method returns before any service call, so the current selection
                            // is kept.
                            return new EmptyResult();
                        }
                    }
                }

                using (TenderingServiceClient tenderingService = new TenderingServiceClient()) 
                {
	                // One request is sent per selected identifier. If a call throws, the earlier
	                // requests have already been sent and the selection is not cleared, because
	                // the reset below is never reached.
	                foreach (StringValueNode nodeValue in Model.OpportunityDossiersToDecline.Value)
	                {
		                ShowInterestOnProcedureRequestMessage request = new ShowInterestOnProcedureRequestMessage(UserContext.CurrentUserContext);
		                request.ContractNoticeUniqueIdentifier = (string)nodeValue;
		                // Every identifier is reported with the same Lost state. Only the contract
		                // notice identifier changes between requests.
		                request.SupplierInterestType = AlneDex.Services.Marketplace.Contracts.ProcedureProfile.RelatedPPIStateDataContract.Lost;
		                tenderingService.ShowInterestOnProcedure(request);
	                }
                }
                
                // An empty node replaces the selection, so a later decline does not resend the
                // same identifiers.
                Model.OpportunityDossiersToDecline.Value = new NodeBase<StringValueNode>();

                // The confirmation is queued before the messages panel is initialised, so the
                // rendered panel includes it.
                Messages.Add(new MVCViewMessage() { MessageType = Fenlalio.CommonLibrary.Messages.MessageType.Information, Text = BusinessLineSentences.TenderingMessages.OpportunityDossierManagementOpportunityDossiersDeclinedMessage.Value});
                InitializeMessagesPanel();
                RefreshOpportunityDossierList();
                InitializeHeaderPanelDivElement();
                InitializeOpportunityDossierDetailFormElement();

                // The header, messages and detail form are written in that order. The action
                // returns an empty result, so this writer carries the visible update.
                using (var htmlTextWriter = CreateHtmlTextWriter())
                {
                    _divHeaderPanelDiv.Render(htmlTextWriter);
	                _messagesPanel.Render(htmlTextWriter);
	                _frmOpportunityDossierDetailForm.Render(htmlTextWriter);
                }
            }
            else
            {
                // With nothing selected, no service call or render happens. Only the warning is
                // queued.
                Messages.Add(new MVCViewMessage() { MessageType = Fenlalio.CommonLibrary.Messages.MessageType.Warning, Text = BusinessLineSentences.TenderingMessages.OpportunityDossierManagementOpportunityDossiersDeclineMustSelectMessage.Value});
            }

            return new EmptyResult();
        }

        protected override ActionResult OpportunityDossierSelectChangeInternal()
        {

            // A missing selection is replaced with an empty node before toggling, so the lookup
            // below has a list to search.
            if (Model.OpportunityDossiersToDecline == null || Model.OpportunityDossiersToDecline.Value == null)
            {
                Model.OpportunityDossiersToDecline.Value = new NodeBase<StringValueNode>();
            }

            // This works as a toggle. If "A" is already selected, it is removed; if not, it is
            // added. Two calls with "A" leave the set as it was, and this path never adds a
            // duplicate.
            var selected = Model.OpportunityDossiersToDecline.Value.FirstOrDefault(bd => bd.Value == OpportunityDossierSelectChangeContractNoticeRefUniqueIdentifier);

            if (selected != null)
                Model.OpportunityDossiersToDecline.Value.RemoveChildNode(selected);
            else
                Model.OpportunityDossiersToDecline.Value.AddChildNode(new StringValueNode(OpportunityDossierSelectChangeContractNoticeRefUniqueIdentifier));

            return new EmptyResult();
        }
    }
}
