/*
 * Builds, on first use, part of the controller's tree of view elements: a separator row in the
 * middle form, the bottom row, a links table inside it and a row of boxes containing an options
 * box with a cancel link. Each Initialize method checks its backing field for null and, only when
 * it is null, creates the element with Controller set to this, a fixed Id and a ParentElement read
 * from the parent's field. Container elements then create their child collection, call the child's
 * initializer and add the child's field. A parent must store its own field before calling a
 * child's initializer, or the child captures a null parent. Because of the null guards, repeated
 * calls reuse the stored instances and do not add children a second time.
 */
using System.Collections.Generic;
using System.Web;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;

using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.Mvc.Marketplace.Common;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.Mvc.Marketplace.Controllers;
using AlneDex.ReferenceData.Mvc.Client;
using Fenlalio.ReferenceData.Mvc.Client;
using AlneDex.BusinessItemLibrary.MVC;
using Fenlalio.CommonLibrary.Common.Culture;
using AlneDex.DataSheetManager.Mvc;
using Fenlalio.CommonLibrary.Services.Proxies;
using Fenlalio.CommonLibrary.MetaModels.Values;
using Fenlalio.CommonLibrary.Translator.Services.Contracts;




namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// A base class for MVC controllers of type ProcedureReplyManagementController.
    /// </summary>
    public abstract partial class ProcedureReplyManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyManagementModel>
    {

        #region Elements

        /// <summary>
        /// Initializes the MainTableRowMiddleCell1FormFormSeparator2 element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element()
        {
            // Everything below sits inside this guard, so a second call neither rebuilds the row
            // nor adds its cell again.
            if ((_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 == null))
            {
                // ParentElement is read from _tblMainTableTrRowMiddleTdCell1TblForm at this
                // moment; if that table has not been initialized yet, the row keeps a null parent,
                // because nothing here sets it later.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow() {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2",
                        ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm};
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // This runs after the row field is assigned, so the new cell captures this row as
                // its ParentElement rather than null.
                this.InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element();
                // The child initializer returns nothing; its result is taken from the field it
                // fills, which may be an instance built by an earlier direct call.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1);
            }
        }

        /// <summary>
        /// Initializes the MainTableRowMiddleCell1FormFormSeparator2Cell1 element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element()
        {
            // Has its own guard, so calling it directly before the row exists creates a cell whose
            // ParentElement is null; the row later adds that same instance.
            if ((_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 == null))
            {
                // A leaf cell with no child collection; its only content is the FormSeparator CSS
                // class.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1",
                        CssClass = "FormSeparator",
                        ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2};
            }
        }

        /// <summary>
        /// Initializes the MainTableRowBottom element.
        /// </summary>
        public virtual void InitializeMainTableRowBottomElement()
        {
            // Same lazy pattern as the middle row; the guard keeps the bottom row from being
            // rebuilt or getting duplicate cells.
            if ((_tblMainTableTrRowBottom == null))
            {
                // Parented directly under _tblMainTable, so that table's field should be assigned
                // before this runs.
                this._tblMainTableTrRowBottom = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow() {
                        Controller = this,
                        Id = "tblMainTable_trRowBottom",
                        ParentElement = this._tblMainTable};
                this._tblMainTableTrRowBottom.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeMainTableRowBottomCell1Element();
                this._tblMainTableTrRowBottom.Cells.Add(this._tblMainTableTrRowBottomTdCell1);
            }
        }

        /// <summary>
        /// Initializes the MainTableRowBottomCell1 element.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1Element()
        {
            // Guarded separately, so a direct call before the bottom row exists leaves
            // ParentElement null.
            if ((_tblMainTableTrRowBottomTdCell1 == null))
            {
                // This cell holds a nested table rather than text, which is why it gets
                // ChildElements instead of Cells.
                this._tblMainTableTrRowBottomTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() {
                        Controller = this,
                        Id = "tblMainTable_trRowBottom_tdCell1",
                        ParentElement = this._tblMainTableTrRowBottom};
                this._tblMainTableTrRowBottomTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The cell field is already set at this point, so the nested table captures this
                // cell as its parent.
                this.InitializeMainTableRowBottomCell1FormElement();
                this._tblMainTableTrRowBottomTdCell1.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblForm);
            }
        }

        /// <summary>
        /// Initializes the MainTableRowBottomCell1Form element.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormElement()
        {
            if ((_tblMainTableTrRowBottomTdCell1TblForm == null))
            {
                // The nested table carries the LinksContainer CSS class; the boxes row below is
                // its only child.
                this._tblMainTableTrRowBottomTdCell1TblForm = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable() {
                        Controller = this,
                        Id = "tblMainTable_trRowBottom_tdCell1_tblForm",
                        CssClass = "LinksContainer",
                        ParentElement = this._tblMainTableTrRowBottomTdCell1};
                // Tables here use ChildElements for their rows, unlike rows, which use Cells for
                // their cells.
                this._tblMainTableTrRowBottomTdCell1TblForm.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeMainTableRowBottomCell1FormBoxesElement();
                this._tblMainTableTrRowBottomTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes);
            }
        }

        /// <summary>
        /// Initializes the MainTableRowBottomCell1FormBoxes element.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesElement()
        {
            // The five cells below are built and added only once, inside this guard.
            if ((_tblMainTableTrRowBottomTdCell1TblFormTrBoxes == null))
            {
                // Parented under the LinksContainer table, whose field is assigned before this
                // initializer is called.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow() {
                        Controller = this,
                        Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes",
                        ParentElement = this._tblMainTableTrRowBottomTdCell1TblForm};
                // Cells receives the five cells in a fixed order: options, separator, folders,
                // separator, tools. Moving an initializer/Add pair changes their position in the
                // collection.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // Each initializer is followed at once by the Add of the field it fills, so the
                // field is non-null when it is added.
                this.InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement();
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell);
                this.InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element();
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1);
                this.InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement();
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell);
                this.InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element();
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2);
                // Shown widths are 32% options, 2% separator, 32% folders and 2% separator, which
                // totals 68%; the tools cell gets no width in this code.
                this.InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement();
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell);
            }
        }

        /// <summary>
        /// Initializes the MainTableRowBottomCell1FormBoxesBoxOptionsCell element.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement()
        {
            // Leaf-level guard; the options box inside is built only when this cell is first
            // created.
            if ((_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell == null))
            {
                // The string "32%" is parsed by System.Web.UI.WebControls.Unit into a percentage
                // unit of 32, not pixels.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() {
                        Controller = this,
                        Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell",
                        Width = new System.Web.UI.WebControls.Unit("32%"),
                        ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes};
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement();
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions);
            }
        }

        /// <summary>
        /// Initializes the MainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptions element.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement()
        {
            // The link box, its Title and its single link are all set up inside this guard.
            if ((_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions == null))
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper boxOptionsCss = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewLinkBoxWidget("BusinessLine.Tendering.ProcedureReplyManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions") {
                        Controller = this,
                        Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions",
                        ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell,
                        HelpText = boxOptionsCss,
                        Title = boxOptionsCss};
                this.InitializeCancelProcedureRepliesBoxLinkElement();
                // Overrides the empty Title from the initializer with the literal "Options".
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Options");
                // The box's only field is the cancel link. The link's initializer sets no
                // ParentElement, unlike the table elements.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(this._lnkCancelProcedureRepliesBoxLink);
            }
        }

        /// <summary>
        /// Initializes the CancelProcedureRepliesBoxLink element.
        /// </summary>
        public virtual void InitializeCancelProcedureRepliesBoxLinkElement()
        {
            // Guard ensures the trigger, the ViewData entry and the service configuration below
            // are registered only once per controller instance.
            if ((_lnkCancelProcedureRepliesBoxLink == null))
            {
                // OpenInNewWindow is a delegate wrapper, so its value comes from the lambda when
                // it is read, here false.
                this._lnkCancelProcedureRepliesBoxLink = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("BusinessLine.Tendering.ProcedureReplyManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopCancelProcedureReplies") {
                        Controller = this,
                        Id = "lnkCancelProcedureRepliesBoxLink",
                        Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Cancel"),
                        OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => false )};
                // Runs only when Text is a StringFormatValueWrapper. It then builds a
                // data-sentencevalues attribute with one entry per format value.
                if ((this._lnkCancelProcedureRepliesBoxLink.Text is StringFormatValueWrapper))
                {
                    List<object> txtToElementSentenceValues = new List<object>();
                    StringFormatValueWrapper txtToElementStrFormatWrapper = (this._lnkCancelProcedureRepliesBoxLink.Text as StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> txtToElementValue in txtToElementStrFormatWrapper.Values)
                    {
                        // Each value becomes an object with an empty ClassTagKey; a wrapper
                        // without a value gives an empty string. For example, values "A" and unset
                        // give [{ClassTagKey:"",Value:"A"},{ClassTagKey:"",Value:""}].
                        txtToElementSentenceValues.Add(new {
                                    ClassTagKey = string.Empty,
                                    Value = (txtToElementValue.HasValue ? txtToElementValue.Value : string.Empty)});
                    }
                    // The list is serialized by JsonHelper.SerializeToHtmlAttribute and stored
                    // under the data-sentencevalues key, replacing any earlier value.
                    this._lnkCancelProcedureRepliesBoxLink.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(txtToElementSentenceValues);
                }
                // Clicking redirects to the CancelProcedureReplies action of
                // ProcedureReplyManagementBulkAction in AREA_NAME. The five arguments below are
                // taken from the model while the element is built.
                this._lnkCancelProcedureRepliesBoxLink.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger() {
                            Controller = this,
                            AreaName = AREA_NAME,
                            ControllerName = "ProcedureReplyManagementBulkAction",
                            ActionName = "CancelProcedureReplies",
                            Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(
                                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                            // Model must already be set when this runs, since its
                                            // members are read here. CurrentPerspective and
                                            // InitAction are turned into strings now, so later
                                            // model changes do not reach the trigger.
                                            Name = "prevCtxUrl",
                                            Value = this.Model.CurrentUrl},
                                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                            Name = "prevCtxLbl",
                                            Value = this.Model.CurrentPageName},
                                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                            Name = "perspective",
                                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.CurrentPerspective.ToString())},
                                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                            Name = "initAction",
                                            Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.InitAction.ToString())},
                                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                            Name = "docUniqueIdentifier",
                                            Value = this.Model.DocUniqueIdentifier}})});
                // The link is published to ViewData under a key equal to its Id, making the same
                // instance reachable from the view.
                this.ViewData["lnkCancelProcedureRepliesBoxLink"] = this._lnkCancelProcedureRepliesBoxLink;
                // Passes the qualified action name and the finished link, with its trigger already
                // attached, to the base class's GetServiceActionConfiguration.
                base.GetServiceActionConfiguration(new string[] {
                            "ProcedureReplyManagementBulkAction.CancelProcedureReplies"}, this._lnkCancelProcedureRepliesBoxLink);
            }
        }

        /// <summary>
        /// Initializes the MainTableRowBottomCell1FormBoxesSeparatorCell1 element.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element()
        {
            // Leaf cell built once; it has no child collection.
            if ((_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 == null))
            {
                // A 2% cell with no content that keeps the options box and the folders box apart.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() {
                        Controller = this,
                        Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell1",
                        Width = new System.Web.UI.WebControls.Unit("2%"),
                        ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes};
            }
        }

        /// <summary>
        /// Initializes the MainTableRowBottomCell1FormBoxesBoxFoldersCell element.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement()
        {
            // Same pattern as the options cell; the folders box is built only when this cell is
            // first created.
            if ((_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell == null))
            {
                // Same 32% width as the options cell; it is parented under the boxes row, whose
                // field is already assigned when the row calls this.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() {
                        Controller = this,
                        Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell",
                        Width = new System.Web.UI.WebControls.Unit("32%"),
                        ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes};
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Runs after the cell field is set, so the folders box can capture this cell as
                // its parent.
                this.InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
                // Adds whatever the folders initializer stored in its field; that initializer must
                // fill the field or a null entry is added.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders);
            }
        }
        #endregion
    }
}
