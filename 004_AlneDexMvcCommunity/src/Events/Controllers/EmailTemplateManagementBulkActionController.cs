/*
 * Customizes the generated bulk-action controller that deletes email templates. A failed delete is
 * logged and reported on the message panel as a translated notice instead of propagating. In the
 * Delete perspective, the results grid gets an AJAX click trigger that posts the grid's
 * multi-selection and the current perspective to ValueToDeleteSelected. That action loads the
 * selection into the model, rebuilds the top and bottom delete buttons, and writes their markup
 * straight to the response. Both button initializers restyle their button and, once any template
 * is selected, attach a translated confirmation to its DeleteEmailTemplates trigger, so the
 * selection must be processed before they run.
 */
namespace AlneDex.Mvc.Community.Events.Controllers
{
    using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using System;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Web;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.SOA;
    using System.Web.UI;
    using System.Web.Mvc;
    using AlneDex.CommonBusiness.Services.Contracts.Events;
    using AlneDex.CommonBusiness.Mvc.Events.Controllers;
    using AlneDex.CommonBusiness.Mvc.Events.Controllers.Generated;
    using AlneDex.CommonBusiness.Mvc.Events.Models;
    using AlneDex.Mvc.Community.Events.Controllers.Generated;
    using AlneDex.CommonBusiness.Mvc.Events.Models.Generated;
    using Fenlalio.CommonLibrary.MvcLib.EventArguments;
    using Fenlalio.CommonLibrary;
    using Fenlalio.Translator.Services.Contracts.Core;
    using AlneDex.Mvc.Community.Events.Models;


    public class EmailTemplateManagementBulkActionController : EmailTemplateManagementBulkActionControllerGenerated
    {


        /// <summary>
        /// Any exception from the base delete is caught, logged, and shown as an Information panel
        /// message; the message text ties the failure to templates still linked to a template or an
        /// alert group.
        /// </summary>
        protected override ActionResult DeleteEmailTemplatesInternal()
        {
            try
            {
                return base.DeleteEmailTemplatesInternal();
            }
            catch (Exception ex)
            {
                Fenlalio.CommonLibrary.Helpers.LogHelper.Instance.Error(ex);
                this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Information, new TranslatorValueWrapper
                {
                    
                    DefaultValue = new StringValueWrapper("We're unable to delete the selected templated since it has a template or an alert group associated."),
                    ScreenCode = "DeleteEmailTemplateErrorMessage",
                    ScopeCode = SentenceTypeDataContract.Fields
                    
                }.Value);
        }

            // Reached only after the catch ran, so the panel message is the caller's only sign of
            // the failure.
            return new EmptyResult();
    }

        public override void OnAfterInitializeElements()
        {
            base.OnAfterInitializeElements();

            // Only the Delete perspective gets this extra grid trigger; other perspectives keep
            // just the triggers set up by the base.
            if (this.Model.CurrentPerspective.Equals(EmailTemplateManagementBulkActionPerspectiveEnum.Delete))
            {
                // Each grid click posts over AJAX without blocking the form, so the delete buttons
                // can be refreshed while the user keeps selecting rows.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.OnClick.Add(new MVCViewElementCallActionTrigger
                {
                    AreaName = "Events",
                    ActionName = "ValueToDeleteSelected",
                    UseAjax = true,
                    BlockForm = false,
                    ControllerName = "EmailTemplateManagementBulkAction",
                    Method = HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {new MVCViewArgument() {
                                    // This name must equal ValueToDeleteSelected's string
                                    // parameter for MVC to bind the selection to it; the selection
                                    // value is read from the grid whose id GetId resolves from the
                                    // element path.
                                    Name = "tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection",
                                    Value = new MVCViewSelectionArgumentValue() {
                                            GridId = base.GetId("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"),
                                            MultiSelection = true}},
                                                new MVCViewArgument() {
                                                        Name = "perspective",
                                                        Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())}}
            )});
            }
        }

        /// <summary>
        /// Called by the grid trigger and returns no view. The two delete buttons' HTML is written
        /// directly to Response.Output for the client to use. The perspective argument is bound but
        /// not read here.
        /// </summary>
        public ActionResult ValueToDeleteSelected(EmailTemplateManagementBulkActionPerspectiveEnum? perspective, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
        {
            // Must come first: both initializers below read Model.EmailTemplatesSelected to decide
            // whether to attach the confirmation.
            this.ProcessDeleteEmailTemplatesSelectionArguments(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);

            this.InitializeMainTableRowTopCell1PerpectiveFoldersTopDeleteElement();
            this.InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeleteElement();

            // Top button is rendered before bottom button, into the same response stream.
            using (HtmlTextWriter htmWriter = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.Render(htmWriter);
                this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.Render(htmWriter);
            }

            return new EmptyResult();
        }

        public override void InitializeMainTableRowTopCell1PerpectiveFoldersTopDeleteElement()
        {

            base.InitializeMainTableRowTopCell1PerpectiveFoldersTopDeleteElement();

            // Overrides whatever CSS class the base initializer assigned.
            this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.CssClass = "btn btn-main btn-sm";

            // With nothing selected the trigger is left exactly as the base configured it; the
            // confirmation is added only when at least one template is selected.
            if (this.Model.EmailTemplatesSelected.Value.Any())
            {
                // Picks the first click trigger whose ActionName is DeleteEmailTemplates; if the
                // base added none, the button is left unchanged.
                MVCViewElementTrigger deleteTrigger = this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.OnClick.FirstOrDefault(trigger => trigger.GetPropertyValue("ActionName").Equals("DeleteEmailTemplates"));
                if (deleteTrigger != null)
                {
                    deleteTrigger.ConfirmationMessage = new TranslatorValueWrapper
                    {
                        ScreenCode = "ConfirmDeleteEmailTemplate",
                        ScopeCode = SentenceTypeDataContract.Fields,
                        DefaultValue = new StringValueWrapper("Are you sure you want to remove the selected template(s)?")
                    };
                }
            }
        }

        public override void InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeleteElement()
        {
            base.InitializeMainTableRowBottomCell1DivBottomButtonsDivTopDeleteElement();
            // Same styling and confirmation rule as the top button, applied to the bottom one.
            this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.CssClass = "btn btn-main btn-sm";

            if (this.Model.EmailTemplatesSelected.Value.Any())
            {
                MVCViewElementTrigger deleteTrigger = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.OnClick.FirstOrDefault(trigger => trigger.GetPropertyValue("ActionName").Equals("DeleteEmailTemplates"));
                if (deleteTrigger != null)
                {
                    deleteTrigger.ConfirmationMessage = new TranslatorValueWrapper
                    {
                        ScreenCode = "ConfirmDeleteEmailTemplate",
                        ScopeCode = SentenceTypeDataContract.Fields,
                        DefaultValue = new StringValueWrapper("Are you sure you want to remove the selected template(s)?")
                    };
                }
            }
        }
    }
}
