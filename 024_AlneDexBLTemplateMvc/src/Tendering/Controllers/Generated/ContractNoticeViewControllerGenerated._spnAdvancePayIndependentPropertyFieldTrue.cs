/*
 * Builds part of the view-element tree for the contract notice view's financial settings table:
 * the independent-property label, its Yes/No field cell, a validation cell, and the advance-pay
 * bank account row with its label cell. Each Initialize method creates its element only while the
 * backing field is null, so repeated calls reuse the same instance. Container methods create
 * themselves first, then call the child initializers and add the resulting fields, so each child's
 * ParentElement can read an already-built parent. Visibility is held in delegates that read the
 * model's financial settings each time they are evaluated, not once at build time.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using System.Collections.Generic;
	using System.ServiceModel;
	using System.Web;
	using System.Web.Mvc;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.Logging;
	using Fenlalio.CommonLibrary.MetaModels;
	using Fenlalio.CommonLibrary.MvcBase;
	using Fenlalio.CommonLibrary.MvcBase.Attributes;
	using Fenlalio.CommonLibrary.MvcBase.HtmlHelpers;
	using Fenlalio.CommonLibrary.MvcLib.Contexts;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Panels;
	using Fenlalio.CommonLibrary.Services.Contracts;
	using Fenlalio.ReferenceData.Mvc;
	using Fenlalio.Translator.Services.Contracts;
	using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
	using AlneDex.BLTemplate.Mvc.Tendering.Models;
	using AlneDex.BLTemplate.Services.Contracts.Tendering.Models;
		using Fenlalio.CommonLibrary.Expressions;
		using AlneDex.Mvc.Community.Tendering.Models.Generated;
					public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<ContractNoticeViewModel>
	{
		/// <summary>
		/// Only one of the two spans is visible, chosen by the nullable
		/// AdvancePayIndependentProperty flag; when the flag has no value neither is shown.
		/// </summary>
		protected MVCViewSpan _spnAdvancePayIndependentPropertyFieldTrue;
		protected MVCViewSpan _spnAdvancePayIndependentPropertyFieldFalse;
		/// <summary>
		/// Bank account row and its three cells, filled in by
		/// InitializeAdvancePayBankAccountRowElement in label, field, validation order.
		/// </summary>
		protected MVCViewTableRow _trAdvancePayBankAccountRow;
		protected MVCViewTableCell _tdAdvancePayBankAccountLabelCell;
		protected MVCViewLabel _lblAdvancePayBankAccountLabel;
		protected MVCViewTableCell _tdAdvancePayBankAccountFieldCell;
		protected MVCViewTableCell _trAdvancePayBankAccountRowTdCell3;
		public virtual void InitializeAdvancePayIndependentPropertyLabelElement()
		{
			// The null check makes the method idempotent; a second call keeps the first label and
			// its attributes.
			if (_lblAdvancePayIndependentPropertyLabel == null)
			{
				// One wrapper instance serves as help text, tooltip title and visible text, so all
				// three show the same string.
				var helpText = new StringValueWrapper("Independent property?");
				// ParentElement is read from the label cell field at this moment, so the cell must
				// already exist when this runs; called on its own first, the label gets a null
				// parent.
				_lblAdvancePayIndependentPropertyLabel = new MVCViewLabel(@"BusinessLine.Tendering.ContractNoticeView.lblAdvancePayIndependentPropertyLabel")
				{
					Controller = this,
					Id = "lblAdvancePayIndependentPropertyLabel",
					ParentElement = _tdAdvancePayIndependentPropertyLabelCell,
					HelpText = helpText,
					Title = helpText,
					Text = helpText
				};
				
				// Set sentenceValuesList to enable translation of formatted string.
				if (_lblAdvancePayIndependentPropertyLabel.Text is StringFormatValueWrapper)
				{
					List<object> labelAdvancePayIndependentPropertyLabelTextSentenceEntriesList = new List<object>();
					var labelAdvancePayIndependentPropertyLabelTextWrapper = _lblAdvancePayIndependentPropertyLabel.Text as StringFormatValueWrapper;
					foreach (var value in labelAdvancePayIndependentPropertyLabelTextWrapper.Values)
					{
						// Each format argument becomes an entry with an empty key; an argument
						// without a value is sent as an empty string rather than skipped, so
						// positions stay aligned with the format placeholders.
						labelAdvancePayIndependentPropertyLabelTextSentenceEntriesList.Add(new { key = "", value = value.HasValue ? value.Value : string.Empty });
					}

					// The serialized list goes into a data-sentencevalues attribute so the
					// translated text can be re-formatted with the same arguments.
					_lblAdvancePayIndependentPropertyLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(labelAdvancePayIndependentPropertyLabelTextSentenceEntriesList);
				}

			}
		}
		
		public virtual void InitializeAdvancePayIndependentPropertyFieldCellElement()
		{
			if (_tdAdvancePayIndependentPropertyFieldCell == null)
			{
				_tdAdvancePayIndependentPropertyFieldCell = new MVCViewTableCell()
				{
					Controller = this,
					Id = "tdAdvancePayIndependentPropertyFieldCell",
					CssClass = "Field",
					ParentElement = _trAdvancePayIndependentPropertyRow,
					ColumnSpan = new IntValueWrapper(4)
				};
			
				// The collection must exist before the spans are added; adding Yes before No sets
				// their order in the cell.
				_tdAdvancePayIndependentPropertyFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeAdvancePayIndependentPropertyFieldTrueElement();
				_tdAdvancePayIndependentPropertyFieldCell.ChildElements.Add(_spnAdvancePayIndependentPropertyFieldTrue);
				InitializeAdvancePayIndependentPropertyFieldFalseElement();
				_tdAdvancePayIndependentPropertyFieldCell.ChildElements.Add(_spnAdvancePayIndependentPropertyFieldFalse);
								_tdAdvancePayIndependentPropertyFieldCell.ColumnSpan = new IntValueWrapper(4);
			}
		}
		
		public virtual void InitializeAdvancePayIndependentPropertyFieldTrueElement()
		{
			if (_spnAdvancePayIndependentPropertyFieldTrue == null)
			{
				var helpText = new StringValueWrapper("Yes");
				_spnAdvancePayIndependentPropertyFieldTrue = new MVCViewSpan("BusinessLine.Tendering.ContractNoticeView.spnAdvancePayIndependentPropertyFieldTrue")
				{
					Controller = this,
					Id = "spnAdvancePayIndependentPropertyFieldTrue",
					IsVisible = new DelegateValueWrapper<bool?>(() => (Model.CurrentNotice.Value.FinancialSettings.Value.AdvancePayIndependentProperty.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.AdvancePayIndependentProperty.Value.Value)),
					ParentElement = _tdAdvancePayIndependentPropertyFieldCell,
					HelpText = helpText,
					Title = helpText,
					Text = helpText
				};
				
				// Set sentenceValuesList to enable translation of formatted string.
				if (_spnAdvancePayIndependentPropertyFieldTrue.Text is StringFormatValueWrapper)
				{
					List<object> spanAdvancePayIndependentPropertyFieldTrueTextSentenceEntriesList = new List<object>();
					var spanAdvancePayIndependentPropertyFieldTrueTextWrapper = _spnAdvancePayIndependentPropertyFieldTrue.Text as StringFormatValueWrapper;
					foreach (var value in spanAdvancePayIndependentPropertyFieldTrueTextWrapper.Values)
					{
						spanAdvancePayIndependentPropertyFieldTrueTextSentenceEntriesList.Add(new { key = "", value = value.HasValue ? value.Value : string.Empty });
					}

					_spnAdvancePayIndependentPropertyFieldTrue.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(spanAdvancePayIndependentPropertyFieldTrueTextSentenceEntriesList);
				}

			}
		}
		
		/// <summary>
		/// Mirror of the Yes span; only the negation in IsVisible and the text differ.
		/// </summary>
		public virtual void InitializeAdvancePayIndependentPropertyFieldFalseElement()
		{
			if (_spnAdvancePayIndependentPropertyFieldFalse == null)
			{
				var helpText = new StringValueWrapper("No");
				_spnAdvancePayIndependentPropertyFieldFalse = new MVCViewSpan("BusinessLine.Tendering.ContractNoticeView.spnAdvancePayIndependentPropertyFieldFalse")
				{
					Controller = this,
					Id = "spnAdvancePayIndependentPropertyFieldFalse",
					IsVisible = new DelegateValueWrapper<bool?>(() => (Model.CurrentNotice.Value.FinancialSettings.Value.AdvancePayIndependentProperty.HasValue && !Model.CurrentNotice.Value.FinancialSettings.Value.AdvancePayIndependentProperty.Value.Value)),
					ParentElement = _tdAdvancePayIndependentPropertyFieldCell,
					HelpText = helpText,
					Title = helpText,
					Text = helpText
				};
				
				// Set sentenceValuesList to enable translation of formatted string.
				if (_spnAdvancePayIndependentPropertyFieldFalse.Text is StringFormatValueWrapper)
				{
					List<object> spanAdvancePayIndependentPropertyFieldFalseTextSentenceEntriesList = new List<object>();
					var spanAdvancePayIndependentPropertyFieldFalseTextWrapper = _spnAdvancePayIndependentPropertyFieldFalse.Text as StringFormatValueWrapper;
					foreach (var value in spanAdvancePayIndependentPropertyFieldFalseTextWrapper.Values)
					{
						spanAdvancePayIndependentPropertyFieldFalseTextSentenceEntriesList.Add(new { key = "", value = value.HasValue ? value.Value : string.Empty });
					}

					_spnAdvancePayIndependentPropertyFieldFalse.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(spanAdvancePayIndependentPropertyFieldFalseTextSentenceEntriesList);
				}

			}
		}

		
		/// <summary>
		/// The third cell of the independent-property row carries the Validation style and gets no
		/// child elements here.
		/// </summary>
		public virtual void InitializeAdvancePayIndependentPropertyRowCell3Element()
		{
			if (_trAdvancePayIndependentPropertyRowTdCell3 == null)
			{
				_trAdvancePayIndependentPropertyRowTdCell3 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "trAdvancePayIndependentPropertyRow_tdCell3",
					CssClass = "Validation",
					ParentElement = _trAdvancePayIndependentPropertyRow,
				};
			
			}
		}
		public virtual void InitializeAdvancePayBankAccountRowElement()
		{
		
			// The row is created once; the cell fields below are filled by their own initializers,
			// which also skip work when already set.
			if (_trAdvancePayBankAccountRow == null)
			{
				 _trAdvancePayBankAccountRow = new MVCViewTableRow()
				{
					Controller = this,
					Id = "trAdvancePayBankAccountRow",
					IsVisible = new DelegateValueWrapper<bool?>(() => (Model.CurrentNotice.Value.FinancialSettings.Value.AdvancePayments.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.AdvancePayments.Value.Value) && (Model.CurrentNotice.Value.FinancialSettings.Value.AdvancePayIndependentProperty.HasValue && !Model.CurrentNotice.Value.FinancialSettings.Value.AdvancePayIndependentProperty.Value.Value)),
					ParentElement = _tblFinancialSettingsTable
				};
			
				// The cell collection is created before any cell initializer runs, and each cell
				// is built after the row field is set so its ParentElement points at this row.
				_trAdvancePayBankAccountRow.Cells = new MVCViewTableCellCollection();
				InitializeAdvancePayBankAccountLabelCellElement();
				_trAdvancePayBankAccountRow.Cells.Add(_tdAdvancePayBankAccountLabelCell);
				InitializeAdvancePayBankAccountFieldCellElement();
				_trAdvancePayBankAccountRow.Cells.Add(_tdAdvancePayBankAccountFieldCell);
				// The third cell is added even though it has no content, keeping the same
				// three-column layout as the other rows of the table.
				InitializeAdvancePayBankAccountRowCell3Element();
				_trAdvancePayBankAccountRow.Cells.Add(_trAdvancePayBankAccountRowTdCell3);

			}
		}
		
		public virtual void InitializeAdvancePayBankAccountLabelCellElement()
		{
			if (_tdAdvancePayBankAccountLabelCell == null)
			{
				_tdAdvancePayBankAccountLabelCell = new MVCViewTableCell()
				{
					Controller = this,
					Id = "tdAdvancePayBankAccountLabelCell",
					CssClass = "Label",
					ParentElement = _trAdvancePayBankAccountRow,
				};
			
				// Children are attached only on first creation; if the cell already exists, the
				// label is not re-added, so no duplicate child appears.
				_tdAdvancePayBankAccountLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeAdvancePayBankAccountLabelElement();
				_tdAdvancePayBankAccountLabelCell.ChildElements.Add(_lblAdvancePayBankAccountLabel);
			}
		}
		
	}
}
