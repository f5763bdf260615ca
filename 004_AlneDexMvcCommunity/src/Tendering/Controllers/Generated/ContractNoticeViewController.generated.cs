/*
 * Builds, on first request, the view elements of a contract notice page that show whether the
 * notice has a documents type class and, if it does, which one, plus the start of the row for
 * compliance with minimal purchase. Each Initialize method creates its element only while the
 * backing field is still null, so calling it again does nothing. Row and cell methods call the
 * Initialize methods of their children and add the results to their own collections, which builds
 * the table tree from the top down. A child takes its parent from the parent's field at the time
 * it is built, so the parent must be stored first. Visibility is held as delegates over
 * Model.CurrentNotice, so it follows the model's current values.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	using System;
	using System.Collections.Generic;
	using System.Web;
	using System.Web.UI.WebControls;
	using HtmlAttribute = System.Web.UI.HtmlTextWriterAttribute;
	using AlneDex.Mvc.Community.Tendering.Models;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Data;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.Services.Contracts;
	using Fenlalio.CommonLibrary.Services.Contracts.Entities;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Filtering;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.Translator.Mvc.Controllers;

	public abstract partial class ContractNoticeViewControllerGenerated : CommunityControllerBase<ContractNoticeViewModel>
	{

		/// <summary>
		/// Builds the "Yes" span in the has-documents-type-class field cell. Its 20% width pairs
		/// with the 80% help span in the same cell, and only one of the Yes and No spans can be
		/// visible at a time.
		/// </summary>
		public virtual void InitializeHasDocumentsTypeClassFieldTrueElement()
		{
			if (null == this._spnHasDocumentsTypeClassFieldTrue)
			{
				var sentence = new StringValueWrapper(@"Yes");
				var instance = this;
				// Visible only when HasDocumentsTypeClass has a value and that value is true. If
				// it is missing, both this span and the "No" span stay hidden.
				var element = new MVCViewSpan(@"Community.Tendering.ContractNoticeView.spnHasDocumentsTypeClassFieldTrue") { Controller = this, Id = @"spnHasDocumentsTypeClassFieldTrue", CssClass = @"DisplayInlineBlock", Width = new Unit(@"20%"), IsVisible = new DelegateValueWrapper<bool?>(()=> {return this.Model.CurrentNotice.Value.HasDocumentsTypeClass.HasValue && this.Model.CurrentNotice.Value.HasDocumentsTypeClass.Value.Value;}), ParentElement = this._tdHasDocumentsTypeClassFieldCell, HelpText = sentence, Title = sentence, Text = sentence };
				// The new span is stored in its field before the format check below, because that
				// check reads it back through the field.
				instance._spnHasDocumentsTypeClassFieldTrue = element;
				// Only when the text is a format wrapper are its values written to a
				// data-sentencevalues attribute as JSON. Each entry has an empty Key, and a value
				// without content is written as an empty string.
				if ((this._spnHasDocumentsTypeClassFieldTrue.Text is StringFormatValueWrapper)) {
					var sentenceValues = new List<object>();
					var stringFormatValueWrapper = this._spnHasDocumentsTypeClassFieldTrue.Text as StringFormatValueWrapper;
					foreach (var value in stringFormatValueWrapper.Values)
					{
						sentenceValues.Add(new {Key = string.Empty,Value = value.HasValue ? value.Value : string.Empty});
					}
					this._spnHasDocumentsTypeClassFieldTrue.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
		}

		/// <summary>
		/// Builds the "No" counterpart of the Yes span in the same cell, with the same width,
		/// styling and format-value handling.
		/// </summary>
		public virtual void InitializeHasDocumentsTypeClassFieldFalseElement()
		{
			if (null == this._spnHasDocumentsTypeClassFieldFalse)
			{
				var sentence = new StringValueWrapper(@"No");
				var instance = this;
				// The visibility test is the reverse of the Yes span: true only when the flag has
				// a value that is false. Example: flag true shows Yes only; flag false shows No
				// only; flag missing shows neither.
				var element = new MVCViewSpan(@"Community.Tendering.ContractNoticeView.spnHasDocumentsTypeClassFieldFalse") { Controller = this, Id = @"spnHasDocumentsTypeClassFieldFalse", CssClass = @"DisplayInlineBlock", Width = new Unit(@"20%"), IsVisible = new DelegateValueWrapper<bool?>(()=> {return this.Model.CurrentNotice.Value.HasDocumentsTypeClass.HasValue && !this.Model.CurrentNotice.Value.HasDocumentsTypeClass.Value.Value;}), ParentElement = this._tdHasDocumentsTypeClassFieldCell, HelpText = sentence, Title = sentence, Text = sentence };
				instance._spnHasDocumentsTypeClassFieldFalse = element;
				if ((this._spnHasDocumentsTypeClassFieldFalse.Text is StringFormatValueWrapper)) {
					var sentenceValues = new List<object>();
					var stringFormatValueWrapper = this._spnHasDocumentsTypeClassFieldFalse.Text as StringFormatValueWrapper;
					foreach (var value in stringFormatValueWrapper.Values)
					{
						sentenceValues.Add(new {Key = string.Empty,Value = value.HasValue ? value.Value : string.Empty});
					}
					this._spnHasDocumentsTypeClassFieldFalse.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
		}

		/// <summary>
		/// Builds the fixed help text that sits beside the Yes or No span and takes the other 80%
		/// of the cell width. It has no visibility delegate.
		/// </summary>
		public virtual void InitializeDocumentTypeClassHelpTextSpanElement()
		{
			if (null == this._spnDocumentTypeClassHelpTextSpan)
			{
				var sentence = new StringValueWrapper(@"Documents type adopted by the National Buying Office under Law 2022 of 2020");
				this._spnDocumentTypeClassHelpTextSpan = new MVCViewSpan(@"Community.Tendering.ContractNoticeView.spnDocumentTypeClassHelpTextSpan") { Controller = this, Id = @"spnDocumentTypeClassHelpTextSpan", CssClass = @"DisplayInlineBlock", Width = new Unit(@"80%"), ParentElement = this._tdHasDocumentsTypeClassFieldCell, HelpText = sentence, Title = sentence, Text = sentence };
				if ((this._spnDocumentTypeClassHelpTextSpan.Text is StringFormatValueWrapper)) {
					var sentenceValues = new List<object>();
					var stringFormatValueWrapper = this._spnDocumentTypeClassHelpTextSpan.Text as StringFormatValueWrapper;
					foreach (var value in stringFormatValueWrapper.Values)
					{
						sentenceValues.Add(new {Key = string.Empty,Value = value.HasValue ? value.Value : string.Empty});
					}
					this._spnDocumentTypeClassHelpTextSpan.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
		}

		/// <summary>
		/// Builds the empty third cell of the has-documents-type-class row, marked with the
		/// Validation class. It is parented to the row field, so the row should already exist when
		/// this runs.
		/// </summary>
		public virtual void InitializeHasDocumentsTypeClassRowCell3Element()
		{
			if (null == this._trHasDocumentsTypeClassRowTdCell3)
			{
				this._trHasDocumentsTypeClassRowTdCell3 = new MVCViewTableCell() { Controller = this, Id = @"trHasDocumentsTypeClassRow_tdCell3", CssClass = @"Validation", ParentElement = this._trHasDocumentsTypeClassRow };
			}
		}

		/// <summary>
		/// Builds the row that shows the chosen documents type class, with its label, field and
		/// validation cells in that order.
		/// </summary>
		public virtual void InitializeDocumentsTypeClassRowElement()
		{
			if (null == this._trDocumentsTypeClassRow)
			{
				var instance = this;
				// Shown only when the flag is present and true. It matches the Yes span, so
				// choosing No hides the whole row.
				var element = new MVCViewTableRow() { Controller = this, Id = @"trDocumentsTypeClassRow", IsVisible = new DelegateValueWrapper<bool?>(()=> {return this.Model.CurrentNotice.Value.HasDocumentsTypeClass.HasValue && this.Model.CurrentNotice.Value.HasDocumentsTypeClass != null && this.Model.CurrentNotice.Value.HasDocumentsTypeClass.Value.Value;}), ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRowDocumentsTypeClassTdCell1SumDocumentsTypeClassTblDocumentsTypeClass  };
				// The row is stored in its field before its cells are built, because each cell
				// method reads this field as its ParentElement.
				instance._trDocumentsTypeClassRow = element;
				// A new cell collection is created here, before the three cells are added in
				// label, field, validation order.
				this._trDocumentsTypeClassRow.Cells = new MVCViewTableCellCollection();
				this.InitializeDocumentsTypeClassLabelCellElement();
				this._trDocumentsTypeClassRow.Cells.Add(this._tdDocumentsTypeClassLabelCell);
				this.InitializeDocumentsTypeClassFieldCellElement();
				this._trDocumentsTypeClassRow.Cells.Add(this._tdDocumentsTypeClassFieldCell);
				this.InitializeDocumentsTypeClassRowCell3Element();
				this._trDocumentsTypeClassRow.Cells.Add(this._trDocumentsTypeClassRowTdCell3);
			}
		}

		/// <summary>
		/// Builds the label cell and its one child label. The cell is stored first so the label can
		/// take it as its parent.
		/// </summary>
		public virtual void InitializeDocumentsTypeClassLabelCellElement()
		{
			if (null == this._tdDocumentsTypeClassLabelCell)
			{
				this._tdDocumentsTypeClassLabelCell = new MVCViewTableCell() { Controller = this, Id = @"tdDocumentsTypeClassLabelCell", CssClass = @"Label", ParentElement = this._trDocumentsTypeClassRow };
				this._tdDocumentsTypeClassLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeDocumentsTypeClassLabelElement();
				this._tdDocumentsTypeClassLabelCell.ChildElements.Add(this._lblDocumentsTypeClassLabel);
			}
		}

		/// <summary>
		/// Builds the caption label. AssociatedElementId names the id given to the field span in
		/// InitializeDocumentsTypeClassFieldElement, which links the label to that span.
		/// </summary>
		public virtual void InitializeDocumentsTypeClassLabelElement()
		{
			if (null == this._lblDocumentsTypeClassLabel)
			{
				var sentence = new StringValueWrapper(@"Documents Type Class:");
				this._lblDocumentsTypeClassLabel = new MVCViewLabel(@"Community.Tendering.ContractNoticeView.lblDocumentsTypeClassLabel") { Controller = this, Id = @"lblDocumentsTypeClassLabel", ParentElement = this._tdDocumentsTypeClassLabelCell, HelpText = sentence, Title = sentence, Text = sentence, AssociatedElementId = @"spnDocumentsTypeClassField"  };
				if ((this._lblDocumentsTypeClassLabel.Text is StringFormatValueWrapper)) {
					var sentenceValues = new List<object>();
					var stringFormatValueWrapper = this._lblDocumentsTypeClassLabel.Text as StringFormatValueWrapper;
					foreach (var value in stringFormatValueWrapper.Values)
					{
						sentenceValues.Add(new {Key = string.Empty,Value = value.HasValue ? value.Value : string.Empty});
					}
					this._lblDocumentsTypeClassLabel.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
		}

		/// <summary>
		/// Builds the field cell and adds the value span as its only child element.
		/// </summary>
		public virtual void InitializeDocumentsTypeClassFieldCellElement()
		{
			if (null == this._tdDocumentsTypeClassFieldCell)
			{
				this._tdDocumentsTypeClassFieldCell = new MVCViewTableCell() { Controller = this, Id = @"tdDocumentsTypeClassFieldCell", CssClass = @"Field", ParentElement = this._trDocumentsTypeClassRow };
				this._tdDocumentsTypeClassFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeDocumentsTypeClassFieldElement();
				this._tdDocumentsTypeClassFieldCell.ChildElements.Add(this._spnDocumentsTypeClassField);
			}
		}

		/// <summary>
		/// Builds the span that shows the documents type class value from the current notice.
		/// </summary>
		public virtual void InitializeDocumentsTypeClassFieldElement()
		{
			if (null == this._spnDocumentsTypeClassField)
			{
				this._spnDocumentsTypeClassField = new MVCViewSpan() { Controller = this, Id = @"spnDocumentsTypeClassField", CssClass = @"Field", InvisibleCssClass = @"Field", ParentElement = this._tdDocumentsTypeClassFieldCell };
				// Uses the notice's DocumentsTypeClass wrapper as the text only when the notice
				// and that value are both present. Otherwise the text is null, and the format
				// check below is skipped because a null reference is never a
				// StringFormatValueWrapper.
				this._spnDocumentsTypeClassField.Text = (IValueWrapper<string>)(this.Model.CurrentNotice.HasValue && this.Model.CurrentNotice.Value.DocumentsTypeClass.HasValue ? this.Model.CurrentNotice.Value.DocumentsTypeClass : null);
				if ((this._spnDocumentsTypeClassField.Text is StringFormatValueWrapper)) {
					var sentenceValues = new List<object>();
					var stringFormatValueWrapper = this._spnDocumentsTypeClassField.Text as StringFormatValueWrapper;
					foreach (var value in stringFormatValueWrapper.Values)
					{
						sentenceValues.Add(new {Key = string.Empty,Value = value.HasValue ? value.Value : string.Empty});
					}
					this._spnDocumentsTypeClassField.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
		}

		/// <summary>
		/// Builds the empty Validation cell that ends the documents type class row.
		/// </summary>
		public virtual void InitializeDocumentsTypeClassRowCell3Element()
		{
			if (null == this._trDocumentsTypeClassRowTdCell3)
			{
				this._trDocumentsTypeClassRowTdCell3 = new MVCViewTableCell() { Controller = this, Id = @"trDocumentsTypeClassRow_tdCell3", CssClass = @"Validation", ParentElement = this._trDocumentsTypeClassRow };
			}
		}

		/// <summary>
		/// Builds the table row for compliance with minimal purchase from small producers and adds
		/// its first cell.
		/// </summary>
		public virtual void InitializeMainFormContainerRow2Cell1FormRowComplyWithMinimalPurchaseElement()
		{
			if (null == this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRowComplyWithMinimalPurchase)
			{
				var instance = this;
				// Shown whenever the compliance value is present, whether it is true or false. The
				// row is hidden only when no value has been recorded.
				var element = new MVCViewTableRow() { Controller = this, Id = @"frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRowComplyWithMinimalPurchase", IsVisible = new DelegateValueWrapper<bool?>(()=> {return this.Model.CurrentNotice.Value.ComplyWithMinimalPurchaseFromSmallProducers.HasValue;}), ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblForm  };
				// The row is stored before its cell is built so that the cell's ParentElement
				// picks it up.
				instance._frmMainFormTblContainerTrRow2TdCell1TblFormTrRowComplyWithMinimalPurchase = element;
				this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRowComplyWithMinimalPurchase.Cells = new MVCViewTableCellCollection();
				this.InitializeMainFormContainerRow2Cell1FormRowComplyWithMinimalPurchaseCell1Element();
				this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRowComplyWithMinimalPurchase.Cells.Add(this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRowComplyWithMinimalPurchaseTdCell1);
			}
		}
	}
}
