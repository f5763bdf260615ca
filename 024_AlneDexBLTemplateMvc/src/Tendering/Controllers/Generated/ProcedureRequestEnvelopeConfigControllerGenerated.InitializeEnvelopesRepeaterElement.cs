/*
 * Builds the view-element tree for the list of request envelopes: a repeater bound to
 * Model.Envelopes, plus a callback that builds a nested table for one envelope row.
 * InitializeEnvelopesRepeaterElement creates the repeater once, caches it in _rptEnvelopesRepeater
 * and registers it with the controller. The callback calls InitializeEnvelopeItemElement, which
 * descends through rows, cells and an inner title table down to an image and a span. Each method
 * creates its element with the given parent, builds any children by calling the next method, and
 * returns the element for its caller to add. Every element id embeds the row index, so elements in
 * different rows get distinct ids.
 */
using System;
using System.Web;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewModel;
using Fenlalio.CommonLibrary.MvcLib.Web;

using Fenlalio.Translator.Services.Contracts;

using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.DataSheetManager.Model;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
	public abstract partial class ProcedureRequestEnvelopeConfigControllerGenerated : ProcedureDocumentControllerBase<ProcedureRequestEnvelopeConfigModel> {

		/// <summary>
		/// Creates RequestEnvelopeConfigModel repeated items (repeater item template declaration) elements.
		/// </summary>
		public virtual void InitializeEnvelopesRepeaterElement() {
			// The null check means only the first call builds anything, and later calls leave the
			// cached repeater and its registration unchanged.
			if (this._rptEnvelopesRepeater == null)
			{
				// ValueNode is a lambda, so it reads Model.Envelopes each time it is evaluated,
				// whereas the creator below receives the collection as it is at this call.
				this._rptEnvelopesRepeater = new MVCViewRepeater(null) {
					Controller = this,
					Id = "rptEnvelopesRepeater",
					ValueNode = () => { return Model.Envelopes; },
					ParentElement = this._tdEnvelopesRepeaterContainer
				};
				// The callback takes a row index and an envelope item and returns a repeater
				// element that holds a single item, and that item holds the envelope table.
				MVCViewRepeaterValueNodeElementsCreator<ProcedureRequestEnvelopeModelValueNode, ProcedureRequestEnvelopeModel> creator = new MVCViewRepeaterValueNodeElementsCreator<ProcedureRequestEnvelopeModelValueNode, ProcedureRequestEnvelopeModel>(this.Model.Envelopes, (rowIdxEnvelopes, item) =>
				{
					// The lambda reads the _rptEnvelopesRepeater field, which has already been
					// assigned above when the creator is constructed.
					MVCViewRepeaterElement repeaterElement = new MVCViewRepeaterElement(_rptEnvelopesRepeater, rowIdxEnvelopes, null) { Controller = this };
					MVCViewRepeaterElementItem repeaterItem = new MVCViewRepeaterElementItem(repeaterElement, null) { ParentElement = repeaterElement };
					repeaterElement.Items.Add(repeaterItem);

					// The parent is passed in when the table is created, but the table only
					// becomes part of the item through the Add call that follows; both steps are
					// needed.
					MVCViewTable viewTableItem_EnvelopeItem = InitializeEnvelopeItemElement(repeaterItem, item, rowIdxEnvelopes);
					repeaterItem.Elements.Add(viewTableItem_EnvelopeItem);

					return repeaterElement;
				});
				this._rptEnvelopesRepeater.ElementCreator = creator;

				// NodeId is set only when the collection exists and is enabled. Its name matches
				// the repeater's Id, "rptEnvelopesRepeater".
				if (this.Model.Envelopes != null && this.Model.Envelopes.IsEnabled) {
					MVCViewElementNodeIdentifier innerNodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.Envelopes);
					innerNodeIdentifier.Name = "rptEnvelopesRepeater";
					this.Model.Envelopes.NodeId = innerNodeIdentifier;
				}
				// The registration key "EnvelopesRepeater" differs from the element Id
				// "rptEnvelopesRepeater".
				this.AddViewElementInstance("EnvelopesRepeater", this._rptEnvelopesRepeater);
			}
		}

		/// <summary>
		/// Creates EnvelopeItem (table) element.
		/// </summary>
		public virtual MVCViewTable InitializeEnvelopeItemElement(MVCViewElement parent, ProcedureRequestEnvelopeModelValueNode item, Int32 rowIdxEnvelopes) {

			// For row index 2 the id is "tblEnvelopeItem_2", which the nested row and cell ids
			// below extend.
			MVCViewTable viewTable_EnvelopeItem = new MVCViewTable(null) {
				Controller = this,
				Id = $"tblEnvelopeItem_{rowIdxEnvelopes}",
				CssClass = "RequestEnvelopesTable",
				ParentElement = parent,
			};

			// The collection is assigned before the Add calls below use it, and it replaces any
			// collection the table already had.
			viewTable_EnvelopeItem.ChildElements = new MVCViewElementCollection<MVCViewElement>();

			// Rows are added in call order, so Row1 comes before Row2 in the table's children.
			MVCViewTableRow viewTableItem_EnvelopeItemRow1 = InitializeEnvelopeItemRow1Element(viewTable_EnvelopeItem, item, rowIdxEnvelopes);
			viewTable_EnvelopeItem.ChildElements.Add(viewTableItem_EnvelopeItemRow1);
			MVCViewTableRow viewTableItem_EnvelopeItemRow2 = InitializeEnvelopeItemRow2Element(viewTable_EnvelopeItem, item, rowIdxEnvelopes);
			viewTable_EnvelopeItem.ChildElements.Add(viewTableItem_EnvelopeItemRow2);

			return viewTable_EnvelopeItem;
		}

		/// <summary>
		/// Creates EnvelopeItemRow1 (tr) element.
		/// </summary>
		public virtual MVCViewTableRow InitializeEnvelopeItemRow1Element(MVCViewElement parent, ProcedureRequestEnvelopeModelValueNode item, Int32 rowIdxEnvelopes) {

			// Ids are built by appending a suffix to the table id. For row 2 this gives
			// "tblEnvelopeItem_2_trRow1".
			MVCViewTableRow viewTable_EnvelopeItemRow1 = new MVCViewTableRow(null) {
				Controller = this,
				Id = $"tblEnvelopeItem_{rowIdxEnvelopes}_trRow1",
				ParentElement = parent,
			};

			// Rows keep their children in Cells, while tables and cells use ChildElements.
			viewTable_EnvelopeItemRow1.Cells = new MVCViewTableCellCollection();

			MVCViewTableCell viewTableItem_EnvelopeItemRow1_Cell1 = InitializeEnvelopeItemRow1Cell1Element(viewTable_EnvelopeItemRow1, item, rowIdxEnvelopes);
			viewTable_EnvelopeItemRow1.Cells.Add(viewTableItem_EnvelopeItemRow1_Cell1);

			return viewTable_EnvelopeItemRow1;
		}

		/// <summary>
		/// Creates EnvelopeItemRow1Cell1 (td) element.
		/// </summary>
		public virtual MVCViewTableCell InitializeEnvelopeItemRow1Cell1Element(MVCViewElement parent, ProcedureRequestEnvelopeModelValueNode item, Int32 rowIdxEnvelopes) {

			// For row 2 the id is "tblEnvelopeItem_2_trRow1_tdCell1", and
			// "RequestEnvelopeSubTitle" is its CSS class.
			MVCViewTableCell viewTable_EnvelopeItemRow1_Cell1 = new MVCViewTableCell(null) {
				Controller = this,
				Id = $"tblEnvelopeItem_{rowIdxEnvelopes}_trRow1_tdCell1",
				CssClass = "RequestEnvelopeSubTitle",
				ParentElement = parent,
			};

			// This cell's only child is the nested title table.
			viewTable_EnvelopeItemRow1_Cell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

			MVCViewTable viewTableItem_EnvelopeTitleTable = InitializeEnvelopeTitleTableElement(viewTable_EnvelopeItemRow1_Cell1, item, rowIdxEnvelopes);
			viewTable_EnvelopeItemRow1_Cell1.ChildElements.Add(viewTableItem_EnvelopeTitleTable);

			return viewTable_EnvelopeItemRow1_Cell1;
		}

		/// <summary>
		/// Creates EnvelopeTitleTable (table) element.
		/// </summary>
		public virtual MVCViewTable InitializeEnvelopeTitleTableElement(MVCViewElement parent, ProcedureRequestEnvelopeModelValueNode item, Int32 rowIdxEnvelopes) {

			// The title table uses its own prefix, "tblEnvelopeTitleTable_", rather than extending
			// the enclosing cell's id. For row 2 it is "tblEnvelopeTitleTable_2".
			MVCViewTable viewTable_EnvelopeTitleTable = new MVCViewTable(null) {
				Controller = this,
				Id = $"tblEnvelopeTitleTable_{rowIdxEnvelopes}",
				ParentElement = parent,
			};

			// The collection is created before the single row is added.
			viewTable_EnvelopeTitleTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();

			MVCViewTableRow viewTableItem_EnvelopeTitleTableRow1 = InitializeEnvelopeTitleTableRow1Element(viewTable_EnvelopeTitleTable, item, rowIdxEnvelopes);
			viewTable_EnvelopeTitleTable.ChildElements.Add(viewTableItem_EnvelopeTitleTableRow1);

			return viewTable_EnvelopeTitleTable;
		}

		/// <summary>
		/// Creates EnvelopeTitleTableRow1 (tr) element.
		/// </summary>
		public virtual MVCViewTableRow InitializeEnvelopeTitleTableRow1Element(MVCViewElement parent, ProcedureRequestEnvelopeModelValueNode item, Int32 rowIdxEnvelopes) {

			// For row 2 the id is "tblEnvelopeTitleTable_2_trRow1".
			MVCViewTableRow viewTable_EnvelopeTitleTableRow1 = new MVCViewTableRow(null) {
				Controller = this,
				Id = $"tblEnvelopeTitleTable_{rowIdxEnvelopes}_trRow1",
				ParentElement = parent,
			};

			// The collection is assigned before the six Add calls below use it.
			viewTable_EnvelopeTitleTableRow1.Cells = new MVCViewTableCellCollection();

			// Cells are added in the order Cell1, Cell2, Separator1, Cell3, Separator2, Cell4.
			// Reordering these calls changes the order of the cells in the row.
			MVCViewTableCell viewTableItem_EnvelopeTitleTableRow1_Cell1 = InitializeEnvelopeTitleTableRow1Cell1Element(viewTable_EnvelopeTitleTableRow1, item, rowIdxEnvelopes);
			viewTable_EnvelopeTitleTableRow1.Cells.Add(viewTableItem_EnvelopeTitleTableRow1_Cell1);
			MVCViewTableCell viewTableItem_EnvelopeTitleTableRow1_Cell2 = InitializeEnvelopeTitleTableRow1Cell2Element(viewTable_EnvelopeTitleTableRow1, item, rowIdxEnvelopes);
			viewTable_EnvelopeTitleTableRow1.Cells.Add(viewTableItem_EnvelopeTitleTableRow1_Cell2);
			MVCViewTableCell viewTableItem_EnvelopeTitleTableRow1_Separator1 = InitializeEnvelopeTitleTableRow1Separator1Element(viewTable_EnvelopeTitleTableRow1, item, rowIdxEnvelopes);
			viewTable_EnvelopeTitleTableRow1.Cells.Add(viewTableItem_EnvelopeTitleTableRow1_Separator1);
			MVCViewTableCell viewTableItem_EnvelopeTitleTableRow1_Cell3 = InitializeEnvelopeTitleTableRow1Cell3Element(viewTable_EnvelopeTitleTableRow1, item, rowIdxEnvelopes);
			viewTable_EnvelopeTitleTableRow1.Cells.Add(viewTableItem_EnvelopeTitleTableRow1_Cell3);
			MVCViewTableCell viewTableItem_EnvelopeTitleTableRow1_Separator2 = InitializeEnvelopeTitleTableRow1Separator2Element(viewTable_EnvelopeTitleTableRow1, item, rowIdxEnvelopes);
			viewTable_EnvelopeTitleTableRow1.Cells.Add(viewTableItem_EnvelopeTitleTableRow1_Separator2);
			MVCViewTableCell viewTableItem_EnvelopeTitleTableRow1_Cell4 = InitializeEnvelopeTitleTableRow1Cell4Element(viewTable_EnvelopeTitleTableRow1, item, rowIdxEnvelopes);
			viewTable_EnvelopeTitleTableRow1.Cells.Add(viewTableItem_EnvelopeTitleTableRow1_Cell4);

			return viewTable_EnvelopeTitleTableRow1;
		}

		/// <summary>
		/// Creates EnvelopeTitleTableRow1Cell1 (td) element.
		/// </summary>
		public virtual MVCViewTableCell InitializeEnvelopeTitleTableRow1Cell1Element(MVCViewElement parent, ProcedureRequestEnvelopeModelValueNode item, Int32 rowIdxEnvelopes) {

			// For row 2 the id is "tblEnvelopeTitleTable_2_trRow1_tdCell1".
			MVCViewTableCell viewTable_EnvelopeTitleTableRow1_Cell1 = new MVCViewTableCell(null) {
				Controller = this,
				Id = $"tblEnvelopeTitleTable_{rowIdxEnvelopes}_trRow1_tdCell1",
				ParentElement = parent,
			};

			viewTable_EnvelopeTitleTableRow1_Cell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

			// This cell's only child is the image element.
			MVCViewImage viewImageItem_Cell1envelope = InitializeEnvelopeTitleTableRow1Cell1envelopeElement(viewTable_EnvelopeTitleTableRow1_Cell1, item, rowIdxEnvelopes);
			viewTable_EnvelopeTitleTableRow1_Cell1.ChildElements.Add(viewImageItem_Cell1envelope);

			return viewTable_EnvelopeTitleTableRow1_Cell1;
		}

		/// <summary>
		/// Creates Cell1envelope (img) element.
		/// </summary>
		public virtual MVCViewImage InitializeEnvelopeTitleTableRow1Cell1envelopeElement(MVCViewElement parent, ProcedureRequestEnvelopeModelValueNode item, Int32 rowIdxEnvelopes) {

			// For row 2 the id ends in "_tdCell1_imgenvelope".
			MVCViewImage viewImage_Cell1envelope = new MVCViewImage(null) { 
				Controller = this,
				Id = $"tblEnvelopeTitleTable_{rowIdxEnvelopes}_trRow1_tdCell1_imgenvelope",
				ParentElement = parent,
			};

			// The path passed to GenerateContentUrl is a fixed string and does not depend on the
			// item or the row index, so every row gets the same image source.
			viewImage_Cell1envelope.Source = new StringValueWrapper(GenerateContentUrl("Images\\draft.gif"));

			return viewImage_Cell1envelope;
		}

		/// <summary>
		/// Creates EnvelopeTitleTableRow1Cell2 (td) element.
		/// </summary>
		public virtual MVCViewTableCell InitializeEnvelopeTitleTableRow1Cell2Element(MVCViewElement parent, ProcedureRequestEnvelopeModelValueNode item, Int32 rowIdxEnvelopes) {

			// For row 2 the id is "tblEnvelopeTitleTable_2_trRow1_tdCell2".
			MVCViewTableCell viewTable_EnvelopeTitleTableRow1_Cell2 = new MVCViewTableCell(null) {
				Controller = this,
				Id = $"tblEnvelopeTitleTable_{rowIdxEnvelopes}_trRow1_tdCell2",
				ParentElement = parent,
			};

			viewTable_EnvelopeTitleTableRow1_Cell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

			// This cell's only child is the span built by InitializeEncrypted1GenElement, which
			// receives the same item and row index.
			MVCViewSpan viewSpanItem_Encrypted1Gen = InitializeEncrypted1GenElement(viewTable_EnvelopeTitleTableRow1_Cell2, item, rowIdxEnvelopes);
			viewTable_EnvelopeTitleTableRow1_Cell2.ChildElements.Add(viewSpanItem_Encrypted1Gen);

			return viewTable_EnvelopeTitleTableRow1_Cell2;
		}

	}
}
