// Stand-in for the product's own generated code (not in the first commit): the model creator of the procedure edit's dossier
// location include (the marketplace's location edit, its element ContentTable), which the edit's generated
// _tblSameAddressOfOperationDetailsTableTrRow3TdCell1 piece names. It loads the include as the first commit's creator of the same
// include on the buyer dossier edit's first step does (BuyerDossierEditFirstStepDossierLocationDetailsModelCreatorGenerated), on
// the edit's own DossierLocationDetailsModelKey and DossierMainLocation.
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Common.Controllers;
    using AlneDex.Mvc.Marketplace.Common.Controllers.Generated;
    using AlneDex.Mvc.Marketplace.Common.Models;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

    /// <summary>
    /// Builds and reloads the marketplace location edit shown inside the procedure edit. The parent
    /// ProcedureEditModel carries the include's model key from one load to the next, and the
    /// location itself comes from the parent's DossierMainLocation.
    /// </summary>
    public class ProcedureEditDossierLocationDetailsModelCreator : IMVCIncludeModelCreator<LocationEditInMarketplaceController, LocationEditInMarketplaceModel, ProcedureEditModel>
    {
        public ProcedureEditDossierLocationDetailsModelCreator(ProcedureEditModel parentModel)
        {
            ParentModel = parentModel;
        }

        public ProcedureEditModel ParentModel { get; set; }

        public virtual void LoadModel(MVCViewInclude<LocationEditInMarketplaceController, LocationEditInMarketplaceModel, ProcedureEditModel> includeElement)
        {
            includeElement.IncludedController = new LocationEditInMarketplaceController();
            includeElement.IncludedController.IsIncludedController = true;
            includeElement.IncludedController.ControllerContext = includeElement.Controller.ControllerContext;
            includeElement.IncludedController.ParentController = includeElement.Controller;
            // When the parent already holds a key, the included controller gets it before Model is
            // read. The null check below then decides whether a new include model must be built.
            if (ParentModel.DossierLocationDetailsModelKey.HasValue)
                includeElement.IncludedController.ModelKey = new StringValueWrapper(ParentModel.DossierLocationDetailsModelKey.Value);
            // Runs on first load only. View(null) builds the model with InitTransaction and
            // element initialization suppressed. The model is then registered as the parent's
            // child and its element ids are prefixed with the include's ClientId.
            if (includeElement.IncludedController.Model == null)
            {
                includeElement.IncludedController.AvoidCallingInitTransaction = true;
                includeElement.IncludedController.AvoidInitializingElements = true;
                ((LocationEditInMarketplaceControllerGenerated)includeElement.IncludedController).View(null);
                InitIncludeModel(includeElement);
                ParentModel.AddChildModel(includeElement.IncludedController.Model);
                includeElement.IncludedController.Model.ViewElementsPrefix.Value = includeElement.ClientId;
                // Storing the new model's key in the parent is what lets the HasValue check above
                // hand it to the controller on later loads.
                ParentModel.DossierLocationDetailsModelKey.Value = includeElement.IncludedController.Model.ModelKey.Value;
            }
            // These values are set on every load, new or reused, so the include always shows the
            // parent's current enabled state and DossierMainLocation.
            includeElement.IncludedController.Model.IsEnabled = ParentModel.IsEnabled;
            ((AlneDex.Mvc.Marketplace.Common.Models.Generated.LocationEditInMarketplaceModelGenerated)includeElement.IncludedController.Model).CurrentLocation.SetAttributeValue(ParentModel.DossierMainLocation.Value, setDefaultValue: true, ignoreBuilder: false);
            // Values are set before the lifecycle hooks run. Only the ContentTable element is
            // initialized here, between the before and after hooks, not the whole element tree.
            includeElement.IncludedController.OnAfterModelBinds();
            includeElement.IncludedController.OnBeforeInitializeElements();
            ((LocationEditInMarketplaceControllerGenerated)includeElement.IncludedController).InitializeContentTableElement();
            includeElement.IncludedController.OnAfterInitializeElements();
        }

        /// <summary>
        /// Empty extension point. It runs after a new model exists and before it is registered with
        /// the parent and its key is stored.
        /// </summary>
        protected virtual void InitIncludeModel(MVCViewInclude<LocationEditInMarketplaceController, LocationEditInMarketplaceModel, ProcedureEditModel> includeElement)
        {
        }
    }
}
