/*
 * Builds and wires a nested second-step controller into the buyer dossier edit page. LoadModel
 * creates the child controller and links it to the hosting controller and its context. Only when
 * the child has no model does it call Edit, register the child model under the parent and store
 * the child's key back on the parent. It then copies parent values into the child and runs the
 * child's bind and element-initialization hooks in a fixed order. InitIncludeModel is an empty
 * override point called between Edit and registering the new child model.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.ReferenceData.Mvc.Core.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Marketplace.References.Models.Generated;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Holds only the parent model, and each LoadModel call builds a fresh included controller, so
    /// no controller instance survives between calls.
    /// </summary>
    public class BuyerDossierEditBuyerDossierConfigureProcessModelCreatorGenerated : IMVCIncludeModelCreator<BuyerDossierEditSecondStepController, BuyerDossierEditSecondStepModel, BuyerDossierEditModel>
    {
    
        /// <summary>
        /// Edit model of the hosting page: the source of the values copied into the child, and the
        /// holder of the child's model key between loads.
        /// </summary>
        public BuyerDossierEditModel ParentModel { get; set; }
    
        public BuyerDossierEditBuyerDossierConfigureProcessModelCreatorGenerated(BuyerDossierEditModel parentModel)
        {
            this.ParentModel = parentModel;
        }
    
        /// <summary>
        /// Needs includeElement.Controller to be set, because its context is reused, and
        /// ParentModel to be non-null, because it is dereferenced without checks.
        /// </summary>
        public virtual void LoadModel(MVCViewInclude<BuyerDossierEditSecondStepController, BuyerDossierEditSecondStepModel, BuyerDossierEditModel> includeElement)
        {
            //Set the controller for this include
            includeElement.IncludedController = new BuyerDossierEditSecondStepController();
            // Marks the controller as nested, shares the host's ControllerContext and records the
            // host as ParentController before any model work runs.
            includeElement.IncludedController.IsIncludedController = true;
            includeElement.IncludedController.ControllerContext = includeElement.Controller.ControllerContext;
            includeElement.IncludedController.ParentController = includeElement.Controller;
            // A key stored by an earlier load is handed to the fresh controller before the Model
            // check below. With no stored key, no ModelKey is set.
            if (ParentModel.BuyerDossierConfigureProcessModelKey.HasValue)
            {
                includeElement.IncludedController.ModelKey = new StringValueWrapper(ParentModel.BuyerDossierConfigureProcessModelKey.Value);
            }
            // This branch runs when the included controller has no Model. Flags named to skip
            // transaction setup and element initialization are set before Edit, and the element
            // hooks run explicitly at the end instead.
            if (!object.Equals(includeElement.IncludedController.Model, null) == false)
            {
                includeElement.IncludedController.AvoidCallingInitTransaction = true;
                includeElement.IncludedController.AvoidInitializingElements = true;
                includeElement.IncludedController.Edit();
                // The override point runs after Edit and before the child model is registered with
                // the parent, so a subclass can adjust the new model first.
                InitIncludeModel(includeElement);
                ParentModel.AddChildModel(includeElement.IncludedController.Model);
                // Uses the include's client id as the prefix for the child's view elements.
                includeElement.IncludedController.Model.ViewElementsPrefix.Value = includeElement.ClientId;
                // Writing the key back means the next LoadModel call finds HasValue true and hands
                // this key to its new controller.
                ParentModel.BuyerDossierConfigureProcessModelKey.Value = includeElement.IncludedController.Model.ModelKey.Value;
            }
            // These copies run on every load, not only when a model was just created, so the child
            // is refreshed from the parent each time.
            includeElement.IncludedController.Model.IsEnabled = ParentModel.IsEnabled;            
            includeElement.IncludedController.Model.CurrentStep.SetAttributeValue(ParentModel.CurrentStep.Value);            
            includeElement.IncludedController.Model.CurrentDossier.SetAttributeValue(ParentModel.CurrentDossier.Value);            
            includeElement.IncludedController.Model.DisplayLanguageRefData.SetAttributeValue(ParentModel.DisplayLanguageRefData.Value);            
            includeElement.IncludedController.Model.SelectedLanguageRefData.SetAttributeValue(ParentModel.SelectedLanguageRefData.Value);            
            includeElement.IncludedController.Model.LanguageOptions.SetAttributeValue(ParentModel.LanguageOptions.Value);            
            includeElement.IncludedController.Model.LanguageOptionsSelected.SetAttributeValue(ParentModel.LanguageOptionsSelected.Value);            
            includeElement.IncludedController.Model.AvaiableTeams.SetAttributeValue(ParentModel.AvaiableTeams.Value);            
            includeElement.IncludedController.Model.UsingTeams.SetAttributeValue(ParentModel.UsingTeams.Value);            
            includeElement.IncludedController.Model.Users.SetAttributeValue(ParentModel.Users.Value);            
            includeElement.IncludedController.Model.Companies.SetAttributeValue(ParentModel.Companies.Value);            
            includeElement.IncludedController.Model.CompanyUserCodes.SetAttributeValue(ParentModel.CompanyUserCodes.Value);            
            includeElement.IncludedController.Model.BUs.SetAttributeValue(ParentModel.BUs.Value);            
            includeElement.IncludedController.Model.AvaiableUsersGroups.SetAttributeValue(ParentModel.AvaiableUsersGroups.Value);            
            includeElement.IncludedController.Model.ShowTeamAlert.SetAttributeValue(ParentModel.ShowTeamAlert.Value);            
            includeElement.IncludedController.Model.DocumentsList.SetAttributeValue(ParentModel.DocumentsList.Value);            
            includeElement.IncludedController.Model.SelectedDocs.SetAttributeValue(ParentModel.SelectedDocs.Value);            
            includeElement.IncludedController.Model.HasAccessToManageTeam.SetAttributeValue(ParentModel.HasAccessToManageTeam.Value);            
            // CanChangeTeam and IsEditable are set to true here regardless of any parent value.
            includeElement.IncludedController.Model.CanChangeTeam.SetAttributeValue((new BooleanValueWrapper(true)).Value);            
            includeElement.IncludedController.Model.IsEditable.SetAttributeValue((new BooleanValueWrapper(true)).Value);            
            includeElement.IncludedController.Model.HasAccessToManageTeam.SetAttributeValue((new BooleanValueWrapper(true)).Value);            
            includeElement.IncludedController.Model.AllowedCurrencies.SetAttributeValue(ParentModel.AllowedCurrencies.Value);                    
            // The hooks run in a fixed order after the values are copied: bind, before-init,
            // render-element init, then after-init. Element setup therefore sees the copied
            // values.
            includeElement.IncludedController.OnAfterModelBinds();
            includeElement.IncludedController.OnBeforeInitializeElements();
            includeElement.IncludedController.InitializeRenderElementWithoutAnchorElement();
            includeElement.IncludedController.OnAfterInitializeElements();
        }
        
        /// <summary>
        /// Empty by default. It is called only in the branch where the child had no model, right
        /// after Edit.
        /// </summary>
        protected virtual void InitIncludeModel(MVCViewInclude<BuyerDossierEditSecondStepController, BuyerDossierEditSecondStepModel, BuyerDossierEditModel> includeElement)
        {
        }
    }
}
