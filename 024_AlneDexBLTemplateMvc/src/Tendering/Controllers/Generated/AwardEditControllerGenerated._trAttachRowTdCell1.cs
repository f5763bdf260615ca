/*
 * Builds, on demand, the view elements for the attachments row and the preliminary report
 * documents table of the award edit page, plus a per-row label for that table's grid. Each
 * Initialize method creates its element only while its field is null, sets ParentElement from
 * another field, and registers it with AddViewElementInstance. A container assigns its own field
 * before calling its child's initializer, so the child picks it up as its parent, and then adds
 * the child to its collection. Calling a child initializer first leaves the child with a null
 * ParentElement, because the parent field is still null.
 */
using System.CodeDom.Compiler;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.Translator;
using AlneDex.BusinessItemLibrary;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class AwardEditControllerGenerated : ProcedureDocumentControllerBase<AwardEditModel>
	{
		#region Protected members

		/// <summary>
		/// Read as the ParentElement of the attachments label, so it must be set before
		/// InitializeAttachmentsCMLabelElement runs or the label gets a null parent.
		/// </summary>
		protected MVCViewTableCell _trAttachRowTdCell1;
		protected MVCViewSpan _spnAttachmentsCMLabel;
		protected MVCViewTableCell _trAttachRowTdCell2;
		protected MVCViewContextMenu _cmPreliminaryReportAttachDocuments;
		protected MVCViewTableCell _fdsPreliminaryReportSectionTblPreliminaryReportTableTrRow4TdCell1;
		protected MVCViewGrid _grdPreliminarReportDocument;

		#endregion
		#region Initializers

		public virtual void InitializeAttachmentsCMLabelElement()
		{
			// The null guard makes repeated calls do nothing, so the span is built and registered
			// only once per controller instance.
			if (_spnAttachmentsCMLabel == null)
			{
				// One wrapper instance serves as help text, title and text, so all three show the
				// same string.
				var title1__1 = new StringValueWrapper("Attachments");;
				_spnAttachmentsCMLabel = new MVCViewSpan("BusinessLine.Tendering.AwardEdit.spnAttachmentsCMLabel") { Controller = this, Id = "spnAttachmentsCMLabel", ParentElement = _trAttachRowTdCell1, HelpText = title1__1, Title = title1__1, Text = title1__1 };
				// When the text is a format wrapper, each of its values becomes a pair with an
				// empty key, and a missing value becomes an empty string. For example, values "A"
				// and none give [{_k:"",_v:"A"},{_k:"",_v:""}], serialized into the
				// data-sentencevalues attribute.
				if (_spnAttachmentsCMLabel.Text is StringFormatValueWrapper)
				{
					var tags = new List<object>();
					var format1__1 = _spnAttachmentsCMLabel.Text as StringFormatValueWrapper;
					foreach (var value in format1__1.Values) tags.Add(new { _k = string.Empty, _v = value.HasValue ? value.Value : string.Empty });
					_spnAttachmentsCMLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tags);
				}
				// Registers the span under the key "AttachmentsCMLabel", separate from its HTML Id
				// "spnAttachmentsCMLabel".
				AddViewElementInstance("AttachmentsCMLabel", _spnAttachmentsCMLabel);
			}
		}

		public virtual void InitializeAttachRowCell2Element()
		{
			if (_trAttachRowTdCell2 == null)
			{
				// The field is assigned before the child initializer runs so that the context menu
				// reads this cell as its ParentElement.
				_trAttachRowTdCell2 = new MVCViewTableCell { Controller = this, Id = "trAttachRow_tdCell2", CssClass = "Field", ParentElement = _trAttachRow };
				_trAttachRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// If the menu already exists, the initializer returns early and the existing
				// instance is added here, so it is not rebuilt.
				InitializePreliminaryReportAttachDocumentsElement();
				_trAttachRowTdCell2.ChildElements.Add(_cmPreliminaryReportAttachDocuments);
				AddViewElementInstance("AttachRowCell2", _trAttachRowTdCell2);
			}
		}

		public virtual void InitializePreliminaryReportAttachDocumentsElement()
		{
			if (_cmPreliminaryReportAttachDocuments == null)
			{
				// Its parent is taken from _trAttachRowTdCell2 at this moment, so this should run
				// through InitializeAttachRowCell2Element.
				_cmPreliminaryReportAttachDocuments = new MVCViewContextMenu { Controller = this, Id = "cmPreliminaryReportAttachDocuments", CssClass = "ContextMenu4 FontSize12", ParentElement = _trAttachRowTdCell2 };
				AddViewElementInstance("PreliminaryReportAttachDocuments", _cmPreliminaryReportAttachDocuments);
			}
		}

		public virtual void InitializePreliminaryReportSectionPreliminaryReportTableRow4Element()
		{
			if (_fdsPreliminaryReportSectionTblPreliminaryReportTableTrRow4 == null)
			{
				// IsVisible is a delegate, so the condition is checked again against the current
				// model each time visibility is read. The row is hidden when the final documents
				// node has no value or has zero child nodes.
				_fdsPreliminaryReportSectionTblPreliminaryReportTableTrRow4 = new MVCViewTableRow { Controller = this, Id = "fdsPreliminaryReportSection_tblPreliminaryReportTable_trRow4", ParentElement = _fdsPreliminaryReportSectionTblPreliminaryReportTable, IsVisible = new DelegateValueWrapper<bool?>(() => { return (Model.PreliminaryReportFinalDocuments.HasValue) && (Model.PreliminaryReportFinalDocuments.Value.ChildNodesCount > 0); }) };
				_fdsPreliminaryReportSectionTblPreliminaryReportTableTrRow4.Cells = new MVCViewTableCellCollection();
				InitializePreliminaryReportSectionPreliminaryReportTableRow4Cell1Element();
				_fdsPreliminaryReportSectionTblPreliminaryReportTableTrRow4.Cells.Add(_fdsPreliminaryReportSectionTblPreliminaryReportTableTrRow4TdCell1);
				AddViewElementInstance("PreliminaryReportSectionPreliminaryReportTableRow4",_fdsPreliminaryReportSectionTblPreliminaryReportTableTrRow4);
			}
		}

		public virtual void InitializePreliminaryReportSectionPreliminaryReportTableRow4Cell1Element()
		{
			if (_fdsPreliminaryReportSectionTblPreliminaryReportTableTrRow4TdCell1 == null)
			{
				// The cell spans three columns of the outer table and hosts the documents grid.
				_fdsPreliminaryReportSectionTblPreliminaryReportTableTrRow4TdCell1 = new MVCViewTableCell { Controller = this, Id = "fdsPreliminaryReportSection_tblPreliminaryReportTable_trRow4_tdCell1", ParentElement = _fdsPreliminaryReportSectionTblPreliminaryReportTableTrRow4, ColumnSpan = new IntValueWrapper(3) };
				_fdsPreliminaryReportSectionTblPreliminaryReportTableTrRow4TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializePreliminarReportDocumentElement();
				_fdsPreliminaryReportSectionTblPreliminaryReportTableTrRow4TdCell1.ChildElements.Add(_grdPreliminarReportDocument);
				_fdsPreliminaryReportSectionTblPreliminaryReportTableTrRow4TdCell1.ColumnSpan = new IntValueWrapper(3);
				AddViewElementInstance("PreliminaryReportSectionPreliminaryReportTableRow4Cell1",_fdsPreliminaryReportSectionTblPreliminaryReportTableTrRow4TdCell1);
			}
		}

		public virtual void InitializePreliminarReportDocumentElement()
		{
			if (_grdPreliminarReportDocument == null)
			{
				var title5__1 = new StringValueWrapper(@"");
				var helpText5__1 = title5__1;
				// ValueNode is a lambda, so the grid reads the model property when it needs it
				// rather than at construction. The empty title is shared as help text.
				_grdPreliminarReportDocument = new MVCViewGrid("BusinessLine.Tendering.AwardEdit.grdPreliminarReportDocument") { Controller = this, Id = "grdPreliminarReportDocument", ValueNode = () => Model.PreliminaryReportFinalDocuments, ParentElement = _fdsPreliminaryReportSectionTblPreliminaryReportTableTrRow4TdCell1, HelpText = helpText5__1, Title = title5__1, TableCssClass = "FenlalioGrid", IsSelectable = true, IsMultiSelection = true };
				// A paginator is attached only when the node's Value is non-null, and the cast is
				// what gives access to that Value. The child count and the more-children flag are
				// read once, at initialization.
				if (((ValueNodeBase<NodeBase<DocumentModelValueNode>,NodeBase<DocumentModelValueNode>>)Model.PreliminaryReportFinalDocuments).Value != null)
				{
				    // The page size is fixed at 10 and parsed from a literal string.
				    var paginator2__1 = new MVCViewNumberedPaginatorGrid(((ValueNodeBase<NodeBase<DocumentModelValueNode>,NodeBase<DocumentModelValueNode>>)Model.PreliminaryReportFinalDocuments).Value.ChildNodesCount, ((ValueNodeBase<NodeBase<DocumentModelValueNode>,NodeBase<DocumentModelValueNode>>)Model.PreliminaryReportFinalDocuments).Value.HasMoreChildNodes, _grdPreliminarReportDocument) { PageSize = int.Parse(@"10") };
				    _grdPreliminarReportDocument.Paginators.Add(paginator2__1);
				    // The new paginator becomes the active one, so the grid pages through it by
				    // default.
				    _grdPreliminarReportDocument.ActivePaginator = paginator2__1;
				}
				// The first header column is a 5% wide checkbox with select-all in the header.
				// This matches the grid being selectable with multi-selection, and the checkbox
				// name ties it to the grid.
				_grdPreliminarReportDocument.HeaderColumns.Add(new MVCViewGridHeaderColumn("checkHeaderColumn") { Id = "grdPreliminarReportDocument_thCheck", Text = new StringValueWrapper(string.Empty), DisplayOrderBy = false, Width = new System.Web.UI.WebControls.Unit("5%"), CheckBox = new MVCViewCheckBox { Id = "grdPreliminarReportDocument_chkCheck", IsVisible = new BooleanValueWrapper(true), Name = "grdPreliminarReportDocument", IsChecked = false, InsideColumnHeader = true, HasSelectAll = true } });
				//THREAD HEADER COLUMNS
				_grdPreliminarReportDocument.HeaderColumns.Add(new MVCViewGridHeaderColumn("BusinessLine.Tendering.AwardEdit.tdFDTypeColP2Gen@") { Id = "grdPreliminarReportDocument_thFDTypeCol", Text = new StringValueWrapper("Type"), DisplayOrderBy = false });
				// The order in which header columns are added sets the column order: checkbox,
				// type, document, signed, signed by, detail link, actions.
				_grdPreliminarReportDocument.HeaderColumns.Add(new MVCViewGridHeaderColumn("BusinessLine.Tendering.AwardEdit.tdFDDocumentColP2Gen@") { Id = "grdPreliminarReportDocument_thFDDocumentCol", Text = new StringValueWrapper("Your Document"), DisplayOrderBy = false });
				_grdPreliminarReportDocument.HeaderColumns.Add(new MVCViewGridHeaderColumn("BusinessLine.Tendering.AwardEdit.tdDSSignedColP2Gen@") { Id = "grdPreliminarReportDocument_thDSSignedCol", Text = new StringValueWrapper("Signed"), DisplayOrderBy = false });
				_grdPreliminarReportDocument.HeaderColumns.Add(new MVCViewGridHeaderColumn("BusinessLine.Tendering.AwardEdit.tdFDSignedByColP2Gen@") { Id = "grdPreliminarReportDocument_thFDSignedByCol", Text = new StringValueWrapper("Signed By"), DisplayOrderBy = false });
				// The last two columns have no resource key and empty text, so their headers
				// render blank.
				_grdPreliminarReportDocument.HeaderColumns.Add(new MVCViewGridHeaderColumn { Id = "grdPreliminarReportDocument_thFDDocumentsDetailLinkCol", Text = new StringValueWrapper(string.Empty), DisplayOrderBy = false });
				_grdPreliminarReportDocument.HeaderColumns.Add(new MVCViewGridHeaderColumn { Id = "grdPreliminarReportDocument_thFDActionsCol", Text = new StringValueWrapper(string.Empty), DisplayOrderBy = false });
				//THREAD ROW CREATOR
				var rowCreate9__1 = new MVCViewGridRowCreator<DocumentModelValueNode>(BuildPreliminarReportDocumentRow);
				// The rows creator walks the collection node and calls
				// BuildPreliminarReportDocumentRow for each DocumentModelValueNode to produce a
				// grid row.
				_grdPreliminarReportDocument.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<DocumentModelValueNode, DocumentModel>(Model.PreliminaryReportFinalDocuments, rowCreate9__1);
				// ReferenceEquals checks for null without invoking any overloaded equality
				// operator. Only an enabled node gets an identifier named after the grid.
				if (!ReferenceEquals(Model.PreliminaryReportFinalDocuments, null) && Model.PreliminaryReportFinalDocuments.IsEnabled)
				{
					var grdPreliminarReportDocumentIdf3_3__9 = new MVCViewElementNodeIdentifier(Model.PreliminaryReportFinalDocuments);
					grdPreliminarReportDocumentIdf3_3__9.Name = "grdPreliminarReportDocument";
					Model.PreliminaryReportFinalDocuments.NodeId = grdPreliminarReportDocumentIdf3_3__9;
				}
				AddViewElementInstance("PreliminarReportDocument",_grdPreliminarReportDocument);
			}
		}
		#endregion


		#region Documents Initializers
		/// <summary>
		/// A row-level factory with no caching: every call returns a new label parented to the
		/// given type column. The row index makes the Id unique, so row 2 gives
		/// "lblPreliminaryReportGen_2".
		/// </summary>
		public virtual MVCViewLabel InitializePreliminaryReportGenElement(MVCViewElement fDTypeColColumn, DocumentModelValueNode item, int rowIdxPreliminarReportDocument)
		{
			var lblPreliminaryReportGenSpan1__1 = new StringValueWrapper(@"Preliminary Report");;
			var lblPreliminaryReportGenSpan1__3 = new MVCViewLabel("BusinessLine.Tendering.AwardEdit.lblPreliminaryReportGen@") { Controller = this, Id = string.Format("lblPreliminaryReportGen_{0}", rowIdxPreliminarReportDocument), ParentElement = fDTypeColColumn, HelpText = lblPreliminaryReportGenSpan1__1, Title = lblPreliminaryReportGenSpan1__1, Text = lblPreliminaryReportGenSpan1__1 };
			var lblPreliminaryReportGenSpan1__2 = lblPreliminaryReportGenSpan1__3;
			// The same format-wrapper handling as the attachments label, applied to this row's
			// label.
			if (lblPreliminaryReportGenSpan1__2.Text is StringFormatValueWrapper)
			{
				var tags = new List<object>();
				var format1__1 = lblPreliminaryReportGenSpan1__2.Text as StringFormatValueWrapper;
				foreach (var value in format1__1.Values) tags.Add(new { _k = string.Empty, _v = value.HasValue ? value.Value : string.Empty });
				lblPreliminaryReportGenSpan1__2.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tags);
			}
			 // The caller places the returned label in its row; it is not registered with
			 // AddViewElementInstance here.
			 return lblPreliminaryReportGenSpan1__2;
		}
		#endregion

	}
}
