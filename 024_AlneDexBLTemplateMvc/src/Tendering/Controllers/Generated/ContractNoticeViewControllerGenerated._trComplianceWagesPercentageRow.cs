/*
 * Lazily builds the view elements of one table row of the contract notice view: a read-only
 * percentage numeric box bound to the notice's compliance wages percentage node, and a label cell
 * holding a caption for the compliance wages start date box. Each initializer creates its element
 * only while the backing field is still null, so repeat calls leave the first instance in place.
 * Parent links are copied from the fields at construction time, so the row and cell must exist
 * before their children are built. The cell initializer creates the label itself, which guarantees
 * this for the label.
 */
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{

	/// <summary>
	/// The base ViewController class for the Contract Notice View.
	/// </summary>
	public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
	{

		#region Constants

		#endregion

		#region Instance Fields

		/// <summary>
		/// Row element; it is read as the parent of the start date label cell, so it should be set
		/// before that cell is initialized.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trComplianceWagesPercentageRow;

		/// <summary>
		/// Cell read as the numeric box's parent when the box is built; it is null there if it is
		/// not yet initialized.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdComplianceWagesPercentageFieldCell;

		/// <summary>
		/// Percentage numeric box, created once by InitializeComplianceWagesPercentageFieldElement.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBox _nbxComplianceWagesPercentageField;

		/// <summary>
		/// Label cell that owns the start date label as its only child.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdComplianceWagesStartDateLabelCell;

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblComplianceWagesStartDateLabel;


		#endregion


		#region Element Initializers

		/// <summary>
		///  Initializes the nbxComplianceWagesPercentageField element.
		/// Represents the numeric box that will show the compliance wages percentage value.
		/// </summary>
		public virtual void InitializeComplianceWagesPercentageFieldElement()
		{
			// The null check keeps the box's configuration and the node's NodeId from being
			// reapplied on later calls.
			if (_nbxComplianceWagesPercentageField == null)
			{
				StringValueWrapper helpText = new StringValueWrapper("");
				{
					#region nbxComplianceWagesPercentageField element definition.
					this._nbxComplianceWagesPercentageField = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBox("BusinessLine.Tendering.ContractNoticeView.nbxComplianceWagesPercentageField")
																{
																	Controller = this,
																	Id = @"nbxComplianceWagesPercentageField",
																	Name = @"nbxComplianceWagesPercentageField",
																	ValueNode = delegate() { return this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWagesPercentage; },
																	CssClass = @"WidthPixel150 AlignTextRight",
																	IsVisible = new DelegateValueWrapper<System.Nullable<bool>>(delegate() { return this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWages.HasValue && this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWages != null && this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWages.Value.Value && this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWagesPercentageCheck.HasValue ? this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWagesPercentageCheck.Value.Value : false; }),
																	IsEnabled = false,
																	ParentElement = this._tdComplianceWagesPercentageFieldCell,
																	HelpText = helpText,
																	Title = helpText
																};
					#endregion
				}
				_nbxComplianceWagesPercentageField.MaskType = Fenlalio.CommonLibrary.Common.NumberDataMask.Percent;
				_nbxComplianceWagesPercentageField.Value = this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWagesPercentage;
				// The node's own bounds win when present. For example, a node MinValue of 5 gives
				// a minimum of 5, and a node without one falls back to 0.
				if (this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWagesPercentage != null && this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWagesPercentage.MinValue != null && this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWagesPercentage.MinValue.HasValue)
				{
					_nbxComplianceWagesPercentageField.MinValue = this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWagesPercentage.MinValue;
				}
				else
				{
					_nbxComplianceWagesPercentageField.MinValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.DecimalValueWrapper(0m);
				}
				// The upper bound follows the same rule, so a node without a MaxValue is capped at
				// 100.
				if (this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWagesPercentage != null && this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWagesPercentage.MaxValue != null && this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWagesPercentage.MaxValue.HasValue)
				{
					_nbxComplianceWagesPercentageField.MaxValue = this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWagesPercentage.MaxValue;
				}
				else
				{
					_nbxComplianceWagesPercentageField.MaxValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.DecimalValueWrapper(100m);
				}
				// Two fixed decimal digits with negatives barred, so a value of 12.5 would display
				// as 12.50.
				_nbxComplianceWagesPercentageField.DecimalDigits = new Fenlalio.CommonLibrary.MvcLib.Expressions.ShortValueWrapper(2);
				_nbxComplianceWagesPercentageField.AllowNegativeValues = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(false);
				_nbxComplianceWagesPercentageField.FixedDecimalDigits = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(true);
				// NodeId is set only when the notice, its financial settings and the percentage
				// node all exist and the node is enabled. A disabled or missing node is never tied
				// to this element name.
				if (this.Model.CurrentNotice.HasValue && this.Model.CurrentNotice.Value.FinancialSettings.HasValue && !object.ReferenceEquals(this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWagesPercentage, null) && this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWagesPercentage.IsEnabled == true)
				{
					MVCViewElementNodeIdentifier elementIdentifier = new MVCViewElementNodeIdentifier(this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWagesPercentage);
					elementIdentifier.Name = "nbxComplianceWagesPercentageField";
					this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWagesPercentage.NodeId = elementIdentifier;
				}
			}
		}

		/// <summary>
		/// Initializes the tdComplianceWagesStartDateLabelCell element.
		/// </summary>
		public virtual void InitializeComplianceWagesStartDateLabelCellElement()
		{
			if (_tdComplianceWagesStartDateLabelCell == null)
			{
				// The row must be initialized before this call, because ParentElement copies the
				// current row reference.
				this._tdComplianceWagesStartDateLabelCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
																{
																	Controller = this,
																	Id = @"tdComplianceWagesStartDateLabelCell",
																	CssClass = @"NoWrapText",
																	ParentElement = this._trComplianceWagesPercentageRow
																};
				// ChildElements is created before the label initializer runs, so the Add below has
				// a collection to receive the label.
				this._tdComplianceWagesStartDateLabelCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// This runs after the cell is assigned, so the label picks up this cell as its
				// parent. If the label already exists, the call does nothing and the existing
				// label is added.
				this.InitializeComplianceWagesStartDateLabelElement();
				((CustomList<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>)this._tdComplianceWagesStartDateLabelCell.ChildElements).Add(this._lblComplianceWagesStartDateLabel);
			}
		}

		/// <summary>
		///  Initializes the lblComplianceWagesStartDateLabel element.
		/// </summary>
		public virtual void InitializeComplianceWagesStartDateLabelElement()
		{
			if (_lblComplianceWagesStartDateLabel == null)
			{
				// The same wrapper serves as help text, title and displayed text. Changing it
				// changes all three.
				StringValueWrapper helpText = new StringValueWrapper("Warranty Start Date");
				{
					#region lblComplianceWagesStartDateLabel element definition.
					this._lblComplianceWagesStartDateLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.ContractNoticeView.lblComplianceWagesStartDateLabel")
																{
																	Controller = this,
																	Id = @"lblComplianceWagesStartDateLabel",
																	ParentElement = this._tdComplianceWagesStartDateLabelCell,
																	HelpText = helpText,
																	Title = helpText,
																	Text = helpText,
																	AssociatedElementId = @"dtmbComplianceWagesStartDateBox"
																};
					#endregion
				}
				//Sentence Values:
				if (this._lblComplianceWagesStartDateLabel.Text is StringFormatValueWrapper)
				{
					// Each format argument becomes an entry with an empty LabelKey and its text,
					// or an empty string when the argument has no value. The list is serialized
					// into the data-sentencevalues attribute.
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper formatValueWrapper = this._lblComplianceWagesStartDateLabel.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> par in formatValueWrapper.Values)
					{
						sentenceValues.Add(new { LabelKey = string.Empty, Text = par.HasValue ? par.Value : string.Empty });
					}
					this._lblComplianceWagesStartDateLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
		}

		#endregion



		#region Data Interaction

		#endregion

	}

}
