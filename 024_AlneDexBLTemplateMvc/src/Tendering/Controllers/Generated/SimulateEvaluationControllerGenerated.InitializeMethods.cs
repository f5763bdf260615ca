/*
 * Builds, on first use, one branch of the view-element tree for the Simulate Evaluation page: a
 * table inside a form cell whose rows hold a top toolbar, a title, details, criteria, tie-breaking
 * rules and a bottom section. Each Initialize method creates its element only while the backing
 * field is null, sets its controller, Id and parent, then calls each child's initializer and
 * appends the child's field to its own collection. The tree is therefore built top-down and
 * depth-first, and repeated calls reuse the existing objects. A child reads its parent's field
 * when it is created, so parents must be initialized before their children. The toolbar's
 * Recalculate button posts back to the server, and its Close button calls a client-side method.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Extensions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Security.Authorization;
using Fenlalio.CommonLibrary.Common.DataContracts;
using Fenlalio.CommonLibrary.MvcLib.Security.Authorization;
using Fenlalio.CommonLibrary.MvcLib.DataContracts;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Represents the generated controller for the Simulate Evaluation BusinessLine view
    /// </summary>
    public abstract partial class SimulateEvaluationControllerGenerated : BusinessLineControllerBase<SimulateEvaluationModel>
    {
        #region Initialize Methods

        /// <summary>
        /// Builds the table and its six rows in a fixed order, which is the order they are added to
        /// ChildElements. Each row's initializer must run before its field is added, or a null
        /// would be appended.
        /// </summary>
        public virtual void InitializeMainFormContainerRow1Cell1FormRow4Cell1Table1Element()
        {
            // The null guard keeps this idempotent: a second call returns without rebuilding, so
            // child collections are not filled twice.
            if (this._frmMainFormTblContainerTrRow1TdCell1TblFormTrRow4TdCell1TblTable1 == null)
            {
                this._frmMainFormTblContainerTrRow1TdCell1TblFormTrRow4TdCell1TblTable1 = new MVCViewTable();
                this._frmMainFormTblContainerTrRow1TdCell1TblFormTrRow4TdCell1TblTable1.Controller = this;
                this._frmMainFormTblContainerTrRow1TdCell1TblFormTrRow4TdCell1TblTable1.Id = "frmMainForm_tblContainer_trRow1_tdCell1_tblForm_trRow4_tdCell1_tblTable1";
                this._frmMainFormTblContainerTrRow1TdCell1TblFormTrRow4TdCell1TblTable1.CssClass = "Form";
                // The parent cell's field is read now, not later, so if that cell has not been
                // initialized yet this table keeps a null parent even after the cell is created.
                this._frmMainFormTblContainerTrRow1TdCell1TblFormTrRow4TdCell1TblTable1.ParentElement = this._frmMainFormTblContainerTrRow1TdCell1TblFormTrRow4TdCell1;
                // A new collection is assigned before any child is added, because the Add calls
                // below need it to exist.
                this._frmMainFormTblContainerTrRow1TdCell1TblFormTrRow4TdCell1TblTable1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainFormContainerRow1Cell1FormRow4Cell1Table1RowSimulateTopElement();
                this._frmMainFormTblContainerTrRow1TdCell1TblFormTrRow4TdCell1TblTable1.ChildElements.Add(this._frmMainFormTblContainerTrRow1TdCell1TblFormTrRow4TdCell1TblTable1TrRowSimulateTop);
                InitializeMainFormContainerRow1Cell1FormRow4Cell1Table1RowTitleElement();
                this._frmMainFormTblContainerTrRow1TdCell1TblFormTrRow4TdCell1TblTable1.ChildElements.Add(this._frmMainFormTblContainerTrRow1TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitle);
                InitializeMainFormContainerRow1Cell1FormRow4Cell1Table1RowDetailsElement();
                this._frmMainFormTblContainerTrRow1TdCell1TblFormTrRow4TdCell1TblTable1.ChildElements.Add(this._frmMainFormTblContainerTrRow1TdCell1TblFormTrRow4TdCell1TblTable1TrRowDetails);
                InitializeMainFormContainerRow1Cell1FormRow4Cell1Table1RowCriteriaElement();
                this._frmMainFormTblContainerTrRow1TdCell1TblFormTrRow4TdCell1TblTable1.ChildElements.Add(this._frmMainFormTblContainerTrRow1TdCell1TblFormTrRow4TdCell1TblTable1TrRowCriteria);
                // The tie-breaking row is initialized and stored like the other rows, only under a
                // shorter field name, and it takes fourth-from-last position between the criteria
                // and bottom rows.
                InitializeRowTieBreakingRulesElement();
                this._frmMainFormTblContainerTrRow1TdCell1TblFormTrRow4TdCell1TblTable1.ChildElements.Add(this._trRowTieBreakingRules);
                InitializeMainFormContainerRow1Cell1FormRow4Cell1Table1RowSimulateBottomElement();
                this._frmMainFormTblContainerTrRow1TdCell1TblFormTrRow4TdCell1TblTable1.ChildElements.Add(this._frmMainFormTblContainerTrRow1TdCell1TblFormTrRow4TdCell1TblTable1TrRowSimulateBottom);
            }
        }

        /// <summary>
        /// Builds the top row with one cell that hosts the toolbar. Rows keep their cells in a
        /// Cells collection, where tables and cells use ChildElements.
        /// </summary>
        public virtual void InitializeMainFormContainerRow1Cell1FormRow4Cell1Table1RowSimulateTopElement()
        {
            if (this._frmMainFormTblContainerTrRow1TdCell1TblFormTrRow4TdCell1TblTable1TrRowSimulateTop == null)
            {
                this._frmMainFormTblContainerTrRow1TdCell1TblFormTrRow4TdCell1TblTable1TrRowSimulateTop = new MVCViewTableRow();
                this._frmMainFormTblContainerTrRow1TdCell1TblFormTrRow4TdCell1TblTable1TrRowSimulateTop.Controller = this;
                this._frmMainFormTblContainerTrRow1TdCell1TblFormTrRow4TdCell1TblTable1TrRowSimulateTop.Id = "frmMainForm_tblContainer_trRow1_tdCell1_tblForm_trRow4_tdCell1_tblTable1_trRowSimulateTop";
                this._frmMainFormTblContainerTrRow1TdCell1TblFormTrRow4TdCell1TblTable1TrRowSimulateTop.ParentElement = this._frmMainFormTblContainerTrRow1TdCell1TblFormTrRow4TdCell1TblTable1;
                // The cell collection is created before the cell initializer runs so the cell can
                // be appended right after it.
                _frmMainFormTblContainerTrRow1TdCell1TblFormTrRow4TdCell1TblTable1TrRowSimulateTop.Cells = new MVCViewTableCellCollection();
                InitializeMainFormContainerRow1Cell1FormRow4Cell1Table1RowSimulateTopCell1Element();
                _frmMainFormTblContainerTrRow1TdCell1TblFormTrRow4TdCell1TblTable1TrRowSimulateTop.Cells.Add(this._frmMainFormTblContainerTrRow1TdCell1TblFormTrRow4TdCell1TblTable1TrRowSimulateTopTdCell1);
            }
        }

        /// <summary>
        /// Creates the top row's single cell and nests the toolbar in it. The cell is created and
        /// assigned before InitializeToolbarElement runs, so the toolbar can take this cell as its
        /// parent.
        /// </summary>
        public virtual void InitializeMainFormContainerRow1Cell1FormRow4Cell1Table1RowSimulateTopCell1Element()
        {
            if (this._frmMainFormTblContainerTrRow1TdCell1TblFormTrRow4TdCell1TblTable1TrRowSimulateTopTdCell1 == null)
            {
                this._frmMainFormTblContainerTrRow1TdCell1TblFormTrRow4TdCell1TblTable1TrRowSimulateTopTdCell1 = new MVCViewTableCell();
                this._frmMainFormTblContainerTrRow1TdCell1TblFormTrRow4TdCell1TblTable1TrRowSimulateTopTdCell1.Controller = this;
                this._frmMainFormTblContainerTrRow1TdCell1TblFormTrRow4TdCell1TblTable1TrRowSimulateTopTdCell1.Id = "frmMainForm_tblContainer_trRow1_tdCell1_tblForm_trRow4_tdCell1_tblTable1_trRowSimulateTop_tdCell1";
                this._frmMainFormTblContainerTrRow1TdCell1TblFormTrRow4TdCell1TblTable1TrRowSimulateTopTdCell1.ParentElement = this._frmMainFormTblContainerTrRow1TdCell1TblFormTrRow4TdCell1TblTable1TrRowSimulateTop;
                this._frmMainFormTblContainerTrRow1TdCell1TblFormTrRow4TdCell1TblTable1TrRowSimulateTopTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The toolbar is built here, and its own initializer creates both buttons before
                // this line adds the finished toolbar to the cell.
                InitializeToolbarElement();
                this._frmMainFormTblContainerTrRow1TdCell1TblFormTrRow4TdCell1TblTable1TrRowSimulateTopTdCell1.ChildElements.Add(this._tbToolbar);
            }
        }

        /// <summary>
        /// Builds the toolbar widget typed by ToolbarEnum, with Recalculate and Close placed in its
        /// right-hand elements. It then hands the finished toolbar to OnPageToolBarInitialize.
        /// </summary>
        public virtual void InitializeToolbarElement()
        {
            if (this._tbToolbar == null)
            {
                this._tbToolbar = new MVCViewToolBarWidget<ToolbarEnum>();
                this._tbToolbar.Controller = this;
                this._tbToolbar.Id = "tbToolbar";
                // Parent is the top row's cell field, so this expects
                // InitializeMainFormContainerRow1Cell1FormRow4Cell1Table1RowSimulateTopCell1Element
                // to have created that cell first.
                this._tbToolbar.ParentElement = this._frmMainFormTblContainerTrRow1TdCell1TblFormTrRow4TdCell1TblTable1TrRowSimulateTopTdCell1;
                // Recalculate is the fallback selection, used alongside the Selected delegate
                // below.
                this._tbToolbar.DefaultSelected = ToolbarEnum.Recalculate;
                // The delegate is stored, not called, so GetToolbarSelectedItem is evaluated
                // whenever the toolbar asks for its selection.
                this._tbToolbar.Selected = () => { return GetToolbarSelectedItem(); };
                this._tbToolbar.ReleaseName = "BusinessLine";
                // The translation function ignores folderName and returns the label text
                // unchanged, wrapped as a string value. A null label is passed through to the
                // wrapper as is.
                this._tbToolbar.TranslatedTextFunction = (folderName, folderLabel) =>
                {
                    return new StringValueWrapper(folderLabel);
                };
                // Only right-side elements are populated. Buttons appear in the order added:
                // Recalculate first, then Close.
                this._tbToolbar.RightElements = new MVCViewElementCollection();
                InitializeRecalculateElement();
                this._tbToolbar.RightElements.Add(this._btnRecalculate);
                InitializeToolbarClosePopUpElement();
                this._tbToolbar.RightElements.Add(this._tbToolbarBtnClosePopUp);
                // The hook runs after both buttons are in RightElements, so an override sees and
                // can modify the complete toolbar.
                this.OnPageToolBarInitialize(this._tbToolbar);
            }
        }

        /// <summary>
        /// Creates the Recalculate button, sets its text, and attaches an AJAX postback to the
        /// Recalculate action. It also registers the button with the service action configuration
        /// for SimulateEvaluation.Recalculate.
        /// </summary>
        public virtual void InitializeRecalculateElement()
        {
            if (this._btnRecalculate == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same string.
                StringValueWrapper _btnRecalculateText = new StringValueWrapper("Recalculate");
                this._btnRecalculate = new MVCViewButton("BusinessLine.Tendering.SimulateEvaluation.btnRecalculate");
                this._btnRecalculate.Controller = this;
                this._btnRecalculate.Id = "btnRecalculate";
                this._btnRecalculate.CssClass = "btn btn-secondary btn-sm";
                this._btnRecalculate.ParentElement = this._tbToolbar;
                this._btnRecalculate.HelpText = _btnRecalculateText;
                this._btnRecalculate.Title = _btnRecalculateText;
                this._btnRecalculate.Text = _btnRecalculateText;
                // Runs only when Text holds a format wrapper. Each format value becomes an object
                // with an empty key, and a missing value becomes an empty string. For example, two
                // values, "A" and one with no value, serialize as entries valued "A" and "".
                if (this._btnRecalculate.Text is StringFormatValueWrapper)
                {
                    List<Object> sentenceValues = new List<Object>();
                    StringFormatValueWrapper text = this._btnRecalculate.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in text.Values)
                        sentenceValues.Add(new { key = String.Empty, value = value.HasValue ? value.Value : String.Empty });
                    // The list is serialized into the data-sentencevalues HTML attribute so
                    // client-side code can read the format arguments from the rendered button.
                    this._btnRecalculate.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // The trigger targets this controller's own AreaName and ControllerName. With
                // BypassFormSubmit false it goes through form submission, UseAjax sends it
                // asynchronously, and BlockForm is set while it runs.
                this._btnRecalculate.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    BypassFormSubmit = false,                    
                    ActionName = "Recalculate",
                    UseAjax = true,
                    BlockForm = true
                });
                // Runs after the click trigger is attached, passing the button and a single
                // service action name.
                this.GetServiceActionConfiguration(new string[] {
                "SimulateEvaluation.Recalculate"}, this._btnRecalculate);
            }
        }

        /// <summary>
        /// Creates the Close button, whose visibility is computed at render time and whose click
        /// runs a JavaScript method instead of posting back.
        /// </summary>
        public virtual void InitializeToolbarClosePopUpElement()
        {
            if (this._tbToolbarBtnClosePopUp == null)
            {
                StringValueWrapper _tbToolbarBtnClosePopUpText = new StringValueWrapper("Close");
                this._tbToolbarBtnClosePopUp = new MVCViewButton("BusinessLine.Tendering.SimulateEvaluation.tbToolbar_btnClosePopUp");
                this._tbToolbarBtnClosePopUp.Controller = this;
                this._tbToolbarBtnClosePopUp.Id = "tbToolbar_btnClosePopUp";
                // The delegate is re-evaluated whenever visibility is read, so it follows the
                // current model. Because of ||, IsSupportController is checked only when
                // DisplayViewAsPopup is false. The double .Value requires DisplayViewAsPopup to
                // hold a bool.
                this._tbToolbarBtnClosePopUp.IsVisible = new DelegateValueWrapper<bool?>(() => { return this.Model.DisplayViewAsPopup.Value.Value || this.IsSupportController; });
                this._tbToolbarBtnClosePopUp.ParentElement = this._tbToolbar;
                this._tbToolbarBtnClosePopUp.HelpText = _tbToolbarBtnClosePopUpText;
                this._tbToolbarBtnClosePopUp.Title = _tbToolbarBtnClosePopUpText;
                this._tbToolbarBtnClosePopUp.Text = _tbToolbarBtnClosePopUpText;
                // Same format-argument handling as the Recalculate button, writing
                // data-sentencevalues on this button.
                if (this._tbToolbarBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    List<Object> sentenceValues = new List<Object>();
                    StringFormatValueWrapper text = this._tbToolbarBtnClosePopUp.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in text.Values)
                        sentenceValues.Add(new { key = String.Empty, value = value.HasValue ? value.Value : String.Empty });
                    this._tbToolbarBtnClosePopUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // No server round trip is configured; the click only calls the client-side
                // CloseModalSupportView function.
                this._tbToolbarBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "CloseModalSupportView"
                });
            }
        }

        /// <summary>
        /// Builds the title row with one cell, following the same pattern as the top row: create
        /// the row, create its Cells collection, initialize the cell, then add it.
        /// </summary>
        public virtual void InitializeMainFormContainerRow1Cell1FormRow4Cell1Table1RowTitleElement()
        {
            if (this._frmMainFormTblContainerTrRow1TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitle == null)
            {
                this._frmMainFormTblContainerTrRow1TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitle = new MVCViewTableRow();
                this._frmMainFormTblContainerTrRow1TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitle.Controller = this;
                this._frmMainFormTblContainerTrRow1TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitle.Id = "frmMainForm_tblContainer_trRow1_tdCell1_tblForm_trRow4_tdCell1_tblTable1_trRowTitle";
                this._frmMainFormTblContainerTrRow1TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitle.ParentElement = this._frmMainFormTblContainerTrRow1TdCell1TblFormTrRow4TdCell1TblTable1;
                _frmMainFormTblContainerTrRow1TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitle.Cells = new MVCViewTableCellCollection();
                InitializeMainFormContainerRow1Cell1FormRow4Cell1Table1RowTitleCell1Element();
                _frmMainFormTblContainerTrRow1TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitle.Cells.Add(this._frmMainFormTblContainerTrRow1TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1);
            }
        }

        /// <summary>
        /// Creates the title cell and places the page-title span inside it.
        /// </summary>
        public virtual void InitializeMainFormContainerRow1Cell1FormRow4Cell1Table1RowTitleCell1Element()
        {
            if (this._frmMainFormTblContainerTrRow1TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1 == null)
            {
                this._frmMainFormTblContainerTrRow1TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1 = new MVCViewTableCell();
                this._frmMainFormTblContainerTrRow1TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1.Controller = this;
                this._frmMainFormTblContainerTrRow1TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1.Id = "frmMainForm_tblContainer_trRow1_tdCell1_tblForm_trRow4_tdCell1_tblTable1_trRowTitle_tdCell1";
                // PageTitle styles the whole cell, while the span inside carries only its text.
                this._frmMainFormTblContainerTrRow1TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1.CssClass = "PageTitle";
                this._frmMainFormTblContainerTrRow1TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1.ParentElement = this._frmMainFormTblContainerTrRow1TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitle;
                this._frmMainFormTblContainerTrRow1TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeSimulateEvaluationGenElement();
                this._frmMainFormTblContainerTrRow1TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1.ChildElements.Add(this._spnSimulateEvaluationGen);
            }
        }

        /// <summary>
        /// Creates the span that shows the page title text "Simulate Evaluation" as its HelpText,
        /// Title and Text. No click trigger is attached.
        /// </summary>
        public virtual void InitializeSimulateEvaluationGenElement()
        {
            if (this._spnSimulateEvaluationGen == null)
            {
                StringValueWrapper _spnSimulateEvaluationGenText = new StringValueWrapper("Simulate Evaluation");
                this._spnSimulateEvaluationGen = new MVCViewSpan("BusinessLine.Tendering.SimulateEvaluation.spnSimulateEvaluationGen");
                this._spnSimulateEvaluationGen.Controller = this;
                this._spnSimulateEvaluationGen.Id = "spnSimulateEvaluationGen";
                this._spnSimulateEvaluationGen.ParentElement = this._frmMainFormTblContainerTrRow1TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1;
                this._spnSimulateEvaluationGen.HelpText = _spnSimulateEvaluationGenText;
                this._spnSimulateEvaluationGen.Title = _spnSimulateEvaluationGenText;
                this._spnSimulateEvaluationGen.Text = _spnSimulateEvaluationGenText;
                // Same format-argument handling as the buttons. It adds data-sentencevalues to the
                // span only when its Text is a format wrapper.
                if (this._spnSimulateEvaluationGen.Text is StringFormatValueWrapper)
                {
                    List<Object> sentenceValues = new List<Object>();
                    StringFormatValueWrapper text = this._spnSimulateEvaluationGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in text.Values)
                        sentenceValues.Add(new { key = String.Empty, value = value.HasValue ? value.Value : String.Empty });
                    this._spnSimulateEvaluationGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
        #endregion
    }
}
