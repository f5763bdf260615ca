/*
 * Customizes the bulk-action screen for email contents. When the current perspective is Delete, a
 * click on the result grid posts the grid's selection by AJAX to ValueToDeleteSelected. That
 * action handles the selection, re-initializes the top and bottom delete buttons and writes only
 * their markup to the response. Each button initializer restyles its button and, when contents are
 * selected, adds a translated confirmation to its DeleteEmailContents trigger. The selection is
 * handled before the initializers run because they read Model.EmailContentsSelected.
 */
using System;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Input;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.Services.Community.Contracts.Models;
using System.Web;
using System.Web.UI;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Mvc.Community.Events.Models;
using AlneDex.Mvc.Community.Events.Controllers.Generated;

namespace AlneDex.Mvc.Community.Events.Controllers
{
    public class EmailContentManagementBulkActionController : EmailContentManagementBulkActionControllerGenerated
    {
        /// <summary>
        /// AJAX endpoint called on each grid click in the Delete perspective; it returns a fragment
        /// holding the two delete buttons instead of a full view.
        /// </summary>
        [MVCController]
        public ActionResult ValueToDeleteSelected(EmailContentManagementBulkActionPerspectiveEnum? perspective, String tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
        {
            // This must come before both initializers, whose confirmation logic depends on what is
            // currently selected.
            ProcessDeleteEmailContentsSelectionArguments(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
            InitializeMainTableRowTopCell1PerpectiveFoldersTopDeleteElement();
            InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeleteElement();

            // Rendering goes straight into the response output, so the body holds just the two
            // buttons' HTML, top button first.
            using (var writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.Render(writer);
                _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.Render(writer);
            }
            // EmptyResult keeps MVC from adding anything after the markup already written.
            return new EmptyResult();
        }
        
        public override void OnAfterInitializeElements()
        {
            base.OnAfterInitializeElements();
            // Only the Delete perspective wires grid clicks to the server; other perspectives keep
            // the grid's default click behaviour.
            if ((Model.CurrentPerspective).Equals(EmailContentManagementBulkActionPerspectiveEnum.Delete))
            {
                // The argument names must match the parameters of ValueToDeleteSelected so model
                // binding fills them: the grid's multi-row selection is bound to the long
                // selection parameter, and the perspective is sent as its enum name. BlockForm is
                // false, so the form stays usable during the call.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = "Events",
                    ActionName = "ValueToDeleteSelected",
                    UseAjax = true,
                    BlockForm = false,
                    ControllerName = "EmailContentManagementBulkAction",
                    Method = HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument{ Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", Value = new MVCViewSelectionArgumentValue() { GridId = GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection = true} }
                    , new MVCViewArgument{ Name = "perspective", Value = new StringValueWrapper((Model.CurrentPerspective).ToString()) } })
                });
                
            }
        }
        
        public override void InitializeMainTableRowTopCell1PerpectiveFoldersTopDeleteElement()
        {
            base.InitializeMainTableRowTopCell1PerpectiveFoldersTopDeleteElement();
            
            // Setting CssClass here replaces whatever class the base initializer assigned.
            _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.CssClass = "btn btn-main btn-sm";
            // With no selection the trigger keeps the base configuration and no confirmation is
            // added.
            if (Model.EmailContentsSelected.Value.Any())
            {
                // The trigger is matched by its ActionName value; if no trigger targets
                // DeleteEmailContents, the button is left unchanged.
                var deleteTrigger = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.OnClick.FirstOrDefault(trigger => trigger.GetPropertyValue("ActionName").Equals("DeleteEmailContents"));
                if (deleteTrigger != null)
                {
                    // The prompt text comes from the translator under this screen code, and the
                    // English default is used when no translation exists.
                    deleteTrigger.ConfirmationMessage = new TranslatorValueWrapper()
                    {
                        ScreenCode = "ConfirmDeleteEmailContent",
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Label,
                        DefaultValue = new StringValueWrapper("Are you sure you want to remove the selected Content(s)?")
                    };
                }
            }
        }
        
        public override void InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeleteElement()
        {
            base.InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeleteElement();
            
            // Mirrors the top-button initializer for the bottom button, so changes to the styling
            // or confirmation belong in both.
            _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.CssClass = "btn btn-main btn-sm";
            if (Model.EmailContentsSelected.Value.Any())
            {
                var deleteTrigger = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.OnClick.FirstOrDefault(trigger => trigger.GetPropertyValue("ActionName").Equals("DeleteEmailContents"));
                if (deleteTrigger != null)
                {
                    deleteTrigger.ConfirmationMessage = new TranslatorValueWrapper()
                    {
                        ScreenCode = "ConfirmDeleteEmailContent",
                        ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Label,
                        DefaultValue = new StringValueWrapper("Are you sure you want to remove the selected Content(s)?")
                    };
                }
            }
        }
    }
}
