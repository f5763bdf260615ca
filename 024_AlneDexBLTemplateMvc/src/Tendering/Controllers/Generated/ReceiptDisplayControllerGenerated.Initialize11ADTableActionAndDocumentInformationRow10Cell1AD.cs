/*
 * Builds, on first use, the nested view elements of a form cell that holds an "Attachments List"
 * field set. The chain runs from an outer table cell to a field set, then an inner table, a row
 * and a cell, and ends in a grid bound to the model's attestation documents. Each Initialize
 * method creates its element only while its backing field is null, then calls its one child's
 * initializer and adds that child to its own collection, so calling the outermost method builds
 * the whole chain top-down. Each child points back to its parent through the parent's field, which
 * is already assigned when the child is built.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Entities;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models;
using Fenlalio.CommonLibrary.MvcLib.Areas;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Model;

using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Data;
using Fenlalio.ReferenceData.Services.Contracts;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public  abstract partial class ReceiptDisplayControllerGenerated : BusinessLineControllerBase<ReceiptDisplayModel>
    {
	
        /// <summary>
        /// Creates the outer cell spanning two columns under the Row11AD row field; that row field
        /// has to be assigned before this runs, or the cell's ParentElement is null. A second call
        /// finds the field already set and does nothing, so the field set is never added twice.
        /// </summary>
        public virtual void InitializeFieldSetActionAndDocumentInforP2GenTableActionAndDocumentInformationTableActionAndDocumentInformationRow11ADTableActionAndDocumentInformationRow10Cell1ADElement() {
			if (_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11ADTdTableActionAndDocumentInformationRow10Cell1AD == null) {
                _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11ADTdTableActionAndDocumentInformationRow10Cell1AD = new MVCViewTableCell() {
                    Controller = this,
                    Id = "fdsFieldSetActionAndDocumentInforP2Gen_tblTableActionAndDocumentInformation_trTableActionAndDocumentInformationRow11AD_tdTableActionAndDocumentInformationRow10Cell1AD",
                    CssClass = "Field",
                    ParentElement = _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11AD,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                    ColumnSpan = new IntValueWrapper(2)
                };
				// The child is built only after the cell is stored in its field, so the field
				// set's ParentElement reads this cell rather than null.
				InitializeADFSP2GenElement();
_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11ADTdTableActionAndDocumentInformationRow10Cell1AD.ChildElements.Add(_fdsADFSP2Gen);
_fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11ADTdTableActionAndDocumentInformationRow10Cell1AD.ColumnSpan = new IntValueWrapper(2);
}
}		
        /// <summary>
        /// Creates the field set with one shared wrapper for help text, title and legend, so all
        /// three show "Attachments List". SentenceCode is the element's own key with
        /// ".ScreenElementHelpText" appended.
        /// </summary>
        public virtual void InitializeADFSP2GenElement() {
			if (_fdsADFSP2Gen == null) {
                var titleValueWrapper = new StringValueWrapper("Attachments List");
                _fdsADFSP2Gen = new MVCViewFieldSet("BusinessLine.Tendering.ReceiptDisplay.fdsADFSP2Gen") {
                    Controller = this,
                    Id = "fdsADFSP2Gen",
                    ParentElement = _fdsFieldSetActionAndDocumentInforP2GenTblTableActionAndDocumentInformationTrTableActionAndDocumentInformationRow11ADTdTableActionAndDocumentInformationRow10Cell1AD,
                    HelpText = titleValueWrapper,
                    Title = titleValueWrapper,
                    Legend = titleValueWrapper,
                    SentenceCode = "BusinessLine.Tendering.ReceiptDisplay.fdsADFSP2Gen.ScreenElementHelpText",
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
				// Builds the inner table before adding it, since the field would still be null if
				// added first.
				InitializeADFSP2GenADFSTElement();
_fdsADFSP2Gen.ChildElements.Add(_fdsADFSP2GenTblADFST);
}
}		
        /// <summary>
        /// Creates the "Form" table inside the field set and gives it its single row.
        /// </summary>
        public virtual void InitializeADFSP2GenADFSTElement() {
			if (_fdsADFSP2GenTblADFST == null) {
                _fdsADFSP2GenTblADFST = new MVCViewTable() {
                    Controller = this,
                    Id = "fdsADFSP2Gen_tblADFST",
                    CssClass = "Form",
                    ParentElement = _fdsADFSP2Gen,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
				InitializeADFSP2GenADFSTADFSTR1Element();
_fdsADFSP2GenTblADFST.ChildElements.Add(_fdsADFSP2GenTblADFSTTrADFSTR1);
}
}		
        /// <summary>
        /// Creates the table's only row; a row holds its children in Cells, not in ChildElements.
        /// </summary>
        public virtual void InitializeADFSP2GenADFSTADFSTR1Element() {
			if (_fdsADFSP2GenTblADFSTTrADFSTR1 == null) {
                _fdsADFSP2GenTblADFSTTrADFSTR1 = new MVCViewTableRow() {
                    Controller = this,
                    Id = "fdsADFSP2Gen_tblADFST_trADFSTR1",
                    ParentElement = _fdsADFSP2GenTblADFST,
                    Cells = new MVCViewTableCellCollection()
                };
				InitializeADFSP2GenADFSTADFSTR1ADFSTC1Element();
_fdsADFSP2GenTblADFSTTrADFSTR1.Cells.Add(_fdsADFSP2GenTblADFSTTrADFSTR1TdADFSTC1);
}
}		
        /// <summary>
        /// Creates the two-column cell that hosts the attachments grid.
        /// </summary>
        public virtual void InitializeADFSP2GenADFSTADFSTR1ADFSTC1Element() {
			if (_fdsADFSP2GenTblADFSTTrADFSTR1TdADFSTC1 == null) {
                _fdsADFSP2GenTblADFSTTrADFSTR1TdADFSTC1 = new MVCViewTableCell() {
                    Controller = this,
                    Id = "fdsADFSP2Gen_tblADFST_trADFSTR1_tdADFSTC1",
                    CssClass = "Field",
                    ParentElement = _fdsADFSP2GenTblADFSTTrADFSTR1,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                    ColumnSpan = new IntValueWrapper(2)
                };
				InitializeADGP2GenElement();
_fdsADFSP2GenTblADFSTTrADFSTR1TdADFSTC1.ChildElements.Add(_grdADGP2Gen);
_fdsADFSP2GenTblADFSTTrADFSTR1TdADFSTC1.ColumnSpan = new IntValueWrapper(2);
}
}		
        /// <summary>
        /// Builds the attachments grid once: a non-selectable grid with three header columns and a
        /// row creator that turns each attachment into a row.
        /// </summary>
        public virtual void InitializeADGP2GenElement() {
            MVCViewGridRowCreator<FenlalioReceiptAttachmentModelValueNode> rowCreator = null;
            if (_grdADGP2Gen == null) {
                var titleValueWrapper = new StringValueWrapper("");
                // ValueNode is a lambda, so the grid reads Model.AttestationDocuments each time it
                // evaluates it, not the node present at this moment.
                _grdADGP2Gen = new MVCViewGrid("BusinessLine.Tendering.ReceiptDisplay.grdADGP2Gen") {
                    Controller = this,
                    Id = "grdADGP2Gen",
                    ValueNode = () => Model.AttestationDocuments,
                    ParentElement = _fdsADFSP2GenTblADFSTTrADFSTR1TdADFSTC1,
                    HelpText = titleValueWrapper,
                    Title = titleValueWrapper
                };
				_grdADGP2Gen.TableCssClass = "VortalGrid";
				_grdADGP2Gen.IsSelectable = false;
                var subNodeValue_ADG = Model.AttestationDocuments.Value;
                // Setting DisplayOrderBy to false keeps ordering off this header; the Id given
                // here is the value each row cell's HeaderId refers to below.
                var headerColumn0 = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ReceiptDisplay.tdADNameColP2Gen@") {
                    Id = "grdADGP2Gen_thADNameCol",
                    Text = new StringValueWrapper("Name"),
                    DisplayOrderBy = false
                };
                _grdADGP2Gen.HeaderColumns.Add(headerColumn0);
                var headerColumn1 = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ReceiptDisplay.tdADDescriptionColP2Gen@") {
                    Id = "grdADGP2Gen_thADDescriptionCol",
                    Text = new StringValueWrapper("Description"),
                    DisplayOrderBy = false
                };
                _grdADGP2Gen.HeaderColumns.Add(headerColumn1);
                var headerColumn2 = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ReceiptDisplay.tdADFileIsSignedP2Gen@") {
                    Id = "grdADGP2Gen_thADFileIsSigned",
                    Text = new StringValueWrapper("Signed"),
                    DisplayOrderBy = false
                };
                _grdADGP2Gen.HeaderColumns.Add(headerColumn2);
        		// rowCreator is still null at this point, so this branch runs whenever the grid
        		// itself is first built.
        		if (rowCreator == null) {
        		    // The delegate receives the row index and the attachment item and returns a
        		    // complete row; each row takes the grid's IsVisible value at the moment it is
        		    // built.
        		    rowCreator = new MVCViewGridRowCreator<FenlalioReceiptAttachmentModelValueNode>((rowIdxADG, item) => {
                        var row = new MVCViewGridRow(_grdADGP2Gen, rowIdxADG) {
                            Controller = this,
                            IsVisible = _grdADGP2Gen.IsVisible
                        };
        		        // Cell Ids use the "grdADGP2Gentd_" prefix, while HeaderId ties the cell
        		        // to the matching header column created above.
        		        var column_ADG_0 = new MVCViewGridColumn(row) {
        		            Id = "grdADGP2Gentd_thADNameCol",
                            HeaderId = "grdADGP2Gen_thADNameCol"
        		        };
                        row.Columns.Add(column_ADG_0);
                        // Cell content comes from per-row initializers that receive the column,
                        // the item and the index, so every row gets its own elements instead of
                        // sharing one field.
                        var spanADNameColP2GenADName = InitializeADNameColP2GenADNameElement(column_ADG_0, item, rowIdxADG);
                        column_ADG_0.Elements.Add(spanADNameColP2GenADName);
                        var column_ADG_1 = new MVCViewGridColumn(row) {
        		            Id = "grdADGP2Gentd_thADDescriptionCol",
                            HeaderId = "grdADGP2Gen_thADDescriptionCol"
        		        };
                        row.Columns.Add(column_ADG_1);
                        var spanADDescriptionColP2GenADDescription = InitializeADDescriptionColP2GenADDescriptionElement(column_ADG_1, item, rowIdxADG);
                        column_ADG_1.Elements.Add(spanADDescriptionColP2GenADDescription);
                        var column_ADG_2 = new MVCViewGridColumn(row) {
        		            Id = "grdADGP2Gentd_thADFileIsSigned",
                            HeaderId = "grdADGP2Gen_thADFileIsSigned"
        		        };
                        row.Columns.Add(column_ADG_2);
                        //isSigned with table
                        var tableADFileIsSignedP2GenADTableSignatures = InitializeADFileIsSignedP2GenADTableSignaturesElement(column_ADG_2, item, rowIdxADG);
                        column_ADG_2.Elements.Add(tableADFileIsSignedP2GenADTableSignatures);                 
                        // The Signed column holds two elements for every row, the signatures table
                        // and a not-signed element, both added regardless of the item.
                        var notSigned1Gen = InitializeNotSigned1GenElement(column_ADG_2, item, rowIdxADG);
                        column_ADG_2.Elements.Add(notSigned1Gen);
                        return row;
        		    });
        		}
                var creatorADG = rowCreator;
                // The rows creator pairs the attachment collection node with the per-item
                // delegate; this is what turns each FenlalioReceiptAttachmentModel entry into a
                // grid row.
                _grdADGP2Gen.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<FenlalioReceiptAttachmentModelValueNode, FenlalioReceiptAttachmentModel>(Model.AttestationDocuments, creatorADG);;

                // The node identifier named after the grid is attached only when the collection
                // exists and is enabled; a disabled collection keeps whatever NodeId it had
                // before.
                if (!ReferenceEquals(Model.AttestationDocuments, null) && Model.AttestationDocuments.IsEnabled) {
        			Model.AttestationDocuments.NodeId = new MVCViewElementNodeIdentifier(Model.AttestationDocuments) { Name = "grdADGP2Gen" };
        		}
            }
        }		
	}
}
