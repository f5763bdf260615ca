/*
 * Builds and refreshes the second-step dossier editor as an include inside the buyer work area.
 * LoadModel creates a new BuyerDossierEditSecondStepController bound to the host controller's
 * context. It reuses a child model through the key kept on the parent model, and creates and
 * registers one through View() only when the controller exposes no model. On every load it then
 * copies the work area's step, dossier, team, user, business-unit, document and alert values into
 * the child, forces it to non-editable, and runs the child's bind and element hooks in a fixed
 * order. The subclass adds only a constructor, so overrides of the virtual members can live there.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Community.Common.ActionResults;
using AlneDex.Mvc.Community.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Tendering.Controllers;
using AlneDex.Mvc.Tendering.Models;
using AlneDex.Mvc.Tendering.Models.Generated;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public class BuyerWorkAreaBuyerDossierConfigureProcessModelCreatorGenerated : IMVCIncludeModelCreator<BuyerDossierEditSecondStepController, BuyerDossierEditSecondStepModel, AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaModel>
    {
        /// <summary>
        /// LoadModel both reads values from this model and writes the child's key back to it, so it
        /// must be set before LoadModel runs; a null parent throws at the first key check.
        /// </summary>
        public AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaModel ParentModel { get; set; }

        public BuyerWorkAreaBuyerDossierConfigureProcessModelCreatorGenerated(AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaModel parentModel)
        {
            ParentModel = parentModel;
        }

        public virtual void LoadModel(MVCViewInclude<BuyerDossierEditSecondStepController, BuyerDossierEditSecondStepModel, AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaModel> includeElement)
        {
            // A fresh controller is built on every call, so only the model, found again through
            // the stored key, carries state from one load to the next.
            includeElement.IncludedController = new BuyerDossierEditSecondStepController();
            includeElement.IncludedController.IsIncludedController = true;
            // Sharing the host's ControllerContext lets the included controller see the same
            // request and route data as its parent.
            includeElement.IncludedController.ControllerContext = includeElement.Controller.ControllerContext;
            includeElement.IncludedController.ParentController = includeElement.Controller;

            // A key saved by an earlier load is handed to the controller so it can find that model
            // again; with no key, nothing is named and the block below creates a model.
            if(ParentModel.BuyerDossierConfigureProcessModelKey.HasValue)
            {
                includeElement.IncludedController.ModelKey = new StringValueWrapper(ParentModel.BuyerDossierConfigureProcessModelKey.Value);
            }
            if(includeElement.IncludedController.Model == null)
            {
                includeElement.IncludedController.AvoidCallingInitTransaction = false;
                // Element setup is skipped here because it is run explicitly, after the parent's
                // values are copied in, at the end of this method.
                includeElement.IncludedController.AvoidInitializingElements = true;

                includeElement.IncludedController.View();
                InitIncludeModel(includeElement);
                ParentModel.AddChildModel(includeElement.IncludedController.Model);
                // The child's view elements get this include's client id as their prefix, tying
                // them to this spot on the page.
                includeElement.IncludedController.Model.ViewElementsPrefix.Value = includeElement.ClientId;
                // Writing the new model's key back to the parent is what lets the next LoadModel
                // skip creation and reuse this model.
                ParentModel.BuyerDossierConfigureProcessModelKey.Value = includeElement.IncludedController.Model.ModelKey.Value;

            }

            // These copies run on every load, reused models included, so the child always holds
            // the parent's current values.
            includeElement.IncludedController.Model.IsEnabled = ParentModel.IsEnabled;
            includeElement.IncludedController.Model.CurrentStep.SetAttributeValue(ParentModel.CurrentStep.Value, true, false);
            includeElement.IncludedController.Model.CurrentDossier.SetAttributeValue(ParentModel.CurrentDossier.Value, true, false);
            includeElement.IncludedController.Model.AvaiableTeams.SetAttributeValue(ParentModel.AvaiableTeams.Value, true, false);
            includeElement.IncludedController.Model.UsingTeams.SetAttributeValue(ParentModel.UsingTeams.Value, true, false);
            includeElement.IncludedController.Model.CompanyUserCodes.SetAttributeValue(ParentModel.CompanyUserCodes.Value, true, false);
            includeElement.IncludedController.Model.BUs.SetAttributeValue(ParentModel.BUs.Value, true, false);
            includeElement.IncludedController.Model.AvaiableUsersGroups.SetAttributeValue(ParentModel.AvaiableUsersGroups.Value, true, false);
            includeElement.IncludedController.Model.ShowTeamAlert.SetAttributeValue(ParentModel.ShowTeamAlert.Value, true, false);
            includeElement.IncludedController.Model.DocumentsList.SetAttributeValue(ParentModel.DocumentsList.Value, true, false);
            includeElement.IncludedController.Model.CanChangeTeam.SetAttributeValue(ParentModel.CanChangeTeam.Value, true, false);
            // The child is set to non-editable here whatever the parent's state.
            includeElement.IncludedController.Model.IsEditable.SetAttributeValue(new BooleanValueWrapper(false).Value, true, false);
            // The hooks run after all values are copied, in the order bind, before-init,
            // render-element init, after-init, so element setup sees the final model.
            includeElement.IncludedController.OnAfterModelBinds();

	        includeElement.IncludedController.OnBeforeInitializeElements();
            includeElement.IncludedController.InitializeRenderElementFullElement();

            includeElement.IncludedController.OnAfterInitializeElements();
        }
        /// <summary>
        /// Empty hook, called once right after a new model is created and before it is registered
        /// with the parent; overriding it is how a subclass adjusts a fresh model.
        /// </summary>
        protected virtual void InitIncludeModel(MVCViewInclude<BuyerDossierEditSecondStepController, BuyerDossierEditSecondStepModel, AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaModel> includeElement)
        {
        }
    }
    public class BuyerWorkAreaBuyerDossierConfigureProcessModelCreator : BuyerWorkAreaBuyerDossierConfigureProcessModelCreatorGenerated
    {
        public BuyerWorkAreaBuyerDossierConfigureProcessModelCreator(AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaModel parentModel) : base(parentModel)
        {
        }
    }
}
