// Stand-in for the product's own generated code: the creator of the plan management's administrative mode selector include (its
// controller and model, kept by the plan management's model under its key, with the management's administrative mode settings).
namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    using AlneDex.BLTemplate.Mvc.App.Models;
    using Fenlalio.CommonLibrary.MvcBase.Administration.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Administration.Models;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

    public class AnnualPurchasingPlanManagementInAdminModeSelectorModelCreator : IMVCIncludeModelCreator<InAdminModeSelectorController, InAdminModeSelectorModel, AnnualPurchasingPlanManagementModel>
    {
        public AnnualPurchasingPlanManagementInAdminModeSelectorModelCreator(AnnualPurchasingPlanManagementModel parentModel)
        {
            ParentModel = parentModel;
        }

        public AnnualPurchasingPlanManagementModel ParentModel { get; set; }

        /// <summary>
        /// Attaches a selector controller to the include element, creates its model on the first
        /// load only, then copies the parent's administrative mode settings into it and runs the
        /// element setup hooks.
        /// </summary>
        public virtual void LoadModel(MVCViewInclude<InAdminModeSelectorController, InAdminModeSelectorModel, AnnualPurchasingPlanManagementModel> includeElement)
        {
            includeElement.IncludedController = new InAdminModeSelectorController();
            includeElement.IncludedController.IsIncludedController = true;
            // The included controller shares the parent's controller context, so both work on the
            // same request.
            includeElement.IncludedController.ControllerContext = includeElement.Controller.ControllerContext;
            includeElement.IncludedController.ParentController = includeElement.Controller;
            // A key is passed on only if the parent already stores one from an earlier load.
            if (ParentModel.InAdminModeSelectorModelKey.HasValue)
                includeElement.IncludedController.ModelKey = new StringValueWrapper(ParentModel.InAdminModeSelectorModelKey.Value);
            // The first-load path: Index builds the model, which is then added as a child of the
            // parent and given the include's client id as its view element prefix.
            if (includeElement.IncludedController.Model == null)
            {
                includeElement.IncludedController.AvoidCallingInitTransaction = false;
                includeElement.IncludedController.AvoidInitializingElements = true;
                includeElement.IncludedController.Index();
                ParentModel.AddChildModel(includeElement.IncludedController.Model);
                includeElement.IncludedController.Model.ViewElementsPrefix.Value = includeElement.ClientId;
                // The new model's key is stored on the parent, so later loads pass it back through
                // the key check above.
                ParentModel.InAdminModeSelectorModelKey.Value = includeElement.IncludedController.Model.ModelKey.Value;
            }
            // The enabled state follows the parent on every load, not only the first.
            includeElement.IncludedController.Model.IsEnabled = ParentModel.IsEnabled;
            InAdminModeSelectorModel model = includeElement.IncludedController.Model;
            // These three values are copied from the parent on every load, so the parent's current
            // settings win.
            model.SelectUserAlso.SetAttributeValue(ParentModel.AdministrativeModeSelectUserAlso.Value, true, false);
            model.SubmitActionScreenCode.SetAttributeValue(ParentModel.AdministrativeModeSubmitActionScreenCode.Value, true, false);
            model.SubmitActionName.SetAttributeValue(ParentModel.AdministrativeModeSubmitActionName.Value, true, false);
            // The hooks run after the values are set, so binding and element initialization see
            // them; their order is after-bind, before-init, main form, after-init.
            includeElement.IncludedController.OnAfterModelBinds();
            includeElement.IncludedController.OnBeforeInitializeElements();
            includeElement.IncludedController.InitializeMainFormElement();
            includeElement.IncludedController.OnAfterInitializeElements();
        }
    }
}
