/*
 * Lazily builds part of a receipt display page's element tree: a table row holding one field cell,
 * and a read-only grid that lists the model's Notes attachments with Name and Description columns.
 * Each initializer creates its element only while its field is still null, so the protected fields
 * act as a per-controller cache shared by these methods. Parents are read from those fields when
 * an element is constructed, so a container must exist before its children are built. The grid
 * keeps a row-building callback rather than built rows, and that callback calls the two span
 * initializers for each attachment and its index. Enabled value nodes get a node identifier that
 * carries the matching element id.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.EntitiesBase;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.Attributes;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
    using Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models;
	using Fenlalio.CommonLibrary.MetaModels;
	using AlneDex.BLTemplate.Mvc.Tendering.Models;
    
    /// <summary>
    /// Base controller for Vortal MVC page <see cref="AlneDex.BLTemplate.Mvc.Tendering.Controllers.ReceiptDisplayController"/>.
    /// </summary>
    public abstract partial class ReceiptDisplayControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ReceiptDisplayModel>
    {
        /// <summary>
        /// AttachmentsInformationForm_tblMainTable
        /// </summary>
        protected MVCViewTable _frmAttachmentsInformationFormTblMainTable;

        /// <summary>
        /// fdsNFSP2Gen_tblNFST_trNFSTR1_tdNFSTC1
        /// </summary>
        protected MVCViewTableCell _fdsNFSP2GenTblNFSTTrNFSTR1TdNFSTC1;

        /// <summary>
        /// grdNGP2Gen
        /// </summary>
        protected MVCViewGrid _grdNGP2Gen;

        /// <summary>
        /// AttachmentsInformationForm_tblMainTable_trMainTableRow2
        /// </summary>
        protected MVCViewTableRow _frmAttachmentsInformationFormTblMainTableTrMainTableRow2;

        /// <summary>
        /// AttachmentsInformationForm_tblMainTable_trMainTableRow2_tdMainTableRow2Cell1
        /// </summary>
        protected MVCViewTableCell _frmAttachmentsInformationFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1;

        /// <summary>
        /// fdsFieldSetLitScopeInformationP2Gen
        /// </summary>
        protected MVCViewFieldSet _fdsFieldSetLitScopeInformationP2Gen;

        /// <summary>
        /// Initializes element HTML Element of type Grid with id grdNGP2Gen.
        /// </summary>
        public virtual void InitializeNGP2GenElement()
        {
            // One wrapper instance serves as both HelpText and Title.
            StringValueWrapper emptyString = new StringValueWrapper(string.Empty);
            // The null guard makes repeated calls no-ops, so the header columns are added only
            // once per grid instance.
            if (this._grdNGP2Gen == null)
            {
                // ParentElement takes the current value of the cell field, so it is null unless
                // the cell was initialized before this call. ValueNode is a lambda, so Model.Notes
                // is read whenever the grid evaluates it rather than captured now.
                this._grdNGP2Gen = new MVCViewGrid("BusinessLine.Tendering.ReceiptDisplay.grdNGP2Gen")
                {
                    Controller = this,
                    Id = "grdNGP2Gen",
                    ValueNode = () => this.Model.Notes,
                    ParentElement = this._fdsNFSP2GenTblNFSTTrNFSTR1TdNFSTC1,
                    HelpText = emptyString,
                    Title = emptyString,
                    TableCssClass = "VortalGrid",
                    IsSelectable = false,
                };
                var rnGrid = this.Model.Notes.Value;
                MVCViewGridHeaderColumn column19;
                // This Id reappears as the HeaderId of each row's Name cell, which links data
                // cells to their header.
                column19 = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ReceiptDisplay.tdNNameColP2Gen@") { 
                    Id = "grdNGP2Gen_thNNameCol",
                    Text = new StringValueWrapper("Name"),
                    DisplayOrderBy = false,
                };
                this._grdNGP2Gen.HeaderColumns.Add(column19);
                MVCViewGridHeaderColumn column20;
                column20 = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ReceiptDisplay.tdNDescriptionColP2Gen@") { 
                    Id = "grdNGP2Gen_thNDescriptionCol",
                    Text = new StringValueWrapper("Description"),
                    DisplayOrderBy = false,
                };
                this._grdNGP2Gen.HeaderColumns.Add(column20);
                // The callback receives a row index and one attachment node and returns a complete
                // row with a Name cell and a Description cell, each holding one span.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRowCreator<Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.FenlalioReceiptAttachmentModelValueNode> rowsCreator34 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRowCreator<Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.FenlalioReceiptAttachmentModelValueNode>((rowIdxNG, item) =>
                {
                    MVCViewGridRow row209 = new MVCViewGridRow(this._grdNGP2Gen, rowIdxNG)
                    {
                        Controller = this,
                    };
                    // Visibility is copied from the grid when the row is built, so a later change
                    // to the grid does not reach rows that already exist.
                    row209.IsVisible = this._grdNGP2Gen.IsVisible;
                    MVCViewGridColumn column1038;
                    // HeaderId must equal the header column's Id "grdNGP2Gen_thNNameCol" to pair
                    // this cell with the Name header.
                    column1038 = new MVCViewGridColumn(row209) { 
                        Id = "grdNGP2Gentd_thNNameCol",
                        HeaderId = "grdNGP2Gen_thNNameCol",
                    };
                    row209.Columns.Add(column1038);
                    // The span's id gets the row index as a suffix, so row 3 yields
                    // "tdNNameColP2Gen_spnNName_3" and each row's spans stay distinct.
                    MVCViewSpan element832 = InitializeNNameColP2GenNNameElement(column1038, item, rowIdxNG);
                    column1038.Elements.Add(element832);
                    MVCViewGridColumn column1039;
                    // Paired with the Description header through its HeaderId
                    // "grdNGP2Gen_thNDescriptionCol".
                    column1039 = new MVCViewGridColumn(row209) { 
                        Id = "grdNGP2Gentd_thNDescriptionCol",
                        HeaderId = "grdNGP2Gen_thNDescriptionCol",
                    };
                    row209.Columns.Add(column1039);
                    MVCViewSpan element833 = InitializeNDescriptionColP2GenNDescriptionElement(column1039, item, rowIdxNG);
                    column1039.Elements.Add(element833);
                    
                    return row209;
                    
                });
                // Rows are produced from the Model.Notes collection through the callback above,
                // typed by the attachment node and its model.
                this._grdNGP2Gen.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.FenlalioReceiptAttachmentModelValueNode,Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.FenlalioReceiptAttachmentModel>(this.Model.Notes, rowsCreator34);
                // Only a non-null, enabled Notes node gets an identifier, and that identifier is
                // named with the grid id.
                if (!ReferenceEquals(this.Model.Notes,null) && this.Model.Notes.IsEnabled)
                {
                    var valueNodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.Notes);
                    valueNodeIdentifier.Name = "grdNGP2Gen";
                    this.Model.Notes.NodeId = valueNodeIdentifier;
                }
                
            }
        }
        
        /// <summary>
        /// Initializes element HTML Element of type Span with id tdNNameColP2Gen_spnNName.
        /// </summary>
        public virtual MVCViewSpan InitializeNNameColP2GenNNameElement(MVCViewElement nNameColColumn, Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.FenlalioReceiptAttachmentModelValueNode item, int rowIdxNG)
        {
            MVCViewSpan element834 = new MVCViewSpan()
            {
                Controller = this,
                Id = string.Format("tdNNameColP2Gen_spnNName_{0}", rowIdxNG),
                ValueNode = () => item.Value.Name,
                ParentElement = nNameColColumn,
            };
            // Text stays null when the item has no value or its Name has no value, and otherwise
            // holds the Name wrapper itself.
            element834.Text = ((item.HasValue && item.Value.Name.HasValue)?item.Value.Name:null);
            // Only a format wrapper gets the extra attribute, and plain text goes without it.
            if ((element834.Text is StringFormatValueWrapper))
            {
                List<object> sentenceValues = new List<object>();
                StringFormatValueWrapper fieldValueWrapper = (element834.Text as StringFormatValueWrapper);
                // Each format value becomes an object with an empty model and its value, so values
                // "a" and an empty one serialize as [{model:"",value:"a"},{model:"",value:""}].
                foreach (IValueWrapper<string> valueWrapper in fieldValueWrapper.Values)
                {
                    sentenceValues.Add(new { 
                        model = "",
                        value = ((valueWrapper.HasValue)?valueWrapper.Value:string.Empty),
                    });
                }
                ;
                // The list is serialized into the data-sentencevalues HTML attribute in the same
                // order as the wrapper's Values.
                element834.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            ;
            // HasValue is checked before item.Value is dereferenced, and a disabled or null Name
            // gets no identifier.
            if ((item.HasValue && !ReferenceEquals(item.Value.Name,null) && item.Value.Name.IsEnabled))
            {
                var valueNodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.Name);
                // The identifier name matches the span id, including the row-index suffix.
                valueNodeIdentifier.Name = string.Format("tdNNameColP2Gen_spnNName_{0}", rowIdxNG);
                item.Value.Name.NodeId = valueNodeIdentifier;
            }
            
            return element834;
        }
        
        /// <summary>
        /// Initializes element HTML Element of type Span with id tdNDescriptionColP2Gen_spnNDescription.
        /// </summary>
        public virtual MVCViewSpan InitializeNDescriptionColP2GenNDescriptionElement(MVCViewElement nDescriptionColColumn, Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models.FenlalioReceiptAttachmentModelValueNode item, int rowIdxNG)
        {
            // Mirrors the Name span but binds the attachment's Description, with an id such as
            // "tdNDescriptionColP2Gen_spnNDescription_0" for row 0.
            MVCViewSpan element835 = new MVCViewSpan()
            {
                Controller = this,
                Id = string.Format("tdNDescriptionColP2Gen_spnNDescription_{0}", rowIdxNG),
                ValueNode = () => item.Value.Description,
                ParentElement = nDescriptionColColumn,
            };
            // Null when the item or its Description has no value.
            element835.Text = ((item.HasValue && item.Value.Description.HasValue)?item.Value.Description:null);
            if ((element835.Text is StringFormatValueWrapper))
            {
                List<object> sentenceValues = new List<object>();
                StringFormatValueWrapper fieldValueWrapper = (element835.Text as StringFormatValueWrapper);
                foreach (IValueWrapper<string> valueWrapper in fieldValueWrapper.Values)
                {
                    sentenceValues.Add(new { 
                        model = "",
                        value = ((valueWrapper.HasValue)?valueWrapper.Value:string.Empty),
                    });
                }
                ;
                // Same serialization as for Name: one {model, value} object per format value, with
                // empty strings for missing values.
                element835.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            ;
            // Only an existing, enabled Description node receives the row-suffixed identifier.
            if ((item.HasValue && !ReferenceEquals(item.Value.Description,null) && item.Value.Description.IsEnabled))
            {
                var valueNodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.Description);
                valueNodeIdentifier.Name = string.Format("tdNDescriptionColP2Gen_spnNDescription_{0}", rowIdxNG);
                item.Value.Description.NodeId = valueNodeIdentifier;
            }
            
            return element835;
        }
        
        /// <summary>
        /// Initializes element HTML Element of type TableRow with id AttachmentsInformationForm_tblMainTable_trMainTableRow2.
        /// </summary>
        public virtual void InitializeAttachmentsInformationFormMainTableMainTableRow2Element()
        {
            // Builds the row once, and later calls keep the existing row and its cells.
            if ((this._frmAttachmentsInformationFormTblMainTableTrMainTableRow2 == null))
            {
                // The parent is the main table field as it stands now, so the table must be
                // initialized first for the link to be non-null.
                this._frmAttachmentsInformationFormTblMainTableTrMainTableRow2 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "frmAttachmentsInformationForm_tblMainTable_trMainTableRow2",
                    ParentElement = this._frmAttachmentsInformationFormTblMainTable,
                };
                // A fresh cell collection is created here, and the single cell is added to it
                // below.
                this._frmAttachmentsInformationFormTblMainTableTrMainTableRow2.Cells = new MVCViewTableCellCollection();
                // The row field is already assigned above, which matters because the cell reads it
                // as its ParentElement while it is constructed.
                InitializeAttachmentsInformationFormMainTableMainTableRow2MainTableRow2Cell1Element();
                // Adds whatever the cell field holds once its initializer has run, so the call
                // order above must stay the same.
                this._frmAttachmentsInformationFormTblMainTableTrMainTableRow2.Cells.Add(this._frmAttachmentsInformationFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1);
            }
        }
        
        /// <summary>
        /// Initializes element HTML Element of type TableCell with id AttachmentsInformationForm_tblMainTable_trMainTableRow2_tdMainTableRow2Cell1.
        /// </summary>
        public virtual void InitializeAttachmentsInformationFormMainTableMainTableRow2MainTableRow2Cell1Element()
        {
            // Creates the cell only once, and repeat calls leave its children untouched.
            if ((this._frmAttachmentsInformationFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1 == null))
            {
                // The "Field" CSS class is set here, and the parent is the row field, which has to
                // be assigned before this runs.
                this._frmAttachmentsInformationFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "frmAttachmentsInformationForm_tblMainTable_trMainTableRow2_tdMainTableRow2Cell1",
                    CssClass = "Field",
                    ParentElement = this._frmAttachmentsInformationFormTblMainTableTrMainTableRow2,
                };
                // The child collection is created before the field set initializer so that the add
                // below has a collection to receive the element.
                this._frmAttachmentsInformationFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The add below reads the field set field, so this initializer has to run first.
                InitializeFieldSetLitScopeInformationP2GenElement();
                this._frmAttachmentsInformationFormTblMainTableTrMainTableRow2TdMainTableRow2Cell1.ChildElements.Add(this._fdsFieldSetLitScopeInformationP2Gen);
            }
        }
    }
}
