/*
 * Builds part of the edit form's view-element tree on demand: a separator cell holding a line
 * break, and a second table row whose single cell holds a field set, which wraps a one-row,
 * one-cell table that holds the elements grid. Each Initialize method creates its element only
 * while its backing field is null. It sets Controller to this controller, a path-style Id that
 * mirrors the nesting, and ParentElement from the parent's field. It then calls its child's
 * initializer and adds that child to its own Cells or ChildElements collection. The fields are
 * shared partial-class state, and ParentElement is read when the element is created. A parent
 * should therefore be built before its child for the child to get a non-null parent, which happens
 * when a branch is built from its outermost method downward.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;

using AlneDex.CommonBusiness.Mvc.Controllers;

using AlneDex.CommonBusiness.Services.Contracts.Models;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.MvcBase.Expressions;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.HTMLGeneration;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Events;
using Fenlalio.CommonLibrary.MvcLib.BulkOperations;


using Fenlalio.CommonLibrary.Services.Contracts.Models;
using AlneDex.Services.ReferenceData.Contracts.DataContracts;

using AlneDex.GUI.Mvc.Legacy.Core;
using AlneDex.GUI.Mvc.Legacy.ExtensionMethods;
using AlneDex.Services.ReferenceData.Contracts.ServiceContracts;
using AlneDex.GUI.Mvc.Legacy.UIExtender;



using AlneDex.Mvc.Community.Helper;


using AlneDex.Mvc.ReferenceData.ExtensionClasses;
using AlneDex.Mvc.ReferenceData.ExtensionMethods;
using AlneDex.Mvc.ReferenceData.Helper;
using Fenlalio.Translator.Mvc;
using AlneDex.ReferenceData.Mvc.Client;
using Fenlalio.CommonLibrary.Mvc.DocumentsManager;
namespace AlneDex.Mvc.Community.ReferenceData.Controllers.Generated {
	public abstract partial class ReferenceDataEditControllerGenerated: CommunityControllerBase<AlneDex.Mvc.Community.ReferenceData.Models.ReferenceDataEditModel> {

        /// <summary>
        /// Creates the separator cell under the separator-row field, as that field stands when this
        /// runs, and gives it an empty child collection that will receive the line break.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1SeparatorRowSeparatorCellElement() {
			// The null guard makes repeat calls do nothing, so the line break is added to this
			// cell's children only once rather than duplicated on each call.
			if(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrSeparatorRowTdSeparatorCell==null) {
				_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrSeparatorRowTdSeparatorCell=new MVCViewTableCell() { Controller=this, Id="frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_tblTable1_trSeparatorRow_tdSeparatorCell", ParentElement =_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrSeparatorRow, ChildElements=new MVCViewElementCollection<MVCViewElement>() };
				// The child is created after this cell's field is assigned, so the line break's
				// ParentElement points at this cell. It must also be created before the Add, which
				// would otherwise add null.
				InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1SeparatorRowSeparatorCellBreaklineElement();
				_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrSeparatorRowTdSeparatorCell.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrSeparatorRowTdSeparatorCellBrkBreakline);
				}
			}
		/// <summary>
		/// The line break is a leaf: it gets no child collection, only guarded creation with its
		/// parent link.
		/// </summary>
		public virtual void InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1SeparatorRowSeparatorCellBreaklineElement() {
			if(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrSeparatorRowTdSeparatorCellBrkBreakline==null) {
				_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrSeparatorRowTdSeparatorCellBrkBreakline=new MVCViewBreakline() { Controller=this, Id="frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_tblTable1_trSeparatorRow_tdSeparatorCell_brkBreakline", ParentElement =_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrSeparatorRowTdSeparatorCell };
				}
			}
		public virtual void InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1Row2Element() {
			if(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow2==null) {
				// Table rows collect their children in Cells, a table-cell collection, rather than
				// in ChildElements like cells and tables do.
				_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow2=new MVCViewTableRow() { Controller=this, Id="frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_tblTable1_trRow2", ParentElement =_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1, Cells=new MVCViewTableCellCollection() };
				InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1Row2Cell1Element();
				_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow2.Cells.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow2TdCell1);
				}
			}
		public virtual void InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1Row2Cell1Element() {
			if(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow2TdCell1==null) {
				_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow2TdCell1=new MVCViewTableCell() { Controller=this, Id="frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_tblTable1_trRow2_tdCell1", ParentElement =_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow2, ChildElements=new MVCViewElementCollection<MVCViewElement>() };
				// This cell's only child is the field set, whose initializer reads this cell's
				// field for its ParentElement.
				InitializeReferenceDataElementsP2GenElement();
				_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow2TdCell1.ChildElements.Add(_fdsReferenceDataElementsP2Gen);
				}
			}
		public virtual void InitializeReferenceDataElementsP2GenElement() {
			if(_fdsReferenceDataElementsP2Gen==null) {
				// One wrapper instance is shared by HelpText, Title and Legend, so all three start
				// with the same "Elements List" text.
				StringValueWrapper _fdsReferenceDataElementsP2GenStringValueWrapperVar=new StringValueWrapper("Elements List");
				// The key passed to the constructor reappears in SentenceCode with
				// ".ScreenElementHelpText" appended. Both sit under the
				// Community.ReferenceData.ReferenceDataEdit prefix used for this form.
				_fdsReferenceDataElementsP2Gen=new MVCViewFieldSet("Community.ReferenceData.ReferenceDataEdit.fdsReferenceDataElementsP2Gen") { Controller=this, Id="fdsReferenceDataElementsP2Gen", ParentElement =_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow2TdCell1, HelpText =_fdsReferenceDataElementsP2GenStringValueWrapperVar, Title =_fdsReferenceDataElementsP2GenStringValueWrapperVar, Legend =_fdsReferenceDataElementsP2GenStringValueWrapperVar, SentenceCode="Community.ReferenceData.ReferenceDataEdit.fdsReferenceDataElementsP2Gen.ScreenElementHelpText", ChildElements=new MVCViewElementCollection<MVCViewElement>() };
				InitializeReferenceDataElementsP2GenElementsTableElement();
				_fdsReferenceDataElementsP2Gen.ChildElements.Add(_fdsReferenceDataElementsP2GenTblElementsTable);
				}
			}
		public virtual void InitializeReferenceDataElementsP2GenElementsTableElement() {
			if(_fdsReferenceDataElementsP2GenTblElementsTable==null) {
				// The inner table gets the "Form" CSS class and holds its single row in
				// ChildElements rather than in a dedicated row collection.
				_fdsReferenceDataElementsP2GenTblElementsTable=new MVCViewTable() { Controller=this, Id="fdsReferenceDataElementsP2Gen_tblElementsTable", CssClass="Form", ParentElement =_fdsReferenceDataElementsP2Gen, ChildElements=new MVCViewElementCollection<MVCViewElement>() };
				InitializeReferenceDataElementsP2GenElementsTableRow1Element();
				_fdsReferenceDataElementsP2GenTblElementsTable.ChildElements.Add(_fdsReferenceDataElementsP2GenTblElementsTableTrRow1);
				}
			}
		public virtual void InitializeReferenceDataElementsP2GenElementsTableRow1Element() {
			if(_fdsReferenceDataElementsP2GenTblElementsTableTrRow1==null) {
				// Only one row, Row1, is created for this inner table. It holds only one cell.
				_fdsReferenceDataElementsP2GenTblElementsTableTrRow1=new MVCViewTableRow() { Controller=this, Id="fdsReferenceDataElementsP2Gen_tblElementsTable_trRow1", ParentElement =_fdsReferenceDataElementsP2GenTblElementsTable, Cells=new MVCViewTableCellCollection() };
				InitializeReferenceDataElementsP2GenElementsTableRow1Cell1Element();
				_fdsReferenceDataElementsP2GenTblElementsTableTrRow1.Cells.Add(_fdsReferenceDataElementsP2GenTblElementsTableTrRow1TdCell1);
				}
			}
		public virtual void InitializeReferenceDataElementsP2GenElementsTableRow1Cell1Element() {
			if(_fdsReferenceDataElementsP2GenTblElementsTableTrRow1TdCell1==null) {
				_fdsReferenceDataElementsP2GenTblElementsTableTrRow1TdCell1=new MVCViewTableCell() { Controller=this, Id="fdsReferenceDataElementsP2Gen_tblElementsTable_trRow1_tdCell1", ParentElement =_fdsReferenceDataElementsP2GenTblElementsTableTrRow1, ChildElements=new MVCViewElementCollection<MVCViewElement>() };
				// The elements grid is created by InitializeElementsGridElement and read from
				// _grdElementsGrid, which is added as this cell's only child.
				InitializeElementsGridElement();
				_fdsReferenceDataElementsP2GenTblElementsTableTrRow1TdCell1.ChildElements.Add(_grdElementsGrid);
				}
			}
		}
	}
