/*
 * Lazily builds one part of the contract detail view's element tree: a read-only text box for the
 * contract version, the validation cell of that row, the contract description row (label span,
 * read-only text area, validation cell) and the type-of-contract row with its label and field
 * cells. Each Initialize method creates its element only while the backing field is still null, so
 * repeated calls are no-ops and return nothing. Row methods create the row, then call each cell
 * initializer and add the result; cell methods create the cell, then call their child initializer
 * and add that child. Every element takes its ParentElement from a field at construction time, so
 * the parent must be built before its children, which the row-then-cells and cell-then-child order
 * in these methods guarantees. Bound controls read from and write node ids onto the shared
 * Model.ContractDetail value.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using Fenlalio.CommonLibrary.MvcLib;
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Resources;
    using Fenlalio.CommonLibrary.MvcLib.Security;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcLib.Controllers.Args;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using System.Web.Routing;
    using System.ComponentModel.DataAnnotations;
    using Fenlalio.CommonLibrary.MvcBase.Validation;
    using AlneDex.Mvc.Community.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.Resources;
    using Fenlalio.CommonLibrary.Serialization;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.Events;
    using Fenlalio.CommonLibrary.Forms;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MvcBase.Common;
    using Fenlalio.CommonLibrary.Common;
    
    
    #region ContractDetailViewController
    /// <summary>
    /// Generated base class for ContractDetailViewController.
    /// </summary>
    public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<ContractDetailViewModel>
    {
        
        /// <summary>
        /// Initialize the element '_txtContractVersion1Gen'
        /// </summary>
        public virtual void InitializeContractVersion1GenElement()
        {
            // The null check makes this initializer idempotent: a second call, whether from the
            // parent cell or elsewhere, keeps the existing text box instead of replacing it.
            if ((this._txtContractVersion1Gen == null))
            {
                // One wrapper instance with an empty string is shared by HelpText and Title, so
                // both start empty and refer to the same object.
                StringValueWrapper wrapContractVersion1Gen = new StringValueWrapper("");
                // The string passed to the constructor is the full dotted key (area, view,
                // element), while Id and Name are the short element name. ValueNode is a lambda,
                // so it re-reads Model.ContractDetail.Value.ContractVersion each time it is
                // invoked, whereas Value is read once here. IsEnabled is false, so the box is
                // shown read-only, and ParentElement is whatever the contract version cell field
                // holds at this moment.
                this._txtContractVersion1Gen = new MVCViewTextBox("Community.Tendering.ContractDetailView.txtContractVersion1Gen") {
                        Controller = this, 
                        Id = "txtContractVersion1Gen", 
                        Name = "txtContractVersion1Gen", 
                        ValueNode = (() => this.Model.ContractDetail.Value.ContractVersion), 
                        IsEnabled = false, 
                        ParentElement = this._tblGenericContractInformationTableTrContractVersionRowTdContractVersionCell, 
                        HelpText = wrapContractVersion1Gen, 
                        Title = wrapContractVersion1Gen, 
                        Value = this.Model.ContractDetail.Value.ContractVersion,};
                // A node identifier is attached only when ContractDetail has a value,
                // ContractVersion is non-null and that node is itself enabled; otherwise the model
                // node keeps its current NodeId.
                if ((this.Model.ContractDetail.HasValue && ((this.Model.ContractDetail.Value.ContractVersion != null) && this.Model.ContractDetail.Value.ContractVersion.IsEnabled)))
                {
                    // The identifier wraps the model node and is then named after the element id,
                    // which links the model value back to "txtContractVersion1Gen".
                    MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.ContractDetail.Value.ContractVersion);
                    nodeIdentifier.Name = "txtContractVersion1Gen";
                    this.Model.ContractDetail.Value.ContractVersion.NodeId = nodeIdentifier;
                }
            }
        }
        
        /// <summary>
        /// Initialize the element '_tblGenericContractInformationTableTrContractVersionRowTdValidation'
        /// </summary>
        public virtual void InitializeGenericContractInformationTableContractVersionRowValidationElement()
        {
            // Built once; later calls leave the existing cell in place.
            if ((this._tblGenericContractInformationTableTrContractVersionRowTdValidation == null))
            {
                // The Id concatenates table, row and cell names with underscores, e.g.
                // "tblGenericContractInformationTable" + "_trContractVersionRow" +
                // "_tdValidation". This cell is given no child elements here, and its CssClass
                // "Validation" marks it as the third column of the row.
                this._tblGenericContractInformationTableTrContractVersionRowTdValidation = new MVCViewTableCell(null) {
                        Controller = this, 
                        Id = "tblGenericContractInformationTable_trContractVersionRow_tdValidation", 
                        CssClass = "Validation", 
                        ParentElement = this._tblGenericContractInformationTableTrContractVersionRow};
            }
        }
        
        /// <summary>
        /// Initialize the element '_tblGenericContractInformationTableTrContractDescriptionRow'
        /// </summary>
        public virtual void InitializeGenericContractInformationTableContractDescriptionRowElement()
        {
            // The whole description row, including its three cells, is built only on the first
            // call.
            if ((this._tblGenericContractInformationTableTrContractDescriptionRow == null))
            {
                // The row is assigned to its field before any cell is initialized, because each
                // cell reads this field as its ParentElement when it is constructed.
                this._tblGenericContractInformationTableTrContractDescriptionRow = new MVCViewTableRow(null) {
                        Controller = this, 
                        Id = "tblGenericContractInformationTable_trContractDescriptionRow", 
                        ParentElement = this._tblGenericContractInformationTable};
                // A fresh cell collection is created here, so the Add calls below define the
                // column order: label cell, field cell, validation cell.
                this._tblGenericContractInformationTableTrContractDescriptionRow.Cells = new MVCViewTableCellCollection();
                // Each cell initializer runs before its Add so the field is set; if a cell had
                // already been built, the initializer leaves it as is and that existing instance
                // is added.
                this.InitializeGenericContractInformationTableContractDescriptionRowContractDescriptionLabelCellElement();
                this._tblGenericContractInformationTableTrContractDescriptionRow.Cells.Add(this._tblGenericContractInformationTableTrContractDescriptionRowTdContractDescriptionLabelCell);
                this.InitializeGenericContractInformationTableContractDescriptionRowContractDescriptionCellElement();
                this._tblGenericContractInformationTableTrContractDescriptionRow.Cells.Add(this._tblGenericContractInformationTableTrContractDescriptionRowTdContractDescriptionCell);
                this.InitializeGenericContractInformationTableContractDescriptionRowValidationElement();
                this._tblGenericContractInformationTableTrContractDescriptionRow.Cells.Add(this._tblGenericContractInformationTableTrContractDescriptionRowTdValidation);
            }
        }
        
        /// <summary>
        /// Initialize the element '_tblGenericContractInformationTableTrContractDescriptionRowTdContractDescriptionLabelCell'
        /// </summary>
        public virtual void InitializeGenericContractInformationTableContractDescriptionRowContractDescriptionLabelCellElement()
        {
            // Runs once; the span inside is created together with the cell.
            if ((this._tblGenericContractInformationTableTrContractDescriptionRowTdContractDescriptionLabelCell == null))
            {
                // CssClass "Label" marks this as the label column, matching "Field" and
                // "Validation" on the other two cells of the row.
                this._tblGenericContractInformationTableTrContractDescriptionRowTdContractDescriptionLabelCell = new MVCViewTableCell(null) {
                        Controller = this, 
                        Id = "tblGenericContractInformationTable_trContractDescriptionRow_tdContractDescriptionLabelCell", 
                        CssClass = "Label", 
                        ParentElement = this._tblGenericContractInformationTableTrContractDescriptionRow};
                // The child collection is created before the span initializer runs, so it holds
                // only the span added below.
                this._tblGenericContractInformationTableTrContractDescriptionRowTdContractDescriptionLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeContractDescriptionGenElement();
                // Adds the span produced by the call above; the span's ParentElement already
                // points at this cell because the cell field was set first.
                this._tblGenericContractInformationTableTrContractDescriptionRowTdContractDescriptionLabelCell.ChildElements.Add(this._spnContractDescriptionGen);
            }
        }
        
        /// <summary>
        /// Initialize the element '_spnContractDescriptionGen'
        /// </summary>
        public virtual void InitializeContractDescriptionGenElement()
        {
            // Builds the description caption span only on the first call.
            if ((this._spnContractDescriptionGen == null))
            {
                // The visible caption "Contract description:" is held in one wrapper that is
                // reused for HelpText, Title and Text.
                StringValueWrapper wrapContractDescriptionGen = new StringValueWrapper("Contract description:");
                this._spnContractDescriptionGen = new MVCViewSpan("Community.Tendering.ContractDetailView.spnContractDescriptionGen") {
                        Controller = this, 
                        Id = "spnContractDescriptionGen", 
                        ParentElement = this._tblGenericContractInformationTableTrContractDescriptionRowTdContractDescriptionLabelCell, 
                        HelpText = wrapContractDescriptionGen, 
                        Title = wrapContractDescriptionGen, 
                        Text = wrapContractDescriptionGen};
                // The sentence-values attribute is written only when Text is a
                // StringFormatValueWrapper; for any other wrapper type the span gets no such
                // attribute.
                if ((this._spnContractDescriptionGen.Text is StringFormatValueWrapper))
                {
                    List<object> sentenceParts = new List<object>();
                    StringFormatValueWrapper wrapper = (this._spnContractDescriptionGen.Text as StringFormatValueWrapper);
                    // Each format value becomes a pair with an empty first item and the value as
                    // second item, or an empty string when that wrapper has no value, so the list
                    // has one entry per format value, in order.
                    foreach (IValueWrapper<string> valueWrap in wrapper.Values)
                    {
                        sentenceParts.Add(new Fenlalio.CommonLibrary.CommonObjects.Pair<string, string>(string.Empty, (valueWrap.HasValue ? valueWrap.Value : string.Empty)));
                    }
                    // The pair list is serialized by the JSON helper into the element's
                    // "data-sentencevalues" HTML attribute.
                    this._spnContractDescriptionGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceParts);
                }
            }
        }
        
        /// <summary>
        /// Initialize the element '_tblGenericContractInformationTableTrContractDescriptionRowTdContractDescriptionCell'
        /// </summary>
        public virtual void InitializeGenericContractInformationTableContractDescriptionRowContractDescriptionCellElement()
        {
            // Runs once; the text area inside is created together with the cell.
            if ((this._tblGenericContractInformationTableTrContractDescriptionRowTdContractDescriptionCell == null))
            {
                this._tblGenericContractInformationTableTrContractDescriptionRowTdContractDescriptionCell = new MVCViewTableCell(null) {
                        Controller = this, 
                        Id = "tblGenericContractInformationTable_trContractDescriptionRow_tdContractDescriptionCell", 
                        CssClass = "Field", 
                        ParentElement = this._tblGenericContractInformationTableTrContractDescriptionRow};
                // The collection receives only the text area added below.
                this._tblGenericContractInformationTableTrContractDescriptionRowTdContractDescriptionCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeContractDescription1GenElement();
                this._tblGenericContractInformationTableTrContractDescriptionRowTdContractDescriptionCell.ChildElements.Add(this._txaContractDescription1Gen);
            }
        }
        
        /// <summary>
        /// Initialize the element '_txaContractDescription1Gen'
        /// </summary>
        public virtual void InitializeContractDescription1GenElement()
        {
            // Builds the description text area once.
            if ((this._txaContractDescription1Gen == null))
            {
                StringValueWrapper wrapContractDescription1Gen = new StringValueWrapper("");
                // Same pattern as the contract version box: constructor key is the dotted element
                // path, ValueNode re-reads Description on each invocation while Value is read once
                // now, and IsEnabled false shows it read-only. MaxLength is set to 500 on this
                // control.
                this._txaContractDescription1Gen = new MVCViewTextArea("Community.Tendering.ContractDetailView.txaContractDescription1Gen") {
                        Controller = this, 
                        Id = "txaContractDescription1Gen", 
                        Name = "txaContractDescription1Gen", 
                        ValueNode = (() => this.Model.ContractDetail.Value.Description), 
                        IsEnabled = false, 
                        ParentElement = this._tblGenericContractInformationTableTrContractDescriptionRowTdContractDescriptionCell, 
                        HelpText = wrapContractDescription1Gen, 
                        Title = wrapContractDescription1Gen, 
                        Value = this.Model.ContractDetail.Value.Description, 
                        MaxLength = 500,};
                // As for the version box, the node id is attached only when ContractDetail has a
                // value and Description is non-null and enabled.
                if ((this.Model.ContractDetail.HasValue && ((this.Model.ContractDetail.Value.Description != null) && this.Model.ContractDetail.Value.Description.IsEnabled)))
                {
                    // Naming the identifier "txaContractDescription1Gen" ties the Description
                    // model node to this text area's Id.
                    MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.ContractDetail.Value.Description);
                    nodeIdentifier.Name = "txaContractDescription1Gen";
                    this.Model.ContractDetail.Value.Description.NodeId = nodeIdentifier;
                }
            }
        }
        
        /// <summary>
        /// Initialize the element '_tblGenericContractInformationTableTrContractDescriptionRowTdValidation'
        /// </summary>
        public virtual void InitializeGenericContractInformationTableContractDescriptionRowValidationElement()
        {
            // Built once; the cell gets no children here.
            if ((this._tblGenericContractInformationTableTrContractDescriptionRowTdValidation == null))
            {
                // Third column of the description row, identified as
                // tblGenericContractInformationTable_trContractDescriptionRow_tdValidation.
                this._tblGenericContractInformationTableTrContractDescriptionRowTdValidation = new MVCViewTableCell(null) {
                        Controller = this, 
                        Id = "tblGenericContractInformationTable_trContractDescriptionRow_tdValidation", 
                        CssClass = "Validation", 
                        ParentElement = this._tblGenericContractInformationTableTrContractDescriptionRow};
            }
        }
        
        /// <summary>
        /// Initialize the element '_tblGenericContractInformationTableTrBuyerDOssierTypeOfContractRow'
        /// </summary>
        public virtual void InitializeGenericContractInformationTableBuyerDOssierTypeOfContractRowElement()
        {
            // The type-of-contract row and its three cells are built only on the first call.
            if ((this._tblGenericContractInformationTableTrBuyerDOssierTypeOfContractRow == null))
            {
                // The row field is set before its cells are created, since each cell captures it
                // as ParentElement.
                this._tblGenericContractInformationTableTrBuyerDOssierTypeOfContractRow = new MVCViewTableRow(null) {
                        Controller = this, 
                        Id = "tblGenericContractInformationTable_trBuyerDOssierTypeOfContractRow", 
                        ParentElement = this._tblGenericContractInformationTable};
                // A new collection, so cells appear in the order added: Cell1, Cell2, Cell3.
                this._tblGenericContractInformationTableTrBuyerDOssierTypeOfContractRow.Cells = new MVCViewTableCellCollection();
                // Each cell initializer precedes its Add so the field is non-null when it is
                // added.
                this.InitializeGenericContractInformationTableBuyerDOssierTypeOfContractRowCell1Element();
                this._tblGenericContractInformationTableTrBuyerDOssierTypeOfContractRow.Cells.Add(this._tblGenericContractInformationTableTrBuyerDOssierTypeOfContractRowTdCell1);
                this.InitializeGenericContractInformationTableBuyerDOssierTypeOfContractRowCell2Element();
                this._tblGenericContractInformationTableTrBuyerDOssierTypeOfContractRow.Cells.Add(this._tblGenericContractInformationTableTrBuyerDOssierTypeOfContractRowTdCell2);
                this.InitializeGenericContractInformationTableBuyerDOssierTypeOfContractRowCell3Element();
                this._tblGenericContractInformationTableTrBuyerDOssierTypeOfContractRow.Cells.Add(this._tblGenericContractInformationTableTrBuyerDOssierTypeOfContractRowTdCell3);
            }
        }
        
        /// <summary>
        /// Initialize the element '_tblGenericContractInformationTableTrBuyerDOssierTypeOfContractRowTdCell1'
        /// </summary>
        public virtual void InitializeGenericContractInformationTableBuyerDOssierTypeOfContractRowCell1Element()
        {
            // Runs once; creates the label column of the type-of-contract row.
            if ((this._tblGenericContractInformationTableTrBuyerDOssierTypeOfContractRowTdCell1 == null))
            {
                this._tblGenericContractInformationTableTrBuyerDOssierTypeOfContractRowTdCell1 = new MVCViewTableCell(null) {
                        Controller = this, 
                        Id = "tblGenericContractInformationTable_trBuyerDOssierTypeOfContractRow_tdCell1", 
                        CssClass = "Label", 
                        ParentElement = this._tblGenericContractInformationTableTrBuyerDOssierTypeOfContractRow};
                // The collection holds only the label added below.
                this._tblGenericContractInformationTableTrBuyerDOssierTypeOfContractRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeBuyerDOssierTypeOfContractLabelTopElement();
                this._tblGenericContractInformationTableTrBuyerDOssierTypeOfContractRowTdCell1.ChildElements.Add(this._lblBuyerDOssierTypeOfContractLabelTop);
            }
        }
        
        /// <summary>
        /// Initialize the element '_lblBuyerDOssierTypeOfContractLabelTop'
        /// </summary>
        public virtual void InitializeBuyerDOssierTypeOfContractLabelTopElement()
        {
            // Builds the "Type of Contract" label once.
            if ((this._lblBuyerDOssierTypeOfContractLabelTop == null))
            {
                // One wrapper holding "Type of Contract" supplies HelpText, Title and Text alike.
                StringValueWrapper wrapBuyerDOssierTypeOfContractLabelTop = new StringValueWrapper("Type of Contract");
                this._lblBuyerDOssierTypeOfContractLabelTop = new MVCViewLabel("Community.Tendering.ContractDetailView.lblBuyerDOssierTypeOfContractLabelTop") {
                        Controller = this, 
                        Id = "lblBuyerDOssierTypeOfContractLabelTop", 
                        ParentElement = this._tblGenericContractInformationTableTrBuyerDOssierTypeOfContractRowTdCell1, 
                        HelpText = wrapBuyerDOssierTypeOfContractLabelTop, 
                        Title = wrapBuyerDOssierTypeOfContractLabelTop, 
                        Text = wrapBuyerDOssierTypeOfContractLabelTop};
                // As for the description span, the "data-sentencevalues" attribute is set only
                // when the label text is a StringFormatValueWrapper, with one pair per format
                // value and empty strings for values that are missing.
                if ((this._lblBuyerDOssierTypeOfContractLabelTop.Text is StringFormatValueWrapper))
                {
                    List<object> sentenceParts = new List<object>();
                    StringFormatValueWrapper wrapper = (this._lblBuyerDOssierTypeOfContractLabelTop.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> valueWrap in wrapper.Values)
                    {
                        sentenceParts.Add(new Fenlalio.CommonLibrary.CommonObjects.Pair<string, string>(string.Empty, (valueWrap.HasValue ? valueWrap.Value : string.Empty)));
                    }
                    this._lblBuyerDOssierTypeOfContractLabelTop.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceParts);
                }
            }
        }
        
        /// <summary>
        /// Initialize the element '_tblGenericContractInformationTableTrBuyerDOssierTypeOfContractRowTdCell2'
        /// </summary>
        public virtual void InitializeGenericContractInformationTableBuyerDOssierTypeOfContractRowCell2Element()
        {
            // Runs once; creates the field column of the type-of-contract row.
            if ((this._tblGenericContractInformationTableTrBuyerDOssierTypeOfContractRowTdCell2 == null))
            {
                this._tblGenericContractInformationTableTrBuyerDOssierTypeOfContractRowTdCell2 = new MVCViewTableCell(null) {
                        Controller = this, 
                        Id = "tblGenericContractInformationTable_trBuyerDOssierTypeOfContractRow_tdCell2", 
                        CssClass = "Field", 
                        ParentElement = this._tblGenericContractInformationTableTrBuyerDOssierTypeOfContractRow};
                // The collection is created before the text initializer runs, and receives only
                // the text element that call leaves in its field.
                this._tblGenericContractInformationTableTrBuyerDOssierTypeOfContractRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeBuyerDOssierTypeOfContractTextTopElement();
                this._tblGenericContractInformationTableTrBuyerDOssierTypeOfContractRowTdCell2.ChildElements.Add(this._txtBuyerDOssierTypeOfContractTextTop);
            }
        }
    }
    #endregion
}
