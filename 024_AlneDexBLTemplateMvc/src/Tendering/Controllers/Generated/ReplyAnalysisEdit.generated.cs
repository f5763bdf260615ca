/*
 * Builds, on first request, the part of a reply-analysis edit page's view tree that lists
 * assessments. It starts at a table cell, which holds a field set with the legend "Assessment".
 * The field set holds a one-row, one-cell table, and that cell holds a grid bound to
 * Model.ReplyAssessments. Each Initialize…Element method follows the same steps: create the
 * element, link Controller and ParentElement, build and add its child, then register it under a
 * key with AddViewElementInstance. Calling the top method therefore builds the whole chain down to
 * the grid. The grid's four header columns are fixed, while a row-creator lambda builds one row
 * per assessment item, and the per-cell content comes from initializer methods the lambda calls.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Mvc;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.Services.Contracts;
using Fenlalio.CommonLibrary.Authentication;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.Mvc.Services;
using Fenlalio.CommonLibrary.Services.Client;
using Fenlalio.CommonLibrary.Translator;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.MenuElements;

using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ReplyAnalysisEditControllerGenerated : ProcedureDocumentControllerBase<ReplyAnalysisEditModel>
	{
		/// <summary>
		/// Row that owns the Row3 cell. This file only reads it, as that cell's ParentElement, so
		/// if it is still null when the cell is built, the cell gets a null parent.
		/// </summary>
		protected MVCViewTableRow _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRow3;
		protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRow3TdCell1;
		/// <summary>
		/// Each element field also marks its subtree as built: its Initialize method does nothing
		/// while the field is non-null, so a set field means that element and all its children
		/// already exist and are registered.
		/// </summary>
		protected MVCViewFieldSet _fdsAssessment;
		protected MVCViewTable _fdsAssessmentTblAssessmentTable;
		protected MVCViewTableRow _fdsAssessmentTblAssessmentTableTrRow1;
		protected MVCViewTableCell _fdsAssessmentTblAssessmentTableTrRow1TdCell1;




		/// <summary>
		/// Grid listing the assessments. Its rows come from Model.ReplyAssessments through the row
		/// creator set up in InitializeGridAssessmentsElement.
		/// </summary>
		protected MVCViewGrid _grdGridAssessments;

		/// <summary>
		/// Entry point for this branch. It builds the cell, then, through the chained initializers,
		/// the field set, table, row, cell and grid beneath it.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow2Cell1ContentMainCell1ContainerRow3Cell1Element()
		{
			// The null check makes repeated calls harmless: a second call adds no second child and
			// makes no second registration.
			if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRow3TdCell1 == null)
			{
				// Element: _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRow3TdCell1. Parent: _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRow3


				_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRow3TdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = @"frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trMain_tdCell1_tblContainer_trRow3_tdCell1",
					ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRow3,
				};
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The field set reads this cell's field as its ParentElement, which is why the
				// cell is stored in its field before this call. If _fdsAssessment already exists,
				// the call returns at once, and the existing field set is added with the parent it
				// was given at that time.
				InitializeAssessmentElement();
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRow3TdCell1.ChildElements.Add(_fdsAssessment);
				// The key is the name this cell is registered under, which is not its HTML Id.
				AddViewElementInstance("MainFormMainTableRow2Cell1ContentMainCell1ContainerRow3Cell1", _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRow3TdCell1);
			}
		}

		public virtual void InitializeAssessmentElement()
		{
			if (_fdsAssessment == null)
			{
				// Element: _fdsAssessment. Parent: _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRow3TdCell1

				StringValueWrapper _fdsAssessmentTitle = new StringValueWrapper("Assessment");
				// The same code string goes to the constructor and to SentenceCode. The visible
				// legend is set separately from a wrapper around the fixed text "Assessment".
				_fdsAssessment = new MVCViewFieldSet("BusinessLine.Tendering.ReplyAnalysisEdit.fdsAssessment")
				{
					Controller = this,
					Id = @"fdsAssessment",
					ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRow3TdCell1,
					SentenceCode = "BusinessLine.Tendering.ReplyAnalysisEdit.fdsAssessment",
				};
				_fdsAssessment.Legend = _fdsAssessmentTitle;
				_fdsAssessment.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeAssessmentAssessmentTableElement();
				_fdsAssessment.ChildElements.Add(_fdsAssessmentTblAssessmentTable);
				AddViewElementInstance("Assessment", _fdsAssessment);
			}
		}

		public virtual void InitializeAssessmentAssessmentTableElement()
		{
			if (_fdsAssessmentTblAssessmentTable == null)
			{
				// Element: _fdsAssessmentTblAssessmentTable. Parent: _fdsAssessment


				_fdsAssessmentTblAssessmentTable = new MVCViewTable(null)
				{
					Controller = this,
					Id = @"fdsAssessment_tblAssessmentTable",
					CssClass = "Form",
					ParentElement = _fdsAssessment,
				};
				_fdsAssessmentTblAssessmentTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeAssessmentAssessmentTableRow1Element();
				_fdsAssessmentTblAssessmentTable.ChildElements.Add(_fdsAssessmentTblAssessmentTableTrRow1);
				AddViewElementInstance("AssessmentAssessmentTable", _fdsAssessmentTblAssessmentTable);
			}
		}

		public virtual void InitializeAssessmentAssessmentTableRow1Element()
		{
			if (_fdsAssessmentTblAssessmentTableTrRow1 == null)
			{
				// Element: _fdsAssessmentTblAssessmentTableTrRow1. Parent: _fdsAssessmentTblAssessmentTable


				_fdsAssessmentTblAssessmentTableTrRow1 = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = @"fdsAssessment_tblAssessmentTable_trRow1",
					ParentElement = _fdsAssessmentTblAssessmentTable,
				};
				// Rows keep their cells in Cells rather than ChildElements, so the cell is added
				// there.
				_fdsAssessmentTblAssessmentTableTrRow1.Cells = new MVCViewTableCellCollection();
				InitializeAssessmentAssessmentTableRow1Cell1Element();
				_fdsAssessmentTblAssessmentTableTrRow1.Cells.Add(_fdsAssessmentTblAssessmentTableTrRow1TdCell1);
				AddViewElementInstance("AssessmentAssessmentTableRow1", _fdsAssessmentTblAssessmentTableTrRow1);
			}
		}

		public virtual void InitializeAssessmentAssessmentTableRow1Cell1Element()
		{
			if (_fdsAssessmentTblAssessmentTableTrRow1TdCell1 == null)
			{
				// Element: _fdsAssessmentTblAssessmentTableTrRow1TdCell1. Parent: _fdsAssessmentTblAssessmentTableTrRow1


				_fdsAssessmentTblAssessmentTableTrRow1TdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = @"fdsAssessment_tblAssessmentTable_trRow1_tdCell1",
					ParentElement = _fdsAssessmentTblAssessmentTableTrRow1,
				};
				_fdsAssessmentTblAssessmentTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeGridAssessmentsElement();
				_fdsAssessmentTblAssessmentTableTrRow1TdCell1.ChildElements.Add(_grdGridAssessments);
				AddViewElementInstance("AssessmentAssessmentTableRow1Cell1", _fdsAssessmentTblAssessmentTableTrRow1TdCell1);
			}
		}

		public virtual void InitializeGridAssessmentsElement()
		{
			if (_grdGridAssessments == null)
			{
				// Element: _grdGridAssessments. Parent: _fdsAssessmentTblAssessmentTableTrRow1TdCell1

				StringValueWrapper _grdGridAssessmentsTitle = new StringValueWrapper("");
				// ValueNode is a lambda, so it reads Model.ReplyAssessments each time it is
				// invoked rather than keeping the collection present at build time.
				_grdGridAssessments = new MVCViewGrid("BusinessLine.Tendering.ReplyAnalysisEdit.grdGridAssessments")
				{
					Controller = this,
					Id = @"grdGridAssessments",
					ValueNode = () => { return Model.ReplyAssessments; },
					ParentElement = _fdsAssessmentTblAssessmentTableTrRow1TdCell1,
					HelpText = _grdGridAssessmentsTitle,
					Title = _grdGridAssessmentsTitle,
				};
				// Both HelpText and Title point to the one wrapper built above, which holds an
				// empty string.
				_grdGridAssessments.TableCssClass = "FenlalioGrid";
				// Turns off row selection for this grid.
				_grdGridAssessments.IsSelectable = false;
				// The header Ids set here are what each row column refers to through its HeaderId.
				// For example, a date cell with HeaderId "grdGridAssessments_thAssessmentDateCol"
				// is tied to the "Assessment Date" header.
				MVCViewGridHeaderColumn _thAssesmentUserCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ReplyAnalysisEdit.tdAssesmentUserCol@")
				{
					Id = @"grdGridAssessments_thAssesmentUserCol",
					Text = new StringValueWrapper("User"),
					DisplayOrderBy = false,
				};
				_grdGridAssessments.HeaderColumns.Add(_thAssesmentUserCol);
				MVCViewGridHeaderColumn _thAssessmentDateCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ReplyAnalysisEdit.tdAssessmentDateCol@")
				{
					Id = @"grdGridAssessments_thAssessmentDateCol",
					Text = new StringValueWrapper("Assessment Date"),
					DisplayOrderBy = false,
				};
				_grdGridAssessments.HeaderColumns.Add(_thAssessmentDateCol);
				MVCViewGridHeaderColumn _thAssessmentStatusCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ReplyAnalysisEdit.tdAssessmentStatusCol@")
				{
					Id = @"grdGridAssessments_thAssessmentStatusCol",
					Text = new StringValueWrapper("Assessment Status"),
					DisplayOrderBy = false,
				};
				_grdGridAssessments.HeaderColumns.Add(_thAssessmentStatusCol);
				// The fourth column passes no code and has empty text. Its 15% width is set again
				// on the row column at the matching position in the row creator.
				MVCViewGridHeaderColumn _thAssessmentViewCol = new MVCViewGridHeaderColumn(null)
				{
					Id = @"grdGridAssessments_thAssessmentViewCol",
					Text = new StringValueWrapper(string.Empty),
					DisplayOrderBy = false,
					Width = new Unit("15%"),
				};
				_grdGridAssessments.HeaderColumns.Add(_thAssessmentViewCol);
				// The lambda is called with a row index and one assessment item. It returns a row
				// with four columns in the same order as the headers: user, date, status, then a
				// button. Each cell's content comes from an initializer that receives that column,
				// the item and the index.
				MVCViewGridRowCreator<ReplyAssessmentModelValueNode> _rowCreatorFnc = new MVCViewGridRowCreator<ReplyAssessmentModelValueNode>((rowIdxGridAssessments, item) =>
				{
					// IsVisible copies the grid's visibility at the moment the row is created. A
					// later change to the grid does not reach rows that already exist.
					MVCViewGridRow _rowGridAssessments = new MVCViewGridRow(_grdGridAssessments, rowIdxGridAssessments, null)
					{
						Controller = this,
						IsVisible = _grdGridAssessments.IsVisible,
					};
					MVCViewGridColumn _tdAssesmentUserCol = new MVCViewGridColumn(_rowGridAssessments, null)
					{
						Id = @"grdGridAssessmentstd_thAssesmentUserCol",
						HeaderId = "grdGridAssessments_thAssesmentUserCol",
					};
					_rowGridAssessments.Columns.Add(_tdAssesmentUserCol);
					MVCViewSpan _uCtrlUserAssesment = InitializeUserAssesmentElement(_tdAssesmentUserCol, item, rowIdxGridAssessments);
					_tdAssesmentUserCol.Elements.Add(_uCtrlUserAssesment);
					MVCViewGridColumn _tdAssessmentDateCol = new MVCViewGridColumn(_rowGridAssessments, null)
					{
						Id = @"grdGridAssessmentstd_thAssessmentDateCol",
						HeaderId = "grdGridAssessments_thAssessmentDateCol",
					};
					_rowGridAssessments.Columns.Add(_tdAssessmentDateCol);
					MVCViewSpan _uCtrlAssessmentDate = InitializeAssessmentDateElement(_tdAssessmentDateCol, item, rowIdxGridAssessments);
					_tdAssessmentDateCol.Elements.Add(_uCtrlAssessmentDate);
					MVCViewGridColumn _tdAssessmentStatusCol = new MVCViewGridColumn(_rowGridAssessments, null)
					{
						Id = @"grdGridAssessmentstd_thAssessmentStatusCol",
						HeaderId = "grdGridAssessments_thAssessmentStatusCol",
					};
					_rowGridAssessments.Columns.Add(_tdAssessmentStatusCol);
					MVCViewSpan _uCtrlAssessmentStatus = InitializeAssessmentStatusElement(_tdAssessmentStatusCol, item, rowIdxGridAssessments);
					_tdAssessmentStatusCol.Elements.Add(_uCtrlAssessmentStatus);
					MVCViewGridColumn _tdAssessmentViewCol = new MVCViewGridColumn(_rowGridAssessments, null)
					{
						Id = @"grdGridAssessmentstd_thAssessmentViewCol",
						HeaderId = "grdGridAssessments_thAssessmentViewCol",
						Width = new Unit("15%"),
					};
					_rowGridAssessments.Columns.Add(_tdAssessmentViewCol);
					// The button for the last column is built per row from the same item and
					// index, so every row gets its own button.
					MVCViewButton _btnP3DetailGen = InitializeDetailP3GenElement(_tdAssessmentViewCol, item, rowIdxGridAssessments);
					_tdAssessmentViewCol.Elements.Add(_btnP3DetailGen);
					return _rowGridAssessments;
				});
				// Unlike ValueNode, this passes Model.ReplyAssessments as it stands at build time,
				// together with the per-row lambda that turns each item into a row.
				_grdGridAssessments.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<ReplyAssessmentModelValueNode, ReplyAssessmentModel>(Model.ReplyAssessments, _rowCreatorFnc);
				// A node identifier is attached only when the collection exists and is enabled. If
				// it is null or disabled, NodeId is left unchanged.
				if (!ReferenceEquals(Model.ReplyAssessments, null) && Model.ReplyAssessments.IsEnabled)
				{
					MVCViewElementNodeIdentifier _grdGridAssessmentsNodeIdentifier = new MVCViewElementNodeIdentifier(Model.ReplyAssessments);
					// The identifier's Name matches the grid's Id, "grdGridAssessments", which
					// ties the model node back to this grid.
					_grdGridAssessmentsNodeIdentifier.Name = "grdGridAssessments";
					Model.ReplyAssessments.NodeId = _grdGridAssessmentsNodeIdentifier;
				}
				// Registration happens last, after the header columns, row creator and node link
				// are all set.
				AddViewElementInstance("GridAssessments", _grdGridAssessments);
			}
		}
	}
}
