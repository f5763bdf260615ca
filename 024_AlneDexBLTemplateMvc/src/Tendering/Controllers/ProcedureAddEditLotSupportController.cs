/*
 * Backs the modal for adding or editing a lot within a tendering procedure. Create starts from a
 * blank lot that inherits its category. Edit loads the lot by its stored ID, together with its
 * category. Cancel clears the lot objects through ProcedureEditController, and Confirm closes the
 * modal and calls OnLotUpdated on the opener. Confirm validation also covers the lot's virtual
 * category, and the Enter key in the form is bound to a visible button.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Translation;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.CommonBusiness.Mvc.Categories.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public class ProcedureAddEditLotSupportController : AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ProcedureAddEditLotSupportControllerGenerated
    {
        /// <summary>
        /// CreateInternal method override.
        /// </summary>
        /// <remarks>
        /// Initialization after Model create operation.
        /// </remarks>
        protected override ActionResult CreateInternal()
        {
            // A new lot is being added, so no lot ID is passed to the Model.
            this.Model.LotInEditionId.Value = null;
            // A fresh, unsaved lot replaces any previous one, so no earlier edit leaks into the
            // add form.
            this.Model.EditingLot.Value = new LotModel();
            this.Model.EditingLot.Value.IsCategoryInherited.Value = true;

            // The base call runs after the model is prepared, so it sees the cleared ID and the
            // new lot.
            return base.CreateInternal();
        }

        /// <summary>
        /// Editinternal method override.
        /// </summary>
        /// <remarks>
        /// Initialization after update the Model operation.
        /// </remarks>
        protected override ActionResult EditInternal()
        {
            // In this action we edit a Entity so we have a object ID to Model.
            if (Model.LotInEditionId.HasValue)
            {
                // Both the wrapper and its inner value must be set. If either is missing,
                // EditingLot and EditingLotCategory are left as they were.
                if (Model.LotInEditionId.Value.HasValue)
                {
                    Model.EditingLot.Value = LotModel.GetById((long)Model.LotInEditionId.Value.Value);
                    // The category is fetched only for a positive ID. A null or 0 ID gives an
                    // empty CategorizationModel, so the view still has an object to bind to.
                    if (Model.EditingLot.Value.CategoryId.HasValue && Model.EditingLot.Value.CategoryId.Value.HasValue && Model.EditingLot.Value.CategoryId.Value.Value > 0)
                    {
                        Model.EditingLotCategory.Value = CategorizationModel.GetById((long)Model.EditingLot.Value.CategoryId.Value.Value);
                    }
                    else
                    {
                        Model.EditingLotCategory.Value = new CategorizationModel();
                    }
                }
            }

            return base.EditInternal();
        }

        /// <summary>
        /// CancelInternal method override.
        /// </summary>
        protected override ActionResult CancelInternal()
        {
            // Lot objects are cleared before the base cancel runs, so the opener does not keep
            // half-edited lot data.
            ProcedureEditController.ClearLotsModelObjects(Model);
            return base.CancelInternal();
        }

        /// <summary>
        /// ConfirmInternal method override.
        /// </summary>
        protected override ActionResult ConfirmInternal(FormCollection frmData)
        {
            // Both paths call OnLotUpdated. In the amendment-request perspective it goes to
            // ChangeRequestSettingsForAmendmentSupport; otherwise it goes to ProcedureEdit.
            if (this.Model.CurrentPerspective == ProcedureEditPerspectiveEnum.AmendmentRequest)
            {
                return base.CloseModalAndCallOpenerAction("Tendering", "ChangeRequestSettingsForAmendmentSupport", "OnLotUpdated");
            }
            return base.CloseModalAndCallOpenerAction("Tendering", "ProcedureEdit", "OnLotUpdated");
        }

        protected override void AddValidationNodesForConfirm()
        {
            base.AddValidationNodesForConfirm();
            // The node is added only when a virtual category is present, so lots without one skip
            // its validation.
            if(this.Model.EditingLot.Value.VirtualCategory != null && this.Model.EditingLot.Value.VirtualCategory.HasValue)
            {
                NodeValidationContext.Current.AddNode(this.Model.EditingLot.Value.VirtualCategory.Value);
            }
        }

        public override void InitializeMainFormElement()
        {
            base.InitializeMainFormElement();
            // Enter triggers the save button only when its visibility is explicitly true, and
            // falls back to the first cancel button under the same test. If neither button is
            // visible, no key trigger is added.
            if (this._btnSaveGen != null && this._btnSaveGen.IsVisible.HasValue && this._btnSaveGen.IsVisible.Value.HasValue && this._btnSaveGen.IsVisible.Value.Value == true)
                this._frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(this.GetId("btnSaveGen")));
            else if (this._btnCancel1Gen != null && this._btnCancel1Gen.IsVisible.HasValue && this._btnCancel1Gen.IsVisible.Value.HasValue && this._btnCancel1Gen.IsVisible.Value.Value == true)
                this._frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(this.GetId("btnCancel1Gen")));
        }
    }
}
