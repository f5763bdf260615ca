/*
 * Builds part of the contract detail view's element tree on demand: the field cell that shows a
 * yes/no flag beside its help text, an empty validation cell, a break line, and the start of a
 * fieldset holding a table of financial and delivery rows. Each Initialize method creates its
 * element only while its backing field is null, sets Controller, Id, CSS class and ParentElement,
 * and for containers calls the child initializers and adds the results in a fixed order. Parent
 * references are read from the shared fields when a child is created, so a parent is assigned
 * before its children are built, and later calls reuse the stored elements.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	using System.Collections.Generic;
	using System.Web.Mvc;
	using System.Xml.Serialization;
	using Fenlalio.CommonLibrary.ActionResults;
	using Fenlalio.CommonLibrary.Exceptions;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ActionResults;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.Services;
	using Fenlalio.CommonLibrary.Common.Contracts;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Templates;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.ValidationRules;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Resources;
	using Fenlalio.CommonLibrary.MvcLib.Metadata;
	using AlneDex.Mvc.Community.Tendering.Controllers;
	using AlneDex.Mvc.Community.Tendering.Models;
	
	public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.ContractDetailViewModel>
	{
		/// <summary>
		/// Creates the field cell of the process-associated-with-sentence row and fills it with
		/// three spans: the "Yes" span, the "No" span and the help text span.
		/// </summary>
		public virtual void InitializeProcessAssociatedWithSentenceT302FieldCellElement()
		{
			// This null guard makes the method safe to call repeatedly, because a second call
			// leaves the existing cell and its children alone instead of adding the three spans
			// again.
			if(_tdProcessAssociatedWithSentenceT302FieldCell == null) 
			{
				// ParentElement reads the row field as it stands at this moment, so the row must
				// already be created for the cell to point at it.
				_tdProcessAssociatedWithSentenceT302FieldCell = new MVCViewTableCell(null) 
				{
					Controller = this,
					Id = "tdProcessAssociatedWithSentenceT302FieldCell", CssClass = "Field", ParentElement = _trProcessAssociatedWithSentenceT302Row
				};
				// The collection is created before any Add call, which would otherwise run against
				// an empty reference.
				_tdProcessAssociatedWithSentenceT302FieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// Each child initializer runs before its Add, since Add reads the child field that
				// the initializer assigns; the order of the Add calls sets the order of the
				// children in the cell.
				InitializeProcessAssociatedWithSentenceT302FieldTrueElement();
				_tdProcessAssociatedWithSentenceT302FieldCell.ChildElements.Add(_spnProcessAssociatedWithSentenceT302FieldTrue);
				
				InitializeProcessAssociatedWithSentenceT302FieldFalseElement();
				_tdProcessAssociatedWithSentenceT302FieldCell.ChildElements.Add(_spnProcessAssociatedWithSentenceT302FieldFalse);
				
				InitializeProcessAssociatedWithSentenceT302HelpTextSpanElement();
				_tdProcessAssociatedWithSentenceT302FieldCell.ChildElements.Add(_spnProcessAssociatedWithSentenceT302HelpTextSpan);
			}
		}
		/// <summary>
		/// Creates the span that shows "Yes" when the contract's flag is set to true.
		/// </summary>
		public virtual void InitializeProcessAssociatedWithSentenceT302FieldTrueElement()
		{
			if(_spnProcessAssociatedWithSentenceT302FieldTrue == null) 
			{ 
				// One wrapper instance is shared by HelpText, Title and Text, so all three show
				// the same "Yes" text.
				var vProcessAssociatedWithSentenceT302FieldTrueHelpTextStringValueWrapper = new StringValueWrapper("Yes");
				var controllerLocal = this;
				// The constructor argument is the element's sentence key. IsVisible is a delegate,
				// so the model is read each time visibility is asked, not when the span is built.
				// It yields true only when the flag has a value and that value is true. For
				// example, true shows this span and hides the "No" span, and no value hides both,
				// leaving only the help text.
				_spnProcessAssociatedWithSentenceT302FieldTrue = new MVCViewSpan("Community.Tendering.ContractDetailView.spnProcessAssociatedWithSentenceT302FieldTrue") 
				{
					Controller = this,
					Id = "spnProcessAssociatedWithSentenceT302FieldTrue", CssClass = "DisplayInlineBlock", Width = new System.Web.UI.WebControls.Unit("20%"),
					IsVisible = new DelegateValueWrapper<bool?>(delegate { return (this.Model.ContractDetail.Value.ProcessAssociatedWithSentenceT302).HasValue && (this.Model.ContractDetail.Value.ProcessAssociatedWithSentenceT302).Value.Value; }),
					ParentElement = _tdProcessAssociatedWithSentenceT302FieldCell,
					HelpText = vProcessAssociatedWithSentenceT302FieldTrueHelpTextStringValueWrapper,
					Title = vProcessAssociatedWithSentenceT302FieldTrueHelpTextStringValueWrapper,
					Text = vProcessAssociatedWithSentenceT302FieldTrueHelpTextStringValueWrapper
				};



				// This block runs only when Text is a StringFormatValueWrapper. Each of its Values
				// becomes an entry with an empty key and the value's text, or an empty string when
				// it has no value. The list is then serialized into the data-sentencevalues
				// attribute. For example, values "A" and one with no value give two entries, with
				// values "A" and "".
				if (_spnProcessAssociatedWithSentenceT302FieldTrue.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper sFvalues = _spnProcessAssociatedWithSentenceT302FieldTrue.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> value in sFvalues.Values)
					{
						sentenceValues.Add(new { key = "", value = value.HasValue ? value.Value : "" });
					}
					_spnProcessAssociatedWithSentenceT302FieldTrue.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
			
		}
		
		/// <summary>
		/// Mirrors the "Yes" span, except that visibility needs the flag to have a value that is
		/// false. At most one of the two spans is visible, and each is 20% wide, so with the 80%
		/// help text span the visible pieces fill the cell.
		/// </summary>
		public virtual void InitializeProcessAssociatedWithSentenceT302FieldFalseElement()
		{
			if(_spnProcessAssociatedWithSentenceT302FieldFalse == null) 
			{ 
				// One "No" wrapper serves as HelpText, Title and Text alike.
				var vProcessAssociatedWithSentenceT302FieldFalseHelpTextStringValueWrapper = new StringValueWrapper("No");
				var controllerLocal = this;
				_spnProcessAssociatedWithSentenceT302FieldFalse = new MVCViewSpan("Community.Tendering.ContractDetailView.spnProcessAssociatedWithSentenceT302FieldFalse") 
				{
					Controller = this,
					Id = "spnProcessAssociatedWithSentenceT302FieldFalse", CssClass = "DisplayInlineBlock", Width = new System.Web.UI.WebControls.Unit("20%"),
					IsVisible = new DelegateValueWrapper<bool?>(delegate { return (this.Model.ContractDetail.Value.ProcessAssociatedWithSentenceT302).HasValue && !(this.Model.ContractDetail.Value.ProcessAssociatedWithSentenceT302).Value.Value; }),
					ParentElement = _tdProcessAssociatedWithSentenceT302FieldCell,
					HelpText = vProcessAssociatedWithSentenceT302FieldFalseHelpTextStringValueWrapper,
					Title = vProcessAssociatedWithSentenceT302FieldFalseHelpTextStringValueWrapper,
					Text = vProcessAssociatedWithSentenceT302FieldFalseHelpTextStringValueWrapper
				};



				// Runs the same sentence-values step as the "Yes" span, and it is skipped unless
				// Text is a StringFormatValueWrapper.
				if (_spnProcessAssociatedWithSentenceT302FieldFalse.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper sFvalues = _spnProcessAssociatedWithSentenceT302FieldFalse.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> value in sFvalues.Values)
					{
						sentenceValues.Add(new { key = "", value = value.HasValue ? value.Value : "" });
					}
					_spnProcessAssociatedWithSentenceT302FieldFalse.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
			
		}
		
		/// <summary>
		/// Creates the 80% wide span holding the fixed description of the flag. It sets no
		/// IsVisible delegate, so it does not depend on the model value the way the two yes/no
		/// spans do.
		/// </summary>
		public virtual void InitializeProcessAssociatedWithSentenceT302HelpTextSpanElement()
		{
			if(_spnProcessAssociatedWithSentenceT302HelpTextSpan == null) 
			{
				var vProcessAssociatedWithSentenceT302HelpTextSpanHelpTextStringValueWrapper = new StringValueWrapper("Process associated with the orders issued by the Constitutional Court in Sentence T-302 of 2017");
				_spnProcessAssociatedWithSentenceT302HelpTextSpan = new MVCViewSpan("Community.Tendering.ContractDetailView.spnProcessAssociatedWithSentenceT302HelpTextSpan") 
				{
					Controller = this,
					Id = "spnProcessAssociatedWithSentenceT302HelpTextSpan", CssClass = "DisplayInlineBlock", Width = new System.Web.UI.WebControls.Unit("80%"), ParentElement = _tdProcessAssociatedWithSentenceT302FieldCell,
					HelpText = vProcessAssociatedWithSentenceT302HelpTextSpanHelpTextStringValueWrapper,
					Title = vProcessAssociatedWithSentenceT302HelpTextSpanHelpTextStringValueWrapper,
					Text = vProcessAssociatedWithSentenceT302HelpTextSpanHelpTextStringValueWrapper };
				// Builds the data-sentencevalues attribute only for a StringFormatValueWrapper
				// text, with one empty-key entry per value and an empty string for any value that
				// has none.
				if (_spnProcessAssociatedWithSentenceT302HelpTextSpan.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper sFvalues = _spnProcessAssociatedWithSentenceT302HelpTextSpan.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> value in sFvalues.Values)
					{
						sentenceValues.Add(new { key = "", value = value.HasValue ? value.Value : "" });
					}
					_spnProcessAssociatedWithSentenceT302HelpTextSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
			
		}
		
		/// <summary>
		/// Creates the row's third cell with the "Validation" class and no children. It is not
		/// added to the row here, so whatever builds the row must add it.
		/// </summary>
		public virtual void InitializeProcessAssociatedWithSentenceT302RowCell3Element()
		{
			if(_trProcessAssociatedWithSentenceT302RowTdCell3 == null) 
			{ 
				// As with the field cell, the parent is taken from the row field at creation time.
				_trProcessAssociatedWithSentenceT302RowTdCell3 = new MVCViewTableCell(null) { Controller = this, Id = "trProcessAssociatedWithSentenceT302Row_tdCell3", CssClass = "Validation", ParentElement = _trProcessAssociatedWithSentenceT302Row };
			}
		}
		
		/// <summary>
		/// Creates the line break placed in the first cell of the contract conditions row, after
		/// the flag row in that cell.
		/// </summary>
		public virtual void InitializeContainerContentRowCell1FormContractConditionsRowCell1ProcessAssociatedWithSentenceT302BreakElement()
		{
			if(_tblContainerTrContentRowTdCell1TblFormTrContractConditionsRowTdCell1BrkProcessAssociatedWithSentenceT302Break == null) {
				// The Id strings together the path of container names down to the break, in the
				// same way as the field name.
				_tblContainerTrContentRowTdCell1TblFormTrContractConditionsRowTdCell1BrkProcessAssociatedWithSentenceT302Break = new MVCViewBreakline(null) { Controller = this, Id = "tblContainer_trContentRow_tdCell1_tblForm_trContractConditionsRow_tdCell1_brkProcessAssociatedWithSentenceT302Break", ParentElement = _tblContainerTrContentRowTdCell1TblFormTrContractConditionsRowTdCell1 };
			}
		}
		
		/// <summary>
		/// Creates the fieldset for financial and delivery conditions. The same text wrapper serves
		/// as help text, title and legend.
		/// </summary>
		public virtual void InitializeFinancialAndDeliveryConditionsP2GenElement()
		{
			if(_fdsFinancialAndDeliveryConditionsP2Gen == null) 
			{
				var vFinancialAndDeliveryConditionsP2GenHelpTextStringValueWrapper = new StringValueWrapper("Financial & Delivery Conditions");
				// SentenceCode is the element's sentence key with ".ScreenElementHelpText"
				// appended, which ties the help text to this fieldset.
				_fdsFinancialAndDeliveryConditionsP2Gen = new MVCViewFieldSet("Community.Tendering.ContractDetailView.fdsFinancialAndDeliveryConditionsP2Gen") { Controller = this, Id = "fdsFinancialAndDeliveryConditionsP2Gen", ParentElement = _tblContainerTrContentRowTdCell1TblFormTrContractConditionsRowTdCell1, HelpText = vFinancialAndDeliveryConditionsP2GenHelpTextStringValueWrapper,
					Title = vFinancialAndDeliveryConditionsP2GenHelpTextStringValueWrapper,
					Legend = vFinancialAndDeliveryConditionsP2GenHelpTextStringValueWrapper,
					SentenceCode = "Community.Tendering.ContractDetailView.fdsFinancialAndDeliveryConditionsP2Gen.ScreenElementHelpText", };
				// The collection is created before the table is added, and the table is the
				// fieldset's only child.
				_fdsFinancialAndDeliveryConditionsP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					InitializeFinancialAndDeliveryConditionsP2GenFinancialAndDeliveryConditionsTableElement();
					_fdsFinancialAndDeliveryConditionsP2Gen.ChildElements.Add(_fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTable);
			}
		}
		
		/// <summary>
		/// Creates the form table inside the fieldset with five rows in this order: delivery
		/// options, delivery start date, delivery end date, renewable contract and renewal date.
		/// </summary>
		public virtual void InitializeFinancialAndDeliveryConditionsP2GenFinancialAndDeliveryConditionsTableElement()
		{
			if(_fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTable == null) 
			{
				// The table's parent is the fieldset field, which the fieldset initializer has
				// already assigned when it calls this method.
				_fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTable = new MVCViewTable(null) { Controller = this, Id = "fdsFinancialAndDeliveryConditionsP2Gen_tblFinancialAndDeliveryConditionsTable", CssClass = "Form", ParentElement = _fdsFinancialAndDeliveryConditionsP2Gen};
				_fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Each row initializer is called before its Add, so the collection gets the
				// created row rather than a null field.
				InitializeFinancialAndDeliveryConditionsP2GenFinancialAndDeliveryConditionsTableDeliveryOptionsRowElement();
				_fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTable.ChildElements.Add(_fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrDeliveryOptionsRow);
				InitializeFinancialAndDeliveryConditionsP2GenFinancialAndDeliveryConditionsTableDeliverStartDateRowElement();
				_fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTable.ChildElements.Add(_fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrDeliverStartDateRow);
				InitializeFinancialAndDeliveryConditionsP2GenFinancialAndDeliveryConditionsTableDeliverEndDateRowElement();
				_fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTable.ChildElements.Add(_fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrDeliverEndDateRow);
				InitializeFinancialAndDeliveryConditionsP2GenFinancialAndDeliveryConditionsTableRenewableContractRowElement();
				_fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTable.ChildElements.Add(_fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrRenewableContractRow);
				InitializeFinancialAndDeliveryConditionsP2GenFinancialAndDeliveryConditionsTableContractRenewalDateRowElement();
				_fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTable.ChildElements.Add(_fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrContractRenewalDateRow);
			}
		}
		
		/// <summary>
		/// Creates the delivery options row. Unlike the other containers, it holds its children in
		/// a Cells collection of table cells.
		/// </summary>
		public virtual void InitializeFinancialAndDeliveryConditionsP2GenFinancialAndDeliveryConditionsTableDeliveryOptionsRowElement()
		{
			if(_fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrDeliveryOptionsRow == null) 
			{
				_fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrDeliveryOptionsRow = new MVCViewTableRow(null) { Controller = this, Id = "fdsFinancialAndDeliveryConditionsP2Gen_tblFinancialAndDeliveryConditionsTable_trDeliveryOptionsRow", ParentElement = _fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTable };
				
				// Cells must exist before the three Add calls, which add the label, field and
				// validation cells in that order.
				_fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrDeliveryOptionsRow.Cells = new MVCViewTableCellCollection();
				InitializeFinancialAndDeliveryConditionsP2GenFinancialAndDeliveryConditionsTableDeliveryOptionsRowDeliveryOptionsLabelCellElement();
				_fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrDeliveryOptionsRow.Cells.Add(_fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrDeliveryOptionsRowTdDeliveryOptionsLabelCell);
				InitializeFinancialAndDeliveryConditionsP2GenFinancialAndDeliveryConditionsTableDeliveryOptionsRowDeliveryOptionsCellElement();
				_fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrDeliveryOptionsRow.Cells.Add(_fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrDeliveryOptionsRowTdDeliveryOptionsCell);
				InitializeFinancialAndDeliveryConditionsP2GenFinancialAndDeliveryConditionsTableDeliveryOptionsRowValidationElement();
				_fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrDeliveryOptionsRow.Cells.Add(_fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrDeliveryOptionsRowTdValidation);
			}
		}
		/// <summary>
		/// Creates the label cell of the delivery options row and puts the delivery options span in
		/// it as its only child.
		/// </summary>
		public virtual void InitializeFinancialAndDeliveryConditionsP2GenFinancialAndDeliveryConditionsTableDeliveryOptionsRowDeliveryOptionsLabelCellElement()
		{
			if(_fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrDeliveryOptionsRowTdDeliveryOptionsLabelCell == null) 
			{ 
				// The parent row field is already set here, because the row initializer assigns it
				// before calling this method.
				_fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrDeliveryOptionsRowTdDeliveryOptionsLabelCell = new MVCViewTableCell(null) { Controller = this, Id = "fdsFinancialAndDeliveryConditionsP2Gen_tblFinancialAndDeliveryConditionsTable_trDeliveryOptionsRow_tdDeliveryOptionsLabelCell", CssClass = "Label", ParentElement = _fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrDeliveryOptionsRow };
				_fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrDeliveryOptionsRowTdDeliveryOptionsLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The span's initializer runs first, so that Add receives the span it has just
				// stored in the field.
				InitializeDeliveryOptionsGenElement();
				_fdsFinancialAndDeliveryConditionsP2GenTblFinancialAndDeliveryConditionsTableTrDeliveryOptionsRowTdDeliveryOptionsLabelCell.ChildElements.Add(_spnDeliveryOptionsGen);
			}
		}
	}
}
