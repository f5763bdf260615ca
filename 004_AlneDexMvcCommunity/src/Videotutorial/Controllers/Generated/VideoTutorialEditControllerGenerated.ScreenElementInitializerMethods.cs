/*
 * Builds, on first use, the screen elements of the video tutorial edit view: a close-popup toolbar
 * button, a cancel link that returns to the previous page, and a chain of nested tables, rows and
 * cells that ends in the video tutorial details fieldset. Each initializer runs only while its
 * backing field is null. It creates the element with this controller, a fixed Id and a parent
 * taken from another field, stores it, then calls the initializer of its child and adds that
 * child's field to its own collection. Because the field is stored before the child initializer
 * runs, the child's ParentElement reads an already built parent. The walk down the chain starts at
 * InitializeMainFormContainerRow2Element and ends at the fieldset's header table. Calling any
 * initializer again after its field is set does nothing, so the tree is built once per controller
 * instance.
 */
namespace AlneDex.Mvc.Community.Videotutorial.Controllers.Generated
{
    using AlneDex.Mvc.Community.Videotutorial.Models;
    using System;
    using System.Collections.Generic;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Interfaces;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    
    
    /// <summary>
    /// The VideoTutorialEditController controller is responsible for adding / updating videotutorials.
    /// </summary>
    public abstract partial class VideoTutorialEditControllerGenerated : CommunityControllerBase<VideoTutorialEditModel>
    {
        #region Screen Element Initializer Methods

        /// <summary>
        /// Initializes the ToolbarClosePopUp screen element;
        /// </summary>
        public virtual void InitializeToolbarClosePopUpElement()
        {
            // The null check makes this initializer run once: a second call keeps the existing
            // button and does not add a second click trigger.
            if (this._tbToolbarBtnClosePopUp == null)
            {
                // One wrapper instance serves as help text, title and visible text, so all three
                // show the same "Close" sentence.
                StringValueWrapper popUp_Close = new StringValueWrapper("Close");
                // ParentElement copies the current value of _tbToolbar, so the toolbar field
                // should be set before this runs or the button gets a null parent. IsVisible is a
                // delegate, so visibility is worked out whenever the wrapper is read, not here.
                // The button shows when the model's DisplayViewAsPopup flag is true or the base
                // controller reports IsSupportController; for example, with the flag false and
                // IsSupportController true, it is still visible.
                this._tbToolbarBtnClosePopUp = new MVCViewButton("Community.Videotutorial.VideoTutorialEdit.tbToolbar_btnClosePopUp") {
                    Controller = this, 
                    Id = "tbToolbar_btnClosePopUp", 
                    IsVisible = new DelegateValueWrapper<Nullable<bool>>(() => ((this.Model.DisplayViewAsPopup.Value.Value) || (base.IsSupportController))), 
                    ParentElement = this._tbToolbar, 
                    HelpText = popUp_Close, 
                    Title = popUp_Close, 
                    Text = popUp_Close};
                // The sentence values are serialized only when Text is a StringFormatValueWrapper;
                // for any other wrapper type the element gets no data-sentencevalues attribute.
                if ((this._tbToolbarBtnClosePopUp.Text is StringFormatValueWrapper))
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper sentenceValuesWrapper = (this._tbToolbarBtnClosePopUp.Text as StringFormatValueWrapper);
                    // Each wrapped value becomes one entry, in the wrapper's order, with an empty
                    // Key. A value without HasValue is written as an empty string, so two values,
                    // "3" and one unset, give [{Key:"",Value:"3"},{Key:"",Value:""}].
                    foreach (IValueWrapper<string> sentenceValueVariable in sentenceValuesWrapper.Values)
                    {
                        sentenceValues.Add(new {
                            Key = string.Empty, 
                            Value = (sentenceValueVariable.HasValue ? sentenceValueVariable.Value : string.Empty)
                        });
                    }
                    // The list is written through the HTML-attribute serializer into
                    // data-sentencevalues, where page script can read the format arguments of the
                    // button text.
                    this._tbToolbarBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }
                // Clicking runs the client-side JavaScript method CloseModalSupportView rather
                // than posting back to the server.
                this._tbToolbarBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() {
                    MethodName = "CloseModalSupportView"});
            }
        }

        /// <summary>
        /// Initializes the ToolbarBackElement screen element;
        /// </summary>
        public virtual void InitializeToolbarBackElement()
        {
            // As with the close button, the null check keeps the link and its redirect trigger
            // from being created twice.
            if (this._tbToolbarLnkBack == null)
            {
                // The same "Cancel" wrapper is reused for help text, title and text, so these
                // three always match.
                StringValueWrapper sentenceWrapper_CancelCommand = new StringValueWrapper("Cancel");
                // The link's ParentElement is _tbToolbar as read at this moment, so the toolbar
                // must already exist for the link to attach to it. OpenInNewWindow is a delegate
                // that always returns false, so the link opens in the current window.
                this._tbToolbarLnkBack = new MVCViewLink("Community.Videotutorial.VideoTutorialEdit.nullCancel") {
                    Controller = this, 
                    Id = "tbToolbar_lnkBack", 
                    CssClass = "LinkBack", 
                    ParentElement = this._tbToolbar, 
                    HelpText = sentenceWrapper_CancelCommand, 
                    Title = sentenceWrapper_CancelCommand, 
                    Text = sentenceWrapper_CancelCommand, 
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => {
                            return false;
                        })};
                // Same serialization rule as for the close button: only a StringFormatValueWrapper
                // text produces a data-sentencevalues attribute, with one empty-keyed entry per
                // value and an empty string for unset values.
                if ((this._tbToolbarLnkBack.Text is StringFormatValueWrapper))
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper sentenceValuesWrapper = (this._tbToolbarLnkBack.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> sentenceValueVariable in sentenceValuesWrapper.Values)
                    {
                        sentenceValues.Add(new {
                            Key = string.Empty, 
                            Value = (sentenceValueVariable.HasValue ? sentenceValueVariable.Value : string.Empty)
                        });
                    }
                    this._tbToolbarLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }
                // The click trigger redirects to the referer. Referer is a Func, so
                // base.Model.PreviousContextUrl is read when the trigger asks for it, not when the
                // link is built, and later changes to the model's URL are picked up.
                this._tbToolbarLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger() {
                    Controller = this, 
                    Referer = new Func<UrlValueWrapper>(() => {
                            return base.Model.PreviousContextUrl;
                        })});
            }
        }

        /// <summary>
        /// Initializes the MainFormContainerRow2 screen element;
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Element()
        {
            // Entry point of the form chain in this file: building this row builds, through the
            // nested calls below, every table, row and cell down to the details fieldset.
            if (this._frmMainFormTblContainerTrRow2 == null)
            {
                // The row's parent is _frmMainFormTblContainer as read now, so the container table
                // should be built before this call.
                this._frmMainFormTblContainerTrRow2 = new MVCViewTableRow(null) {
                    Controller = this, 
                    Id = "frmMainForm_tblContainer_trRow2", 
                    ParentElement = this._frmMainFormTblContainer};
                // The Cells collection must exist before the Add below, and it is created here,
                // before the child initializer runs.
                this._frmMainFormTblContainerTrRow2.Cells = new MVCViewTableCellCollection();
                // The child cell initializer fills _frmMainFormTblContainerTrRow2TdCell1. Because
                // the row field is already stored, the cell's ParentElement points at this row and
                // not at null.
                this.InitializeMainFormContainerRow2Cell1Element();
                // The field added is whatever the child initializer left there, either a new cell
                // or one built by an earlier direct call.
                this._frmMainFormTblContainerTrRow2.Cells.Add(this._frmMainFormTblContainerTrRow2TdCell1);
            }
        }

        /// <summary>
        /// Initializes the MainFormContainerRow2Cell1 screen element;
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1Element()
        {
            // Only builds when the cell is still null, so calling this directly before the row
            // initializer makes the row later reuse this cell.
            if (this._frmMainFormTblContainerTrRow2TdCell1 == null)
            {
                this._frmMainFormTblContainerTrRow2TdCell1 = new MVCViewTableCell(null) {
                    Controller = this, 
                    Id = "frmMainForm_tblContainer_trRow2_tdCell1", 
                    ParentElement = this._frmMainFormTblContainerTrRow2};
                // ChildElements is created before the nested form table is built and added, so the
                // Add has a collection to write to.
                this._frmMainFormTblContainerTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainFormContainerRow2Cell1FormElement();
                this._frmMainFormTblContainerTrRow2TdCell1.ChildElements.Add(this._frmMainFormTblContainerTrRow2TdCell1TblForm);
            }
        }

        /// <summary>
        /// Initializes the MainFormContainerRow2Cell1Form screen element;
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormElement()
        {
            // Guarded like the others; the table gets the "FormContainer" CSS class and holds one
            // row, Row4.
            if (this._frmMainFormTblContainerTrRow2TdCell1TblForm == null)
            {
                this._frmMainFormTblContainerTrRow2TdCell1TblForm = new MVCViewTable(null) {
                    Controller = this, 
                    Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm", 
                    CssClass = "FormContainer", 
                    ParentElement = this._frmMainFormTblContainerTrRow2TdCell1};
                // The collection is set up first, then Row4 is built with this table as its parent
                // and added as the table's only child here.
                this._frmMainFormTblContainerTrRow2TdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainFormContainerRow2Cell1FormRow4Element();
                this._frmMainFormTblContainerTrRow2TdCell1TblForm.ChildElements.Add(this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4);
            }
        }

        /// <summary>
        /// Initializes the MainFormContainerRow2Cell1FormRow4 screen element;
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow4Element()
        {
            // Row4 of the form table holds a single cell, built and added in the same create,
            // recurse, add order.
            if (this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4 == null)
            {
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4 = new MVCViewTableRow(null) {
                    Controller = this, 
                    Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4", 
                    ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblForm};
                // Cells must be in place before Row4's cell is appended below.
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4.Cells = new MVCViewTableCellCollection();
                this.InitializeMainFormContainerRow2Cell1FormRow4Cell1Element();
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4.Cells.Add(this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1);
            }
        }

        /// <summary>
        /// Initializes the MainFormContainerRow2Cell1FormRow4Cell1 screen element;
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow4Cell1Element()
        {
            // This cell wraps the inner "Form" table and is its ParentElement.
            if (this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1 == null)
            {
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1 = new MVCViewTableCell(null) {
                    Controller = this, 
                    Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1", 
                    ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4};
                // The cell's child collection is created before the inner table initializer runs
                // and its result is added.
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1Element();
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1.ChildElements.Add(this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1);
            }
        }

        /// <summary>
        /// Initializes the MainFormContainerRow2Cell1FormRow4Cell1Table1 screen element;
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1Element()
        {
            // Inner table with the "Form" CSS class; its children are the title row and the
            // details row.
            if (this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1 == null)
            {
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1 = new MVCViewTable(null) {
                    Controller = this, 
                    Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_tblTable1", 
                    CssClass = "Form", 
                    ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1};
                // The child collection must exist before either row is appended.
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The title row is built and added first, so it comes before Row1 in
                // ChildElements; swapping these pairs would change the order of the two rows.
                this.InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1RowTitleElement();
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1.ChildElements.Add(this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitle);
                // Row1, which carries the details fieldset, is added second, after the title row.
                this.InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1Row1Element();
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1.ChildElements.Add(this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1);
            }
        }

        /// <summary>
        /// Initializes the MainFormContainerRow2Cell1FormRow4Cell1Table1RowTitle screen element;
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1RowTitleElement()
        {
            // The title row holds one cell, which in turn holds the page-title span.
            if (this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitle == null)
            {
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitle = new MVCViewTableRow(null) {
                    Controller = this, 
                    Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_tblTable1_trRowTitle", 
                    ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1};
                // Cells is created before the title cell is built and added.
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitle.Cells = new MVCViewTableCellCollection();
                this.InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1RowTitleCell1Element();
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitle.Cells.Add(this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1);
            }
        }

        /// <summary>
        /// Initializes the MainFormContainerRow2Cell1FormRow4Cell1Table1RowTitleCell1 screen element;
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1RowTitleCell1Element()
        {
            // The title cell carries the "PageTitle" CSS class and is the parent of the page-title
            // span.
            if (this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1 == null)
            {
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1 = new MVCViewTableCell(null) {
                    Controller = this, 
                    Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_tblTable1_trRowTitle_tdCell1", 
                    CssClass = "PageTitle", 
                    ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitle};
                // The span is built after this collection exists and is then added as the cell's
                // only child.
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1RowTitleCell1PageTitleElement();
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1.ChildElements.Add(this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1SpnPageTitle);
            }
        }

        /// <summary>
        /// Initializes the MainFormContainerRow2Cell1FormRow4Cell1Table1RowTitleCell1PageTitle screen element;
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1RowTitleCell1PageTitleElement()
        {
            // Built once; the span's texts come from the perspective placeholder helpers with the
            // key "Title" rather than from a fixed string.
            if (this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1SpnPageTitle == null)
            {
                // Help text and title come from the placeholder help-text and tooltip helpers for
                // "Title" and are set while the span is constructed.
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1SpnPageTitle = new MVCViewSpan(null) {
                    Controller = this, 
                    Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_tblTable1_trRowTitle_tdCell1_spnPageTitle", 
                    ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1, 
                    HelpText = this.InitializePerspectivePlaceholderHelpText("Title"), 
                    Title = this.InitializePerspectivePlaceholderToolTip("Title")};
                // Text is assigned after the span is constructed because the placeholder value
                // helper takes the span itself as an argument, which is not possible inside its
                // own object initializer.
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1SpnPageTitle.Text = this.InitializePerspectivePlaceholderValue("Title", this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1SpnPageTitle);
                this.InitializePerspectivePlaceholderValue("Title", this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1SpnPageTitle);
            }
        }

        /// <summary>
        /// Initializes the MainFormContainerRow2Cell1FormRow4Cell1Table1Row1 screen element;
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1Row1Element()
        {
            // Row1 holds a single cell, which is the parent of the details fieldset.
            if (this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1 == null)
            {
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1 = new MVCViewTableRow(null) {
                    Controller = this, 
                    Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_tblTable1_trRow1", 
                    ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1};
                // The cell collection is created before Row1's cell is built and appended.
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1.Cells = new MVCViewTableCellCollection();
                this.InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1Row1Cell1Element();
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1.Cells.Add(this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1);
            }
        }

        /// <summary>
        /// Initializes the MainFormContainerRow2Cell1FormRow4Cell1Table1Row1Cell1 screen element;
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1Row1Cell1Element()
        {
            // This cell is where the details fieldset is attached, with this cell as the
            // fieldset's ParentElement.
            if (this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1 == null)
            {
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1 = new MVCViewTableCell(null) {
                    Controller = this, 
                    Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_tblTable1_trRow1_tdCell1", 
                    ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1};
                // ChildElements is set up before InitializeDetailsP2GenElement, so the fieldset
                // can be added right after it is built.
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Builds _fdsDetailsP2Gen, and through it the fieldset's header table, before the
                // Add below.
                this.InitializeDetailsP2GenElement();
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1.ChildElements.Add(this._fdsDetailsP2Gen);
            }
        }

        /// <summary>
        /// Initializes the DetailsP2Gen screen element;
        /// </summary>
        public virtual void InitializeDetailsP2GenElement()
        {
            // Once set, the fieldset and its header table are not rebuilt, even if this is called
            // from another place.
            if (this._fdsDetailsP2Gen == null)
            {
                // One wrapper gives help text, title and legend the same "Video Tutorial Details"
                // sentence. SentenceCode is a separate key ending in ScreenElementHelpText and is
                // set on the fieldset apart from these texts.
                StringValueWrapper placeholderValue = new StringValueWrapper("Video Tutorial Details");
                this._fdsDetailsP2Gen = new MVCViewFieldSet("Community.Videotutorial.VideoTutorialEdit.fdsDetailsP2Gen") {
                    Controller = this, 
                    Id = "fdsDetailsP2Gen", 
                    ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1, 
                    HelpText = placeholderValue, 
                    Title = placeholderValue, 
                    Legend = placeholderValue, 
                    SentenceCode = "Community.Videotutorial.VideoTutorialEdit.fdsDetailsP2Gen.ScreenElementHelpText"};
                // The fieldset's child collection is created before the header table is built and
                // added.
                this._fdsDetailsP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The header table initializer fills _fdsDetailsP2GenTblHeaderTable, with the
                // fieldset already stored so it can act as parent. That table is then added as the
                // fieldset's first child.
                this.InitializeDetailsP2GenHeaderTableElement();
                this._fdsDetailsP2Gen.ChildElements.Add(this._fdsDetailsP2GenTblHeaderTable);
            }
        }
        #endregion
    }
}
