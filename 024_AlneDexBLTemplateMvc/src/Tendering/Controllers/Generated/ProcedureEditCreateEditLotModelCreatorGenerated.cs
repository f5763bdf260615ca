/*
 * Builds and prepares a LotEditController as a child included inside a procedure-edit controller's
 * view. On the first pass it creates a new lot model, or loads one when a lot id is being edited.
 * It then records that model's key in the parent model. On later passes that key is handed back to
 * the child. On every pass the parent's enabled flag, lot and categorization name are copied into
 * the child model before the child's element hooks run.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public class ProcedureEditCreateEditLotModelCreatorGenerated : Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.IMVCIncludeModelCreator<LotEditController, LotEditModel, ProcedureEditModel>
    {
        /// <summary>
        /// Shared parent state: it supplies the lot id and stored model key, and it receives the
        /// child model and its key.
        /// </summary>
        public ProcedureEditModel ParentModel { get; set; }

        public ProcedureEditCreateEditLotModelCreatorGenerated(ProcedureEditModel parentModel)
        {
            this.ParentModel = parentModel;
        }

        public virtual void LoadModel(MVCViewInclude<LotEditController, LotEditModel, ProcedureEditModel> includeElement)
        {
            includeElement.IncludedController = new AlneDex.BLTemplate.Mvc.Tendering.Controllers.LotEditController();
            includeElement.IncludedController.IsIncludedController = true;
            // The child gets the parent's controller context and a link back to the parent
            // controller before any model work starts.
            includeElement.IncludedController.ControllerContext = includeElement.Controller.ControllerContext;


            includeElement.IncludedController.ParentController = includeElement.Controller;

            // The key recorded on an earlier pass is handed to the child, and a new model is built
            // below only if Model is still null.
            if (ParentModel.CreateEditLotModelKey.HasValue) includeElement.IncludedController.ModelKey = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(ParentModel.CreateEditLotModelKey.Value);

            if (includeElement.IncludedController.Model == null)
            {
                // Both flags are set before Create or Update runs.
                includeElement.IncludedController.AvoidCallingInitTransaction = true;
                includeElement.IncludedController.AvoidInitializingElements = true;
                // With no lot id a new lot is created; with an id, Update loads it using the inner
                // wrapped value.
                if (!ParentModel.LotInEditionId.HasValue)
                {
                    includeElement.IncludedController.Create(null);
                }
                if (ParentModel.LotInEditionId.HasValue)
                {
                    includeElement.IncludedController.Update(ParentModel.LotInEditionId.Value.Value, null);
                }
                ParentModel.AddChildModel(includeElement.IncludedController.Model);

                includeElement.IncludedController.Model.ViewElementsPrefix.Value = includeElement.ClientId;
                // The key is stored in the parent so the check above can find this model next
                // time.
                ParentModel.CreateEditLotModelKey.Value = includeElement.IncludedController.Model.ModelKey.Value;
            }


            // These copies run whether the model is new or reused, so the parent's current values
            // win.
            includeElement.IncludedController.Model.IsEnabled = ParentModel.IsEnabled;

            includeElement.IncludedController.Model.CurrentLot.SetAttributeValue(ParentModel.EditingLot.Value, true, false);
            includeElement.IncludedController.Model.CategorizationSystemUniqueName.SetAttributeValue(ParentModel.CategorizationSystemUniqueName.Value, true, false);

            // The hooks run in a fixed order: after-bind, before-init, the lot info table init,
            // then after-init.
            includeElement.IncludedController.OnAfterModelBinds();
            includeElement.IncludedController.OnBeforeInitializeElements();
            includeElement.IncludedController.InitializeLotInfoLotInfoTableElement();
            includeElement.IncludedController.OnAfterInitializeElements();

        }

        protected virtual void InitIncludeModel(MVCViewInclude<LotEditController, LotEditModel, ProcedureEditModel> includeElement)
        {
        }
    }
}
