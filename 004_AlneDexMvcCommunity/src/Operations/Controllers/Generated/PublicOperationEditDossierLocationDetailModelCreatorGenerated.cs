/*
 * Builds and wires the LocationEditController embedded in the public operation edit page.
 * LoadModel creates the controller and gives it the parent's controller context. It reuses a model
 * key stored on the parent model, and it creates a new model only when none is found. A new model
 * is registered with the parent and its key is stored back. On every load, the parent's enabled
 * state and main location are then pushed into the included model, and the included controller's
 * binding and element set-up steps run in a fixed order.
 */
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

using AlneDex.Mvc.Community.Common.Controllers;
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Mvc.Community.Operations.Models;

namespace AlneDex.Mvc.Community.Operations.Controllers.Generated
{
    public class PublicOperationEditDossierLocationDetailModelCreatorGenerated : IMVCIncludeModelCreator<LocationEditController, LocationEditModel, PublicOperationEditModel>
    {
        public PublicOperationEditModel ParentModel { get; set; }

        public PublicOperationEditDossierLocationDetailModelCreatorGenerated(PublicOperationEditModel parentModel)
        {
            ParentModel = parentModel;
        }

        public virtual void LoadModel(MVCViewInclude<LocationEditController, LocationEditModel, PublicOperationEditModel> includeElement)
        {
            includeElement.IncludedController = new LocationEditController();
            includeElement.IncludedController.IsIncludedController = true;
            includeElement.IncludedController.ControllerContext = includeElement.Controller.ControllerContext;
            includeElement.IncludedController.ParentController = includeElement.Controller;
            // A stored key lets the included controller find the model it created on an earlier
            // load instead of starting a new one.
            if (ParentModel.DossierLocationDetailModelKey.HasValue)
            {
                includeElement.IncludedController.ModelKey = new StringValueWrapper(ParentModel.DossierLocationDetailModelKey.Value);
            }
            // A null Model means the first load for this parent model, or one whose key found
            // nothing.
            if (includeElement.IncludedController.Model == null)
            {
                // These flags keep the View call below from calling the init service and from
                // building view elements.
                includeElement.IncludedController.AvoidCallingInitTransaction = true;
                includeElement.IncludedController.AvoidInitializingElements = true;

                // The lines that follow read IncludedController.Model, so they rely on this call
                // leaving Model set.
                includeElement.IncludedController.View(null);

                InitIncludeModel(includeElement);

                ParentModel.AddChildModel(includeElement.IncludedController.Model);
                // The include element's client id becomes the prefix for the included view's
                // element ids.
                includeElement.IncludedController.Model.ViewElementsPrefix.Value = includeElement.ClientId;

                // The new key is saved on the parent so that the next load takes the key-reuse
                // branch.
                ParentModel.DossierLocationDetailModelKey.Value = includeElement.IncludedController.Model.ModelKey.Value;
            }
            // This runs for both new and reused models, so the include always follows the parent's
            // current enabled state and main location.
            includeElement.IncludedController.Model.IsEnabled = ParentModel.IsEnabled;
            includeElement.IncludedController.Model.CurrentLocation.SetAttributeValue(ParentModel.POMainLocation.Value, true, false);
            // Binding and initialization hooks run in this order: after-bind, before-initialize,
            // content table, then after-initialize.
            includeElement.IncludedController.OnAfterModelBinds();
            includeElement.IncludedController.OnBeforeInitializeElements();
            includeElement.IncludedController.InitializeContentTableElement();
            includeElement.IncludedController.OnAfterInitializeElements();
        }

        /// <summary>
        /// Empty by default. It runs after the model is created and before it is added to the
        /// parent.
        /// </summary>
        protected virtual void InitIncludeModel(MVCViewInclude<LocationEditController, LocationEditModel, PublicOperationEditModel> includeElement)
        {
        }
    }
}
