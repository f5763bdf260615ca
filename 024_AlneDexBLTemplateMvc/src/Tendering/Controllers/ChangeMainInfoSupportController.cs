/*
 * Backs the modal for editing an opportunity dossier's main information and choosing the company
 * that replies for it. Company lookups and selection changes rebuild the replying-authority lookup
 * element and render it to an HTML writer. Saving and dossier creation call the tendering service.
 * On success the modal closes and tells the opener's OpportunityWorkArea which action to run;
 * otherwise a message is added and the modal stays open.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using static AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.References.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Messages;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public class ChangeMainInfoSupportController : ChangeMainInfoSupportControllerGenerated
    {
        protected override ActionResult GetAvailableCompaniesInternal()
        {
            // The filtered list is rebuilt on every call as a fresh node holding every available
            // company, so no earlier filtering carries into this render.
            Model.FilteredCompanies.Value = new NodeBase<CompanyRefModelValueNode>();
            Model.FilteredCompanies.Value.AddRange(Model.AvailableCompanies.Value);
            
            // The element has to be initialised before its AutoComplete part can be rendered; only
            // that part is written here, not the whole lookup.
            InitializeReplyingAuthoritySelectTextElement();

            using (var writer = CreateHtmlTextWriter())
            {
                _lkpReplyingAuthoritySelectText.AutoComplete.Render(writer);
            }

            // The output is whatever Render wrote, so the action itself returns no content.
            return new EmptyResult();
        }

        protected override ActionResult UpdateInternal(FormCollection frmData)
        {
            // The base update runs first, so the request below reads the Model as it stands after
            // the base has handled the form data.
            base.UpdateInternal(frmData);

            ChangeOpportunityDossierMainInfoResponseMessage response = null;

            using (var client = new TenderingServiceClient())
            {
                // The replying authority sent to the service is the OriginatorCompany code, which
                // OnReplyingAuthorityChangedInternal sets from the popup.
                var request = new ChangeOpportunityDossierMainInfoRequestMessage(this.CurrentUserContext)
                {
                    OpportunityDossierUniqueIdentifier = Model.CurrentDossier.Value.UniqueIdentifier.Value,
                    Name = Model.CurrentDossier.Value.Name.Value,
                    Reference = Model.CurrentDossier.Value.Reference.Value,
                    Description = Model.CurrentDossier.Value.Description.Value,
                    ReplyingAuthorityCompanyCode = Model.OriginatorCompany.Value.Code.Value
                };

                response = client.ChangeOpportunityDossierMainInfo(request);
            }

            // A null response counts as a failure. On success, a replying company that differs
            // from the owner sends the opener to GoToManagement, and one that matches the owner
            // sends it to OnTeamChanged.
            if (response != null && response.Success)
                if (Model.OriginatorCompany.Value.Code.Value != Model.CurrentDossier.Value.OwnerCompanyCode.Value)
                    return CloseModalAndCallOpenerAction("Tendering", "OpportunityWorkArea", "GoToManagement");
                else return CloseModalAndCallOpenerAction("Tendering", "OpportunityWorkArea", "OnTeamChanged");
            else
                Messages.Add(new MVCViewMessage() { Text = TenderingMessages.OpportunityDossierChangeMainInfoError.Value, MessageType = MessageType.Error });

            return new EmptyResult();
        }

        protected override ActionResult OnReplyingAuthorityChangedInternal()
        {
            var popupModel = GetModelInstance<SelectCompanyForProcedureReplyModel>(OnReplyingAuthorityChangedPopupModelKey);

            if (popupModel != null)
            {
                // When no popup model is found under the key, the originator company keeps its
                // current code and name, and the lookup below is rendered with those values.
                Model.OriginatorCompany.Value.Code.Value = popupModel.SelectedItem.Value;
                Model.OriginatorCompany.Value.Name.Value = popupModel.SelectedItemName.Value;
            }

            InitializeReplyingAuthoritySelectTextElement();

            using (var writer = CreateHtmlTextWriter())
            {
                // Unlike GetAvailableCompaniesInternal, this renders the whole lookup element, so
                // the visible selection shows the new company.
                _lkpReplyingAuthoritySelectText.Render(writer);
            }

            return new EmptyResult();
        }

        protected override ActionResult OnCreateOpportunityDossierReplyingAuthorityChangedInternal()
        {
            var popupModel = GetModelInstance<SelectCompanyForProcedureReplyModel>(OnCreateOpportunityDossierReplyingAuthorityChangedPopupModelKey);

            if (popupModel != null)
            {
                var companyCode = popupModel.SelectedItem.Value;

                CreateOpportunityDossierForCompanyGroupResponseMessage response = null;

                using (var client = new TenderingServiceClient())
                {
                    var request = new CreateOpportunityDossierForCompanyGroupRequestMessage(CurrentUserContext)
                    {
                        ProcedureProfileName = Model.CurrentStep.Value.ProfileName.Value,
                        ProcedureProfileVersion = Model.CurrentStep.Value.ProfileVersion.Value.Value,
                        CompanyCode = companyCode,
                        ContractUniqueIdentifier = Model.CurrentContractNotice.Value.UniqueIdentifier.Value,
                        ShouldCreateMessage = false,
                        SupplierFeedbackMessage = "TODO"
                    };

                    response = client.CreateOpportunityDossierForCompanyGroup(request);
                }

                // Any null or unsuccessful response produces the "dossier exists" warning below,
                // and the modal stays open.
                if (response != null && response.Success)
                {
                    Messages.Add(new MVCViewMessage() { Text = "Opportunity Dossier created.", MessageType = MessageType.Info});
                    return CloseModalAndCallOpenerAction("Tendering", "OpportunityWorkArea", "OnTeamChanged");
                }
                else
                    Messages.Add(new MVCViewMessage() { Text = TenderingMessages.OpportunityDossierChangeMainInfoOpportunityDossierExists.Value, MessageType = MessageType.Warning });

            }

            // Reached when no popup model was found or creation failed.
            return new EmptyResult();
        }
    }
}
