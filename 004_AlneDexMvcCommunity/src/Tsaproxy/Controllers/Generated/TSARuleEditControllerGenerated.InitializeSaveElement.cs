/*
 * Builds part of a view-element tree for a rule edit screen: a save button, close and cancel
 * controls for the top toolbar, the page title row, and the main content table down to a "Rule
 * Target" fieldset holding a six-row form table. Each Initialize method creates its element only
 * while its backing field is still null, so repeated calls leave the existing element untouched. A
 * new element's ParentElement is read from the parent's field at the moment of construction.
 * Container methods therefore assign their own field first, then call each child initializer and
 * add the child to their Cells or ChildElements collection, which fixes both the parent links and
 * the render order.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Mvc.Community.Tsaproxy.Controllers;
using AlneDex.Mvc.Community.Tsaproxy.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids;
using Fenlalio.CommonLibrary.MetaModels.Data;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Presentation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Api.Rest;
using Fenlalio.CommonLibrary.MvcLib.Api.Odata;
using Fenlalio.CommonLibrary.DataProvider;
using Fenlalio.Translator.Sentences;
using Fenlalio.CommonLibrary.MetaModels.Definition;
using AlneDex.Services.Community.Contracts.Controllers.Generated.Models;
using AlneDex.Services.Community.Contracts.Common.Entities.Authorization;
using AlneDex.Services.Community.Contracts.Workflows.Generated.Models;
using AlneDex.Services.Community.Contracts.Notifications.Generated.Models;
using AlneDex.Services.Community.Contracts.HistoryLogs.Services.Models;

namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
    public abstract partial class TSARuleEditControllerGenerated : CommunityControllerBase<TSARuleEditModel>
    {
        /// <summary>
        /// Creates the save button once, with text, help text and tooltip taken from the
        /// "SaveButton" perspective placeholder. Its parent is whatever the toolbar field holds
        /// when this runs, so the toolbar must already be initialized for that link to be set.
        /// Adding the button to the toolbar's children is not done here.
        /// </summary>
        public virtual void InitializeSaveElement()
        {
            if (_btnSave == null)
            {
                this._btnSave = new MVCViewButton {Controller = this, Id = "btnSave", CssClass = "btn btn-secondary btn-sm", ParentElement = _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar, HelpText = this.InitializePerspectivePlaceholderHelpText("SaveButton"), Title = this.InitializePerspectivePlaceholderToolTip("SaveButton")};
                this._btnSave.Text = this.InitializePerspectivePlaceholderValue("SaveButton", this._btnSave);
                this.InitializePerspectivePlaceholderValue("SaveButton", this._btnSave);
                // Clicking posts back to the Save action of this controller's own area and
                // controller over Ajax. Because BypassFormSubmit is false the form is submitted
                // with it, and BlockForm blocks the form while the request is in flight.
                this._btnSave.OnClick.Add(new MVCViewElementPostBackTrigger (){AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = "Save", UseAjax = true, BlockForm = true});

                this.GetServiceActionConfiguration(new List<string>(){"TSARuleEdit.Save"}, this._btnSave);
            }
        }
        /// <summary>
        /// Creates the close button for the popup view once and registers it in its backing field,
        /// with the toolbar field as its parent.
        /// </summary>
        public virtual void InitializeMainFormMainTablePTTopButtonLineRPTTopButtonLineC1ToolbarClosePopUpElement()
        {
            if (_frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarBtnClosePopUp == null)
            {
                // One wrapper holding "Close" serves as the button's text, help text and title, so
                // all three show the same string.
                StringValueWrapper sentenceText = new StringValueWrapper("Close");
                var containerElement = this;
                // The visibility lambda reads the model each time the wrapper is evaluated rather
                // than once here. The button shows when the model's DisplayViewAsPopup value is
                // true or when this is a support controller.
                var btnClosePopUp = new MVCViewButton("Community.Tsaproxy.TSARuleEdit.frmMainForm_tblMainTable_trPTTopButtonLineR_tdPTTopButtonLineC1_tbToolbar_btnClosePopUp")
                    {Controller = this, Id = "frmMainForm_tblMainTable_trPTTopButtonLineR_tdPTTopButtonLineC1_tbToolbar_btnClosePopUp", IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.DisplayViewAsPopup.Value.Value || this.IsSupportController), ParentElement = _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar, HelpText = sentenceText, Title = sentenceText};
                btnClosePopUp.Text = sentenceText;
                // containerElement is this, so this sets the same field that the following lines
                // read and extend.
                containerElement._frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarBtnClosePopUp = btnClosePopUp;
                // Runs only when the text is a StringFormatValueWrapper. Each of its values
                // becomes an entry with an empty SentenceCode and the value as SentenceValue, or
                // an empty string when the value has none. The list is serialized into the
                // data-sentencevalues attribute. For example, the values "A" and a missing one
                // produce two entries, with SentenceValue "A" and an empty SentenceValue.
                if (this._frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    var textWrapper = this._frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarBtnClosePopUp.Text as StringFormatValueWrapper;
                    foreach (var textValue in textWrapper.Values)
                    {
                        sentenceValues.Add(new {SentenceCode = string.Empty, SentenceValue = textValue.HasValue ? textValue.Value : string.Empty});
                    }
                    this._frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // The click is handled in the browser by the CloseModalSupportView JavaScript
                // method; no postback trigger is attached.
                this._frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger(){MethodName = "CloseModalSupportView"});
            }
        }
        /// <summary>
        /// Creates the cancel link once, using "Cancel" as its text, help text and title, with the
        /// toolbar field as its parent. OpenInNewWindow is a delegate that always returns false.
        /// </summary>
        public virtual void InitializeMainFormMainTablePTTopButtonLineRPTTopButtonLineC1ToolbarBackElement()
        {
            if (_frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarLnkBack == null)
            {
                StringValueWrapper sentenceText = new StringValueWrapper("Cancel");
                this._frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarLnkBack = new MVCViewLink("Community.Tsaproxy.TSARuleEdit.nullCancel")
                {
                    Controller = this, Id = "frmMainForm_tblMainTable_trPTTopButtonLineR_tdPTTopButtonLineC1_tbToolbar_lnkBack", CssClass = "LinkBack", ParentElement = _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar, HelpText = sentenceText, Title = sentenceText, Text = sentenceText, OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };
                // Applies the same sentence-values handling as the close button: format values go
                // into data-sentencevalues, and a missing value becomes an empty string.
                if (_frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarLnkBack.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    var textWrapper = this._frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarLnkBack.Text as StringFormatValueWrapper;
                    foreach (var textValue in textWrapper.Values)
                    {
                        sentenceValues.Add(new {SentenceCode = string.Empty, SentenceValue = textValue.HasValue ? textValue.Value : string.Empty});
                    }
                    this._frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // Clicking redirects to the referer, which is read from Model.PreviousContextUrl
                // through a lambda. The URL is therefore taken from the model when the trigger
                // uses it, not when the link is built.
                this._frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger {Controller = this, Referer = () => Model.PreviousContextUrl});
            }
        }
        /// <summary>
        /// Builds the page title row under the main table. The row field is set before the cell
        /// initializer runs, so the cell's ParentElement picks up this row.
        /// </summary>
        public virtual void InitializeMainFormMainTablePTRElement()
        {
            if (_frmMainFormTblMainTableTrPTR == null)
            {
                this._frmMainFormTblMainTableTrPTR = new MVCViewTableRow {Controller = this, Id = "frmMainForm_tblMainTable_trPTR", ParentElement = _frmMainFormTblMainTable};
                this._frmMainFormTblMainTableTrPTR.Cells = new MVCViewTableCellCollection();
                this.InitializeMainFormMainTablePTRPTCElement();
                this._frmMainFormTblMainTableTrPTR.Cells.Add(this._frmMainFormTblMainTableTrPTRTdPTC);
            }
        }
        /// <summary>
        /// Builds the title cell, styled "PageTitle" and spanning 3 columns. Its field is assigned
        /// before InitializePageTitleElement runs, so the span's parent resolves to this cell, and
        /// the span is then added as its only child.
        /// </summary>
        public virtual void InitializeMainFormMainTablePTRPTCElement()
        {
            if (_frmMainFormTblMainTableTrPTRTdPTC == null)
            {
                this._frmMainFormTblMainTableTrPTRTdPTC = new MVCViewTableCell {Controller = this, Id = "frmMainForm_tblMainTable_trPTR_tdPTC", CssClass = "PageTitle", ParentElement = _frmMainFormTblMainTableTrPTR, ColumnSpan = new IntValueWrapper(3)};
                this._frmMainFormTblMainTableTrPTRTdPTC.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializePageTitleElement();
                this._frmMainFormTblMainTableTrPTRTdPTC.ChildElements.Add(this._spnPageTitle);
                this._frmMainFormTblMainTableTrPTRTdPTC.ColumnSpan = new IntValueWrapper(3);
            }
        }
        /// <summary>
        /// Creates the title span once, with text, help text and tooltip drawn from the "Title"
        /// perspective placeholder. Its parent is the title cell field as it stands at that moment.
        /// </summary>
        public virtual void InitializePageTitleElement()
        {
            if (_spnPageTitle == null)
            {
                this._spnPageTitle = new MVCViewSpan {Controller = this, Id = "spnPageTitle", CssClass = "FenlalioSpan", ParentElement = _frmMainFormTblMainTableTrPTRTdPTC, HelpText = this.InitializePerspectivePlaceholderHelpText("Title"), Title = this.InitializePerspectivePlaceholderToolTip("Title")};
                this._spnPageTitle.Text = this.InitializePerspectivePlaceholderValue("Title", this._spnPageTitle);
                this.InitializePerspectivePlaceholderValue("Title", this._spnPageTitle);
            }
        }
        /// <summary>
        /// Builds the main row under the main table, following the same order: set the field,
        /// initialize the main cell, then add it as the row's only cell.
        /// </summary>
        public virtual void InitializeMainFormMainTableMainRElement()
        {
            if (_frmMainFormTblMainTableTrMainR == null)
            {
                this._frmMainFormTblMainTableTrMainR = new MVCViewTableRow {Controller = this, Id = "frmMainForm_tblMainTable_trMainR", ParentElement = _frmMainFormTblMainTable};
                this._frmMainFormTblMainTableTrMainR.Cells = new MVCViewTableCellCollection();
                this.InitializeMainFormMainTableMainRMainCElement();
                this._frmMainFormTblMainTableTrMainR.Cells.Add(this._frmMainFormTblMainTableTrMainRTdMainC);
            }
        }
        /// <summary>
        /// Builds the main cell spanning 3 columns. It holds only the content table, which is
        /// initialized after the cell's field is set so that its parent link resolves.
        /// </summary>
        public virtual void InitializeMainFormMainTableMainRMainCElement()
        {
            if (_frmMainFormTblMainTableTrMainRTdMainC == null)
            {
                this._frmMainFormTblMainTableTrMainRTdMainC = new MVCViewTableCell {Controller = this, Id = "frmMainForm_tblMainTable_trMainR_tdMainC", ParentElement = _frmMainFormTblMainTableTrMainR, ColumnSpan = new IntValueWrapper(3)};
                this._frmMainFormTblMainTableTrMainRTdMainC.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainFormMainTableMainRMainCContentTElement();
                this._frmMainFormTblMainTableTrMainRTdMainC.ChildElements.Add(this._frmMainFormTblMainTableTrMainRTdMainCTblContentT);
                this._frmMainFormTblMainTableTrMainRTdMainC.ColumnSpan = new IntValueWrapper(3);
            }
        }
        /// <summary>
        /// Builds the content table with the "Form" class. Rows CTR1 and CTR2 are initialized and
        /// added in that order, and the order of the Add calls is the order the rows render in.
        /// </summary>
        public virtual void InitializeMainFormMainTableMainRMainCContentTElement()
        {
            if (_frmMainFormTblMainTableTrMainRTdMainCTblContentT == null)
            {
                this._frmMainFormTblMainTableTrMainRTdMainCTblContentT = new MVCViewTable {Controller = this, Id = "frmMainForm_tblMainTable_trMainR_tdMainC_tblContentT", CssClass = "Form", ParentElement = _frmMainFormTblMainTableTrMainRTdMainC};
                this._frmMainFormTblMainTableTrMainRTdMainCTblContentT.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainFormMainTableMainRMainCContentTCTR1Element();
                this._frmMainFormTblMainTableTrMainRTdMainCTblContentT.ChildElements.Add(this._frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1);
                this.InitializeMainFormMainTableMainRMainCContentTCTR2Element();
                this._frmMainFormTblMainTableTrMainRTdMainCTblContentT.ChildElements.Add(this._frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2);
            }
        }
        /// <summary>
        /// Row CTR1 gets a single cell, CTC1, which is initialized after the row's field is set so
        /// that the cell's parent resolves to this row.
        /// </summary>
        public virtual void InitializeMainFormMainTableMainRMainCContentTCTR1Element()
        {
            if (_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1 == null)
            {
                this._frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1 = new MVCViewTableRow {Controller = this, Id = "frmMainForm_tblMainTable_trMainR_tdMainC_tblContentT_trCTR1", ParentElement = _frmMainFormTblMainTableTrMainRTdMainCTblContentT};
                this._frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1.Cells = new MVCViewTableCellCollection();
                this.InitializeMainFormMainTableMainRMainCContentTCTR1CTC1Element();
                this._frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1.Cells.Add(this._frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1TdCTC1);
            }
        }
        /// <summary>
        /// Cell CTC1 contains only the Rule Target fieldset. The cell's field must be set first
        /// because the fieldset reads it as its parent.
        /// </summary>
        public virtual void InitializeMainFormMainTableMainRMainCContentTCTR1CTC1Element()
        {
            if (_frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1TdCTC1 == null)
            {
                this._frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1TdCTC1 = new MVCViewTableCell {Controller = this, Id = "frmMainForm_tblMainTable_trMainR_tdMainC_tblContentT_trCTR1_tdCTC1", ParentElement = _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1};
                this._frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1TdCTC1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeRTFSP2GenElement();
                this._frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1TdCTC1.ChildElements.Add(this._fdsRTFSP2Gen);
            }
        }
        /// <summary>
        /// Creates the fieldset once, with "Rule Target" as its legend, help text and title. Its
        /// SentenceCode is set to the help-text sentence key for this fieldset.
        /// </summary>
        public virtual void InitializeRTFSP2GenElement()
        {
            if (_fdsRTFSP2Gen == null)
            {
                StringValueWrapper sentenceText = new StringValueWrapper("Rule Target");
                this._fdsRTFSP2Gen = new MVCViewFieldSet("Community.Tsaproxy.TSARuleEdit.fdsRTFSP2Gen")
                {
                    Controller = this, Id = "fdsRTFSP2Gen", ParentElement = _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1TdCTC1, HelpText = sentenceText, Title = sentenceText, Legend = sentenceText, SentenceCode = "Community.Tsaproxy.TSARuleEdit.fdsRTFSP2Gen.ScreenElementHelpText"
                };
                this._fdsRTFSP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeRTFSP2GenRTTElement();
                this._fdsRTFSP2Gen.ChildElements.Add(this._fdsRTFSP2GenTblRTT);
            }
        }
        /// <summary>
        /// Builds the fieldset's inner form table and adds six rows in the order RTR1, RTR2, RTR3,
        /// RTR31, RTR4, RTR5, so RTR31 renders between RTR3 and RTR4. The table's field is assigned
        /// before any row initializer runs, so each row can take it as its parent.
        /// </summary>
        public virtual void InitializeRTFSP2GenRTTElement()
        {
            if (_fdsRTFSP2GenTblRTT == null)
            {
                this._fdsRTFSP2GenTblRTT = new MVCViewTable {Controller = this, Id = "fdsRTFSP2Gen_tblRTT", CssClass = "Form", ParentElement = _fdsRTFSP2Gen};
                this._fdsRTFSP2GenTblRTT.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeRTFSP2GenRTTRTR1Element();
                this._fdsRTFSP2GenTblRTT.ChildElements.Add(this._fdsRTFSP2GenTblRTTTrRTR1);
                this.InitializeRTFSP2GenRTTRTR2Element();
                this._fdsRTFSP2GenTblRTT.ChildElements.Add(this._fdsRTFSP2GenTblRTTTrRTR2);
                this.InitializeRTFSP2GenRTTRTR3Element();
                this._fdsRTFSP2GenTblRTT.ChildElements.Add(this._fdsRTFSP2GenTblRTTTrRTR3);
                this.InitializeRTFSP2GenRTTRTR31Element();
                this._fdsRTFSP2GenTblRTT.ChildElements.Add(this._fdsRTFSP2GenTblRTTTrRTR31);
                this.InitializeRTFSP2GenRTTRTR4Element();
                this._fdsRTFSP2GenTblRTT.ChildElements.Add(this._fdsRTFSP2GenTblRTTTrRTR4);
                this.InitializeRTFSP2GenRTTRTR5Element();
                this._fdsRTFSP2GenTblRTT.ChildElements.Add(this._fdsRTFSP2GenTblRTTTrRTR5);
            }
        }
    }
}
