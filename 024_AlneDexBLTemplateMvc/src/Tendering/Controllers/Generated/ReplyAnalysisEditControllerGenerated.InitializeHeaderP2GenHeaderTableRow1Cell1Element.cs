/*
 * Lazily builds part of a header table in the reply-analysis edit view: row 1's label, field and
 * validation cells, and row 2 with its label and field cells. Each Initialize method creates its
 * element only while its backing field is null, sets Controller and ParentElement, builds and
 * attaches its children by calling their initializers, and then registers itself through
 * AddViewElementInstance. ParentElement is copied from the parent's field when the child is
 * constructed, so a parent must assign its own field before it calls a child's initializer. Labels
 * and the reference span share one step that serializes format values into a data-sentencevalues
 * attribute.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.ReferenceData.Mvc;
using AlneDex.DataSheetManager;
using Fenlalio.BI.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.CommonBusiness.Mvc;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Actions;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ReplyAnalysisEditControllerGenerated: AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyAnalysisEditModel>
	{
		
		public virtual void InitializeHeaderP2GenHeaderTableRow1Cell1Element()
		{
			// The null check makes repeated calls no-ops, so this cell and its label are created
			// once per controller instance and the existing objects are kept.
			if (_fdsHeaderP2GenTblHeaderTableTrRow1TdCell1 == null)
			{
				this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "fdsHeaderP2Gen_tblHeaderTable_trRow1_tdCell1",
					CssClass = "Label",
					ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow1
				};

				// The collection has to exist before the Add below, because it is not created by
				// the constructor call shown here.
				this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// This runs after the cell field is assigned, so the label's ParentElement points
				// to this cell. If the label was built earlier by a direct call, it keeps the
				// parent it got at that time.
				this.InitializeReplyReferencerGenElement();

				this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell1.ChildElements.Add(this._lblReplyReferencerGen);

				// The cell is registered only after its label is attached, so the registered
				// instance is already complete.
				this.AddViewElementInstance("HeaderP2GenHeaderTableRow1Cell1", this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell1);
			}
		}
		
		public virtual void InitializeReplyReferencerGenElement()
		{
			if (this._lblReplyReferencerGen == null) {
				// One wrapper instance is shared by HelpText, Title and Text, so all three show
				// the same string.
				StringValueWrapper message = new StringValueWrapper("Reply Reference");
				
				this._lblReplyReferencerGen = new MVCViewLabel("BusinessLine.Tendering.ReplyAnalysisEdit.lblReplyReferencerGen")
				{
					Controller = this,
					Id = "lblReplyReferencerGen",			
					ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow1TdCell1,
					HelpText = message,
					Title = message,
					Text = message
				};
				
				// This branch runs only when Text is a StringFormatValueWrapper. Each format value
				// becomes a {Name, Value} pair with an empty Name, and a value without HasValue
				// becomes an empty string. For example, values "A" and an absent one serialize as
				// [{Name:"",Value:"A"},{Name:"",Value:""}].
				if (_lblReplyReferencerGen.Text is StringFormatValueWrapper)
				{ 
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper formatWrapper = _lblReplyReferencerGen.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> valueWrapper in formatWrapper.Values)
					{
						sentenceValues.Add(valueWrapper.HasValue ? new { Name = String.Empty, Value = valueWrapper.Value } : new { Name = String.Empty, Value = String.Empty });
					}
					this._lblReplyReferencerGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}

				// The label is registered under its own key, separate from the cell that holds it.
				this.AddViewElementInstance("ReplyReferencerGen", this._lblReplyReferencerGen);
			}
		}
		
		public virtual void InitializeHeaderP2GenHeaderTableRow1Cell2Element()
		{
			if (_fdsHeaderP2GenTblHeaderTableTrRow1TdCell2 == null)
			{
				this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell2 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "fdsHeaderP2Gen_tblHeaderTable_trRow1_tdCell2",
					CssClass = "Field",
					ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow1
				};

				this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// This follows the same order as the label cell: the field is assigned first so
				// the span takes this cell as its parent.
				this.InitializeHeaderP2GenHeaderTableRow1Cell2SupplierReplyReferenceElement();

				this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell2.ChildElements.Add(_fdsHeaderP2GenTblHeaderTableTrRow1TdCell2SpnSupplierReplyReference);

				this.AddViewElementInstance("HeaderP2GenHeaderTableRow1Cell2", this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell2);
			}
		}
		
		public virtual void InitializeHeaderP2GenHeaderTableRow1Cell2SupplierReplyReferenceElement()
		{
			if (_fdsHeaderP2GenTblHeaderTableTrRow1TdCell2SpnSupplierReplyReference == null)
			{
				 
				// ValueNode is a deferred lambda that reads CurrentReply.Value.Reference each time
				// it is evaluated. Unlike the Text assignment below, it does not check
				// CurrentReply.HasValue.
				this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell2SpnSupplierReplyReference = new MVCViewSpan(null)
				{
					Controller = this,
					Id = "fdsHeaderP2Gen_tblHeaderTable_trRow1_tdCell2_spnSupplierReplyReference",					
					ValueNode = () => this.Model.CurrentReply.Value.Reference,					
					ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow1TdCell2
				};

				// Text is taken once, at construction, and only when both the reply and its
				// reference have values. Otherwise it is null, so a missing reply leaves the span
				// without text.
				_fdsHeaderP2GenTblHeaderTableTrRow1TdCell2SpnSupplierReplyReference.Text = this.Model.CurrentReply.HasValue && this.Model.CurrentReply.Value.Reference.HasValue ? this.Model.CurrentReply.Value.Reference : null;

				// This is the same sentence-values serialization as for the labels, applied to the
				// reference wrapper.
				if (_fdsHeaderP2GenTblHeaderTableTrRow1TdCell2SpnSupplierReplyReference.Text is StringFormatValueWrapper)
				{ 
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper formatWrapper = _fdsHeaderP2GenTblHeaderTableTrRow1TdCell2SpnSupplierReplyReference.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> valueWrapper in formatWrapper.Values)
					{
						sentenceValues.Add(valueWrapper.HasValue ? new { Name = String.Empty, Value = valueWrapper.Value } : new { Name = String.Empty, Value = String.Empty });
					}
					this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell2SpnSupplierReplyReference.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}

				// The model node is tagged only when the reference exists and is enabled. Its
				// NodeId then carries the span's Id, which ties the model value to this view
				// element.
				if (this.Model.CurrentReply.HasValue && this.Model.CurrentReply.Value.Reference != null && this.Model.CurrentReply.Value.Reference.IsEnabled)
				{
					Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier viewElementIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentReply.Value.Reference);
					// This name must stay equal to the span's Id set above, or the model node
					// would identify a different element.
					viewElementIdentifier.Name = "fdsHeaderP2Gen_tblHeaderTable_trRow1_tdCell2_spnSupplierReplyReference";
					this.Model.CurrentReply.Value.Reference.NodeId = viewElementIdentifier;
				}

				this.AddViewElementInstance("HeaderP2GenHeaderTableRow1Cell2SupplierReplyReference", this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell2SpnSupplierReplyReference);
			}
		}
		
		public virtual void InitializeHeaderP2GenHeaderTableRow1Cell3Element()
		{
			if (_fdsHeaderP2GenTblHeaderTableTrRow1TdCell3 == null)
			{
				// The validation cell gets no ChildElements collection and no children. It is only
				// registered.
				this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell3 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "fdsHeaderP2Gen_tblHeaderTable_trRow1_tdCell3",
					CssClass = "Validation",
					ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow1
				};

				this.AddViewElementInstance("HeaderP2GenHeaderTableRow1Cell3", this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell3);
			}
		}

		public virtual void InitializeHeaderP2GenHeaderTableRow2Element()
		{
			if (_fdsHeaderP2GenTblHeaderTableTrRow2 == null)
			{
				// Row 2's parent is read from the table field at this moment, so the table must
				// already be assigned if this row is to have a parent.
				this._fdsHeaderP2GenTblHeaderTableTrRow2 = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "fdsHeaderP2Gen_tblHeaderTable_trRow2",				
					ParentElement = _fdsHeaderP2GenTblHeaderTable
				};

				// Cells must exist before the three Add calls that follow.
				_fdsHeaderP2GenTblHeaderTableTrRow2.Cells = new MVCViewTableCellCollection();

				// The order of these initializer and Add pairs sets the column order: label,
				// field, validation. Each cell is built after the row field is set, so every cell
				// takes this row as its parent.
				this.InitializeHeaderP2GenHeaderTableRow2Cell1Element();

				this._fdsHeaderP2GenTblHeaderTableTrRow2.Cells.Add(this._fdsHeaderP2GenTblHeaderTableTrRow2TdCell1);

				this.InitializeHeaderP2GenHeaderTableRow2Cell2Element();

				this._fdsHeaderP2GenTblHeaderTableTrRow2.Cells.Add(this._fdsHeaderP2GenTblHeaderTableTrRow2TdCell2);

				this.InitializeHeaderP2GenHeaderTableRow2Cell3Element();

				this._fdsHeaderP2GenTblHeaderTableTrRow2.Cells.Add(this._fdsHeaderP2GenTblHeaderTableTrRow2TdCell3);

				this.AddViewElementInstance("HeaderP2GenHeaderTableRow2", this._fdsHeaderP2GenTblHeaderTableTrRow2);
			}
		}
		
		public virtual void InitializeHeaderP2GenHeaderTableRow2Cell1Element()
		{
			if (_fdsHeaderP2GenTblHeaderTableTrRow2TdCell1 == null)
			{
				this._fdsHeaderP2GenTblHeaderTableTrRow2TdCell1 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "fdsHeaderP2Gen_tblHeaderTable_trRow2_tdCell1",
					CssClass = "Label",
					ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow2
				};

				// This collection is created before the label initializer runs, so the Add after
				// it succeeds.
				this._fdsHeaderP2GenTblHeaderTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				this.InitializeRequestReferenceElement();

				this._fdsHeaderP2GenTblHeaderTableTrRow2TdCell1.ChildElements.Add(this._lblRequestReference);

				this.AddViewElementInstance("HeaderP2GenHeaderTableRow2Cell1", this._fdsHeaderP2GenTblHeaderTableTrRow2TdCell1);
			}
		}
		
		public virtual void InitializeRequestReferenceElement()
		{
			if (this._lblRequestReference == null) {
				// As in row 1, one wrapper feeds HelpText, Title and Text.
				StringValueWrapper message = new StringValueWrapper("Request Reference");
				
				this._lblRequestReference = new MVCViewLabel("BusinessLine.Tendering.ReplyAnalysisEdit.lblRequestReference")
				{
					Controller = this,
					Id = "lblRequestReference",			
					ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow2TdCell1,
					HelpText = message,
					Title = message,
					Text = message
				};
				
				// The Text checked here is the message wrapper assigned just above. The attribute
				// is written only when that wrapper is a format wrapper.
				if (_lblRequestReference.Text is StringFormatValueWrapper)
				{ 
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper formatWrapper = _lblRequestReference.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> valueWrapper in formatWrapper.Values)
					{
						sentenceValues.Add(valueWrapper.HasValue ? new { Name = String.Empty, Value = valueWrapper.Value } : new { Name = String.Empty, Value = String.Empty });
					}
					this._lblRequestReference.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}

				this.AddViewElementInstance("RequestReference", this._lblRequestReference);
			}
		}
		
		public virtual void InitializeHeaderP2GenHeaderTableRow2Cell2Element()
		{
			if (_fdsHeaderP2GenTblHeaderTableTrRow2TdCell2 == null)
			{
				// This is the field cell of row 2, with the same CssClass as row 1's field cell.
				this._fdsHeaderP2GenTblHeaderTableTrRow2TdCell2 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "fdsHeaderP2Gen_tblHeaderTable_trRow2_tdCell2",
					CssClass = "Field",
					ParentElement = _fdsHeaderP2GenTblHeaderTableTrRow2
				};

				this._fdsHeaderP2GenTblHeaderTableTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// The request-reference span is built after this cell's field is assigned, so it
				// can take this cell as its parent.
				this.InitializeHeaderP2GenHeaderTableRow2Cell2RequestReferenceElement();

				this._fdsHeaderP2GenTblHeaderTableTrRow2TdCell2.ChildElements.Add(_fdsHeaderP2GenTblHeaderTableTrRow2TdCell2SpnRequestReference);

				// This cell is registered only after the span has been added to its children.
				this.AddViewElementInstance("HeaderP2GenHeaderTableRow2Cell2", this._fdsHeaderP2GenTblHeaderTableTrRow2TdCell2);
			}
		}
	}
}
