/*
 * Lazily builds the view elements for the compliance repayment part of the contract detail view: a
 * numeric box bound to the compliance repay percentage, and the label cell, label and field cell
 * for the repay start date. Each method checks its backing field and does nothing once that field
 * is set, so repeated calls keep the first instance. The cell methods assign their own field
 * before calling the child initializer, so the child's ParentElement picks up the new cell. They
 * then add the finished child to the cell's ChildElements.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Security.Cryptography;
	using System.Web.Mvc;
	using Fenlalio.CommonLibrary.Archive;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.DocumentsManager;
	using Fenlalio.CommonLibrary.Logging;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Enumerations;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.MetaModels;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Controls;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Menu;
	using Fenlalio.CommonLibrary.Scripting;
	using Fenlalio.ReferenceData.Mvc;
	using AlneDex.Mvc.Community.Tendering.Models;
	using AlneDex.Mvc.Community.Tendering.Controllers;
    using AlneDex.Mvc.Community.Tendering.Helpers;
	
	
	public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<ContractDetailViewModel>
	{
		public virtual void InitializeComplianceRepayPercentageFieldElement()
		{
			// Guard makes the method idempotent; a second call leaves the existing box and its
			// settings untouched.
			if ((this._nbxComplianceRepayPercentageField == null))
			{
				// One empty wrapper instance is shared as both HelpText and Title.
				StringValueWrapper wrapper1 = new StringValueWrapper("");
				ContractDetailViewControllerGenerated controller = this;
				MvcViewNumericBox element1 = new MvcViewNumericBox("Community.Tendering.ContractDetailView.nbxComplianceRepayPercentageField");
				element1.Controller = this;
				element1.Id = "nbxComplianceRepayPercentageField";
				element1.Name = "nbxComplianceRepayPercentageField";
				{
					// A delegate rather than a value, so the model node is looked up each time the
					// element evaluates it, not only here.
					element1.ValueNode = () => base.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceRepayPercentage;
				}
				{
					element1.CssClass = "WidthPixel50 AlignTextRight";
				}
				{
					// Visible only when ComplianceRepayment has a value that is true and
					// ComplianceRepayPercentageCheck has a value that is true. For example,
					// repayment true with the check unset gives false and the box stays hidden.
					element1.IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(() => (base.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceRepayment.HasValue && ((base.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceRepayment != null) && (base.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceRepayment.Value.Value && (base.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceRepayPercentageCheck.HasValue && base.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceRepayPercentageCheck.Value.Value)))));
				}
				// The box is created disabled, so it shows the percentage rather than taking
				// input.
				element1.IsEnabled = false;
				element1.ParentElement = this._tdComplianceRepayPercentageFieldCell;
				element1.HelpText = wrapper1;
				element1.Title = wrapper1;
				controller._nbxComplianceRepayPercentageField = element1;
				this._nbxComplianceRepayPercentageField.MaskType = Fenlalio.CommonLibrary.Common.NumberDataMask.Money;
				// Unlike ValueNode, Value is captured once at initialization from the current
				// model.
				this._nbxComplianceRepayPercentageField.Value = base.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceRepayPercentage;
				// Uses the model's own lower bound when the node and its MinValue both carry a
				// value; otherwise falls back to 0.
				if (((base.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceRepayPercentage != null) && ((base.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceRepayPercentage.MinValue != null) && base.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceRepayPercentage.MinValue.HasValue)))
				{
					this._nbxComplianceRepayPercentageField.MinValue = base.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceRepayPercentage.MinValue;
				}
				else
				{
					this._nbxComplianceRepayPercentageField.MinValue = new DecimalValueWrapper(0M);
				}
				// Same rule for the upper bound with a fallback of 100. With neither bound set on
				// the model, the box accepts 0 through 100.
				if (((base.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceRepayPercentage != null) && ((base.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceRepayPercentage.MaxValue != null) && base.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceRepayPercentage.MaxValue.HasValue)))
				{
					this._nbxComplianceRepayPercentageField.MaxValue = base.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceRepayPercentage.MaxValue;
				}
				else
				{
					this._nbxComplianceRepayPercentageField.MaxValue = new DecimalValueWrapper(100M);
				}
				// Two decimal digits, fixed, with negatives refused. This matches the 0 lower
				// default.
				this._nbxComplianceRepayPercentageField.DecimalDigits = new ShortValueWrapper(((short)(2)));
				this._nbxComplianceRepayPercentageField.AllowNegativeValues = new BooleanValueWrapper(false);
				this._nbxComplianceRepayPercentageField.FixedDecimalDigits = new BooleanValueWrapper(true);
				// The node id is attached only when ContractDetail and FinancialSettings both have
				// values and the percentage node exists and is enabled. A disabled node gets no
				// link back to this element.
				if ((base.Model.ContractDetail.HasValue && (base.Model.ContractDetail.Value.FinancialSettings.HasValue && (!object.ReferenceEquals(base.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceRepayPercentage, null) && base.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceRepayPercentage.IsEnabled))))
				{
					// The identifier is named after the element name, which ties the model node to
					// "nbxComplianceRepayPercentageField".
					MVCViewElementNodeIdentifier identifier1 = new MVCViewElementNodeIdentifier(base.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceRepayPercentage);
					identifier1.Name = "nbxComplianceRepayPercentageField";
					base.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceRepayPercentage.NodeId = identifier1;
				}
			}
		}
		
		public virtual void InitializeComplianceRepayStartDateLabelCellElement()
		{
			if ((this._tdComplianceRepayStartDateLabelCell == null))
			{
				// Both start-date cells hang under the percentage row, so they render on the same
				// row as the percentage field.
				this._tdComplianceRepayStartDateLabelCell = new MVCViewTableCell(null);
				this._tdComplianceRepayStartDateLabelCell.Controller = this;
				this._tdComplianceRepayStartDateLabelCell.Id = "tdComplianceRepayStartDateLabelCell";
				this._tdComplianceRepayStartDateLabelCell.CssClass = "NoWrapText";
				this._tdComplianceRepayStartDateLabelCell.ParentElement = this._trComplianceRepayPercentageRow;
				this._tdComplianceRepayStartDateLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The cell field is already assigned at this point, so the label's ParentElement
				// receives this cell rather than null.
				this.InitializeComplianceRepayStartDateLabelElement();
				this._tdComplianceRepayStartDateLabelCell.ChildElements.Add(this._lblComplianceRepayStartDateLabel);
			}
		}
		
		public virtual void InitializeComplianceRepayStartDateLabelElement()
		{
			if ((this._lblComplianceRepayStartDateLabel == null))
			{
				// A single wrapper serves as help text, title and visible text.
				StringValueWrapper wrapper1 = new StringValueWrapper("Warranty Start Date");
				this._lblComplianceRepayStartDateLabel = new MVCViewLabel("Community.Tendering.ContractDetailView.lblComplianceRepayStartDateLabel");
				this._lblComplianceRepayStartDateLabel.Controller = this;
				this._lblComplianceRepayStartDateLabel.Id = "lblComplianceRepayStartDateLabel";
				this._lblComplianceRepayStartDateLabel.ParentElement = this._tdComplianceRepayStartDateLabelCell;
				this._lblComplianceRepayStartDateLabel.HelpText = wrapper1;
				this._lblComplianceRepayStartDateLabel.Title = wrapper1;
				this._lblComplianceRepayStartDateLabel.Text = wrapper1;
				// This id string must match the Id that the date box initializer assigns, or the
				// label points at nothing.
				this._lblComplianceRepayStartDateLabel.AssociatedElementId = "dtmbComplianceRepayStartDateBox";
				// The block runs only when Text is a StringFormatValueWrapper; its format values
				// are then exposed to the page.
				if ((this._lblComplianceRepayStartDateLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
				{
					List<object> valueList1 = new List<object>();
					Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper wrapper2 = (this._lblComplianceRepayStartDateLabel.Text as StringFormatValueWrapper);
					foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> item in wrapper2.Values)
					{
						// Each format value becomes an entry with an empty Description. An entry
						// without a value gets an empty SentenceValue, so the values "A" and unset
						// yield two entries, "A" and "".
						valueList1.Add(new {Description=string.Empty, SentenceValue=(item.HasValue ? item.Value : string.Empty)});
					}
					// The list is serialized into the data-sentencevalues attribute in
					// HTML-attribute form.
					this._lblComplianceRepayStartDateLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(valueList1);
				}
			}
		}
		
		public virtual void InitializeComplianceRepayStartDateFieldCellElement()
		{
			if ((this._tdComplianceRepayStartDateFieldCell == null))
			{
				this._tdComplianceRepayStartDateFieldCell = new MVCViewTableCell(null);
				this._tdComplianceRepayStartDateFieldCell.Controller = this;
				this._tdComplianceRepayStartDateFieldCell.Id = "tdComplianceRepayStartDateFieldCell";
				this._tdComplianceRepayStartDateFieldCell.CssClass = "NoWrapText";
				this._tdComplianceRepayStartDateFieldCell.ParentElement = this._trComplianceRepayPercentageRow;
				this._tdComplianceRepayStartDateFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The cell is created first so the date box initializer can reference it as
				// parent. The box is then added as this cell's only child.
				this.InitializeComplianceRepayStartDateBoxElement();
				this._tdComplianceRepayStartDateFieldCell.ChildElements.Add(this._dtmbComplianceRepayStartDateBox);
			}
		}
	}
}
