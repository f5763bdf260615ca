/*
 * Drives a page that creates an opportunity dossier from scratch, which may be linked to a CRM
 * lead. InitializeElements locks the lead, source and company inputs when the dossier is already
 * tied to a lead, and sets the team alert flag. SaveAndReturnInternal works out the lead link and
 * the source, then asks the tendering service to create the dossier. If a lead is linked and the
 * call returned an identifier, it reloads that lead, records a completed follow-up task and
 * updates the lead, then writes a redirect or an error message. The Ajax handlers (Get*, Refresh*,
 * Change*) update the shared Model from service searches or posted values and write only the
 * affected elements into the response. The step navigation overrides render any toolbar that was
 * not yet built.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using AlneDex.Mvc.Marketplace.Crm.Models;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.Mvc.Marketplace.Operations.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using Fenlalio.CommonLibrary.Messages;
using static AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Community.SupportData.Models;
using AlneDex.Services.Community.Contracts.SupportData;
using AlneDex.Services.Marketplace.Contracts.Crm;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using AlneDex.Services.Marketplace.Contracts.ProcedureTeams;
using AlneDex.Services.Marketplace.Contracts.References;
using AlneDex.Services.Marketplace.Contracts.Operations;
using AlneDex.Services.Marketplace.Contracts.References.Generated;
using AlneDex.Mvc.Marketplace.References.Models;
using AlneDex.Services.Marketplace.Contracts.Operations.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Common;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
	/// <summary>
	/// Overrides hooks of the base controller for this page. Every action here writes its markup
	/// itself through an HtmlTextWriter and returns EmptyResult, so the response body is whatever
	/// the rendered elements or the redirect writer produced.
	/// </summary>
	public class OpportunityDossierFromScratchController : OpportunityDossierFromScratchControllerGenerated
	{
		private StringValueNode selection = new StringValueNode();

		public override void InitializeElements()
		{
			// The base initialization runs first, and the code below then adjusts the elements it
			// set up, so this call must stay ahead of any IsEnabled change.
			base.InitializeElements();
			// The status select is always read-only on this page, whatever the dossier holds.
			_selOpportunityStatus.IsEnabled = false;

			// Disable Lead data if we is a "new" lead

			// if the lead id contains data or the source of the opportunity is 'From Lead', the fields of the
			// related lead filters must be disabled
			if(Model.OpportunityDossier.Value.LeadId.HasValue ||
			   Model.OpportunityDossier.Value.Source.HasValue &&
			   Model.OpportunityDossier.Value.Source.Value.Equals(OpportunitySourceDataContract.Crm))
			{
				// The condition reads as "LeadId set, or (Source set and equal to Crm)", because
				// && binds tighter than ||. In either case the lead lookup, its button and text
				// box, the source select and the company lookup with its button and text box are
				// all disabled together.
				_lkpRelatedLead.IsEnabled = false;
				_btnRelatedLeadButton.IsEnabled = false;
				_txtRelatedLeadText.IsEnabled = false;

				_selOpportunitySource.IsEnabled = false;

			    _lkpCompany.IsEnabled = false;
			    _btnCompanyButton.IsEnabled = false;
			    _txtCompanyText.IsEnabled = false;
			}

            //if user does not belongs to an office, the select office of list of users in teams are hidden
            if (!Model.UsingTeams.Value.Value)
            {
                    // Without teams the alert is forced off and the method returns early, so the
                    // team validation below is skipped entirely.
                    Model.ShowTeamAlert.Value = false;
                    return;
            }

           
            // With teams, the alert flag is the result of the team validation for the dossier's
            // team. That check is given the current user code, the profile document unique name
            // and the Admin permission level.
            Model.ShowTeamAlert.Value =  DossierHelper.ValidateTeamsAreaAlert(Model.OpportunityDossier.Value.Team.Value, CurrentUserContext.UserCode, Model.OpportunityDossier.Value.ProfileDocUniqueName.Value, PermissionLevelsDataContract.Admin);
		}

		protected override void FillInitModelRequestMessage(AlneDex.BLTemplate.Services.Contracts.Tendering.InitOpportunityDossierFromScratchModelRequestMessage req)
		{
			base.FillInitModelRequestMessage(req);
			// After the base has filled the request, LeadId is overwritten with CreateLeadId, so
			// this value wins over anything the base set.
			req.LeadId = CreateLeadId;
		}

		protected override void FillModel(AlneDex.BLTemplate.Services.Contracts.Tendering.InitOpportunityDossierFromScratchModelResponseMessage resp)
		{
			base.FillModel(resp);
			// If we was redirected from a Lead and the company creation was successfull, show a success message
			if (Model.LeadShowCompanyCreatedMessage.Value.Value)
            {
				// The message appears only when the init response flagged
				// LeadShowCompanyCreatedMessage. The contracting company name is formatted into
				// the localized success template.
				AddMessageToPanel(MessageType.Success, string.Format(TenderingMessages.OpportunityDossierFromScratchFillModelSuccess.Value, Model.OpportunityDossierContractingCompanyName));
            }
		}

		/// <summary>
		/// Every path returns EmptyResult. Success is signalled only by the redirect written into
		/// the response, and failure by the error message added to the panel.
		/// </summary>
		protected override System.Web.Mvc.ActionResult SaveAndReturnInternal(FormCollection frmData)
		{
			// Only update related lead id, in case we didn't came from lead
			if(!Model.OpportunityDossier.Value.LeadId.HasValue && Model.FoundLead != null && Model.FoundLead.HasValue)
			{
				// A lead picked in the lookup is used only when the dossier has no lead yet and
				// FoundLead holds a value. The id comes from the first entry of the transformed
				// FoundLead list.
				Model.OpportunityDossier.Value.LeadId.Value = AlneDex.Mvc.Marketplace.Crm.Models.CrmModelsAdapter.Transform(Model.FoundLead.Value).FirstOrDefault().Id;
			}

            if (Model.OpportunityDossier.Value.LeadId.HasValue)
            {
				// Source is derived after the lookup step above. Any lead id means Crm and no lead
				// id means None, replacing whatever the source select held.
				Model.OpportunityDossier.Value.Source.Value = OpportunitySourceDataContract.Crm;
            }
            else
            {
				Model.OpportunityDossier.Value.Source.Value = OpportunitySourceDataContract.None;
            }

			// if we came from the dossier lead we must addd a follow up
			CreateOpportunityDossierFromScratchResponseMessage createOpportunityDossierFromScratchResponseMessage = null;

			// The model's dossier fields are copied into the create request. The procedure profile
			// is fixed to PrivateProposal, and the owning company is the current user's company,
			// not one chosen on the page.
			using (var client = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
			{
				var req = new CreateOpportunityDossierFromScratchRequestMessage(CurrentUserContext);
				req.ProcedureProfileName = "PrivateProposal";
				req.DossierReference = Model.OpportunityDossier.Value.Reference.Value;
				req.DossierName = Model.OpportunityDossier.Value.Name.Value;
                req.DossierDescription = Model.OpportunityDossier.Value.Description.Value;
				req.CompanyCode = CurrentUserContext.CurrentCompanyCode;
				req.ContractingEntityCode = Model.OpportunityDossier.Value.ContractingEntityCode;
				req.CreationSource = Model.OpportunityDossier.Value.Source.Value;
				req.OperationId = Model.OpportunityDossier.Value.OperationId.Value;
                req.LeadId = Model.OpportunityDossier.Value.LeadId.Value;
                // The team tree is converted to its contract form by the procedure teams adapter
                // before it is sent.
                req.Team = ProcedureTeamsModelsAdapter.Transform(Model.OpportunityDossier.Value.Team.Value);
				req.ProposalDeadline = Model.OpportunityDossier.Value.ProposalDeadline.Value;
				req.ReplySubmissionDeadline = Model.OpportunityDossier.Value.ReplySubmissionDeadline.Value;
				req.ContractDeadline = Model.OpportunityDossier.Value.ContractDeadline.Value;
				req.TypeOfContractCode = Model.OpportunityDossier.Value.TypeOfContractCode.Value;
				req.SubTypeOfContractCode = Model.OpportunityDossier.Value.SubTypeOfContractCode.Value;
				req.ObjectDescription = Model.OpportunityDossier.Value.ObjectDescription.Value;
                req.Duration = Model.OpportunityDossier.Value.Duration.Value;
                req.DurationType = Model.OpportunityDossier.Value.DurationType.Value;
                req.ClassificationCALVALIOCode = Model.OpportunityDossier.Value.ClassificationCALVALIOCode.Value;
                req.ClassificationCALVALIONorm = Model.OpportunityDossier.Value.ClassificationCALVALIONorm.Value;
                req.ClassificationCALVALIOVersion = Model.OpportunityDossier.Value.ClassificationCALVALIOVersion.Value;
                
                // The response is kept outside the using block because the lead update and the
                // redirect below both test its OpportunityDossierUniqueidentifier.
                createOpportunityDossierFromScratchResponseMessage = client.CreateOpportunityDossierFromScratch(req);
			}


            // after the opportunity dossier is created we must add a follow up and update the lead status
            if (Model.OpportunityDossierLeadId.HasValue && createOpportunityDossierFromScratchResponseMessage != null && !string.IsNullOrEmpty(createOpportunityDossierFromScratchResponseMessage.OpportunityDossierUniqueidentifier))
            {
                if(Model.OpportunityLead != null)
                {
                    // refresh the object's data so that teh model has the correct information
                    using (CrmServiceClient client = new AlneDex.Services.Marketplace.Contracts.Crm.CrmServiceClient())
                    {
                        LeadGetByIdRequestMessage request = new LeadGetByIdRequestMessage(CurrentUserContext)
                        {
                            Id = Model.OpportunityDossierLeadId.Value.Value
                        };

                        // The lead is fetched by OpportunityDossierLeadId. The query result is
                        // then passed to the adapter together with the current OpportunityLead
                        // node.
                        var response = client.LeadGetById(request);

                        Model.OpportunityLead.Value = CrmModelsAdapter.Transform(Model.OpportunityLead.Value, response.QueryResult);
                  
                    }
                }

                // The follow-up is a completed Notes task related to the lead and owned by the
                // current user. It starts now, has no limit date, and has email notification,
                // reminder and recurrence switched off, so it records the creation without
                // scheduling anything.
                AlneDex.Mvc.Marketplace.Tendering.Models.UserTaskModelValueNode userTask = new UserTaskModelValueNode();
                userTask.Value = new UserTaskModel();

                // TaskCode joins the lead id and the number of task ids the lead already has. For
                // lead 42 with 3 tasks the code is "42 LeadTask 3", so each new follow-up takes
                // the next index.
                userTask.Value.TaskCode.Value = string.Format("{0} LeadTask {1}", Model.OpportunityLead.Value.Id.Value, Model.OpportunityLead.Value.UserTaskIds.ChildNodesCount);
                // The subject names only the lead, for example "Lead 42".
                userTask.Value.Subject.Value = string.Format("Lead {0}", Model.OpportunityLead.Value.Id.Value);
                userTask.Value.BeginningDate.Value = DateTime.UtcNow;
                userTask.Value.LimitDate.Value = null;

                userTask.Value.TaskRelatedTo.Value = TaskRelatedToDataContract.Lead;

                userTask.Value.EditorType.Value = EditorTypeDataContract.Notes;
                userTask.Value.TaskType.Value = UserTaskTypeDataContract.FollowUp;
                userTask.Value.State.Value = UserTaskStateDataContract.Completed;
                userTask.Value.SendNotificationEmail.Value = false;
                userTask.Value.RecurrentTask.Value = false;
                userTask.Value.SendReminder.Value = false;

                userTask.Value.AuthorDisplayName.Value = CurrentUserContext.DisplayName;
                userTask.Value.OwnerCode.Value = CurrentUserContext.UserAccessCode;
                userTask.Value.OwnerType.Value = "0";
                userTask.Value.Action.Value = "Opportunity Dossier was created";
                    
                // The lead is set to Assigned regardless of the status it had when it was reloaded
                // above.
                Model.OpportunityLead.Value.Status.Value = LeadStatusDataContract.Assigned;
                // The follow-up task and this status change travel in the same UpdateLead request
                // below, so the lead is marked Assigned and linked to the new dossier's unique
                // identifier in one call; this block is only reached when the creation call
                // returned a dossier identifier.
                Model.OpportunityLead.Value.DossierUniqueIdentifier.Value = createOpportunityDossierFromScratchResponseMessage.OpportunityDossierUniqueidentifier;                    

                using (CrmServiceClient client = new AlneDex.Services.Marketplace.Contracts.Crm.CrmServiceClient())
                {
                    // Both the lead and the task go through their own model adapters before being
                    // placed in the single update request.
                    client.UpdateLead(new AlneDex.Services.Marketplace.Contracts.Crm.UpdateLeadRequestMessage(CurrentUserContext)
                        {
                            LeadToUpdate = AlneDex.Mvc.Marketplace.Crm.Models.CrmModelsAdapter.Transform(Model.OpportunityLead.Value),
                            UserTask = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(userTask.Value),
                        });
                }

            }

            // redirect to the oppotrunity dossier
            if (createOpportunityDossierFromScratchResponseMessage != null && !string.IsNullOrEmpty(createOpportunityDossierFromScratchResponseMessage.OpportunityDossierUniqueidentifier))
            {
                // The new dossier's identifier is passed as DocUniqueIdentifier to the Index
                // action of OpportunityWorkArea in the Tendering area.
                Dictionary<string, object> urlInformation = new Dictionary<string, object>();
                urlInformation.Add("DocUniqueIdentifier", createOpportunityDossierFromScratchResponseMessage.OpportunityDossierUniqueidentifier);

                using (HtmlTextWriter writer = CreateHtmlTextWriter())
                {
                    // The redirect is written into the response through the writer rather than
                    // returned as a redirect result.
                    WriteRedirectToAction(writer, "Tendering", "OpportunityWorkArea", "Index", urlInformation);
                }
            }
            else
            {
                // A null response and an empty identifier both end here. Nothing is redirected,
                // and any lead update above was already skipped by the same test.
                AddMessageToPanel(MessageType.Error, TenderingMessages.OpportunityDossierFromScratchSaveAndReturnError.Value);
            }

			return new EmptyResult();
        }

     
        /// <summary>
        /// Defines the behavior for the <see cref="Event.ChangeSubTypeOfContract"/> event. Applies to the Opportunity Dossier From Scratch process
        /// </summary>
        /// <returns>ViewResult</returns>
        protected override ActionResult ChangeSubTypeOfContractInternal()
        {
            // If we received a ChangeSubTypeOfContractSubTypeOfContractSelected value, write it
            if (this.ChangeSubTypeOfContractSubTypeOfContractSelected != null)
                this.Model.OpportunityDossier.Value.SubTypeOfContractCode.Value = this.ChangeSubTypeOfContractSubTypeOfContractSelected;

            // The view result is this
            return new EmptyResult();
        }

        /// <summary>
        /// Defines the behavior for the <see cref="Event.ChangeTypeOfContract"/> event. Applies to the Opportunity Dossier From Scratch process
        /// </summary>
        /// <returns>ViewResult</returns>
        protected override ActionResult ChangeTypeOfContractInternal()
        {
            // If we received a ChangeTypeOfContractTypeOfContractSelected value, write it and refresh its children (ContractSubTypes)
            if (!String.IsNullOrEmpty(this.ChangeTypeOfContractTypeOfContractSelected))
            {
                // A chosen type reloads ContractSubTypes from the support data service, filtered
                // by that type code, before the type is recorded on the dossier.
                this.Model.ContractSubTypes.Value = SupportDataModelsAdapter.Transform(null, SupportDataService.GetAllTypeOfContract(this.CurrentUserContext, this.ChangeTypeOfContractTypeOfContractSelected, null));
                this.Model.OpportunityDossier.Value.TypeOfContractCode.Value = this.ChangeTypeOfContractTypeOfContractSelected;
            }
            else
            {
                // clear the childs of sub type of contract
                if (this.Model.ContractSubTypes.HasValue)
                {
                    // The existing subtype list is emptied in place only when it has a value, so
                    // an empty type never leaves old subtypes to pick from.
                    this.Model.ContractSubTypes.Value.ClearChildNodes();
                }

                // Erase the value of the chosen TypeOfContract
                this.Model.OpportunityDossier.Value.TypeOfContractCode.Value = null;
            }

            // Erase the value of the chosen SubTypeOfContract, which belonged to the old type
            this.Model.OpportunityDossier.Value.SubTypeOfContractCode.Value = null;

            // Initialize the elements for SubTypeOfContract
            this.InitializeSubTypeOfContractElement();

            // Only the subtype select is rendered back, rebuilt from the refreshed or cleared list
            // and with its value set to null.
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                _selSubTypeOfContract.Render(writer);
            }

            // The view result is this
            return new EmptyResult();
        }

        /// <summary>
        /// Defines the behavior for the <see cref="Event.RefreshBusinessOperation"/> event. Applies to the Opportunity Dossier From Scratch process
        /// </summary>
        /// <returns>ViewResult</returns>
        protected override ActionResult RefreshBusinessOperationInternal()
        {
                if (this.Model.OpportunityDossierBusinessOperationId.HasValue)
                {
                    // The operation chosen in the lookup is copied into the dossier's OperationId.
                    // With no selection, the previous OperationId stays as it was.
                    this.Model.OpportunityDossier.Value.OperationId.Value = this.Model.OpportunityDossierBusinessOperationId.Value;
                }

                // Initialize the elements
                InitializeBusinessOperationElement();
                using (HtmlTextWriter writer = CreateHtmlTextWriter())
                {
                    // The whole business operation lookup is rendered again, not only its
                    // autocomplete list.
                    _lkpBusinessOperation.Render(writer);
                }

                return new EmptyResult();
        }

        /// <summary>
        /// Defines the behavior for the <see cref="Event.RefreshLead"/> event. Applies to the Opportunity Dossier From Scratch process
        /// </summary>
        /// <returns>ViewResult</returns>
        protected override ActionResult RefreshLeadInternal()
        {

            // When the select is changed to existing Lead the Opportunity Source allways
            // assume the value of "Crm"
            if(this.Model.OpportunityDossier.Value.LeadId.HasValue)
            {
                // The source follows the lead link in the same way as in SaveAndReturnInternal, so
                // the select always matches what saving would send.
                this.Model.OpportunityDossier.Value.Source.Value = OpportunitySourceDataContract.Crm;
            }
            else
            {
                this.Model.OpportunityDossier.Value.Source.Value = OpportunitySourceDataContract.None;
            }

             // Initialize the elements
            InitializeRelatedLeadElement();
            // Both elements are initialized again before rendering, so they pick up the new source
            // value and the lead state.
            InitializeOpportunitySourceElement();
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                _lkpRelatedLead.Render(writer);
                _selOpportunitySource.Render(writer);
            }

            return new EmptyResult();
        }

        protected override System.Web.Mvc.ActionResult RefreshCompanyInternal()
        {
            // Initialize the elements
            InitializeCompanyElement();
            // The company lookup and the contracting entity business card are initialized again
            // from the current model and rendered together. This handler changes no model value.
            InitializeContractingEntityBusinessCardElement();
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                _lkpCompany.Render(writer);
                _ctzContractingEntityBusinessCard.Render(writer);
            }

            return new EmptyResult();

        }

        /// <summary>
        /// Defines the behavior for the <see cref="Event.GetBusinessOperation"/> event. Applies to the Opportunity Dossier From Scratch process
        /// </summary>
        /// <returns>ViewResult</returns>
        protected override ActionResult GetBusinessOperationInternal()
        {
            // The typed text is placed between % signs, so "abc" becomes "%abc%". The search is
            // limited to the current company and user, and FilterOperationTypes is false.
            using (var client = new AlneDex.Services.Marketplace.Contracts.Operations.OperationsServiceClient())
            {
                var msg = new AlneDex.Services.Marketplace.Contracts.Operations.OperationSupportSearchRequestMessage(CurrentUserContext);
                msg.QueryParameters = new AlneDex.Services.Marketplace.Contracts.Operations.OperationSupportSearchQueryParametersDataContract
                {
                    OperationFilter = string.Format("%{0}%", GetBusinessOperationInputText),
                    CompanyCode = CurrentUserContext.GetCompanyCode(),
                    FilterOperationTypes = false,
                    UserCode = CurrentUserContext.UserCode
                };

                var resp = client.OperationSupportSearch(msg);
                // The results are stored in FoundBusinessOperation before the lookup element is
                // initialized below.
                Model.FoundBusinessOperation.Value = AlneDex.Mvc.Marketplace.Operations.Models.OperationsModelsAdapter.Transform(Model.FoundBusinessOperation.Value, resp.QueryResult);

            }

            // Initialize the elements
            InitializeBusinessOperationElement();
          
            using (var writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                    // Only the lookup's AutoComplete part is written, straight to the response
                    // output, unlike the Refresh handlers, which render the whole lookup.
                    _lkpBusinessOperation.AutoComplete.Render(writer);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Defines the behavior for the <see cref="Event.GetLead"/> event. Applies to the Opportunity Dossier From Scratch process
        /// </summary>
        /// <returns>ViewResult</returns>
        protected override ActionResult GetLeadInternal()
        {
            using (var client = new CrmServiceClient())
            {
                // The lead search covers only open entries of type Lead in the current company.
                // The current user's code is given as owner, user and assignee at once. The input
                // text is placed between % signs, as in the operation search.
                var msg = new LeadSimpleSearchRequestMessage(CurrentUserContext);
                msg.QueryParameters = new LeadSimpleSearchQueryParametersDataContract
                {
                    AllWords2Search = string.Format("%{0}%", GetLeadInputText),
                    CompanyCode = CurrentUserContext.GetCompanyCode(),
                    OwnerCode = CurrentUserContext.GetUserCode(),
                    UserCode = CurrentUserContext.GetUserCode(),
                    AssignedTo = CurrentUserContext.GetUserCode(),
                    LeadType = LeadTypeDataContract.Lead,
                    OpenStatus = true
                };

                var resp = client.LeadSimpleSearch(msg);
                // The results are transformed with no existing node and replace FoundLead.
                // SaveAndReturnInternal later reads the first entry of this list as the lead id.
                Model.FoundLead.Value = AlneDex.Mvc.Marketplace.Crm.Models.CrmModelsAdapter.Transform(null, resp.QueryResult);

            }

            // Initialize the elements
            InitializeRelatedLeadElement();

            using (var writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                // Pass the rendered element to the response
                _lkpRelatedLead.AutoComplete.Render(writer);
            }
            
            return new EmptyResult();

        }

        protected override System.Web.Mvc.ActionResult GetCompanyInternal()
        {
            using (AlneDex.Services.Marketplace.Contracts.References.ReferencesServiceClient client = new AlneDex.Services.Marketplace.Contracts.References.ReferencesServiceClient())
            {
                // The company search filters only by name, between % signs, and is not limited to
                // the current company or user, unlike the two searches above.
                var msg = new AlneDex.Services.Marketplace.Contracts.References.CompanyRefSearchQueryRequestMessage(CurrentUserContext);
                msg.QueryParameters = new AlneDex.Services.Marketplace.Contracts.References.CompanyRefSearchQueryQueryParametersDataContract
                {
                    Name = string.Format("%{0}%", GetCompanyInputText)
                };

                var resp = client.CompanyRefSearchQuery(msg);
                Model.FoundCompany.Value = AlneDex.Mvc.Marketplace.References.Models.ReferencesModelsAdapter.Transform(null, resp.QueryResult);
            }



            InitializeCompanyElement();

            using (var writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                _lkpCompany.AutoComplete.Render(writer);
            }
           
            
            return new EmptyResult();

        }

        public override void InitializeStepProcessConfigurationElement()
        {
            // The process configuration step is built only once, while the field is still null,
            // and only when UsingTeams holds true. Otherwise it is never added to the step
            // manager.
            if(_stpStepProcessConfiguration == null)
            {
                if (Model.UsingTeams.Value.HasValue && Model.UsingTeams.Value.Value)
                {


                    _stpStepProcessConfiguration = new MVCViewStep("BusinessLine.Tendering.OpportunityDossierFromScratch.stpStepProcessConfiguration")
                    {
                        Controller = this,
                        Id = "stpStepProcessConfiguration",
                        ParentElement = _frmMainFormTblMainTableTrRowStepsPlaceHolderTdCell1TblContentTrMainTdCell1StphStepPlace,
                        HelpText = new StringValueWrapper(""),
                        Title = new StringValueWrapper("")
                    };

                    // The dossier step validation trigger is added before the Ajax postback to
                    // StepManagerGoToStep, which carries this step's id as its command argument.
                    this._stpStepProcessConfiguration.OnClick.Add(new AlneDex.BLTemplate.Mvc.ViewElements.Triggers.MVCViewElementCalculateAndVerifyDossierStepValidationsTrigger() { });
                   
                    this._stpStepProcessConfiguration.OnClick.Add(new MVCViewElementPostBackTrigger()
                    {
                        AreaName = "Tendering",
                        ControllerName = "OpportunityDossierFromScratch",
                        ActionName = "StepManagerGoToStep",
                        UseAjax = true,
                        CommandArguments = new StringValueWrapper("stpStepProcessConfiguration")
                    });

                   

                    // Both the team configuration fieldset and the no-teams fieldset are attached
                    // as children. Which of them is shown is not decided in this method.
                    InitializeStepProcessConfigurationTeamConfigurationFieldSetElement();
                    _stpStepProcessConfiguration.ChildElements.Add(_stpStepProcessConfigurationFdsTeamConfigurationFieldSet);

                    InitializeStepProcessConfigurationTeamConfigurationNoTeamsFieldSetElement();
                    _stpStepProcessConfiguration.ChildElements.Add(_stpStepProcessConfigurationFdsTeamConfigurationNoTeamsFieldSet);
                    
                    _stpStepProcessConfiguration.AssociatedLabel = new MVCViewLabel("BusinessLine.Tendering.OpportunityDossierFromScratch.stpStepProcessConfiguration")
                    {
                        Id = "StepProcessConfigurationLabel",
                        Controller = this,
                        Text = new StringValueWrapper("Process Configuration")
                    };

                    // The step is registered with the step manager and its RealStep nodes are
                    // cleared before the action configuration is read. That configuration is keyed
                    // by "ControllerName.StepManagerGoToStep.stpStepProcessConfiguration".
                    _stpmStepManager.AddStep(_stpStepProcessConfiguration);
                    _stpStepProcessConfiguration.RealStep.ClearNodes();

                    //Action configurations
                    GetServiceActionConfiguration(
                        new[] { this.ControllerName + ".StepManagerGoToStep." + _stpStepProcessConfiguration.Id },
                        _stpStepProcessConfiguration
                    );

                    //By default all the steps are enabled, so we should disable only the disabled and invisible ones, by resource
                    if (_stpStepProcessConfiguration.DisableByResource.GetValueOrDefault(false) || _stpStepProcessConfiguration.InvisibleByResource.GetValueOrDefault(false))
                    {
                        // A step disabled or made invisible by resource is marked StepOver in the
                        // model's step manager, found by the same id. A null flag counts as false,
                        // so steps stay enabled by default.
                        Model.StepManager.GetStepById(_stpStepProcessConfiguration.Id).StepOver = true;
                    }

                }

            }

        }


        /// <summary>
        /// Defines the behavior for the <see cref="OpportunityDossierFromScratchModel.StepManager"/> GoToDorviFen event. Applies to the Opportunity Dossier From Scratch process
        /// </summary>
        /// <returns>ActionResult</returns>
        public override ActionResult StepManagerGoToDorviFen(FormCollection frmData)
        {
            // The base moves to the requested step first. Toolbars are refreshed afterwards and
            // the base result is returned unchanged; the two methods below follow the same order.
            var action = base.StepManagerGoToDorviFen(frmData);

            this.RefreshToolBars();

            return action;
        }

        /// <summary>
        /// Defines the behavior for the <see cref="OpportunityDossierFromScratchModel.StepManager"/> GoToPreviousStep event. Applies to the Opportunity Dossier From Scratch process
        /// </summary>
        /// <returns>ActionResult</returns>
        public override ActionResult StepManagerGoToPreviousStep(FormCollection frmData)
        {
            // Same order as above: navigate through the base, then render any toolbar the base
            // path did not build.
            var action = base.StepManagerGoToPreviousStep(frmData);
         
            this.RefreshToolBars();

            return action;
        }

        /// <summary>
        /// Defines the behavior for the <see cref="OpportunityDossierFromScratchModel.StepManager"/> GoToStep event. Applies to the Opportunity Dossier From Scratch process
        /// </summary>
        /// <returns>ActionResult</returns>
        public override ActionResult StepManagerGoToStep(FormCollection frmData)
        {
            // Same order as above, for a jump to a step named in the posted command argument.
            var action = base.StepManagerGoToStep(frmData);
       
            this.RefreshToolBars();

            return action;
        }

        private void RefreshToolBars()
        {

            // Whether each element already existed is captured before anything is built. After
            // building, both fields are non-null, so this is the only record of what still needs
            // rendering.
            bool toolbarInitialized = _tbToolBar != null;
            bool toolbarPlaceHolderInitialized = _tbToolBarPlaceHolder != null;

            if (!toolbarInitialized)
            {
                // When _tbToolBar is missing, the main form's toolbar row is initialized.
                InitializeMainFormMainTableRowToolBarElement();
            }


            if (!toolbarPlaceHolderInitialized)
            {
                InitializeToolBarPlaceHolderElement();
            }
        
            // The writer is opened only when at least one element was just built. When both
            // already existed, nothing is written to the response.
            if(!toolbarInitialized ||  !toolbarPlaceHolderInitialized)
            {
                using (HtmlTextWriter writer = CreateHtmlTextWriter())
                {
                    //render only the elements that were note rendered
                    if (!toolbarInitialized)
                    {
                        // The whole toolbar row element is rendered, not only _tbToolBar, so the
                        // toolbar arrives inside its row.
                        _frmMainFormTblMainTableTrRowToolBar.Render(writer);
                    }

                    if (!toolbarPlaceHolderInitialized)
                    {
                        // The placeholder is rendered only if it was built in this call, so an
                        // element already on the page is not written twice.
                        _tbToolBarPlaceHolder.Render(writer);
                    }
                }
            }


        }
	}
}
