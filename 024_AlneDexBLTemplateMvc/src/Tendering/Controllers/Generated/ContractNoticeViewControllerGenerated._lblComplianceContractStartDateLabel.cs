/*
 * Lazily builds three elements of the contract notice view: a read-only numeric box for the
 * compliance contract percentage, a table cell, and the warranty start date label inside that
 * cell. Each initializer acts only while its backing field is null, so repeated calls reuse the
 * first instance. The cell initializer stores its own field before calling the label initializer
 * and then adds the label to its children. Because of that order, the label gets the cell as its
 * parent when built through the cell. The numeric box takes its value and range limits from the
 * model at the moment it is built.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Globalization;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Serialization;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{

	///  <summary>
	/// 	Base controller generated code for executing actions on ContractNoticeView presentations.
	///  </summary>
	public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
	{
		/// <summary>
		/// Label shown in the start date cell; null until
		/// InitializeComplianceContractStartDateLabelElement creates it.
		/// </summary>
		protected MVCViewLabel _lblComplianceContractStartDateLabel;
		public virtual void InitializeComplianceContractPercentageFieldElement()
		{
			// Later calls leave the existing box untouched, so model changes after the first call
			// do not reach its Value, MinValue or MaxValue.
			if (_nbxComplianceContractPercentageField == null)
			{
				StringValueWrapper emptyText = new StringValueWrapper("");
				ContractNoticeViewControllerGenerated me_ = this;
				// The box is visible only when ComplianceContract has a true value and
				// ComplianceContractPercentageCheck has a value, and then that check's value
				// decides; any missing value yields false. IsEnabled false means the user cannot
				// edit the box.
				var _nbxComplianceContractPercentageField_ = new MvcViewNumericBox("BusinessLine.Tendering.ContractNoticeView.nbxComplianceContractPercentageField")
				{
					Controller = this,
					Id = "nbxComplianceContractPercentageField",
					Name = "nbxComplianceContractPercentageField",
					ValueNode = () => this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceContractPercentage,
					CssClass = "WidthPixel150 AlignTextRight",
					IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceContract.HasValue && this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceContract != null && this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceContract.Value.Value && this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceContractPercentageCheck.HasValue ? this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceContractPercentageCheck.Value.Value : false),
					IsEnabled = false,
					ParentElement = _tdComplianceContractPercentageFieldCell,
					HelpText = emptyText,
					Title = emptyText
				};
				me_._nbxComplianceContractPercentageField = _nbxComplianceContractPercentageField_;
				_nbxComplianceContractPercentageField.MaskType = NumberDataMask.Decimal;
				// Besides the ValueNode delegate, the current model value is copied into Value
				// once, here.
				_nbxComplianceContractPercentageField.Value = this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceContractPercentage;
				// MinValue comes from the model only when the percentage node exists and its
				// MinValue has a value, otherwise 0; MaxValue below falls back to 100 the same
				// way, so with no model limits the range is 0 to 100.
				if (this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceContractPercentage != null && this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceContractPercentage.MinValue != null && this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceContractPercentage.MinValue.HasValue)
				{
					_nbxComplianceContractPercentageField.MinValue = this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceContractPercentage.MinValue;
				}
				else
				{
					_nbxComplianceContractPercentageField.MinValue = new DecimalValueWrapper(0);
				}
				if (this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceContractPercentage != null && this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceContractPercentage.MaxValue != null && this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceContractPercentage.MaxValue.HasValue)
				{
					_nbxComplianceContractPercentageField.MaxValue = this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceContractPercentage.MaxValue;
				}
				else
				{
					_nbxComplianceContractPercentageField.MaxValue = new DecimalValueWrapper(100);
				}
				// Two fixed decimal digits with negatives disallowed, so the box holds a
				// non-negative decimal with exactly two decimals.
				_nbxComplianceContractPercentageField.DecimalDigits = new ShortValueWrapper(2);
				_nbxComplianceContractPercentageField.AllowNegativeValues = new BooleanValueWrapper(false);
				_nbxComplianceContractPercentageField.FixedDecimalDigits = new BooleanValueWrapper(true);
				// A NodeId is attached only when the notice and financial settings have values and
				// the percentage node exists and is enabled. The identifier ties the model node to
				// the element name "nbxComplianceContractPercentageField".
				if (this.Model.CurrentNotice.Value.HasValue && this.Model.CurrentNotice.Value.FinancialSettings.HasValue && !object.ReferenceEquals(this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceContractPercentage, null) && this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceContractPercentage.IsEnabled)
				{
					MVCViewElementNodeIdentifier id__ = new MVCViewElementNodeIdentifier(this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceContractPercentage);
					id__.Name = "nbxComplianceContractPercentageField";
					this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceContractPercentage.NodeId = id__;
				}
			}
		}
		
		public virtual void InitializeComplianceContractStartDateLabelCellElement()
		{
			if (_tdComplianceContractStartDateLabelCell == null)
			{
				ContractNoticeViewControllerGenerated me_ = this;
				
				// The cell's parent is the percentage row, so the start date label is placed in
				// that row.
				var _tdComplianceContractStartDateLabelCell_ = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tdComplianceContractStartDateLabelCell",
					CssClass = "NoWrapText",
					ParentElement = _trComplianceContractPercentageRow
				};
				// The field is set before the label is initialized on the next steps, so the label
				// picks up this cell as its ParentElement instead of null.
				me_._tdComplianceContractStartDateLabelCell = _tdComplianceContractStartDateLabelCell_;
				_tdComplianceContractStartDateLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeComplianceContractStartDateLabelElement();
				_tdComplianceContractStartDateLabelCell.ChildElements.Add(_lblComplianceContractStartDateLabel);
			}
		}
		
		///  <summary>
		/// 	Initializes the ComplianceContractStartDateLabel label element with the pre-defined settings.
		///  </summary>
		public virtual void InitializeComplianceContractStartDateLabelElement()
		{
			if (_lblComplianceContractStartDateLabel == null)
			{
				// One wrapper instance serves as help text, title and visible text.
				StringValueWrapper text_ = new StringValueWrapper("Warranty Start Date");
				ContractNoticeViewControllerGenerated me_ = this;
				
				// AssociatedElementId ties the label to the element with id
				// "dtmbComplianceContractStartDateBox".
				var _lblComplianceContractStartDateLabel_ = new MVCViewLabel("BusinessLine.Tendering.ContractNoticeView.lblComplianceContractStartDateLabel")
				{
					Controller = this,
					Id = "lblComplianceContractStartDateLabel",
					ParentElement = _tdComplianceContractStartDateLabelCell,
					HelpText = text_,
					Title = text_,
					Text = text_,
					AssociatedElementId = "dtmbComplianceContractStartDateBox"
				};
				me_._lblComplianceContractStartDateLabel = _lblComplianceContractStartDateLabel_;
				// Runs only when Text is a StringFormatValueWrapper. Each format argument becomes
				// an object with an empty T and a V holding the argument's value, or an empty
				// string when it has none. For example, arguments "A" and one without a value give
				// [{T:"",V:"A"},{T:"",V:""}], which is serialized into the data-sentencevalues
				// attribute.
				if (_lblComplianceContractStartDateLabel.Text is StringFormatValueWrapper)
				{
					List<object> argumentSettings_ = new List<object>();
					StringFormatValueWrapper stringFormat_ = _lblComplianceContractStartDateLabel.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> argument_ in stringFormat_.Values)
					{
						argumentSettings_.Add(new {T=String.Empty, V=argument_.HasValue ? argument_.Value : String.Empty});
					}
					_lblComplianceContractStartDateLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(argumentSettings_);
				}
			}
		}
	}
}
