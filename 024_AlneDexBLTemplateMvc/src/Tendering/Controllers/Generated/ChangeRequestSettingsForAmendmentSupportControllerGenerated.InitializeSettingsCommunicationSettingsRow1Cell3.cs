/*
 * Builds part of the element tree for the change-request settings form: a validation cell in the
 * communication settings table, a button bar with Confirm and Cancel buttons, and a hidden modal
 * dialog that asks to confirm removal of an amortization plan. Every method creates its element
 * only while the backing field is still null, so repeated calls reuse the same instance. A parent
 * method assigns its own field first, then runs each child initializer and adds that child's field
 * to its collection. This order matters because each child copies the parent field into
 * ParentElement when it is built. Each finished element is then registered under a string key
 * through AddViewElementInstance.
 */
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.Collections;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        #region Initialize
        /// <summary>
        /// Creates the third cell of the communication settings table's first row. Its
        /// ParentElement is whatever the row field holds at call time, so calling this before the
        /// row exists leaves the parent null.
        /// </summary>
        public virtual void InitializeCommunicationSettingsCommunicationSettingsRow1Cell3Element()
        {
            // The null check makes the method idempotent, so it can be called from several places
            // and still register the cell once.
            if (this._fdsCommunicationSettingsTblCommunicationSettingsTrRow1TdCell3 == null)
            {
                this._fdsCommunicationSettingsTblCommunicationSettingsTrRow1TdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = @"fdsCommunicationSettings_tblCommunicationSettings_trRow1_tdCell3",
                    CssClass = @"Validation",
                    ParentElement = this._fdsCommunicationSettingsTblCommunicationSettingsTrRow1,
                };
                // The registration key differs from the HTML Id, so lookups through the registry
                // use this name and not the rendered id.
                this.AddViewElementInstance(@"CommunicationSettingsCommunicationSettingsRow1Cell3", this._fdsCommunicationSettingsTblCommunicationSettingsTrRow1TdCell3);
            }
        }

        /// <summary>
        /// Builds the form's button bar and fills it in order with Confirm, then Cancel, which is
        /// the order the collection holds them in.
        /// </summary>
        public virtual void InitializeChangeRequestSettingsButtonsElement()
        {
            if (this._frmChangeRequestSettingsDivButtons == null)
            {
                // The div must be assigned before the button initializers run, because each button
                // reads this field as its ParentElement.
                this._frmChangeRequestSettingsDivButtons = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = @"frmMainForm_divButtons",
                    CssClass = @"FenlalioButtonLine",
                    ParentElement = this._frmChangeRequestSettings,
                };
                // The collection is created before the children are initialized, since each Add
                // below uses it right away.
                this._frmChangeRequestSettingsDivButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeConfirm1GenElement();
                // The Add reads the field the initializer just set. If the initializer had already
                // run earlier, the existing button is added without being rebuilt.
                this._frmChangeRequestSettingsDivButtons.ChildElements.Add(this._btnConfirm1Gen);
                this.InitializeCancel3GenElement();
                this._frmChangeRequestSettingsDivButtons.ChildElements.Add(this._btnCancel3Gen);
                AddViewElementInstance(@"ChangeRequestSettingsButtons", this._frmChangeRequestSettingsDivButtons);
            }
        }

        /// <summary>
        /// Creates the Confirm button. It attaches an AJAX postback to the Confirm action that
        /// sends the LotValues view model and the base price element, and registers the button.
        /// </summary>
        public virtual void InitializeConfirm1GenElement()
        {
            if (this._btnConfirm1Gen == null)
            {
                // A single wrapper instance is shared by help text, title and label, so all three
                // show the same text.
                var btnText = new StringValueWrapper("Confirm");
                this._btnConfirm1Gen = new MVCViewButton(@"BusinessLine.Tendering.ChangeRequestSettingsForAmendment.btnConfirm1Gen")
                {
                    Controller = this,
                    Id = @"btnConfirm1Gen",
                    ParentElement = this._frmChangeRequestSettingsDivButtons,
                    HelpText = btnText,
                    Title = btnText,
                    Text = btnText,
                };
                // This branch runs only when the text is a format wrapper. It copies that
                // wrapper's values into a data attribute so client code can use them.
                if (this._btnConfirm1Gen.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper swText = this._btnConfirm1Gen.Text as StringFormatValueWrapper;
                    foreach (var itemSW in swText.Values)
                    {                         
                        // Each value becomes a pair with an empty key, and a missing value becomes
                        // an empty string. For example, values "A" and one unset value give
                        // [{Key:"",Value:"A"},{Key:"",Value:""}].
                        sentenceValues.Add(new
                        {
                            Key = string.Empty,
                            Value = itemSW.HasValue ? itemSW.Value : string.Empty
                        });
                    }
                    this._btnConfirm1Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // BlockForm and UseAjax make the click post asynchronously while the form is
                // blocked. BypassFormSubmit false keeps the form data in the request.
                this._btnConfirm1Gen.OnClick.Add(new MVCViewElementPostBackTrigger {
                    AreaName = this.AreaName,
                    ControllerName = this.ControllerName,
                    BypassFormSubmit = false,
                    ActionName = @"Confirm",
                    UseAjax = true,
                    BlockForm = true,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {new MVCViewArgument() {Name="viewModelsDataJSONLotValues",Value=new MVCViewGetViewModelsJSONArgumentValue() {ViewModelName=new StringValueWrapper("LotValues")}},new MVCViewArgument() {Name="basePriceReadOnly",Value=new MVCViewFormElementArgumentValue() {Element=()=>this._cbxBasePrice}}}),
                });
                // The service action key is passed only after the click trigger is attached, so
                // any configuration applied here sees the button's complete trigger list.
                this.GetServiceActionConfiguration(new string[] { @"ChangeRequestSettingsForAmendmentSupport.Confirm" }, this._btnConfirm1Gen);
                AddViewElementInstance(@"Confirm1Gen", this._btnConfirm1Gen);
            }
        }

        /// <summary>
        /// Creates the Cancel button the same way as Confirm, but its postback to the Cancel action
        /// carries no extra arguments.
        /// </summary>
        public virtual void InitializeCancel3GenElement()
        {
            if (this._btnCancel3Gen == null)
            {
                var btnText = new StringValueWrapper("Cancel");
                this._btnCancel3Gen = new MVCViewButton(@"BusinessLine.Tendering.ChangeRequestSettingsForAmendment.btnCancel3Gen")
                {
                    Controller = this,
                    Id = @"btnCancel3Gen",
                    ParentElement = this._frmChangeRequestSettingsDivButtons,
                    HelpText = btnText,
                    Title = btnText,
                    Text = btnText,
                };
                // This uses the same format-wrapper handling as the Confirm button, and the same
                // empty-key rule applies to each value.
                if (this._btnCancel3Gen.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper swText = this._btnCancel3Gen.Text as StringFormatValueWrapper;
                    foreach (var itemSW in swText.Values)
                    {                         
                        sentenceValues.Add(new
                        {
                            Key = string.Empty,
                            Value = itemSW.HasValue ? itemSW.Value : string.Empty
                        });
                    }
                    this._btnCancel3Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // The postback goes to the Cancel action with no Arguments set, so only the form
                // submission reaches it.
                this._btnCancel3Gen.OnClick.Add(new MVCViewElementPostBackTrigger {
                    AreaName = this.AreaName,
                    ControllerName = this.ControllerName,
                    BypassFormSubmit = false,
                    ActionName = @"Cancel",
                    UseAjax = true,
                    BlockForm = true,
                });
                // This passes the Cancel service action key, built the same way as the Confirm
                // key.
                this.GetServiceActionConfiguration(new string[] { @"ChangeRequestSettingsForAmendmentSupport.Cancel" }, this._btnCancel3Gen);
                AddViewElementInstance(@"Cancel3Gen", this._btnCancel3Gen);
            }
        }

        /// <summary>
        /// Builds the amortization plan removal dialog, which is 400 wide and 220 high. It fills
        /// the actions area first and then the content table, and keeps the dialog both hidden and
        /// reachable from the view.
        /// </summary>
        public virtual void InitializeAmortizationPlanRemovalElement()
        {
            if (this._mdboxAmortizationPlanRemoval == null)
            {
                // AutoOpen, EscClose and ModalClose are all false. The dialog therefore opens only
                // when something opens it, and closes only through the title close button or its
                // action buttons.
                this._mdboxAmortizationPlanRemoval = new MVCViewModalDialog(null)
                {
                    Controller = this,
                    Id = @"mdboxAmortizationPlanRemoval",
                    CssClass = @"FenlalioModalDialogBox",
                    DialogTitle = new StringValueWrapper("Confirm amortization plan removal"),
                    AddTitle = BooleanValueWrapper.FALSE,
                    AddTitleCloseButton = BooleanValueWrapper.TRUE,
                    AddActionsArea = BooleanValueWrapper.TRUE,
                    AddActionsAreaCloseBtn = BooleanValueWrapper.FALSE,
                    AutoOpen = BooleanValueWrapper.FALSE,
                    ScrollBar = BooleanValueWrapper.FALSE,
                    EscClose = BooleanValueWrapper.FALSE,
                    ModalClose = BooleanValueWrapper.FALSE,
                    DialogHeight = new IntValueWrapper(220),
                    DialogWidth = new IntValueWrapper(400),
                };
                // The actions area has its own collection, separate from ChildElements. The
                // confirm and cancel buttons go there in that order.
                this._mdboxAmortizationPlanRemoval.ActionsAreaElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeConfirmAmortizationPlanRemovalElement();
                this._mdboxAmortizationPlanRemoval.ActionsAreaElements.Add(this._btnConfirmAmortizationPlanRemoval);
                this.InitializeCancelAmortizationPlanRemovalElement();
                this._mdboxAmortizationPlanRemoval.ActionsAreaElements.Add(this._btnCancelAmortizationPlanRemoval);
                // The content collection is created after the actions area. The content table's
                // initializer reads the dialog field, which is already set at this point.
                this._mdboxAmortizationPlanRemoval.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeAmortizationPlanRemovalmodalContentTableElement();
                this._mdboxAmortizationPlanRemoval.ChildElements.Add(this._mdboxAmortizationPlanRemovalTblmodalContentTable);
                // The inline display:none style keeps the dialog markup hidden when the page
                // renders.
                this._mdboxAmortizationPlanRemoval.Attributes["Style"] = @"display:none";
                // Putting the dialog in ViewData under its Id lets the view reach it directly, in
                // addition to the registry entry made next.
                ViewData[@"mdboxAmortizationPlanRemoval"] = this._mdboxAmortizationPlanRemoval;
                AddViewElementInstance(@"AmortizationPlanRemoval", this._mdboxAmortizationPlanRemoval);
            }
        }

        /// <summary>
        /// Creates the single-row table that lays out the dialog's message, with the dialog as its
        /// parent.
        /// </summary>
        public virtual void InitializeAmortizationPlanRemovalmodalContentTableElement()
        {
            if (this._mdboxAmortizationPlanRemovalTblmodalContentTable == null)
            {
                this._mdboxAmortizationPlanRemovalTblmodalContentTable = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = @"mdboxAmortizationPlanRemoval_tblmodalContentTable",
                    ParentElement = this._mdboxAmortizationPlanRemoval,
                };
                // The row is initialized after the table field is assigned, so it picks up the
                // table as its parent.
                this._mdboxAmortizationPlanRemovalTblmodalContentTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeAmortizationPlanRemovalmodalContentTablerow1Element();
                this._mdboxAmortizationPlanRemovalTblmodalContentTable.ChildElements.Add(this._mdboxAmortizationPlanRemovalTblmodalContentTableTrrow1);
                AddViewElementInstance(@"AmortizationPlanRemovalmodalContentTable", this._mdboxAmortizationPlanRemovalTblmodalContentTable);
            }
        }

        /// <summary>
        /// Creates the table's only row. Its cells go into a Cells collection instead of
        /// ChildElements.
        /// </summary>
        public virtual void InitializeAmortizationPlanRemovalmodalContentTablerow1Element()
        {
            if (this._mdboxAmortizationPlanRemovalTblmodalContentTableTrrow1 == null)
            {
                this._mdboxAmortizationPlanRemovalTblmodalContentTableTrrow1 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = @"mdboxAmortizationPlanRemoval_tblmodalContentTable_trrow1",
                    ParentElement = this._mdboxAmortizationPlanRemovalTblmodalContentTable,
                };
                // The cell collection type is specific to rows. The single cell is added right
                // after its initializer runs.
                this._mdboxAmortizationPlanRemovalTblmodalContentTableTrrow1.Cells = new MVCViewTableCellCollection();
                this.InitializeAmortizationPlanRemovalmodalContentTablerow1cell1Element();
                this._mdboxAmortizationPlanRemovalTblmodalContentTableTrrow1.Cells.Add(this._mdboxAmortizationPlanRemovalTblmodalContentTableTrrow1Tdcell1);
                AddViewElementInstance(@"AmortizationPlanRemovalmodalContentTablerow1", this._mdboxAmortizationPlanRemovalTblmodalContentTableTrrow1);
            }
        }

        /// <summary>
        /// Creates the row's only cell, which carries the bWarning class, and places the removal
        /// message span inside it.
        /// </summary>
        public virtual void InitializeAmortizationPlanRemovalmodalContentTablerow1cell1Element()
        {
            if (this._mdboxAmortizationPlanRemovalTblmodalContentTableTrrow1Tdcell1 == null)
            {
                this._mdboxAmortizationPlanRemovalTblmodalContentTableTrrow1Tdcell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = @"mdboxAmortizationPlanRemoval_tblmodalContentTable_trrow1_tdcell1",
                    CssClass = "bWarning",
                    ParentElement = this._mdboxAmortizationPlanRemovalTblmodalContentTableTrrow1,
                };
                this._mdboxAmortizationPlanRemovalTblmodalContentTableTrrow1Tdcell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The span initializer runs after the cell field is assigned, so the span can use
                // the cell as its parent. The Add then reads the span field that initializer
                // leaves set.
                InitializeAmortizationPlanRemovalContentElement();
                this._mdboxAmortizationPlanRemovalTblmodalContentTableTrrow1Tdcell1.ChildElements.Add(this._spnAmortizationPlanRemovalContent);
                AddViewElementInstance(@"AmortizationPlanRemovalmodalContentTablerow1cell1", this._mdboxAmortizationPlanRemovalTblmodalContentTableTrrow1Tdcell1);
            }
        }

        #endregion
    }
}
