/*
 * Decides whether the opportunity workspace offers "create clarification" and "create errors and
 * omissions" by combining the current step's action and region metadata, the opportunity's
 * interest state and due dates checked against UtcNow, and writes the answers into Model flags. It
 * also hands the model's current step, opportunity and approval area to the generated base
 * controller through overrides. After the model is filled, it prices contract-notice access when
 * the user lacks it and copies the PPI value from the opportunity. All state lives in Model, so
 * these members assume Model and CurrentOpportunity are already populated.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using System.Web.Configuration;

using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib.CustomAttributes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Utility;
using Fenlalio.CommonLibrary.MvcLib.Authorization;
using Fenlalio.CommonLibrary.Common;

using AlneDex.Mvc.Marketplace.Tendering.Services;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.ViewModels;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.References.Models;

using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.ViewModels;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;


using AlneDex.ProcurementProcedureDocuments.MetaModel;

using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Services.Marketplace.Contracts.DataContracts;
using AlneDex.Services.Marketplace.Contracts.References;
using AlneDex.Services.Marketplace.Contracts;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    using AlneDex.BLTemplate.Services.Contracts;
    using AlneDex.Services.Community.Contracts;
    using AlneDex.Services.Community.Contracts.Filters;
    using AlneDex.BLTemplate.Services.Contracts.DataContracts;
    
    
    
    
    public partial class OpportunityDossierWorkspaceDetailController : AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.OpportunityDossierWorkspaceDetailControllerGenerated
    {
        
        /// <summary>
        /// Both availability flags are assigned only when the current step carries actions;
        /// otherwise they keep whatever value they already had.
        /// </summary>
        private void EnableDisableProfileActions()
        {
            if (Model.CurrentStep != null && Model.CurrentStep.HasValue && Model.CurrentStep.Value.Actions != null && Model.CurrentStep.Value.Actions.HasValue) 
            {
                // Matches the step action by its name string; FirstOrDefault yields null when the
                // step has no such action, which the next check treats as unavailable.
                StepMetaDataActionModelValueNode createClarificationAction = Model.CurrentStep.Value.Actions.Value.ChildNodes.FirstOrDefault(o => o.Value.Name.Value == ActionTypeName.CreateClarification.ToString());
                // Clarifications need all of these: the action is enabled, a team exists and the
                // interest state is SubmittedOpportunity.
                Model.IsCreateClarificationAvailable.Value = (createClarificationAction != null && createClarificationAction.Value.Enabled.Value.Value && Model.CurrentOpportunity.Value.Team != null && Model.CurrentOpportunity.Value.InterestState != null && Model.CurrentOpportunity.Value.InterestState.Value == RelatedPPIStateDataContract.SubmittedOpportunity);

                if (Model.IsCreateClarificationAvailable.Value.Value == true) 
                {
                    Model.IsCreateClarificationAvailable.Value = true;
                    // A missing due date or DateTime.MinValue counts as "no deadline" and keeps
                    // the action open; only a deadline already earlier than UtcNow closes it, e.g.
                    // a date of yesterday makes CompareTo return -1 and sets the flag to false.
                    if (Model.ClarificationsDueDate.HasValue && Model.ClarificationsDueDate.Value != null && Model.ClarificationsDueDate.Value != DateTime.MinValue && Model.ClarificationsDueDate.Value.Value.CompareTo(DateTime.UtcNow) < 0) 
                    {
                        Model.IsCreateClarificationAvailable.Value = false;
                    }
                }

                // Starts as false, so any failed check below leaves errors and omissions
                // unavailable.
                Model.IsCreateErrorsAndOmissionsAvailable.Value = false;
                if (Model.SelectedContractNoticeUniqueIdentifier != null && Model.CurrentStep != null) 
                {
                    // Counts CreateEditRegion regions that are explicitly visible; a null or unset
                    // Visible is not counted.
                    int regionCount = Model.CurrentStep.Value.Regions.Value.ChildNodes.Where(o => o.Value.Name.Value == RegionTypeName.CreateEditRegion.ToString() && o.Value.Visible != null && o.Value.Visible.Value.HasValue == true && o.Value.Visible.Value.Value == true).Count();
                    if (regionCount > 0 && Model.CurrentOpportunity.Value.InterestState != null) 
                    {
                        if (Model.CurrentOpportunity.Value.InterestState.Value == RelatedPPIStateDataContract.SubmittedOpportunity) 
                        {
                            // Prefers the errors-and-omissions due date and falls back to the
                            // replies due date, with MinValue when neither is set; e.g. with no
                            // errors-and-omissions date and replies due tomorrow, dueDate is
                            // tomorrow.
                            DateTime dueDate = ((Model.ErrorsAndOmissionsDueDate.HasValue && Model.ErrorsAndOmissionsDueDate.Value.HasValue && Model.ErrorsAndOmissionsDueDate.Value.Value != DateTime.MinValue) || (Model.RepliesDueDate.HasValue && Model.RepliesDueDate.Value.HasValue && Model.RepliesDueDate.Value.Value != DateTime.MinValue)) ? (Model.ErrorsAndOmissionsDueDate.HasValue && Model.ErrorsAndOmissionsDueDate.Value.HasValue && Model.ErrorsAndOmissionsDueDate.Value.Value != DateTime.MinValue) ? Model.ErrorsAndOmissionsDueDate.Value.Value : Model.RepliesDueDate.Value.Value : DateTime.MinValue;

                            // MinValue here means neither date was found, so the flag stays false.
                            if (dueDate != null && dueDate != DateTime.MinValue) 
                            {
                                // The check is inclusive, so a due date equal to the current UTC
                                // time still counts as available.
                                Model.IsCreateErrorsAndOmissionsAvailable.Value = (dueDate.CompareTo(DateTime.UtcNow) >= 0);
                            }
                        }
                    }
                }
            }
            
        }
        
        /// <summary>
        /// Exposes Model.CurrentStep to the base controller, and both reads and writes go straight
        /// to the model node.
        /// </summary>
        public override AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataModel CurrentStep
        {
            get
            {
                return Model.CurrentStep.Value;
            }
            set
            {
                Model.CurrentStep.Value = value;
            }
        }
        
        /// <summary>
        /// Gives the base controller the current opportunity as its procedure document; there is no
        /// setter.
        /// </summary>
        public override AlneDex.Mvc.Marketplace.ProcedureProfile.Models.IProcedureDocumentModel CurrentDocument
        {
            get
            {
                return Model.CurrentOpportunity.Value;
            }
        }
        
        protected override Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewCompositeElement<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement> ApprovalArea
        {
            get
            {
                return _divApprovalArea;
            }
        }
        
        public override Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode TaskApprovalModelKey { get; set; }

        /// <summary>
        /// Returns the model's InitAction as text for the base controller's initial action.
        /// </summary>
        public override string GetInitActionName()
        {
            return this.Model.InitAction.ToString();
        }
        
        public override void RefresPageElements()
        {
            
        }
        
        /// <summary>
        /// Only an explicit false for HasAccessToContractNotice triggers pricing; an unset value
        /// skips it.
        /// </summary>
        protected override void OnAfterFillModel()
        {
            if (Model.HasAccessToContractNotice.HasValue == true)
            {
                if (Model.HasAccessToContractNotice.Value == false)
                {
                    // Looks up credit details for the buy-access action on this controller.
                    Fenlalio.CommonLibrary.MvcBase.Helpers.CreditInfo creditInfo = Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.GetCreditDetailsByAction(this, "ViewAction.BusinessLine.BusinessLine.Tendering.OpportunityWorkArea.OpportunityWorkArea.BuyAccessToContractNotice");

                    // Stores the magnitude of the credit value, so a credit of -5 is shown as a
                    // cost of 5 points.
                    Model.OpportunityPointPerUse.Value = Math.Abs(creditInfo.Credit);
                }
            }

            // Copied on every fill, regardless of contract-notice access.
            Model.PPI.Value = Model.CurrentOpportunity.Value.PPI.Value;
        }
    }
}
