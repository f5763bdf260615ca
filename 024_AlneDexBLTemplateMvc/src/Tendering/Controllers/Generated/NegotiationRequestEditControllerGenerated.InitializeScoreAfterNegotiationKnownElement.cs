/*
 * Builds on demand part of the negotiation request edit screen's element tree: a yes/no radio
 * group bound to the current request's score-after-negotiation value, and a hidden fieldset
 * holding a reply-order table whose first row has a label cell and a field cell. Each Initialize
 * method runs only while its backing field is null. It stores the new element in that field, then
 * calls its children's initializers and adds them to its ChildElements or Cells collection, and
 * last registers itself with AddViewElementInstance under a key. A child reads its ParentElement
 * from the parent's field, so that link is set only when the parent was initialized first.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class NegotiationRequestEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.NegotiationRequestEditModel>
	{
		public virtual void InitializeScoreAfterNegotiationKnownElement()
		{
			// The null check makes repeated calls do nothing, so each element is built and
			// registered at most once per controller instance.
			if ((this._rdbgScoreAfterNegotiationKnown == null))
			{
				// One empty wrapper serves as both help text and title, so both stay blank for
				// this radio group.
				var sentenceCodeWrapper = new StringValueWrapper(String.Empty);
				var curNode = this;
				var element = new MVCViewRadioButtonGroup("BusinessLine.Tendering.NegotiationRequestEdit.rdbgScoreAfterNegotiationKnownFalseText")
				{
					Controller = this
					, Id = "rdbgScoreAfterNegotiationKnown"
					, Name = "rdbgScoreAfterNegotiationKnown"
					, ValueNode = () => base.Model.CurrentNegotiationRequest.Value.ScoreAfterNegotiationKnown
					, ParentElement = this._fdsNegotiationRulesP2GenTblTableNegotiationRulesTrRow6TdCell2
					, HelpText = sentenceCodeWrapper
					, Title = sentenceCodeWrapper
				};
				// The element is stored before the item creator is built, because the creator is
				// handed the element through this field.
				curNode._rdbgScoreAfterNegotiationKnown = element;
				// The creator gets the current value only when a request is present, and null
				// otherwise. It also gets "Yes"/"No" display texts plus separate sentence codes
				// for the true and false items.
				this._rdbgScoreAfterNegotiationKnown.ItemCreator = new MVCViewRadioButtonBooleanCreator(this._rdbgScoreAfterNegotiationKnown, (base.Model.CurrentNegotiationRequest.HasValue ? base.Model.CurrentNegotiationRequest.Value.ScoreAfterNegotiationKnown : null), new StringValueWrapper("Yes"), new StringValueWrapper("No"), "BusinessLine.Tendering.NegotiationRequestEdit.rdbgScoreAfterNegotiationKnownTrueText", "BusinessLine.Tendering.NegotiationRequestEdit.rdbgScoreAfterNegotiationKnownFalseText");
				// A node id is assigned only when the request exists and its value object is
				// non-null and enabled. In every other case NodeId is left as it was.
				if ((base.Model.CurrentNegotiationRequest.HasValue && ((base.Model.CurrentNegotiationRequest.Value.ScoreAfterNegotiationKnown != null) && base.Model.CurrentNegotiationRequest.Value.ScoreAfterNegotiationKnown.IsEnabled)))
				{
					var id = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(base.Model.CurrentNegotiationRequest.Value.ScoreAfterNegotiationKnown);
					id.Name = "rdbgScoreAfterNegotiationKnown";
					base.Model.CurrentNegotiationRequest.Value.ScoreAfterNegotiationKnown.NodeId = id;
				}
				// The key registered here is the model value's name, not the element id, unlike
				// the keys used by the other elements.
				base.AddViewElementInstance("ScoreAfterNegotiationKnown", this._rdbgScoreAfterNegotiationKnown);
			}
		}
		
		public virtual void InitializeReplyOrderP2GenElement()
		{
			if ((this._fdsReplyOrderP2Gen == null))
			{
				// The fixed text serves at once as help text, title and legend of the fieldset.
				var sentenceCodeWrapper = new StringValueWrapper("Negotiation Reply Order");
				var curNode = this;
				// IsVisible is a delegate that always returns false, so this fieldset is hidden
				// whatever the model holds, though it is still built and registered.
				var element = new MVCViewFieldSet("BusinessLine.Tendering.NegotiationRequestEdit.fdsReplyOrderP2Gen")
				{
					Controller = this
					, Id = "fdsReplyOrderP2Gen"
					, IsVisible = new DelegateValueWrapper<Nullable<bool>>(() => false)
					, ParentElement = this._stpRules
					, HelpText = sentenceCodeWrapper
					, Title = sentenceCodeWrapper
					, Legend = sentenceCodeWrapper
					, SentenceCode = "BusinessLine.Tendering.NegotiationRequestEdit.fdsReplyOrderP2Gen.ScreenElementHelpText"
				};
				// The field is set before the child table is built, so the table's ParentElement
				// resolves to this fieldset.
				curNode._fdsReplyOrderP2Gen = element;
				this._fdsReplyOrderP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// If the table already existed, its initializer does nothing and the existing
				// instance is added here.
				InitializeReplyOrderP2GenTableReplyOrderElement();
				this._fdsReplyOrderP2Gen.ChildElements.Add(this._fdsReplyOrderP2GenTblTableReplyOrder);
				base.AddViewElementInstance("ReplyOrderP2Gen", this._fdsReplyOrderP2Gen);
			}
		}
		
		public virtual void InitializeReplyOrderP2GenTableReplyOrderElement()
		{
			if ((this._fdsReplyOrderP2GenTblTableReplyOrder == null))
			{
				var curNode = this;
				// The table gets no sentence code and no texts. It only groups rows under its
				// parent.
				var element = new MVCViewTable(null)
				{
					Controller = this
					, Id = "fdsReplyOrderP2Gen_tblTableReplyOrder"
					, ParentElement = this._fdsReplyOrderP2Gen
				};
				curNode._fdsReplyOrderP2GenTblTableReplyOrder = element;
				this._fdsReplyOrderP2GenTblTableReplyOrder.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Rows are initialized and added one after another, so the collection holds them
				// in the order 1, 2, 3.
				InitializeReplyOrderP2GenTableReplyOrderRow1Element();
				this._fdsReplyOrderP2GenTblTableReplyOrder.ChildElements.Add(this._fdsReplyOrderP2GenTblTableReplyOrderTrRow1);
				InitializeReplyOrderP2GenTableReplyOrderRow2Element();
				this._fdsReplyOrderP2GenTblTableReplyOrder.ChildElements.Add(this._fdsReplyOrderP2GenTblTableReplyOrderTrRow2);
				InitializeReplyOrderP2GenTableReplyOrderRow3Element();
				this._fdsReplyOrderP2GenTblTableReplyOrder.ChildElements.Add(this._fdsReplyOrderP2GenTblTableReplyOrderTrRow3);
				base.AddViewElementInstance("ReplyOrderP2GenTableReplyOrder", this._fdsReplyOrderP2GenTblTableReplyOrder);
			}
		}
		
		public virtual void InitializeReplyOrderP2GenTableReplyOrderRow1Element()
		{
			if ((this._fdsReplyOrderP2GenTblTableReplyOrderTrRow1 == null))
			{
				var curNode = this;
				var element = new MVCViewTableRow(null)
				{
					Controller = this
					, Id = "fdsReplyOrderP2Gen_tblTableReplyOrder_trRow1"
					, ParentElement = this._fdsReplyOrderP2GenTblTableReplyOrder
				};
				curNode._fdsReplyOrderP2GenTblTableReplyOrderTrRow1 = element;
				// Rows keep their children in a Cells collection rather than ChildElements.
				this._fdsReplyOrderP2GenTblTableReplyOrderTrRow1.Cells = new MVCViewTableCellCollection();
				InitializeReplyOrderP2GenTableReplyOrderRow1Cell1Element();
				this._fdsReplyOrderP2GenTblTableReplyOrderTrRow1.Cells.Add(this._fdsReplyOrderP2GenTblTableReplyOrderTrRow1TdCell1);
				InitializeReplyOrderP2GenTableReplyOrderRow1Cell2Element();
				this._fdsReplyOrderP2GenTblTableReplyOrderTrRow1.Cells.Add(this._fdsReplyOrderP2GenTblTableReplyOrderTrRow1TdCell2);
				base.AddViewElementInstance("ReplyOrderP2GenTableReplyOrderRow1", this._fdsReplyOrderP2GenTblTableReplyOrderTrRow1);
			}
		}
		
		public virtual void InitializeReplyOrderP2GenTableReplyOrderRow1Cell1Element()
		{
			if ((this._fdsReplyOrderP2GenTblTableReplyOrderTrRow1TdCell1 == null))
			{
				var curNode = this;
				// The "Label" CSS class marks this as the caption cell, and the matching second
				// cell uses "Field".
				var element = new MVCViewTableCell(null)
				{
					Controller = this
					, Id = "fdsReplyOrderP2Gen_tblTableReplyOrder_trRow1_tdCell1"
					, CssClass = "Label"
					, ParentElement = this._fdsReplyOrderP2GenTblTableReplyOrderTrRow1
				};
				curNode._fdsReplyOrderP2GenTblTableReplyOrderTrRow1TdCell1 = element;
				this._fdsReplyOrderP2GenTblTableReplyOrderTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeDefineNegotiationReplyOrderGenElement();
				this._fdsReplyOrderP2GenTblTableReplyOrderTrRow1TdCell1.ChildElements.Add(this._lblDefineNegotiationReplyOrderGen);
				base.AddViewElementInstance("ReplyOrderP2GenTableReplyOrderRow1Cell1", this._fdsReplyOrderP2GenTblTableReplyOrderTrRow1TdCell1);
			}
		}
		
		public virtual void InitializeDefineNegotiationReplyOrderGenElement()
		{
			if ((this._lblDefineNegotiationReplyOrderGen == null))
			{
				// One fixed question text fills help text, title and label text alike.
				var sentenceCodeWrapper = new StringValueWrapper("Define negotiation reply order?");
				var curNode = this;
				var element = new MVCViewLabel("BusinessLine.Tendering.NegotiationRequestEdit.lblDefineNegotiationReplyOrderGen")
				{
					Controller = this
					, Id = "lblDefineNegotiationReplyOrderGen"
					, ParentElement = this._fdsReplyOrderP2GenTblTableReplyOrderTrRow1TdCell1
					, HelpText = sentenceCodeWrapper
					, Title = sentenceCodeWrapper
					, Text = sentenceCodeWrapper
				};
				curNode._lblDefineNegotiationReplyOrderGen = element;
				// This branch runs only when the label text is a format wrapper. Each format value
				// becomes a pair with an empty Key, and a value with no HasValue becomes an empty
				// string. For example, values "5" and one unset give
				// [{Key:"",Value:"5"},{Key:"",Value:""}]. The list is serialized into the
				// data-sentencevalues attribute.
				if ((this._lblDefineNegotiationReplyOrderGen.Text is StringFormatValueWrapper))
				{
					var list = new System.Collections.Generic.List<object>();
					var formatWrapper = this._lblDefineNegotiationReplyOrderGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					foreach (IValueWrapper<string> val in formatWrapper.Values)
					{
						list.Add(new { Key = string.Empty, Value = ((val.HasValue) ? val.Value : string.Empty) });
					}
					this._lblDefineNegotiationReplyOrderGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(list);
				}
				base.AddViewElementInstance("DefineNegotiationReplyOrderGen", this._lblDefineNegotiationReplyOrderGen);
			}
		}
		
		public virtual void InitializeReplyOrderP2GenTableReplyOrderRow1Cell2Element()
		{
			if ((this._fdsReplyOrderP2GenTblTableReplyOrderTrRow1TdCell2 == null))
			{
				var curNode = this;
				// The "Field" cell holds the input control for the row whose caption sits in the
				// "Label" cell.
				var element = new MVCViewTableCell(null)
				{
					Controller = this
					, Id = "fdsReplyOrderP2Gen_tblTableReplyOrder_trRow1_tdCell2"
					, CssClass = "Field"
					, ParentElement = this._fdsReplyOrderP2GenTblTableReplyOrderTrRow1
				};
				curNode._fdsReplyOrderP2GenTblTableReplyOrderTrRow1TdCell2 = element;
				this._fdsReplyOrderP2GenTblTableReplyOrderTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The use-negotiation-order radio group is built, or reused if it exists, and
				// placed as the only child of the field cell.
				InitializeUseNegotiationOrderElement();
				this._fdsReplyOrderP2GenTblTableReplyOrderTrRow1TdCell2.ChildElements.Add(this._rdbgUseNegotiationOrder);
				base.AddViewElementInstance("ReplyOrderP2GenTableReplyOrderRow1Cell2", this._fdsReplyOrderP2GenTblTableReplyOrderTrRow1TdCell2);
			}
		}
	}
}
