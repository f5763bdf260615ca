/*
 * Builds the view-element tree for one document row of one envelope item in the reply envelope
 * table, together with its first cells. The row initializer creates the row and then calls one
 * cell initializer per column in a fixed order, passing the row as parent plus the same document
 * node, document index, envelope item node and envelope item index. The checkbox cell then builds
 * its checkbox, and the order-number cell builds its span. Row and cell visibility come from
 * lambdas that read the controller's Model and the two nodes when they run, while the checkbox's
 * enabled state is computed once, during construction.
 */
using System;
using System.Web.Mvc;
using System.Web;

using AlneDex.Mvc.Marketplace.Extensions;
using AlneDex.Mvc.Marketplace.Models;
using BLT_Marketplace_Mvc_Tendering_ReplyEnvelopeItemModel = AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemModel;
using BLT_Marketplace_Mvc_Tendering_ReplyEnvelopeItemModelValueNode = AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemModelValueNode;
using AlneDex.Mvc.Marketplace.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
  public abstract partial class ReplyEnvelopeControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyEnvelopeModel>
  {
#region Overide Properties

		#endregion

		#region Element methods

		/// <summary>
		/// Returns the fully populated row. Callers supply both indexes because every element Id
		/// built here and in the cell initializers combines them, envelope item index first and
		/// document index second. That pair keeps Ids unique across the nested repeaters.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeReplyEnvelopeDocumentRowElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemDocModelValueNode documentsItem, System.Int32 rowIdxDocuments, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemModelValueNode item, System.Int32 rowIdxEnvelopeItemRepeater)
		{
			#region Initialization

			// The constructor gets null, and the parent is attached only at the end of
			// initialization through ParentElement.
			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow retVal = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
			retVal.Controller = this;
			// Example: envelope item 2, document 0 gives "trReplyEnvelopeDocumentRow_2_0".
			// Swapping the arguments would collide with envelope item 0, document 2.
			retVal.Id = string.Format(@"trReplyEnvelopeDocumentRow_{0}_{1}", rowIdxEnvelopeItemRepeater, rowIdxDocuments);
			retVal.CssClass = @"WidgetTableBorderSolidStyle";

			// The lambda captures documentsItem, item and this, so it reads the model whenever it
			// is invoked rather than when the row is built.
			retVal.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<Nullable<bool>>(
				() =>
				{
					// A document whose IsVisible is false hides the whole row before the envelope
					// type is considered. Any other value falls through to the type check.
					if (((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemDocModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)documentsItem).Value.IsVisible == false)
						return false;
					// Because && binds tighter than ||, this reads "type is not Questionnaire, or
					// QuestionnaireLocked has a value that is not false". The inner !HasValue
					// branch can never be true once HasValue passed. So questionnaire rows show
					// only when QuestionnaireLocked is true. A null Type does not equal
					// Questionnaire, so such a row is shown.
					if (!Equals(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestEnvelopeContentTypeDataContract>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ReplyEnvelopeItemModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)item).Value).Type).Value, AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestEnvelopeContentTypeDataContract.Questionnaire)
						|| ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Nullable<bool>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)this.Model.QuestionnaireLocked).HasValue
						&& (!((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Nullable<bool>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)this.Model.QuestionnaireLocked).HasValue
						|| !Equals(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Nullable<bool>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)this.Model.QuestionnaireLocked).Value.Value, false)))
						return true;
					return false;
				}
			)
			;
			// The parent is assigned after visibility is set up and before any cells are created.
			retVal.ParentElement = parent;

			#endregion

			var retElem = retVal;
			// The collection must exist before the Add calls below, and the casts require it to be
			// a CustomList of cells, otherwise they throw.
			retElem.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();

			// Cells are appended in the order of these calls, which is the column order of the
			// row, so inserting or moving a call shifts every later column. Each cell initializer
			// receives the row as its parent.
			var cell_tdDocumentRowCheckBox =	this.InitializeDocumentRowCheckBoxElement(retElem, documentsItem, rowIdxDocuments, item, rowIdxEnvelopeItemRepeater);
			((Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell>)retElem.Cells).Add(cell_tdDocumentRowCheckBox);
			var cell_tdCellOrderNumberDOC =	this.InitializeReplyEnvelopeDocumentRowCellOrderNumberDOCElement(retElem, documentsItem, rowIdxDocuments, item, rowIdxEnvelopeItemRepeater);
			((Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell>)retElem.Cells).Add(cell_tdCellOrderNumberDOC);
			var cell_tdCell2HeaderQ =	this.InitializeReplyEnvelopeDocumentRowCell2HeaderQElement(retElem, documentsItem, rowIdxDocuments, item, rowIdxEnvelopeItemRepeater);
			((Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell>)retElem.Cells).Add(cell_tdCell2HeaderQ);
			var cell_TdCell2HeaderD =	this.InitializeReplyEnvelopeDocumentRowCell2HeaderDElement(retElem, documentsItem, rowIdxDocuments, item, rowIdxEnvelopeItemRepeater);
			((Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell>)retElem.Cells).Add(cell_TdCell2HeaderD);
			var cell_tdCell2 =	this.InitializeReplyEnvelopeDocumentRowCell2Element(retElem, documentsItem, rowIdxDocuments, item, rowIdxEnvelopeItemRepeater);
			((Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell>)retElem.Cells).Add(cell_tdCell2);
			var cell_tdCellViewAdditionalInformation =	this.InitializeReplyEnvelopeDocumentRowCellViewAdditionalInformationElement(retElem, documentsItem, rowIdxDocuments, item, rowIdxEnvelopeItemRepeater);
			((Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell>)retElem.Cells).Add(cell_tdCellViewAdditionalInformation);
			var cell_tdCellSubmissionAlsoInPaperColumn =	this.InitializeReplyEnvelopeDocumentRowCellSubmissionAlsoInPaperColumnElement(retElem, documentsItem, rowIdxDocuments, item, rowIdxEnvelopeItemRepeater);
			((Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell>)retElem.Cells).Add(cell_tdCellSubmissionAlsoInPaperColumn);
			var cell_tdCell4 =	this.InitializeReplyEnvelopeDocumentRowCell4Element(retElem, documentsItem, rowIdxDocuments, item, rowIdxEnvelopeItemRepeater);
			((Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell>)retElem.Cells).Add(cell_tdCell4);
			var cell_tdCell4Detail =	this.InitializeReplyEnvelopeDocumentRowCell4DetailElement(retElem, documentsItem, rowIdxDocuments, item, rowIdxEnvelopeItemRepeater);
			((Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell>)retElem.Cells).Add(cell_tdCell4Detail);
			var cell_tdCell5 =	this.InitializeReplyEnvelopeDocumentRowCell5Element(retElem, documentsItem, rowIdxDocuments, item, rowIdxEnvelopeItemRepeater);
			((Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell>)retElem.Cells).Add(cell_tdCell5);
			var cell_tdCellWarrantyNumber =	this.InitializeReplyEnvelopeDocumentRowCellWarrantyNumberElement(retElem, documentsItem, rowIdxDocuments, item, rowIdxEnvelopeItemRepeater);
			((Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell>)retElem.Cells).Add(cell_tdCellWarrantyNumber);
			var cell_tdCellWarrantyValue =	this.InitializeReplyEnvelopeDocumentRowCellWarrantyValueElement(retElem, documentsItem, rowIdxDocuments, item, rowIdxEnvelopeItemRepeater);
			((Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell>)retElem.Cells).Add(cell_tdCellWarrantyValue);
			var cell_tdCellWarrantyValidUntil =	this.InitializeReplyEnvelopeDocumentRowCellWarrantyValidUntilElement(retElem, documentsItem, rowIdxDocuments, item, rowIdxEnvelopeItemRepeater);
			((Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell>)retElem.Cells).Add(cell_tdCellWarrantyValidUntil);
			var cell_tdConfidencialCell =	this.InitializeConfidencialCellElement(retElem, documentsItem, rowIdxDocuments, item, rowIdxEnvelopeItemRepeater);
			((Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell>)retElem.Cells).Add(cell_tdConfidencialCell);
			var cell_tdIsConfidentialityAcceptedCell =	this.InitializeIsConfidentialityAcceptedCellElement(retElem, documentsItem, rowIdxDocuments, item, rowIdxEnvelopeItemRepeater);
			((Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell>)retElem.Cells).Add(cell_tdIsConfidentialityAcceptedCell);
			var cell_tdCell6 =	this.InitializeReplyEnvelopeDocumentRowCell6Element(retElem, documentsItem, rowIdxDocuments, item, rowIdxEnvelopeItemRepeater);
			((Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell>)retElem.Cells).Add(cell_tdCell6);
			// This is the last of the seventeen cells added to the row.
			var cell_tdCell9 =	this.InitializeReplyEnvelopeDocumentRowCell9Element(retElem, documentsItem, rowIdxDocuments, item, rowIdxEnvelopeItemRepeater);
			((Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell>)retElem.Cells).Add(cell_tdCell9);
			// The row and retElem are the same object, so the cells added through retElem are on
			// the returned row.
			return retVal;
		}

		/// <summary>
		/// Builds the first column: a cell holding a single checkbox for selecting the document. It
		/// uses the same index pair as the row for its Id.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeDocumentRowCheckBoxElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemDocModelValueNode documentsItem, System.Int32 rowIdxDocuments, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemModelValueNode item, System.Int32 rowIdxEnvelopeItemRepeater)
		{
			#region Initialization

			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell retVal = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
			retVal.Controller = this;
			// This Id lacks the row-Id prefix that the order-number cell uses, so the two naming
			// styles differ within one row.
			retVal.Id = string.Format(@"tdDocumentRowCheckBox_{0}_{1}", rowIdxEnvelopeItemRepeater, rowIdxDocuments);
			retVal.CssClass = @"WidgetTableBottomBorder";

			// Visibility is evaluated lazily, like the row's, and combines three conditions that
			// must all hold.
			retVal.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<Nullable<bool>>(
				() =>
				{
					// Parsed as A && (B || C) && (D || (E && F)). The document must have an Id,
					// and the view must be called with no instance name or with
					// "ProcedureReplyEdit". The envelope item must not be a questionnaire, unless
					// QuestionnaireLocked is true. Example: a document with a null Id never shows
					// a checkbox, whatever the envelope type.
					if (((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Nullable<long>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemDocModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)documentsItem).Value).Id).HasValue
						&& (((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)this.Model.CalledByInstanceName).Value == null
						|| Equals(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)this.Model.CalledByInstanceName).Value, "ProcedureReplyEdit"))
						&& (!Equals(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestEnvelopeContentTypeDataContract>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ReplyEnvelopeItemModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)item).Value).Type).Value, AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestEnvelopeContentTypeDataContract.Questionnaire)
						|| ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Nullable<bool>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)this.Model.QuestionnaireLocked).HasValue
						&& Equals(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Nullable<bool>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)this.Model.QuestionnaireLocked).Value.Value, true)))
						return true;
					return false;
				}
			)
			;


			retVal.ParentElement = parent;

			#endregion

			var retElem = retVal;
			// Table cells keep their content in ChildElements, whereas the row keeps its cells in
			// Cells.
			retElem.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

			// The checkbox is the cell's only child.
			var cell_DocumentCheckBoxP3Gen =	this.InitializeDocumentCheckBoxP3GenElement(retElem, documentsItem, rowIdxDocuments, item, rowIdxEnvelopeItemRepeater);
			((Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)retElem.ChildElements).Add(cell_DocumentCheckBoxP3Gen);
			return retVal;
		}

		/// <summary>
		/// Creates the checkbox, wires its click to a server action that receives the document's
		/// Id, then applies the service action configuration for that action to the element.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox InitializeDocumentCheckBoxP3GenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemDocModelValueNode documentsItem, System.Int32 rowIdxDocuments, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemModelValueNode item, System.Int32 rowIdxEnvelopeItemRepeater)
		{
			#region Initialization

			// A single empty wrapper is reused below for both HelpText and Title.
			Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper emptyTooltip = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
			var elem = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox(@"BusinessLine.Tendering.ReplyEnvelope.chkDocumentCheckBoxP3Gen@@");
			elem.Controller = this;
			// Id and Name use the same format, so the posted field name matches the element Id,
			// for example "chkDocumentCheckBoxP3Gen_1_3".
			elem.Id = string.Format(@"chkDocumentCheckBoxP3Gen_{0}_{1}", rowIdxEnvelopeItemRepeater, rowIdxDocuments);
			elem.Name = string.Format(@"chkDocumentCheckBoxP3Gen_{0}_{1}", rowIdxEnvelopeItemRepeater, rowIdxDocuments);
			// Computed once, during construction, not through a delegate, so later changes to
			// SalesContractState do not re-enable or disable an already built checkbox. Enabled
			// when no state is set, or when the state is neither Signed nor Cancelled. Example:
			// Signed yields disabled.
			elem.IsEnabled = !((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.SalesContractStateDataContract>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)this.Model.SalesContractState).HasValue 
					|| ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.SalesContractStateDataContract>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)this.Model.SalesContractState).HasValue
						&& !Equals(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.SalesContractStateDataContract>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)this.Model.SalesContractState).Value, AlneDex.Services.Marketplace.Contracts.Tendering.SalesContractStateDataContract.Signed)
						&& !Equals(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.SalesContractStateDataContract>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)this.Model.SalesContractState).Value, AlneDex.Services.Marketplace.Contracts.Tendering.SalesContractStateDataContract.Cancelled);

			elem.ParentElement = parent;
			// Both tooltips point to the same empty wrapper, so changing one wrapper instance
			// would affect both.
			elem.HelpText = emptyTooltip;
			elem.Title = emptyTooltip;

			#endregion

			var retElem = elem;

			// A click posts through AJAX to the DocumentCheckChanged action of the ReplyEnvelope
			// controller in the Tendering area. BlockForm is set on the trigger while that request
			// runs.
			var evt_ClickCall = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger
			{ 
				AreaName = "Tendering"
				,ControllerName = "ReplyEnvelope"
				,ActionName = "DocumentCheckChanged"
				,UseAjax = true
				,BlockForm = true
				,Method = HttpVerbs.Post
				,Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection
				(
					new []
					{ 
						new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument()

						{ 
							// The argument value is the Id member of the document's entity model,
							// read at construction from the node captured for this row.
							Name = "documentId"
							,Value = ((Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemDocModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)documentsItem).Value).Id
						}
						,
					}
				)
			};
			((Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementTrigger>)retElem.OnClick).Add(evt_ClickCall);
			// This is called only after the click trigger has been added, passing the action key
			// and the checkbox itself.
			this.GetServiceActionConfiguration(new string[] { "ReplyEnvelope.DocumentCheckChanged" }, retElem);
			return retElem;
		}

		/// <summary>
		/// Builds the order-number column, a cell whose only child is a span, shown only in a
		/// narrower case than the checkbox cell.
		/// </summary>
		public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeReplyEnvelopeDocumentRowCellOrderNumberDOCElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemDocModelValueNode documentsItem, System.Int32 rowIdxDocuments, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemModelValueNode item, System.Int32 rowIdxEnvelopeItemRepeater)
		{
			#region Initialization

			Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell retVal = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
			retVal.Controller = this;
			// This Id embeds the row's Id as a prefix followed by the cell name, for example
			// "trReplyEnvelopeDocumentRow_2_0_tdCellOrderNumberDOC".
			retVal.Id = string.Format(@"trReplyEnvelopeDocumentRow_{0}_{1}_tdCellOrderNumberDOC", rowIdxEnvelopeItemRepeater, rowIdxDocuments);
			retVal.CssClass = @"WidgetTableBottomBorder";

			retVal.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<Nullable<bool>>(
				() =>
				{
					// Shown only when CalledByInstanceName is null and the envelope item type is
					// Documents. Unlike the checkbox cell, "ProcedureReplyEdit" hides it, and a
					// questionnaire envelope never shows it, whatever QuestionnaireLocked holds.
					if (((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)this.Model.CalledByInstanceName).Value == null
						&& Equals(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestEnvelopeContentTypeDataContract>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ReplyEnvelopeItemModelGenerated)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)item).Value).Type).Value, AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestEnvelopeContentTypeDataContract.Documents))
						return true;
					return false;
				}
			)
			;


			retVal.ParentElement = parent;

			#endregion

			var retElem = retVal;
			// As with the checkbox cell, the child collection is created before the child is
			// added. The cast requires it to be a CustomList.
			retElem.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

			// The span initializer receives this cell as parent and the same row arguments.
			var cell_tdCellOrderNumberDOCspnOrderNumberDOC =	this.InitializeReplyEnvelopeDocumentRowCellOrderNumberDOCspnOrderNumberDOCElement(retElem, documentsItem, rowIdxDocuments, item, rowIdxEnvelopeItemRepeater);
			((Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)retElem.ChildElements).Add(cell_tdCellOrderNumberDOCspnOrderNumberDOC);
			return retVal;
		}

		#endregion
	  }
}
