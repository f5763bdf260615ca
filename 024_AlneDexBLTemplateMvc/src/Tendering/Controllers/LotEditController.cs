using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.ComponentModel;

using System.Linq.Expressions;
using System.Web.UI;

using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.DataContracts;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Views;
using AlneDex.CommonBusiness.Mvc.Categories.Models;
using AlneDex.CommonBusiness.Mvc.Categories.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;


using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Enumerations;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    /// <summary>
    /// Custom edit lot controller
    /// </summary>
    public class LotEditController : Generated.LotEditControllerGenerated
    {

        /// <summary>
        /// Logic initialize LotUniqueIdentifierRowElement view element.
        /// </summary>
        public override void InitializeLotUniqueIdentifierRowElement()
        {
            base.InitializeLotUniqueIdentifierRowElement();

            // The identifier row is hidden while a lot is being created and shown in every other
            // perspective.
            _trLotUniqueIdentifierRow.IsVisible = Model.CurrentPerspective == LotEditPerspectiveEnum.CreateLot
                ? BooleanValueWrapper.FALSE
                : BooleanValueWrapper.TRUE;
        }

        /// <summary>
        /// Updates fdsLotInfoTblLotInfoTable. This is executed on POST - trVirtualCategory.Update event
        /// </summary>
        /// <param name="frmData">Posted form data</param>
        /// <returns>EmptyResult</returns>
        protected override ActionResult UpdateViewInternal(FormCollection frmData)
        {
            // Only an explicit true counts as inherited; null or false falls through to the
            // own-category branch. An inherited lot keeps no category of its own, so both the
            // virtual category and its id are cleared before the table is rebuilt.
            if (Model.CurrentLot.Value.IsCategoryInherited.HasValue && Model.CurrentLot.Value.IsCategoryInherited.Value == true)
            {
                Model.CurrentLot.Value.VirtualCategory.Value = null;
                Model.CurrentLot.Value.CategoryId.Value = null;
            }
            else
            {
                // A lot with its own category needs a categorization model before the required
                // flag can be updated, so an empty one is created when none exists.
                if (!Model.CurrentLot.Value.VirtualCategory.HasValue)
                    Model.CurrentLot.Value.VirtualCategory.Value = new CategorizationModel();
                Model.CurrentLot.Value.UpdateCategorizationIsRequired();
            }

            // The table is rebuilt after the category data changes so the rendered fragment
            // reflects the new inheritance state.
            InitializeLotInfoLotInfoTableElement();

            // Only the lot info table is rendered into the response writer; the action itself
            // returns an empty result, so the posted update is answered by this fragment alone.
            using (var htmlTextWriter = CreateHtmlTextWriter())
            {
                _fdsLotInfoTblLotInfoTable.Render(htmlTextWriter);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Contains the logic to be executed locally when setLotDataToCallerAndCloseModalEvent_Click event is triggered.
        /// This method is intended to be overridden in inherited controllers and extended with some additional functionality before QueueCloseModalAndCallParentCallBackAction is called.
        /// Method executes custom logic and then closes modal.
        /// If you need to call original logic before executing some custom logic in inherited methods call base.SetLotDataAndReturnToCallerInternal and then any custom logic.
        /// </summary>
        /// <param name="frmData"></param>
        /// <returns>MVC1 ActionResult</returns>
        protected override ActionResult SetLotDataAndReturnToCallerInternal(FormCollection frmData)
        {
            // No extra logic runs here; the modal closes and the opener's callback is called.
            return CloseModalAndCallOpenerCallBackAction();
        }

        /// <summary>
        /// Contains logic to add individual nodes to be validated for SetLotDataAndReturnToCaller - OK button
        /// Overriden to add Category in validation
        /// </summary>
        protected override void AddValidationNodesForSetLotDataAndReturnToCaller()
        {
            // The base validation nodes are added first so that the nodes below extend them rather
            // than replace them.
            base.AddValidationNodesForSetLotDataAndReturnToCaller();
            NodeValidationContext.Current.AddNode(Model.CurrentLot.Value.ContentType);
            // Content type is always validated; the category node is added only when the lot does
            // not inherit its category. A null IsCategoryInherited counts as not inherited, so the
            // category is validated.
            if (!Model.CurrentLot.Value.IsCategoryInherited.HasValue || Model.CurrentLot.Value.IsCategoryInherited.Value != true)
            {
                NodeValidationContext.Current.AddNode(Model.CurrentLot.Value.VirtualCategory.Value);
            }

        }

        /// <summary>
        /// Cancel dialog and close modal.
        /// </summary>
        /// <returns>Action Result</returns>
        protected override ActionResult CancelInternal()
        {
            return CloseModal();
        }
    
        /// <summary>
        /// This method contains the logic that is executed after all other logic in the Init method and after stat predefined values are initialized from jsonModel.
        /// Any custom logic should be placed in this method to guarantee all other logic is executed and control is initialized.
        /// Direct control initialization from jsonModel parameters or custom stat initializations should be placed here.
        /// </summary>
        public override void InitializeMainElement()
        {
            base.InitializeMainElement();
            // Enter is bound to OK when OK is visible, otherwise to Cancel when Cancel is visible.
            // A null IsVisible counts as hidden. If neither button is visible, no Enter key
            // trigger is added.
            if (_btnOKGen != null && _btnOKGen.IsVisible.HasValue && _btnOKGen.IsVisible.Value == true)
            {
                _frmMain.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnOKGen")));
            }
            else if (_btnCancelGen != null && _btnCancelGen.IsVisible.HasValue && _btnCancelGen.IsVisible.Value == true)
            {
                _frmMain.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnCancelGen")));
            }
        }
    }
}
