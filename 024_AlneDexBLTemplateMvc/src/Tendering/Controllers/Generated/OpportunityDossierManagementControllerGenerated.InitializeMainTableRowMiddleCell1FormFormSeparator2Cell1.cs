/*
 * Builds part of the view element tree for the opportunity dossier management page: the bottom row
 * of the main table, its form table, and the row of link boxes inside it. Each
 * Initialize...Element method creates one table, row, cell, widget or link only while its field is
 * still null, sets Controller, Id and styling, links it to its parent through ParentElement, and
 * stores it in a field of this controller. A parent method stores its own field first, then calls
 * each child's initializer and adds that child's field to its Cells or ChildElements collection,
 * so the tree fills from the top down. The Options box holds a Decline link whose click trigger
 * redirects to the Decline action of the OpportunityDossierManagementBulkAction controller with
 * values read from the Model.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Constants;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MVC;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Security;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Dialogs;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tabs;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.Services;
    using Fenlalio.CommonLibrary.Settings;
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.ProcurementProcedureDocuments.MetaModel;
    
    public abstract partial class OpportunityDossierManagementControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineManagementControllerBase<OpportunityDossierManagementModel>
    {
        
        /// <summary>
        /// Creates the cell of the second form separator row. It is styled with the FormSeparator
        /// class and gets no child collection, so it renders as an empty styled cell.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element()
        {
            // The null guard makes the method safe to call more than once; later calls leave the
            // existing cell in place, so a parent can call it and then read the field.
            if ((this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 == null))
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tempLocal_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1;
                tempLocal_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                tempLocal_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1.Controller = this;
                tempLocal_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2_tdCell1";
                tempLocal_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1.CssClass = "FormSeparator";
                // ParentElement is read from the separator row field at this moment, so that row
                // must already be stored; if this runs before it, the cell keeps a null parent.
                tempLocal_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2;
                // The field is set only after all properties are assigned, so code reading the
                // field never sees a half-configured cell.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = tempLocal_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1;
            }
        }
        
        /// <summary>
        /// Creates the bottom row of the main table and builds its single cell beneath it. The
        /// row's parent is whatever _tblMainTable holds when this runs.
        /// </summary>
        public virtual void InitializeMainTableRowBottomElement()
        {
            if ((this._tblMainTableTrRowBottom == null))
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow tempLocal_tblMainTableTrRowBottom;
                tempLocal_tblMainTableTrRowBottom = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                tempLocal_tblMainTableTrRowBottom.Controller = this;
                tempLocal_tblMainTableTrRowBottom.Id = "tblMainTable_trRowBottom";
                tempLocal_tblMainTableTrRowBottom.ParentElement = this._tblMainTable;
                // The row is stored before its cell is built because the cell's initializer reads
                // this field for its ParentElement; reversing the two steps would give the cell a
                // null parent.
                this._tblMainTableTrRowBottom = tempLocal_tblMainTableTrRowBottom;
                // Cells must exist before the Add below, since the row is created without a
                // collection here.
                this._tblMainTableTrRowBottom.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // The initializer fills _tblMainTableTrRowBottomTdCell1, which the next line
                // reads; if the cell already existed, the call does nothing and the existing cell
                // is added.
                this.InitializeMainTableRowBottomCell1Element();
                this._tblMainTableTrRowBottom.Cells.Add(this._tblMainTableTrRowBottomTdCell1);
            }
        }
        
        /// <summary>
        /// Creates the single cell of the bottom row and places the form table inside it, using the
        /// same store-then-build-children order as the row.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1Element()
        {
            if ((this._tblMainTableTrRowBottomTdCell1 == null))
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tempLocal_tblMainTableTrRowBottomTdCell1;
                tempLocal_tblMainTableTrRowBottomTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                tempLocal_tblMainTableTrRowBottomTdCell1.Controller = this;
                tempLocal_tblMainTableTrRowBottomTdCell1.Id = "tblMainTable_trRowBottom_tdCell1";
                tempLocal_tblMainTableTrRowBottomTdCell1.ParentElement = this._tblMainTableTrRowBottom;
                this._tblMainTableTrRowBottomTdCell1 = tempLocal_tblMainTableTrRowBottomTdCell1;
                // A fresh child collection is created here, so children are attached only through
                // the Add that follows.
                this._tblMainTableTrRowBottomTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeMainTableRowBottomCell1FormElement();
                this._tblMainTableTrRowBottomTdCell1.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblForm);
            }
        }
        
        /// <summary>
        /// Creates the table that holds the link boxes, styled with the LinksContainer class. It
        /// contains one row, the boxes row, added as a child element rather than through a Cells
        /// collection.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormElement()
        {
            if ((this._tblMainTableTrRowBottomTdCell1TblForm == null))
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable tempLocal_tblMainTableTrRowBottomTdCell1TblForm;
                tempLocal_tblMainTableTrRowBottomTdCell1TblForm = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null);
                tempLocal_tblMainTableTrRowBottomTdCell1TblForm.Controller = this;
                tempLocal_tblMainTableTrRowBottomTdCell1TblForm.Id = "tblMainTable_trRowBottom_tdCell1_tblForm";
                tempLocal_tblMainTableTrRowBottomTdCell1TblForm.CssClass = "LinksContainer";
                tempLocal_tblMainTableTrRowBottomTdCell1TblForm.ParentElement = this._tblMainTableTrRowBottomTdCell1;
                // Stored before the boxes row is built so the row's ParentElement points at this
                // table.
                this._tblMainTableTrRowBottomTdCell1TblForm = tempLocal_tblMainTableTrRowBottomTdCell1TblForm;
                this._tblMainTableTrRowBottomTdCell1TblForm.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeMainTableRowBottomCell1FormBoxesElement();
                this._tblMainTableTrRowBottomTdCell1TblForm.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes);
            }
        }
        
        /// <summary>
        /// Creates the row of boxes and adds five cells in this order: Options, a separator,
        /// Folders, a second separator, then Tools. The order of the Add calls is the order of the
        /// cells in the collection.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesElement()
        {
            if ((this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes == null))
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow tempLocal_tblMainTableTrRowBottomTdCell1TblFormTrBoxes;
                tempLocal_tblMainTableTrRowBottomTdCell1TblFormTrBoxes = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                tempLocal_tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Controller = this;
                tempLocal_tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes";
                tempLocal_tblMainTableTrRowBottomTdCell1TblFormTrBoxes.ParentElement = this._tblMainTableTrRowBottomTdCell1TblForm;
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes = tempLocal_tblMainTableTrRowBottomTdCell1TblFormTrBoxes;
                // Each initializer below stores its cell in a field that the Add right after it
                // reads, so each call must come before its Add.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement();
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell);
                this.InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element();
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1);
                this.InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement();
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell);
                this.InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element();
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2);
                this.InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement();
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell);
            }
        }
        
        /// <summary>
        /// Creates the Options cell at 32% width and places the Options link box inside it.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement()
        {
            if ((this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell == null))
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tempLocal_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell;
                tempLocal_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                tempLocal_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.Controller = this;
                tempLocal_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell";
                // Unit parses the percentage string; with the Folders cell also at 32% and the
                // first separator at 2%, these three cells take 66% of the row.
                tempLocal_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.Width = new System.Web.UI.WebControls.Unit("32%");
                tempLocal_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes;
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell = tempLocal_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell;
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement();
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions);
            }
        }
        
        /// <summary>
        /// Creates the Options link box widget and fills it with the Decline link. The constructor
        /// receives a dotted key built from the business line, page and element path, and Id
        /// repeats that path's last segment.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement()
        {
            if ((this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions == null))
            {
                // One wrapper instance is shared by HelpText and Title until Title is replaced
                // below; HelpText keeps it.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper stringWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewLinkBoxWidget tempLocal_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions;
                tempLocal_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewLinkBoxWidget("BusinessLine.Tendering.OpportunityDossierManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions");
                tempLocal_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Controller = this;
                tempLocal_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions";
                tempLocal_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell;
                tempLocal_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.HelpText = stringWrapper;
                tempLocal_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Title = stringWrapper;
                // The box is stored before the link is built, although the link itself gets no
                // ParentElement here; it joins the box only through Fields.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = tempLocal_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions;
                // The link must exist before the Add below reads _lnkDeclineBoxLink; if it already
                // existed, the call leaves it unchanged.
                this.InitializeDeclineBoxLinkElement();
                // Title is replaced after the link is initialized, so it reads Options from here
                // on, while HelpText keeps the earlier shared wrapper.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Options");
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Fields.Add(this._lnkDeclineBoxLink);
            }
        }
        
        /// <summary>
        /// Creates the Decline link, sets its text, writes sentence values as a data attribute when
        /// the text is a format wrapper, and attaches a click trigger that redirects to the bulk
        /// action controller.
        /// </summary>
        public virtual void InitializeDeclineBoxLinkElement()
        {
            if ((this._lnkDeclineBoxLink == null))
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink tempLocal_lnkDeclineBoxLink;
                tempLocal_lnkDeclineBoxLink = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("BusinessLine.Tendering.OpportunityDossierManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnTopDecline");
                tempLocal_lnkDeclineBoxLink.Controller = this;
                tempLocal_lnkDeclineBoxLink.Id = "lnkDeclineBoxLink";
                tempLocal_lnkDeclineBoxLink.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Decline");
                // The delegate is evaluated each time the value is read and always yields false,
                // so the redirect opens in the same window.
                tempLocal_lnkDeclineBoxLink.OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => false);
                this._lnkDeclineBoxLink = tempLocal_lnkDeclineBoxLink;
                // The as-cast gives null unless Text holds a StringFormatValueWrapper; when it is
                // null the data-sentencevalues attribute is not written at all.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper __lnkDeclineBoxLinkTextFormatWrapper = (this._lnkDeclineBoxLink.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                if ((__lnkDeclineBoxLinkTextFormatWrapper != null))
                {
                    System.Collections.Generic.List<object> __lnkDeclineBoxLinkTextSentenceValues = new System.Collections.Generic.List<object>();
                    // Each format value becomes one anonymous object with an empty resourceTable;
                    // an unset value becomes string.Empty. For values A and one without a value,
                    // the list holds resourceValue A and then string.Empty, in that order.
                    foreach (IValueWrapper<string> sentenceValue in __lnkDeclineBoxLinkTextFormatWrapper.Values)
                    {
                        __lnkDeclineBoxLinkTextSentenceValues.Add(new 
                            {
                                resourceTable = string.Empty,
                                resourceValue = (sentenceValue.HasValue ? sentenceValue.Value : string.Empty)
                            });
                    }
                    // JsonHelper serializes the list for use inside an HTML attribute, so the
                    // whole list lands in one attribute on the link.
                    this._lnkDeclineBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__lnkDeclineBoxLinkTextSentenceValues);
                }
                // The trigger sends the click to the Decline action of the
                // OpportunityDossierManagementBulkAction controller in this controller's area,
                // with four named arguments.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger triggOnClick356e7bf2afbaecca9afd28090ac02f67 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger();
                triggOnClick356e7bf2afbaecca9afd28090ac02f67.Controller = this;
                triggOnClick356e7bf2afbaecca9afd28090ac02f67.AreaName = AREA_NAME;
                triggOnClick356e7bf2afbaecca9afd28090ac02f67.ControllerName = "OpportunityDossierManagementBulkAction";
                triggOnClick356e7bf2afbaecca9afd28090ac02f67.ActionName = "Decline";
                triggOnClick356e7bf2afbaecca9afd28090ac02f67.Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {
                                    // prevCtxUrl and prevCtxLbl pass the Model's values as they
                                    // are, while perspective and initAction call ToString now and
                                    // store the text. Those two are fixed when the link is built,
                                    // and later changes to the Model do not reach them. Model must
                                    // be set before this runs, since all four arguments read it.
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
                                    Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.Model.InitAction.ToString())}});
                // OnClick is a collection, so this trigger is added next to any trigger already
                // there rather than replacing it.
                this._lnkDeclineBoxLink.OnClick.Add(triggOnClick356e7bf2afbaecca9afd28090ac02f67);
                // The link is put into ViewData under its own Id, so code using the view data can
                // find it by that key.
                this.ViewData["lnkDeclineBoxLink"] = this._lnkDeclineBoxLink;
                // The key passed here is the same controller and action as the click trigger,
                // joined by a dot, and the link is passed along with it.
                this.GetServiceActionConfiguration(new string[] {
                            "OpportunityDossierManagementBulkAction.Decline"}, this._lnkDeclineBoxLink);
            }
        }
        
        /// <summary>
        /// Creates the first separator cell at 2% width. It gets no child collection, so it only
        /// spaces the Options and Folders boxes apart.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element()
        {
            if ((this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 == null))
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tempLocal_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1;
                tempLocal_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                tempLocal_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1.Controller = this;
                tempLocal_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1.Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell1";
                tempLocal_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1.Width = new System.Web.UI.WebControls.Unit("2%");
                // As with the other cells, the boxes row field must already be set when this runs,
                // or the parent stays null.
                tempLocal_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1.ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes;
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = tempLocal_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1;
            }
        }
        
        /// <summary>
        /// Creates the Folders cell at 32% width and places the Folders link box inside it, using
        /// the same pattern as the Options cell.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement()
        {
            if ((this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell == null))
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tempLocal_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell;
                tempLocal_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                tempLocal_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.Controller = this;
                tempLocal_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell";
                tempLocal_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.Width = new System.Web.UI.WebControls.Unit("32%");
                tempLocal_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ParentElement = this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes;
                // Stored before the Folders box is built so that the box's initializer can read
                // this cell as its parent.
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = tempLocal_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell;
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // This initializer must fill
                // _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders
                // before the next line adds it to the cell.
                this.InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
                this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements.Add(this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders);
            }
        }
    }
}
