/*
 * Lazily builds three elements of the contract notice view: a read-only numeric box bound to the
 * notice's compliance works percentage, a table cell, and the warranty start date label that the
 * cell holds. Each initializer creates its element only while the backing field is null, so
 * repeated calls keep the first instance. The cell initializer calls the label initializer and
 * then adds the label as its child. Parent elements are read from other fields when each element
 * is built, so a parent that is not yet initialized is stored as null.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Communication;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.ReferenceData.Entities;
using Fenlalio.CommonLibrary.ServiceModel;
using Fenlalio.Translator.Services.Contracts;
using System.ServiceModel;
using Fenlalio.BI.MvcLib;
using Fenlalio.CommonLibrary.DocumentsManager.Model;
using System.Xml.Serialization;
using Newtonsoft.Json;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BusinessItemLibrary.MVC.Controllers;
using AlneDex.BLTemplate.Mvc.Marketplace.Models;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using System.Web;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
	{

		#region Fields
		#endregion

		#region Initializers
		/// <summary>
		/// Initializes BusinessLine.Tendering.ContractNoticeView.nbxComplianceWorksPercentageField
		/// </summary>
		public virtual void InitializeComplianceWorksPercentageFieldElement()
		{
			// The null check makes the method idempotent: a second call leaves the existing box
			// and its settings untouched.
			if (this._nbxComplianceWorksPercentageField == null)
			{
				// The same wrapper instance backs both HelpText and Title.
				var helpText = new StringValueWrapper("");
				// ValueNode and IsVisible are delegates read later, not at construction.
				// Visibility needs ComplianceWorksQuality to be true and
				// ComplianceWorksPercentageCheck to have a value, whose inner value is then used.
				// For example, Quality true with Check holding true makes the box visible, while
				// Quality null hides it. These chains read CurrentNotice.Value and
				// FinancialSettings.Value without checking HasValue.
				this._nbxComplianceWorksPercentageField = new MvcViewNumericBox("BusinessLine.Tendering.ContractNoticeView.nbxComplianceWorksPercentageField")
				{
					Controller = this,
					Id = @"nbxComplianceWorksPercentageField",
					Name = @"nbxComplianceWorksPercentageField",
					ValueNode = () => this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksPercentage,
					CssClass = @"WidthPixel150 AlignTextRight",
					IsVisible = new DelegateValueWrapper<bool?>(() => (this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksQuality.HasValue && this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksQuality.Value == true) && this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksPercentageCheck.HasValue ? this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksPercentageCheck.Value.Value : false),
					IsEnabled = false,
					ParentElement = this._tdComplianceWorksPercentageFieldCell,
					HelpText = helpText,
					Title = helpText
				};
				this._nbxComplianceWorksPercentageField.MaskType = NumberDataMask.Number;
				// Value is copied in once here, separately from the ValueNode delegate.
				this._nbxComplianceWorksPercentageField.Value = this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksPercentage;
				// The range comes from the bound node when it has bounds and otherwise falls back
				// to 0 and 100. A node with a MinValue but no MaxValue therefore gets its own
				// minimum and a maximum of 100.
				if (this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksPercentage != null && this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksPercentage.MinValue != null && this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksPercentage.MinValue.HasValue)
				{
					this._nbxComplianceWorksPercentageField.MinValue = this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksPercentage.MinValue;
				}
				else
				{
					this._nbxComplianceWorksPercentageField.MinValue = new DecimalValueWrapper((decimal)0);
				}
				if (this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksPercentage != null && this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksPercentage.MaxValue != null && this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksPercentage.MaxValue.HasValue)
				{
					this._nbxComplianceWorksPercentageField.MaxValue = this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksPercentage.MaxValue;
				}
				else
				{
					this._nbxComplianceWorksPercentageField.MaxValue = new DecimalValueWrapper((decimal)100);
				}
				// With two fixed decimal digits and negatives disallowed, a value such as 5 is
				// shown as 5.00.
				this._nbxComplianceWorksPercentageField.DecimalDigits = new ShortValueWrapper((short)2);
				this._nbxComplianceWorksPercentageField.AllowNegativeValues = new BooleanValueWrapper(false);
				this._nbxComplianceWorksPercentageField.FixedDecimalDigits = new BooleanValueWrapper(true);
				// Only for an enabled node does the box get a node identifier named like the
				// element, which ties the model node to this box. This is the only place in the
				// method that checks HasValue on CurrentNotice and FinancialSettings.
				if (this.Model.CurrentNotice.HasValue && this.Model.CurrentNotice.Value.FinancialSettings.HasValue && this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksPercentage != null && this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksPercentage.IsEnabled)
				{
					MVCViewElementNodeIdentifier id = new MVCViewElementNodeIdentifier(this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksPercentage);
					id.Name = "nbxComplianceWorksPercentageField";
					this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksPercentage.NodeId = id;
				}
			}
		}

		/// <summary>
		/// Initializes BusinessLine.Tendering.ContractNoticeView.tdComplianceWorksStartDateLabelCell
		/// </summary>
		public virtual void InitializeComplianceWorksStartDateLabelCellElement()
		{
			if (this._tdComplianceWorksStartDateLabelCell == null)
			{
				// Unlike the other elements, the cell is built with a null key.
				this._tdComplianceWorksStartDateLabelCell = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = @"tdComplianceWorksStartDateLabelCell",
					CssClass = @"NoWrapText",
					ParentElement = this._trComplianceWorksPercentageRow
				};
				// The collection must exist before the label is added. The initializer runs before
				// Add so the label field is set; if the label already existed, that same instance
				// is added.
				this._tdComplianceWorksStartDateLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeComplianceWorksStartDateLabelElement();
				this._tdComplianceWorksStartDateLabelCell.ChildElements.Add(this._lblComplianceWorksStartDateLabel);
			}
		}

		/// <summary>
		/// Initializes BusinessLine.Tendering.ContractNoticeView.lblComplianceWorksStartDateLabel
		/// </summary>
		public virtual void InitializeComplianceWorksStartDateLabelElement()
		{
			if (this._lblComplianceWorksStartDateLabel == null)
			{
				// One wrapper supplies the label's help text, title and visible text.
				var helpText = new StringValueWrapper("Warranty Start Date");
				this._lblComplianceWorksStartDateLabel = new MVCViewLabel("BusinessLine.Tendering.ContractNoticeView.lblComplianceWorksStartDateLabel")
				{
					Controller = this,
					Id = @"lblComplianceWorksStartDateLabel",
					ParentElement = this._tdComplianceWorksStartDateLabelCell,
					HelpText = helpText,
					Title = helpText,
					Text = helpText,
					AssociatedElementId = @"dtmbComplianceWorksStartDateBox"
				};
				// This branch runs only when Text is a StringFormatValueWrapper. Each format value
				// becomes an object with an empty placeholderParam and the value itself, or an
				// empty string when it has none. For example, the values "a" and an empty slot
				// become two entries whose placeholderValue is "a" and "".
				if (this._lblComplianceWorksStartDateLabel.Text is StringFormatValueWrapper)
				{
					List<object> lbl__9025_sentenceValuesLstVal = new List<object>();
					StringFormatValueWrapper lbl__9025_sentenceValuesWrap = this._lblComplianceWorksStartDateLabel.Text as StringFormatValueWrapper;
					foreach (var sentenceValuesLstItem in lbl__9025_sentenceValuesWrap.Values)
					{
						lbl__9025_sentenceValuesLstVal.Add(new
						{
							placeholderParam = string.Empty,
							placeholderValue = sentenceValuesLstItem.HasValue ? sentenceValuesLstItem.Value : string.Empty
						});
					}
					// The list is serialized into the data-sentencevalues HTML attribute of the
					// label.
					this._lblComplianceWorksStartDateLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lbl__9025_sentenceValuesLstVal);
				}
			}
		}
		#endregion
	}
}
