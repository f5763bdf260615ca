/*
 * Builds and fills the model of a workflow dossier view that is embedded in the second step of the
 * buyer dossier edit page. LoadModel creates the embedded controller, links it to the host
 * controller's context, and either reuses the child model found through the key stored on the
 * parent model or creates one through Edit and registers it. It then copies dossier, team, user,
 * company and permission values from the parent model into the child, and runs the child's bind
 * and element-initialization callbacks in a fixed order. The parent model is held from
 * construction and shared across calls.
 */
using System.Web;
using System.Web.UI;
using System.Xml.Serialization;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Core;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Collections;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase.Popup;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcBase.Security;
using Fenlalio.CommonLibrary.MvcBase.Menu;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcBase.Documents;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;




using Fenlalio.CommonLibrary.Mvc;
using Fenlalio.CommonLibrary.Mvc.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Filters;

using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;

using AlneDex.BLTemplate.Mvc.Workflow.Models;
using AlneDex.BLTemplate.Mvc.Workflow.Controllers;



using Fenlalio.ReferenceData.Models;
using AlneDex.Mvc.Marketplace.References.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.Businessunits.Models;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public class BuyerDossierEditSecondStepProcedureWorkflowDossierViewModelCreatorGenerated : 
        IMVCIncludeModelCreator< 
             ProcedureWorkflowDossierViewController,
             ProcedureWorkflowDossierViewModel,
             BuyerDossierEditSecondStepModel>               
    {
        /// <summary>
        /// Source of every value pushed into the child; it also receives the child's key and
        /// child-model registration.
        /// </summary>
        public BuyerDossierEditSecondStepModel ParentModel { get; set; }

        public BuyerDossierEditSecondStepProcedureWorkflowDossierViewModelCreatorGenerated(BuyerDossierEditSecondStepModel parentModel)
        {
            ParentModel = parentModel;
        }

        /// <summary>
        /// Must be called with an include element whose Controller is already set, because its
        /// ControllerContext is read before anything else.
        /// </summary>
        public virtual void LoadModel(MVCViewInclude< ProcedureWorkflowDossierViewController,ProcedureWorkflowDossierViewModel, BuyerDossierEditSecondStepModel> includeElement)
        {
            includeElement.IncludedController = new ProcedureWorkflowDossierViewController();
            includeElement.IncludedController.IsIncludedController = true;
            includeElement.IncludedController.ControllerContext = includeElement.Controller.ControllerContext;
            includeElement.IncludedController.ParentController = includeElement.Controller;
           
            // On a repeated load, the key saved at the end of the first creation is handed to the
            // new controller.
            if (ParentModel.ProcedureWorkflowDossierViewModelKey.HasValue)
            {
                includeElement.IncludedController.ModelKey = new StringValueWrapper(ParentModel.ProcedureWorkflowDossierViewModelKey.Value);
            }

            //initialize the child model
            if (includeElement.IncludedController.Model == null)
            {
                // Both flags are set before Edit, so that call runs without its transaction and
                // element initialization; elements are initialized explicitly at the end of this
                // method.
                includeElement.IncludedController.AvoidCallingInitTransaction = true;
                includeElement.IncludedController.AvoidInitializingElements = true;
                includeElement.IncludedController.Edit();

                // Extension point that runs only on first creation, after Edit and before the
                // child is registered with the parent.
                this.InitIncludeModel(includeElement);

                ParentModel.AddChildModel(includeElement.IncludedController.Model);
                includeElement.IncludedController.Model.ViewElementsPrefix.Value = includeElement.ClientId;
                // Writing the child key back into the parent lets the next call reach the same
                // child model through the branch above instead of creating a new one.
                ParentModel.ProcedureWorkflowDossierViewModelKey.Value = includeElement.IncludedController.Model.ModelKey.Value;
            }

            // model loading code --------------------------------------
            includeElement.IncludedController.Model.IsEnabled = ParentModel.IsEnabled;
            // The values below are copied on every call, not just at creation, so the child always
            // reflects the parent's current state.
            includeElement.IncludedController.Model.CurrentDossier.SetAttributeValue( ParentModel.CurrentDossier.Value);

            includeElement.IncludedController.Model.AvaiableTeams.SetAttributeValue(ParentModel.AvaiableTeams.Value);

            includeElement.IncludedController.Model.ShowTeamAlert.SetAttributeValue(ParentModel.ShowTeamAlert.Value);

            includeElement.IncludedController.Model.UsingTeams.SetAttributeValue(ParentModel.UsingTeams.Value);

            includeElement.IncludedController.Model.Users.SetAttributeValue(ParentModel.Users.Value);

            includeElement.IncludedController.Model.Companies.SetAttributeValue(ParentModel.Companies.Value);

            includeElement.IncludedController.Model.CompanyUserCodes.SetAttributeValue(ParentModel.CompanyUserCodes.Value);

            includeElement.IncludedController.Model.BUs.SetAttributeValue(ParentModel.BUs.Value);

            includeElement.IncludedController.Model.AvaiableUsersGroups.SetAttributeValue(ParentModel.AvaiableUsersGroups.Value);

            // The view mode is fixed to EDIT here, whatever the parent holds.
            includeElement.IncludedController.Model.ViewMode.SetAttributeValue(new StringValueWrapper("EDIT").Value);

            includeElement.IncludedController.Model.CanChangeTeam.SetAttributeValue(ParentModel.CanChangeTeam.Value);

            includeElement.IncludedController.Model.HasAccessToManageTeam.SetAttributeValue(ParentModel.HasAccessToManageTeam.Value);

            includeElement.IncludedController.Model.IsEditable.SetAttributeValue(ParentModel.IsEditable.Value);

            // Requires the parent's current dossier to be a BuyerDossierModelGenerated; any other
            // type makes the cast throw, and a null dossier fails when DismissWorkflow is read.
            includeElement.IncludedController.Model.DismissWorkflow.SetAttributeValue(((BuyerDossierModelGenerated)ParentModel.CurrentDossier.Value).DismissWorkflow.Value);

            // Runs only after all values are copied, so the child's bind callback sees the
            // parent's data.
            includeElement.IncludedController.OnAfterModelBinds();

            //initialize the child elements
            includeElement.IncludedController.OnBeforeInitializeElements();
 
            // This is the only element initialized for the child, between its before and after
            // callbacks.
            includeElement.IncludedController.InitializeTeamConfigurationTableElement();

            includeElement.IncludedController.OnAfterInitializeElements();

        }
           
        /// <summary>
        /// Empty by default; derived creators override it to adjust a newly created child model.
        /// </summary>
        protected virtual void InitIncludeModel(MVCViewInclude< ProcedureWorkflowDossierViewController,ProcedureWorkflowDossierViewModel, BuyerDossierEditSecondStepModel> includeElement)
        {
            
        }
           
    }
}

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Adds no behaviour of its own and only forwards the parent model to the base constructor.
	/// </summary>
	public class BuyerDossierEditSecondStepProcedureWorkflowDossierViewModelCreator : BuyerDossierEditSecondStepProcedureWorkflowDossierViewModelCreatorGenerated
	{	
		public BuyerDossierEditSecondStepProcedureWorkflowDossierViewModelCreator(BuyerDossierEditSecondStepModel parentModel) : base(parentModel)
		{
		}
	}
}
