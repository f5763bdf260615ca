/*
 * Builds and fills the workflow view that is embedded in the annual purchasing plan edit model.
 * LoadModel creates a fresh included controller, ties it to the host controller's context and
 * reuses a child model key stored on the parent when one exists. If the controller still has no
 * model after that, Edit() creates one, the new model is registered as a child of the parent, and
 * its key is written back to the parent so that later loads supply it as ModelKey. On every call
 * the method then copies the parent's plan, team, user and company data into the child model. It
 * finishes by running the child's binding and element initialization hooks in a fixed order.
 */
using System.Web;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.App;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.App.Models;
using AlneDex.Mvc.Marketplace.App.Models.Generated;
using AlneDex.BLTemplate.Mvc.App.Controllers;
using AlneDex.BLTemplate.Mvc.App.Models;
using AlneDex.BLTemplate.Mvc.App.Models.Generated;
using AlneDex.BLTemplate.Mvc.Workflow.Models;
using AlneDex.BLTemplate.Mvc.Workflow.Controllers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Components;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.DataTypes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    public class AnnualPurchasingPlanEditManageAnnualPurchasingPlanWorkflowViewModelCreatorGenerated : IMVCIncludeModelCreator<AnnualPurchasingPlanWorkflowViewController, AnnualPurchasingPlanWorkflowViewModel, AnnualPurchasingPlanEditModel>
    {
        /// <summary>
        /// Set by the constructor and must be non-null before LoadModel runs, because LoadModel
        /// reads it throughout and writes its workflow model key.
        /// </summary>
        public AnnualPurchasingPlanEditModel ParentModel { get; set; }

        public AnnualPurchasingPlanEditManageAnnualPurchasingPlanWorkflowViewModelCreatorGenerated(AnnualPurchasingPlanEditModel parentModel)
        {
            this.ParentModel = parentModel;
        }        

        public virtual void LoadModel(MVCViewInclude<AnnualPurchasingPlanWorkflowViewController, AnnualPurchasingPlanWorkflowViewModel, AnnualPurchasingPlanEditModel> includeElement)
        {              
            // A new controller is created on every call, so the stored model key is the only state
            // carried from one load to the next.
            includeElement.IncludedController = new AnnualPurchasingPlanWorkflowViewController();
            includeElement.IncludedController.IsIncludedController = true;
            // The included controller shares the host's ControllerContext and records the host as
            // its parent, so it runs within the same request.
            includeElement.IncludedController.ControllerContext = includeElement.Controller.ControllerContext;
            includeElement.IncludedController.ParentController = includeElement.Controller;
            if (ParentModel.ManageAnnualPurchasingPlanWorkflowViewModelKey.HasValue)
                includeElement.IncludedController.ModelKey = new StringValueWrapper(ParentModel.ManageAnnualPurchasingPlanWorkflowViewModelKey.Value);
            
            // This branch is reached when no model is present, for example on a load with no
            // stored key; the lines after it dereference Model, so Edit() must leave one in place.
            if (includeElement.IncludedController.Model == null)
            {
                // These flags are set before Edit() so that call sees them; elements are
                // initialized explicitly at the end of this method instead, after the values have
                // been copied.
                includeElement.IncludedController.AvoidCallingInitTransaction = true;
                includeElement.IncludedController.AvoidInitializingElements = true;
                includeElement.IncludedController.Edit();
                InitIncludeModel(includeElement);
                ParentModel.AddChildModel(includeElement.IncludedController.Model);
                includeElement.IncludedController.Model.ViewElementsPrefix.Value = includeElement.ClientId;
                // Writing the key back lets the next load take the HasValue branch above and pick
                // up this same model.
                ParentModel.ManageAnnualPurchasingPlanWorkflowViewModelKey.Value = includeElement.IncludedController.Model.ModelKey.Value;
            }
                        
            // These copies run on new and reused models alike, so the child always reflects the
            // parent's current values.
            includeElement.IncludedController.Model.IsEnabled = ParentModel.IsEnabled;
            includeElement.IncludedController.Model.CurrentAnnualPurchasingPlan.SetAttributeValue(ParentModel.CurrentAnnualPurchasingPlan.Value, true, false);
            // Team is read from the plan itself, so the parent's CurrentAnnualPurchasingPlan value
            // must be non-null at this point.
            includeElement.IncludedController.Model.Team.SetAttributeValue(ParentModel.CurrentAnnualPurchasingPlan.Value.Team.Value, true, false);
            includeElement.IncludedController.Model.AvailableTeams.SetAttributeValue(ParentModel.AvailableTeams.Value, true, false);
            includeElement.IncludedController.Model.ShowTeamAlert.SetAttributeValue(ParentModel.ShowTeamAlert.Value, true, false);
            includeElement.IncludedController.Model.UsingTeams.SetAttributeValue(ParentModel.UsingTeams.Value, true, false);
            includeElement.IncludedController.Model.Users.SetAttributeValue(ParentModel.Users.Value, true, false);
            includeElement.IncludedController.Model.Companies.SetAttributeValue(ParentModel.Companies.Value, true, false);
            includeElement.IncludedController.Model.CompanyUserCodes.SetAttributeValue(ParentModel.CompanyUserCodes.Value, true, false);
            includeElement.IncludedController.Model.BUs.SetAttributeValue(ParentModel.BUs.Value, true, false);
            includeElement.IncludedController.Model.AvailableUsersGroups.SetAttributeValue(ParentModel.AvailableUsersGroups.Value, true, false);
            // ViewMode is always set to EDIT, whatever state the parent is in.
            includeElement.IncludedController.Model.ViewMode.SetAttributeValue(new StringValueWrapper("EDIT").Value, true, false);
            includeElement.IncludedController.Model.CanChangeTeam.SetAttributeValue(ParentModel.CanChangeTeam.Value, true, false);
            includeElement.IncludedController.Model.HasAccessToManageTeam.SetAttributeValue(ParentModel.HasAccessToManageTeam.Value, true, false);
            // The child's IsEditable comes from the parent's IsTeamEditable, not from IsEnabled.
            includeElement.IncludedController.Model.IsEditable.SetAttributeValue(ParentModel.IsTeamEditable.Value, true, false);
            // OnAfterModelBinds runs only once every value has been copied; the three element
            // steps then follow in before, table and after order.
            includeElement.IncludedController.OnAfterModelBinds();
              
            includeElement.IncludedController.OnBeforeInitializeElements();
            includeElement.IncludedController.InitializeTeamConfigurationTableElement();
            includeElement.IncludedController.OnAfterInitializeElements();
        }		
        /// <summary>
        /// This empty hook is called only when a new model is created, after Edit() and before the
        /// model is added to the parent, so an override can adjust the fresh model there.
        /// </summary>
        protected virtual void InitIncludeModel(MVCViewInclude<AnnualPurchasingPlanWorkflowViewController, AnnualPurchasingPlanWorkflowViewModel, AnnualPurchasingPlanEditModel> includeElement)
        {
        }
    }
}
