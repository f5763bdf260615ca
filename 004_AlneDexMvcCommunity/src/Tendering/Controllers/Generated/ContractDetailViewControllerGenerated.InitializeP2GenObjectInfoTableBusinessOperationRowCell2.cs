/*
 * Builds, on demand, part of a tree of view elements for a contract detail page: the rest of a
 * business-operation row, a reply-reference row with its three cells, and a type-of-contract row
 * with its first two cells, plus the labels and spans inside them. Each Initialize method creates
 * its element only while the backing field is still null. It sets the controller, an Id string and
 * a ParentElement read from another field. For containers, it then creates a child collection,
 * calls the child's initializer and adds the child field. Each parent is stored in its field
 * before its child initializer runs, because the child reads that field as its ParentElement. Span
 * text comes from the view model's ContractDetail, while label text is a fixed caption; either is
 * serialized into a data-sentencevalues attribute when it is a StringFormatValueWrapper.
 */
#pragma warning disable 1591

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	
	
	/// <summary>
	/// ContractDetailViewControllerGenerated
	/// </summary>
	public abstract partial class ContractDetailViewControllerGenerated : AlneDex.Mvc.Community.CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.ContractDetailViewModel>
	{
		
		
		
		
		
		
		
		
		
		
		
		
		
		
		
		
		
		
		/// <summary>
		/// InitializeObjectInfoSectionP2GenObjectInfoTableBusinessOperationRowCell2Element
		/// </summary>
		public virtual void InitializeObjectInfoSectionP2GenObjectInfoTableBusinessOperationRowCell2Element()
		{
			// The null check makes a repeat call a no-op: the existing cell and its children are
			// left alone, so nothing is added twice.
			if ((this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrBusinessOperationRowTdCell2 == null))
			{
				// ParentElement reads the business-operation row field at this moment; if that row
				// has not been assigned yet, the cell is linked to null. The cell is not added to
				// the row here; the row's own initializer does that.
				this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrBusinessOperationRowTdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {
						Controller = this,
						Id = "fdsObjectInfoSectionP2Gen_tblObjectInfoTable_trBusinessOperationRow_tdCell2",
						CssClass = "Field",
						ParentElement = this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrBusinessOperationRow,
					};
				// The child collection must exist before the Add below, which would otherwise run
				// against a null collection.
				this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrBusinessOperationRowTdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// Runs after the cell field is assigned, so the span's ParentElement picks up this
				// new cell instead of null.
				this.InitializeObjectInfoSectionP2GenObjectInfoTableBusinessOperationRowCell2BusinessOperationElement();
				// Add runs whenever this cell is newly built, even if the span was created earlier
				// by a direct call. In that case the existing span, with whatever parent it
				// captured then, is attached.
				this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrBusinessOperationRowTdCell2.ChildElements.Add(this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrBusinessOperationRowTdCell2SpnBusinessOperation);
			}
		}
		
		/// <summary>
		/// InitializeObjectInfoSectionP2GenObjectInfoTableBusinessOperationRowCell2BusinessOperationElement
		/// </summary>
		public virtual void InitializeObjectInfoSectionP2GenObjectInfoTableBusinessOperationRowCell2BusinessOperationElement()
		{
			// Once set, the span keeps the Text computed on its first call, even if the model
			// changes later.
			if ((this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrBusinessOperationRowTdCell2SpnBusinessOperation == null))
			{
				// The span gets no CssClass; its styling comes only from the enclosing Field cell.
				this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrBusinessOperationRowTdCell2SpnBusinessOperation = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null) {
						Controller = this,
						Id = "fdsObjectInfoSectionP2Gen_tblObjectInfoTable_trBusinessOperationRow_tdCell2_spnBusinessOperation",
						ParentElement = this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrBusinessOperationRowTdCell2,
					};
				// Both HasValue checks short-circuit, so Value is read only when present. If
				// ContractDetail or its BusinessOperationName is empty, Text is null. The cast
				// exposes the name through the IValueWrapper<string> type that Text is assigned
				// as.
				this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrBusinessOperationRowTdCell2SpnBusinessOperation.Text = ((this.Model.ContractDetail.HasValue && this.Model.ContractDetail.Value.BusinessOperationName.HasValue) ? ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)this.Model.ContractDetail.Value.BusinessOperationName) : null);
				// A null Text fails the is test, so empty model data produces no
				// data-sentencevalues attribute.
				if ((this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrBusinessOperationRowTdCell2SpnBusinessOperation.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
				{
					// Holds one entry per value in the format wrapper, in the order Values yields
					// them.
					System.Collections.Generic.List<object> list = new System.Collections.Generic.List<object>();
					Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormatValueWrapper = (this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrBusinessOperationRowTdCell2SpnBusinessOperation.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
					foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> item in stringFormatValueWrapper.Values)
					{
						// Each entry pairs an empty first string with the value text. A value
						// whose HasValue is false becomes an empty string rather than null, so the
						// list holds no nulls. For example, values "A" and an empty wrapper give
						// the pairs ("", "A") and ("", "").
						list.Add(new System.Tuple<string, string>(string.Empty, (item.HasValue ? item.Value : string.Empty)));
					}
					// The list is serialized through JsonHelper's HTML-attribute method and stored
					// under data-sentencevalues, replacing any earlier value for that key.
					this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrBusinessOperationRowTdCell2SpnBusinessOperation.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(list);
				}
			}
		}
		
		/// <summary>
		/// InitializeObjectInfoSectionP2GenObjectInfoTableBusinessOperationRowCell3Element
		/// </summary>
		public virtual void InitializeObjectInfoSectionP2GenObjectInfoTableBusinessOperationRowCell3Element()
		{
			// Creates the third, Validation-styled cell of the business-operation row. Unlike the
			// other cells here, it sets up no child collection and initializes no children.
			if ((this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrBusinessOperationRowTdCell3 == null))
			{
				this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrBusinessOperationRowTdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {
						Controller = this,
						Id = "fdsObjectInfoSectionP2Gen_tblObjectInfoTable_trBusinessOperationRow_tdCell3",
						CssClass = "Validation",
						ParentElement = this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrBusinessOperationRow,
					};
			}
		}
		
		/// <summary>
		/// InitializeObjectInfoSectionP2GenObjectInfoTableReplyRefRowElement
		/// </summary>
		public virtual void InitializeObjectInfoSectionP2GenObjectInfoTableReplyRefRowElement()
		{
			// Builds the reply-reference row under the object-info table field, then builds its
			// three cells.
			if ((this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrReplyRefRow == null))
			{
				this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrReplyRefRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) {
						Controller = this,
						Id = "fdsObjectInfoSectionP2Gen_tblObjectInfoTable_trReplyRefRow",
						ParentElement = this._fdsObjectInfoSectionP2GenTblObjectInfoTable,
					};
				// The cell collection is created before any Add, and the three init-then-add pairs
				// below fix the cell order as label, field, validation.
				this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrReplyRefRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				// Each cell initializer is called right before its Add because Add takes the field
				// value, which is null until the initializer has run.
				this.InitializeObjectInfoSectionP2GenObjectInfoTableReplyRefRowCell1Element();
				this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrReplyRefRow.Cells.Add(this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrReplyRefRowTdCell1);
				this.InitializeObjectInfoSectionP2GenObjectInfoTableReplyRefRowCell2Element();
				this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrReplyRefRow.Cells.Add(this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrReplyRefRowTdCell2);
				this.InitializeObjectInfoSectionP2GenObjectInfoTableReplyRefRowCell3Element();
				this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrReplyRefRow.Cells.Add(this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrReplyRefRowTdCell3);
			}
		}
		
		/// <summary>
		/// InitializeObjectInfoSectionP2GenObjectInfoTableReplyRefRowCell1Element
		/// </summary>
		public virtual void InitializeObjectInfoSectionP2GenObjectInfoTableReplyRefRowCell1Element()
		{
			// Creates the Label-styled first cell of the reply-reference row and places the
			// reply-reference label inside it.
			if ((this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrReplyRefRowTdCell1 == null))
			{
				this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrReplyRefRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {
						Controller = this,
						Id = "fdsObjectInfoSectionP2Gen_tblObjectInfoTable_trReplyRefRow_tdCell1",
						CssClass = "Label",
						ParentElement = this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrReplyRefRow,
					};
				this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrReplyRefRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// Comes after the cell assignment above, since the label takes this cell's field
				// as its ParentElement.
				this.InitializeReplyReferenceGenElement();
				this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrReplyRefRowTdCell1.ChildElements.Add(this._lblReplyReferenceGen);
			}
		}
		
		/// <summary>
		/// InitializeReplyReferenceGenElement
		/// </summary>
		public virtual void InitializeReplyReferenceGenElement()
		{
			// Only the first call builds the label; later calls return without touching it or its
			// attributes.
			if ((this._lblReplyReferenceGen == null))
			{
				// One wrapper instance is created and shared by the label's help text, title and
				// text below.
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper stringValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Reply Reference");
				// The dotted key string goes to the MVCViewLabel constructor, while Id gets the
				// short element name.
				this._lblReplyReferenceGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Tendering.ContractDetailView.lblReplyReferenceGen") {
						Controller = this,
						Id = "lblReplyReferenceGen",
						ParentElement = this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrReplyRefRowTdCell1,
						HelpText = stringValueWrapper,
						Title = stringValueWrapper,
						Text = stringValueWrapper,
					};
				// Text here is the StringValueWrapper built above, so this branch runs only if
				// that wrapper is, or derives from, StringFormatValueWrapper. Otherwise the label
				// gets no data-sentencevalues attribute.
				if ((this._lblReplyReferenceGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
				{
					System.Collections.Generic.List<object> list = new System.Collections.Generic.List<object>();
					Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormatValueWrapper = (this._lblReplyReferenceGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
					foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> item in stringFormatValueWrapper.Values)
					{
						// Same pairing as in the spans: an empty first string with the value text,
						// and missing values turned into empty strings.
						list.Add(new System.Tuple<string, string>(string.Empty, (item.HasValue ? item.Value : string.Empty)));
					}
					// The attribute is set on the label itself, not on the enclosing cell.
					this._lblReplyReferenceGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(list);
				}
			}
		}
		
		/// <summary>
		/// InitializeObjectInfoSectionP2GenObjectInfoTableReplyRefRowCell2Element
		/// </summary>
		public virtual void InitializeObjectInfoSectionP2GenObjectInfoTableReplyRefRowCell2Element()
		{
			// Creates the Field-styled middle cell of the reply-reference row and fills it with
			// the reply identifier span.
			if ((this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrReplyRefRowTdCell2 == null))
			{
				this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrReplyRefRowTdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {
						Controller = this,
						Id = "fdsObjectInfoSectionP2Gen_tblObjectInfoTable_trReplyRefRow_tdCell2",
						CssClass = "Field",
						ParentElement = this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrReplyRefRow,
					};
				this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrReplyRefRowTdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// Called after the cell field is set, so the span can name this cell as its
				// parent.
				this.InitializeObjectInfoSectionP2GenObjectInfoTableReplyRefRowCell2ReplyUniqueIdentifierElement();
				this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrReplyRefRowTdCell2.ChildElements.Add(this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrReplyRefRowTdCell2SpnReplyUniqueIdentifier);
			}
		}
		
		/// <summary>
		/// InitializeObjectInfoSectionP2GenObjectInfoTableReplyRefRowCell2ReplyUniqueIdentifierElement
		/// </summary>
		public virtual void InitializeObjectInfoSectionP2GenObjectInfoTableReplyRefRowCell2ReplyUniqueIdentifierElement()
		{
			// Builds the span that shows the contract's reply reference, guarded by the same null
			// check as the other elements.
			if ((this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrReplyRefRowTdCell2SpnReplyUniqueIdentifier == null))
			{
				this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrReplyRefRowTdCell2SpnReplyUniqueIdentifier = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null) {
						Controller = this,
						Id = "fdsObjectInfoSectionP2Gen_tblObjectInfoTable_trReplyRefRow_tdCell2_spnReplyUniqueIdentifier",
						ParentElement = this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrReplyRefRowTdCell2,
					};
				// Reads ReplyReference, not a member with the span's own name. Text is null when
				// either ContractDetail or ReplyReference has no value, and the short-circuit
				// keeps Value from being read in that case.
				this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrReplyRefRowTdCell2SpnReplyUniqueIdentifier.Text = ((this.Model.ContractDetail.HasValue && this.Model.ContractDetail.Value.ReplyReference.HasValue) ? ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)this.Model.ContractDetail.Value.ReplyReference) : null);
				// With a null Text the attribute step is skipped entirely.
				if ((this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrReplyRefRowTdCell2SpnReplyUniqueIdentifier.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
				{
					System.Collections.Generic.List<object> list = new System.Collections.Generic.List<object>();
					Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormatValueWrapper = (this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrReplyRefRowTdCell2SpnReplyUniqueIdentifier.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
					foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> item in stringFormatValueWrapper.Values)
					{
						list.Add(new System.Tuple<string, string>(string.Empty, (item.HasValue ? item.Value : string.Empty)));
					}
					// Serializes the collected pairs onto the span under the same
					// data-sentencevalues key the other elements use.
					this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrReplyRefRowTdCell2SpnReplyUniqueIdentifier.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(list);
				}
			}
		}
		
		/// <summary>
		/// InitializeObjectInfoSectionP2GenObjectInfoTableReplyRefRowCell3Element
		/// </summary>
		public virtual void InitializeObjectInfoSectionP2GenObjectInfoTableReplyRefRowCell3Element()
		{
			// Third, Validation-styled cell of the reply-reference row, built without children.
			if ((this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrReplyRefRowTdCell3 == null))
			{
				this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrReplyRefRowTdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {
						Controller = this,
						Id = "fdsObjectInfoSectionP2Gen_tblObjectInfoTable_trReplyRefRow_tdCell3",
						CssClass = "Validation",
						ParentElement = this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrReplyRefRow,
					};
			}
		}
		
		/// <summary>
		/// InitializeObjectInfoSectionP2GenObjectInfoTableBuyerDOssierTypeOfContractRowElement
		/// </summary>
		public virtual void InitializeObjectInfoSectionP2GenObjectInfoTableBuyerDOssierTypeOfContractRowElement()
		{
			// Builds the type-of-contract row under the object-info table field; if that field is
			// null when this runs, the row's ParentElement is null.
			if ((this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrBuyerDOssierTypeOfContractRow == null))
			{
				this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrBuyerDOssierTypeOfContractRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) {
						Controller = this,
						Id = "fdsObjectInfoSectionP2Gen_tblObjectInfoTable_trBuyerDOssierTypeOfContractRow",
						ParentElement = this._fdsObjectInfoSectionP2GenTblObjectInfoTable,
					};
				// As in the reply-reference row, the collection comes first, and the cells are
				// added in label, field, validation order.
				this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrBuyerDOssierTypeOfContractRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				this.InitializeObjectInfoSectionP2GenObjectInfoTableBuyerDOssierTypeOfContractRowCell1Element();
				this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrBuyerDOssierTypeOfContractRow.Cells.Add(this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrBuyerDOssierTypeOfContractRowTdCell1);
				this.InitializeObjectInfoSectionP2GenObjectInfoTableBuyerDOssierTypeOfContractRowCell2Element();
				this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrBuyerDOssierTypeOfContractRow.Cells.Add(this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrBuyerDOssierTypeOfContractRowTdCell2);
				this.InitializeObjectInfoSectionP2GenObjectInfoTableBuyerDOssierTypeOfContractRowCell3Element();
				this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrBuyerDOssierTypeOfContractRow.Cells.Add(this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrBuyerDOssierTypeOfContractRowTdCell3);
			}
		}
		
		/// <summary>
		/// InitializeObjectInfoSectionP2GenObjectInfoTableBuyerDOssierTypeOfContractRowCell1Element
		/// </summary>
		public virtual void InitializeObjectInfoSectionP2GenObjectInfoTableBuyerDOssierTypeOfContractRowCell1Element()
		{
			// Creates the Label-styled first cell of the type-of-contract row.
			if ((this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrBuyerDOssierTypeOfContractRowTdCell1 == null))
			{
				this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrBuyerDOssierTypeOfContractRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {
						Controller = this,
						Id = "fdsObjectInfoSectionP2Gen_tblObjectInfoTable_trBuyerDOssierTypeOfContractRow_tdCell1",
						CssClass = "Label",
						ParentElement = this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrBuyerDOssierTypeOfContractRow,
					};
				this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrBuyerDOssierTypeOfContractRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// Must follow the cell assignment above, since the label reads this cell's field
				// as its ParentElement.
				this.InitializeBuyerDOssierTypeOfContractLabelBottomElement();
				this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrBuyerDOssierTypeOfContractRowTdCell1.ChildElements.Add(this._lblBuyerDOssierTypeOfContractLabelBottom);
			}
		}
		
		/// <summary>
		/// InitializeBuyerDOssierTypeOfContractLabelBottomElement
		/// </summary>
		public virtual void InitializeBuyerDOssierTypeOfContractLabelBottomElement()
		{
			// Built only once; the fixed caption does not depend on the model.
			if ((this._lblBuyerDOssierTypeOfContractLabelBottom == null))
			{
				// A single wrapper is shared by the help text, title and text.
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper stringValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Type of Contract");
				this._lblBuyerDOssierTypeOfContractLabelBottom = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Tendering.ContractDetailView.lblBuyerDOssierTypeOfContractLabelBottom") {
						Controller = this,
						Id = "lblBuyerDOssierTypeOfContractLabelBottom",
						ParentElement = this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrBuyerDOssierTypeOfContractRowTdCell1,
						HelpText = stringValueWrapper,
						Title = stringValueWrapper,
						Text = stringValueWrapper,
					};
				// Same conditional serialization as the reply-reference label: it applies only
				// when the wrapper is a StringFormatValueWrapper.
				if ((this._lblBuyerDOssierTypeOfContractLabelBottom.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
				{
					System.Collections.Generic.List<object> list = new System.Collections.Generic.List<object>();
					Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormatValueWrapper = (this._lblBuyerDOssierTypeOfContractLabelBottom.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
					foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> item in stringFormatValueWrapper.Values)
					{
						list.Add(new System.Tuple<string, string>(string.Empty, (item.HasValue ? item.Value : string.Empty)));
					}
					// Stores the JSON on the label under data-sentencevalues.
					this._lblBuyerDOssierTypeOfContractLabelBottom.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(list);
				}
			}
		}
		
		/// <summary>
		/// InitializeObjectInfoSectionP2GenObjectInfoTableBuyerDOssierTypeOfContractRowCell2Element
		/// </summary>
		public virtual void InitializeObjectInfoSectionP2GenObjectInfoTableBuyerDOssierTypeOfContractRowCell2Element()
		{
			// Creates the Field-styled middle cell of the type-of-contract row, which holds a text
			// element instead of a span.
			if ((this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrBuyerDOssierTypeOfContractRowTdCell2 == null))
			{
				this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrBuyerDOssierTypeOfContractRowTdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {
						Controller = this,
						Id = "fdsObjectInfoSectionP2Gen_tblObjectInfoTable_trBuyerDOssierTypeOfContractRow_tdCell2",
						CssClass = "Field",
						ParentElement = this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrBuyerDOssierTypeOfContractRow,
					};
				this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrBuyerDOssierTypeOfContractRowTdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// The text element's initializer must leave
				// _txtBuyerDOssierTypeOfContractTextBottom assigned, because the Add below passes
				// that field as it stands after the call.
				this.InitializeBuyerDOssierTypeOfContractTextBottomElement();
				this._fdsObjectInfoSectionP2GenTblObjectInfoTableTrBuyerDOssierTypeOfContractRowTdCell2.ChildElements.Add(this._txtBuyerDOssierTypeOfContractTextBottom);
			}
		}
	}
}
#pragma warning restore 1591
