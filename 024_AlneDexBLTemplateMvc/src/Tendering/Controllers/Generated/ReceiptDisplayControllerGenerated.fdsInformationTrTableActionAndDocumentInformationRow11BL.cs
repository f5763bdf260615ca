/*
 * Builds, on demand, the part of the receipt display page that shows the bidders list, and builds
 * the span for each row of a grid's description column. The nesting runs row, cell, field set,
 * table, row, cell, grid, and each initializer creates one level. Each initializer acts only while
 * its backing field is null; it fills the new element, stores it in the field, and then calls the
 * initializer for the level below and adds that child to its own collection. Calling the row
 * initializer therefore builds the whole chain, and calling it again rebuilds nothing. A child's
 * ParentElement is taken from its parent's field at the moment the child is built.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Routing;    
    using System;
    using AlneDex.BusinessItemLibrary.Mvc;
    using AlneDex.BLTemplate.Services.Contracts;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using Fenlalio.ReferenceData.Mvc;
    using AlneDex.CommonBusiness.Mvc;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcBase.ViewModels;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Exceptions;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Code;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Managers;
    using Fenlalio.Translator.Services.Contracts.Messages;
    using Fenlalio.ReferenceData.Services.Contracts;
    using Fenlalio.ReferenceData.Mvc.Client;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.ReferenceData.Services.Contracts.Entities;
    
    
    public abstract partial class ReceiptDisplayControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ReceiptDisplayModel>
    {
        
        /// <summary>
        /// Outer row for the bidders list; it is created only by its initializer and is shown only
        /// while the model reports a bidders list.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11BL;
        
        /// <summary>
        /// Only cell of the outer row; it holds the bidders list field set.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11BLTdTableActionAndDocumentInformationRow10Cell1BL;
        
        /// <summary>
        /// Field set titled "Bidders List"; its one child is the inner table.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _fdsBLFSP2Gen;
        
        /// <summary>
        /// Inner table with CSS class "Form"; its one child is the inner row.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _fdsBLFSP2GenTblBLFST;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsBLFSP2GenTblBLFSTTrBLFSTR1;
        
        /// <summary>
        /// Inner cell, spanning two columns, whose one child is the grid.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsBLFSP2GenTblBLFSTTrBLFSTR1TdBLFSTC1;
        
        /// <summary>
        /// Grid placed in the inner cell; it is filled by InitializeBLGP2GenElement before the cell
        /// adds it.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid _grdBLGP2Gen;

        /// <summary>
        /// Builds a new span for one grid row on every call, with no caching, and shows that row's
        /// item date. The row index keeps the ids unique across rows, and the returned span is the
        /// caller's to place in the column.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeJLDescriptionColP2GenJLDescriptionElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement jLDescriptionColColumn, Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.FenlalioReceiptAttachmentModelValueNode item, int rowIdxJLG) {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan();
            element.Controller = this;
            // For example, row index 3 gives "tdJLDescriptionColP2Gen_spnJLDescription_3".
            element.Id = string.Format("tdJLDescriptionColP2Gen_spnJLDescription_{0}", rowIdxJLG);
            // The lambda captures item, so ItemDate is read each time ValueNode is invoked rather
            // than once here.
            element.ValueNode = () => item.Value.ItemDate;
            element.ParentElement = jLDescriptionColColumn;
            // Text stays null when the node has no value or the date has no value, so the span
            // then has no text.
            element.Text = item.HasValue && item.Value.ItemDate.HasValue? item.Value.ItemDate : null;
            
            #region javascript support
            
            // Only a sentence-format text gets the extra attribute; any other text, or null, skips
            // this block.
            if (element.Text is StringFormatValueWrapper)
            {
                List<object> values = new List<object>();
                StringFormatValueWrapper sentenceValueWrapper = element.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> valueWrapper in sentenceValueWrapper.Values)
                {
                    // Each entry has an empty Name, and a missing value becomes an empty string,
                    // so the list holds one entry per value, in the same order as Values.
                    values.Add(new { Name = string.Empty, Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty });
                }
                // The values are serialized for an HTML attribute so that client script can read
                // them from data-sentencevalues.
                element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
            }
            
            #endregion
            // Only an enabled, non-null date gets a node id; a disabled date is left without one.
            if (item.HasValue && item.Value.ItemDate != null && item.Value.ItemDate.IsEnabled)
            {
                MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(item.Value.ItemDate);
                // The identifier name is the same string as the span Id, which links the value
                // node to this span.
                identifier.Name = string.Format("tdJLDescriptionColP2Gen_spnJLDescription_{0}", rowIdxJLG);
                item.Value.ItemDate.NodeId = identifier;
            }
            return element;
        }
        
        /// <summary>
        /// Builds the outer row and, through the cell initializer, everything beneath it.
        /// </summary>
        public virtual void InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationTableActionAndDocumentInformationRow11BLElement() {
            if ((this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11BL == null)) {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow tempRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
                tempRow.Controller = this;
                tempRow.Id = "fdsFieldSetActionAndDocumentInforP2Gen_tblTableActionAndDocumentInformation_trTableActionAndDocumentInformationRow11BL";
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow manager = tempRow;
				
				#region Visibility expression
                // The delegate is evaluated whenever visibility is read, so the row follows the
                // model's current bidders list flag rather than its value at build time.
                manager.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() => base.Model.HasBiddersList.Value.Value);
				#endregion
				
                // The parent table is read from its field now; if that table has not been built
                // yet, ParentElement stays null and this method does not set it later.
                tempRow.ParentElement = this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformation;
                // The row must be stored before the cell initializer runs, because the cell takes
                // this field as its ParentElement.
                this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11BL = tempRow;
                // The collection must exist before the Add below; the cell initializer does not
                // touch it.
                this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11BL.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationTableActionAndDocumentInformationRow11BLTableActionAndDocumentInformationRow10Cell1BLElement();
                // The field is read after the call, so the row receives whatever cell that
                // initializer stored.
                this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11BL.Cells.Add(this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11BLTdTableActionAndDocumentInformationRow10Cell1BL);
            }
        }
        
        /// <summary>
        /// Builds the outer row's only cell, spanning two columns, and puts the bidders list field
        /// set inside it.
        /// </summary>
        public virtual void InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationTableActionAndDocumentInformationRow11BLTableActionAndDocumentInformationRow10Cell1BLElement() {
            if ((this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11BLTdTableActionAndDocumentInformationRow10Cell1BL == null)) {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tempCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                tempCell.Controller = this;
                tempCell.Id = "fdsFieldSetActionAndDocumentInforP2Gen_tblTableActionAndDocumentInformation_trTableActionAndDocumentInformationRow11BL_tdTableActionAndDocumentInformationRow10Cell1BL";
                tempCell.CssClass = "Field";
                tempCell.ParentElement = this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11BL;
                tempCell.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(2);
                // Stored before the field set is built, because the field set reads this field as
                // its parent.
                this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11BLTdTableActionAndDocumentInformationRow10Cell1BL = tempCell;
                this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11BLTdTableActionAndDocumentInformationRow10Cell1BL.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeBLFSP2GenElement();
                // Adds the field set after its initializer has run, so the cell holds the instance
                // that initializer stored.
                this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11BLTdTableActionAndDocumentInformationRow10Cell1BL.ChildElements.Add(this._fdsBLFSP2Gen);
                this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11BLTdTableActionAndDocumentInformationRow10Cell1BL.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(2);
            }
        }
        
        /// <summary>
        /// Builds the "Bidders List" field set and, beneath it, the table, row, cell and grid.
        /// </summary>
        public virtual void InitializeBLFSP2GenElement() {
            if ((this._fdsBLFSP2Gen == null)) {
                // The constructor receives a screen element key that follows the same dotted path
                // as the SentenceCode below.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet tempMVCViewFieldSet = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet("BusinessLine.Tendering.ReceiptDisplay.fdsBLFSP2Gen");
                tempMVCViewFieldSet.Controller = this;
                tempMVCViewFieldSet.Id = "fdsBLFSP2Gen";
                tempMVCViewFieldSet.ParentElement = this._fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11BLTdTableActionAndDocumentInformationRow10Cell1BL;
                // One wrapper serves as help text, title and legend, so all three show the same
                // text.
                StringValueWrapper elementTextValueWrapper = new StringValueWrapper("Bidders List");
                tempMVCViewFieldSet.HelpText = elementTextValueWrapper;
                tempMVCViewFieldSet.Title = elementTextValueWrapper;
                tempMVCViewFieldSet.Legend = elementTextValueWrapper;
                // The help text has its own sentence code, ending in ScreenElementHelpText.
                tempMVCViewFieldSet.SentenceCode = "BusinessLine.Tendering.ReceiptDisplay.fdsBLFSP2Gen.ScreenElementHelpText";
                // Stored before the table is built, because the table uses this field as its
                // ParentElement.
                this._fdsBLFSP2Gen = tempMVCViewFieldSet;
                this._fdsBLFSP2Gen.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeBLFSP2GenBLFSTElement();
                // The field set gets a single child, the inner table.
                this._fdsBLFSP2Gen.ChildElements.Add(this._fdsBLFSP2GenTblBLFST);
            }
        }
        
        /// <summary>
        /// Builds the table that lays out the field set's content and then its only row.
        /// </summary>
        public virtual void InitializeBLFSP2GenBLFSTElement() {
            if ((this._fdsBLFSP2GenTblBLFST == null)) {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable tempMVCViewTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable();
                tempMVCViewTable.Controller = this;
                tempMVCViewTable.Id = "fdsBLFSP2Gen_tblBLFST";
                tempMVCViewTable.CssClass = "Form";
                tempMVCViewTable.ParentElement = this._fdsBLFSP2Gen;
                // Stored before the row is built, because the row reads this field as its parent.
                this._fdsBLFSP2GenTblBLFST = tempMVCViewTable;
                this._fdsBLFSP2GenTblBLFST.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeBLFSP2GenBLFSTBLFSTR1Element();
                this._fdsBLFSP2GenTblBLFST.ChildElements.Add(this._fdsBLFSP2GenTblBLFSTTrBLFSTR1);
            }
        }
        
        /// <summary>
        /// Builds the table's only row and then that row's only cell.
        /// </summary>
        public virtual void InitializeBLFSP2GenBLFSTBLFSTR1Element() {
            if ((this._fdsBLFSP2GenTblBLFSTTrBLFSTR1 == null)) {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow tempRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
                tempRow.Controller = this;
                tempRow.Id = "fdsBLFSP2Gen_tblBLFST_trBLFSTR1";
                tempRow.ParentElement = this._fdsBLFSP2GenTblBLFST;
                // Stored before the cell is built, because the cell reads this field as its
                // parent.
                this._fdsBLFSP2GenTblBLFSTTrBLFSTR1 = tempRow;
                // The cell collection is created here; the cell initializer only builds the cell
                // and never adds it.
                this._fdsBLFSP2GenTblBLFSTTrBLFSTR1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeBLFSP2GenBLFSTBLFSTR1BLFSTC1Element();
                this._fdsBLFSP2GenTblBLFSTTrBLFSTR1.Cells.Add(this._fdsBLFSP2GenTblBLFSTTrBLFSTR1TdBLFSTC1);
            }
        }
        
        /// <summary>
        /// Builds the cell that holds the grid and asks InitializeBLGP2GenElement for the grid.
        /// </summary>
        public virtual void InitializeBLFSP2GenBLFSTBLFSTR1BLFSTC1Element() {
            if ((this._fdsBLFSP2GenTblBLFSTTrBLFSTR1TdBLFSTC1 == null)) {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tempCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                tempCell.Controller = this;
                tempCell.Id = "fdsBLFSP2Gen_tblBLFST_trBLFSTR1_tdBLFSTC1";
                tempCell.CssClass = "Field";
                tempCell.ParentElement = this._fdsBLFSP2GenTblBLFSTTrBLFSTR1;
                tempCell.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(2);
                // Stored before the grid initializer runs, so this cell is in its field by the
                // time the grid is built.
                this._fdsBLFSP2GenTblBLFSTTrBLFSTR1TdBLFSTC1 = tempCell;
                this._fdsBLFSP2GenTblBLFSTTrBLFSTR1TdBLFSTC1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The grid field is read after this call, so the cell receives whatever grid the
                // call stored.
                this.InitializeBLGP2GenElement();
                this._fdsBLFSP2GenTblBLFSTTrBLFSTR1TdBLFSTC1.ChildElements.Add(this._grdBLGP2Gen);
                this._fdsBLFSP2GenTblBLFSTTrBLFSTR1TdBLFSTC1.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(2);
            }
        }
    }
}
