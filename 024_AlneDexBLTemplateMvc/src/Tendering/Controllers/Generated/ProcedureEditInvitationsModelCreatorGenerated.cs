/*
 * Builds or reuses an invitation configuration child controller and model and attaches it to a
 * procedure edit page. LoadModel makes a new included controller that shares the host's controller
 * context, points it at the stored child model key, and creates a fresh model only when none is
 * found. Each call then copies the parent's values into the child and runs the child's binding and
 * element setup hooks. The key written back into ParentModel.InvitationsModelKey links later loads
 * of the same parent to the same child model.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    /// <summary>
    /// Implements the include-creator contract that pairs InvitationConfigurationEditController and
    /// its model with a ProcedureEditModel parent.
    /// </summary>
    public class ProcedureEditInvitationsModelCreatorGenerated : IMVCIncludeModelCreator<InvitationConfigurationEditController, InvitationConfigurationEditModel, ProcedureEditModel> {
        /// <summary>
        /// The parent model that supplies the model key and every value copied into the child;
        /// LoadModel reads it and also writes the key back to it.
        /// </summary>
        public ProcedureEditModel ParentModel {
            get;
            set;
        }
        public ProcedureEditInvitationsModelCreatorGenerated(ProcedureEditModel parentModel) {
            this.ParentModel = parentModel;
        }
        /// <summary>
        /// A new controller instance is created on every call, so any child state that carries over
        /// can only come through the model key.
        /// </summary>
        public virtual void LoadModel(MVCViewInclude<InvitationConfigurationEditController, InvitationConfigurationEditModel, ProcedureEditModel> includeElement) {
			includeElement.IncludedController = new InvitationConfigurationEditController();
			includeElement.IncludedController.IsIncludedController = true;
			includeElement.IncludedController.ControllerContext = includeElement.Controller.ControllerContext;
			includeElement.IncludedController.ParentController = includeElement.Controller;
			// Without a stored key the controller keeps its default ModelKey, and the Model null
			// check below decides whether to build one.
			if (this.ParentModel.InvitationsModelKey.HasValue) {
				includeElement.IncludedController.ModelKey = new StringValueWrapper(this.ParentModel.InvitationsModelKey.Value);
			}
			// A new model is built only when no model is available after the key assignment; an
			// existing model skips straight to the value copying below.
			if (includeElement.IncludedController.Model == null) {
				// Both flags are set before Index() so they are already in effect while it builds
				// the model.
				includeElement.IncludedController.AvoidCallingInitTransaction = true;
				includeElement.IncludedController.AvoidInitializingElements = true;
				includeElement.IncludedController.Index();
				// The override hook runs after Index() has produced the model but before the
				// parent registers it, so overrides can adjust the fresh model first.
				this.InitIncludeModel(includeElement);
				this.ParentModel.AddChildModel(includeElement.IncludedController.Model);
				// The child's view element prefix is set to the include element's client id so the
				// child's elements are named under that include.
				includeElement.IncludedController.Model.ViewElementsPrefix.Value = includeElement.ClientId;
				// Stores the new model's key in the parent so the next load takes the HasValue
				// branch and reuses this child model.
				this.ParentModel.InvitationsModelKey.Value = includeElement.IncludedController.Model.ModelKey.Value;
			}
			// This copying runs on every load, for both new and reused models, so the child always
			// reflects the parent's current values.
			includeElement.IncludedController.Model.IsEnabled = this.ParentModel.IsEnabled;
			includeElement.IncludedController.Model.CurrentRequestInvitations.SetAttributeValue(this.ParentModel.CurrentRequestInvitations.Value, true, false);
			includeElement.IncludedController.Model.SupplierBusinessCardName.SetAttributeValue(this.ParentModel.SupplierBusinessCardName.Value, true, false);
			includeElement.IncludedController.Model.SupplierBusinessCardType.SetAttributeValue(this.ParentModel.SupplierBusinessCardType.Value, true, false);
			includeElement.IncludedController.Model.SupplierBusinessCardLocation.SetAttributeValue(this.ParentModel.SupplierBusinessCardLocation.Value, true, false);
			includeElement.IncludedController.Model.LegalFrameworkCountryCode.SetAttributeValue(this.ParentModel.LegalFrameworkCountryCode.Value, true, false);
			// The cast is needed to reach PPI; a request of another type throws
			// InvalidCastException, and a null request throws NullReferenceException.
			includeElement.IncludedController.Model.PPI.SetAttributeValue(((ProcedureRequestModelGenerated)this.ParentModel.CurrentRequest.Value).PPI.Value, true, false);
			includeElement.IncludedController.Model.OriginatorParty.SetAttributeValue(this.ParentModel.OriginatorParty.Value, true, false);
			includeElement.IncludedController.Model.CurrentStep.SetAttributeValue(this.ParentModel.CurrentRequestStep.Value, true, false);
			includeElement.IncludedController.Model.CurrentRequest.SetAttributeValue(this.ParentModel.CurrentRequest.Value, true, false);
			includeElement.IncludedController.Model.CurrentAmendment.SetAttributeValue(this.ParentModel.CurrentAmendment.Value, true, false);
			includeElement.IncludedController.Model.CategorizationSystemUniqueName.SetAttributeValue(this.ParentModel.InvitationCategorizationSystemUniqueName.Value, true, false);
			// Same cast as for PPI, here to read BasePrice from the current request.
			includeElement.IncludedController.Model.BasePrice.SetAttributeValue(((ProcedureRequestModelGenerated)this.ParentModel.CurrentRequest.Value).BasePrice.Value, true, false);
			includeElement.IncludedController.Model.ProcedureProfileName.SetAttributeValue(this.ParentModel.ProcedureProfileName.Value, true, false);
			includeElement.IncludedController.Model.CatalogChanged.SetAttributeValue(this.ParentModel.CatalogChanged.Value, true, false);
			includeElement.IncludedController.Model.BuyerDossierMainCategoryTypeCode.SetAttributeValue(this.ParentModel.BuyerDossierMainCategoryTypeCode.Value, true, false);
			includeElement.IncludedController.Model.BuyerDossierMainCategoryCode.SetAttributeValue(this.ParentModel.BuyerDossierMainCategoryCode.Value, true, false);
			includeElement.IncludedController.Model.CountryRootCode.SetAttributeValue(this.ParentModel.CountryRootCode.Value, true, false);
			// The lifecycle hooks run in this order only after all parent values are copied. Only
			// the invitation table element is initialized explicitly between the before and after
			// hooks.
			includeElement.IncludedController.OnAfterModelBinds();
			includeElement.IncludedController.OnBeforeInitializeElements();
			includeElement.IncludedController.InitializeInvitationConfigurationInvitationTableElement();
			includeElement.IncludedController.OnAfterInitializeElements();
        }
        /// <summary>
        /// Empty by default; it is called only when a new child model is created.
        /// </summary>
        protected virtual void InitIncludeModel(MVCViewInclude<InvitationConfigurationEditController, InvitationConfigurationEditModel, ProcedureEditModel> includeElement) {
        }
    }
}
