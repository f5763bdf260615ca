/*
 * Lazily builds part of the contract notice view's element tree: the compliance service end date
 * label, its table cell and read-only date box, a validation cell, and the goods quality row with
 * its label cell. Each initializer creates its element only while the backing field is still null,
 * so repeated calls keep the first instance. Containers assign their own field first and only then
 * call each child's initializer, so the child's ParentElement picks up the new container. Shared
 * state is the protected element fields plus the notice data under Model.CurrentNotice.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using System;
	using System.Collections.Generic;
	using System.Web;
	using System.Web.Security;
	using System.Web.SessionState;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Config;
	using Fenlalio.CommonLibrary.Exceptions;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.MetaModels;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.ActionModel;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Model;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.DynamicForms;
	using Fenlalio.CommonLibrary.Security;
	using Fenlalio.CommonLibrary.Services.Contracts.Context;
	using Fenlalio.CommonLibrary.Services.Contracts.Utils;
	using Fenlalio.CommonLibrary.Translations;
	using Fenlalio.CommonLibrary.MvcLib.Configuration;
	using Fenlalio.CommonLibrary.MvcLib.Helpers;
	using System.Web.Mvc;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Security;
	using Fenlalio.CommonLibrary.MvcLib.Security.Attributes;
	using Fenlalio.CommonLibrary.MvcLib.Security.Filters;
	using Fenlalio.CommonLibrary.Utils;
	using Fenlalio.ReferenceData.Mvc;
	using AlneDex.ReferenceData.Mvc.Client;
    	
	public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
	{
		
		
		/// <summary>
		/// Initializes the _lblComplianceServiceEndDateLabel element
		/// </summary>
		public virtual void InitializeComplianceServiceEndDateLabelElement()
		{
			#pragma warning disable 0219
		
			// A null field means not yet built; once built, later calls do nothing and keep the
			// existing label.
			if (object.Equals(this._lblComplianceServiceEndDateLabel, null))
			{
				// One wrapper instance is shared by HelpText, Title and Text, so all three show
				// the same string.
				StringValueWrapper __lblComplianceServiceEndDateLabelText = new StringValueWrapper("Warranty End Date");
				
				this._lblComplianceServiceEndDateLabel = new MVCViewLabel("BusinessLine.Tendering.ContractNoticeView.lblComplianceServiceEndDateLabel")
				{
					Controller = this,
					Id = "lblComplianceServiceEndDateLabel",
					ParentElement = this._tdComplianceServiceEndDateLabelCell,
					HelpText = __lblComplianceServiceEndDateLabelText,
					Title = __lblComplianceServiceEndDateLabelText,
					Text = __lblComplianceServiceEndDateLabelText,
					AssociatedElementId = "dtmbComplianceServiceEndDateBox"
				};
				// Only a format wrapper carries sentence values; for a plain string wrapper no
				// attribute is written.
				if (this._lblComplianceServiceEndDateLabel.Text is StringFormatValueWrapper)
				{
					List<object> __lblComplianceServiceEndDateLabelValues = new List<object>();
					StringFormatValueWrapper __lblComplianceServiceEndDateLabel = ((StringFormatValueWrapper)this._lblComplianceServiceEndDateLabel.Text);
					
					// Each value becomes a pair with an empty key, and a value whose HasValue is
					// false becomes an empty string, so values "A" and one unset give the pairs
					// ("", "A") and ("", "").
					foreach (IValueWrapper<string> __lblComplianceServiceEndDateLabelValue in __lblComplianceServiceEndDateLabel.Values)
					{
						__lblComplianceServiceEndDateLabelValues.Add(new
						{
							Key = string.Empty, Value = (__lblComplianceServiceEndDateLabelValue.HasValue ? __lblComplianceServiceEndDateLabelValue.Value : string.Empty)
						});
					}
					// JsonHelper serializes the collected pairs into the data-sentencevalues HTML
					// attribute of the label.
					this._lblComplianceServiceEndDateLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__lblComplianceServiceEndDateLabelValues);
				}
			}
			
			#pragma warning restore 0219
		}
		
		
		/// <summary>
		/// Initializes the _tdComplianceServiceEndDateFieldCell element
		/// </summary>
		public virtual void InitializeComplianceServiceEndDateFieldCellElement()
		{
			#pragma warning disable 0219
		
			// Builds the cell only once; later calls leave the existing cell and its children
			// untouched.
			if (object.Equals(this._tdComplianceServiceEndDateFieldCell, null))
			{
				this._tdComplianceServiceEndDateFieldCell = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tdComplianceServiceEndDateFieldCell",
					CssClass = "NoWrapText",
					ParentElement = this._trComplianceServiceValueRow
				};
				// The collection is created and the cell field is assigned before the box
				// initializer runs, so the box's ParentElement refers to this cell and not to
				// null.
				this._tdComplianceServiceEndDateFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeComplianceServiceEndDateBoxElement();
				this._tdComplianceServiceEndDateFieldCell.ChildElements.Add(this._dtmbComplianceServiceEndDateBox);
			}
			
			#pragma warning restore 0219
		}
		
		
		/// <summary>
		/// Date box for the end date; stays null until its initializer runs.
		/// </summary>
		protected MVCViewDateTimeBox _dtmbComplianceServiceEndDateBox;
		
		
		/// <summary>
		/// Initializes the _dtmbComplianceServiceEndDateBox element
		/// </summary>
		public virtual void InitializeComplianceServiceEndDateBoxElement()
		{
			#pragma warning disable 0219
		
			if (object.Equals(this._dtmbComplianceServiceEndDateBox, null))
			{
				// A single wrapper is shared by HelpText and Title.
				StringValueWrapper __dtmbComplianceServiceEndDateBoxTitle = new StringValueWrapper("");
				
				// IsEnabled is false, so the box is built as read-only display. Value is read once
				// from the model at build time, while ValueNode is a delegate that reads the same
				// path again on every call.
				this._dtmbComplianceServiceEndDateBox = new MVCViewDateTimeBox("BusinessLine.Tendering.ContractNoticeView.dtmbComplianceServiceEndDateBox")
				{
					Controller = this,
					Id = "dtmbComplianceServiceEndDateBox",
					Name = "dtmbComplianceServiceEndDateBox",
					IsEnabled = false,
					ParentElement = this._tdComplianceServiceEndDateFieldCell,
					HelpText = __dtmbComplianceServiceEndDateBoxTitle,
					Title = __dtmbComplianceServiceEndDateBoxTitle,
					Value = this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceServiceEndDate,
					ValueNode = () => this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceServiceEndDate
				};
				// Takes whatever the label field holds at this moment, so the label initializer
				// has to run first for the box to be linked to the label.
				this._dtmbComplianceServiceEndDateBox.AssociatedLabel = this._lblComplianceServiceEndDateLabel;
				// The key string names the model path with underscores; the boolean result is
				// wrapped so it can be read like the other element properties.
				this._dtmbComplianceServiceEndDateBox.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(this._dtmbComplianceServiceEndDateBox, "Model_CurrentNotice_FinancialSettings_ComplianceServiceEndDate"));
				// NodeId is assigned only when the notice and financial settings are present and
				// the date node exists and is enabled; in every other case the node keeps its
				// current NodeId.
				if (this.Model.CurrentNotice.HasValue && this.Model.CurrentNotice.Value.FinancialSettings.HasValue && !object.Equals(this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceServiceEndDate, null) && this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceServiceEndDate.IsEnabled)
				{
					MVCViewElementNodeIdentifier __dtmbComplianceServiceEndDateBoxId = new MVCViewElementNodeIdentifier(this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceServiceEndDate);
					__dtmbComplianceServiceEndDateBoxId.Name = "dtmbComplianceServiceEndDateBox_txt";
					// Label text and sentence code repeat the label element's, so the node is
					// identified with the same caption.
					__dtmbComplianceServiceEndDateBoxId.Label = new StringValueWrapper("Warranty End Date");
					__dtmbComplianceServiceEndDateBoxId.SentenceCode = new StringValueWrapper("BusinessLine.Tendering.ContractNoticeView.lblComplianceServiceEndDateLabel");
					this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceServiceEndDate.NodeId = __dtmbComplianceServiceEndDateBoxId;
				}
			}
			
			#pragma warning restore 0219
		}
		
		
		/// <summary>
		/// Initializes the _trComplianceServiceValueRowTdCell3 element
		/// </summary>
		public virtual void InitializeComplianceServiceValueRowCell3Element()
		{
			#pragma warning disable 0219
		
			// Validation cell with the Validation CSS class and no child elements of its own.
			if (object.Equals(this._trComplianceServiceValueRowTdCell3, null))
			{
				this._trComplianceServiceValueRowTdCell3 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "trComplianceServiceValueRow_tdCell3",
					CssClass = "Validation",
					ParentElement = this._trComplianceServiceValueRow
				};
			}
			
			#pragma warning restore 0219
		}
		
		
		/// <summary>
		/// Initializes the _trComplianceGoodsQualityRow element
		/// </summary>
		public virtual void InitializeComplianceGoodsQualityRowElement()
		{
			#pragma warning disable 0219
		
			if (object.Equals(this._trComplianceGoodsQualityRow, null))
			{
				this._trComplianceGoodsQualityRow = new MVCViewTableRow(null)
				{
					Controller = this,
					Id = "trComplianceGoodsQualityRow",
					IsVisible = new DelegateValueWrapper<bool?>(() =>
			{
				// Visibility is evaluated through a delegate each time it is read, not fixed at
				// build time.
				if (this.Model.CurrentNotice.Value.FinancialSettings.Value.Warranties.HasValue && !object.Equals(this.Model.CurrentNotice.Value.FinancialSettings.Value.Warranties, null))
				{
					bool? warranties = this.Model.CurrentNotice.Value.FinancialSettings.Value.Warranties.Value;
					// Each flag is checked for presence before use, and any flag that is absent or
					// false drops to the final return false. For example, Warranties true with
					// Compliance false hides the row.
					if (warranties.Value && this.Model.CurrentNotice.Value.FinancialSettings.Value.Compliance.HasValue && !object.Equals(this.Model.CurrentNotice.Value.FinancialSettings.Value.Compliance, null))
					{
						bool? compliance = this.Model.CurrentNotice.Value.FinancialSettings.Value.Compliance.Value;
						if (compliance.Value)
						{
							// Reached only when Warranties and Compliance are both true; the row
							// is then visible exactly when ComplianceGoodsQuality is present and
							// true.
							return (this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsQuality.HasValue && !object.Equals(this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsQuality, null)) ? this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsQuality.Value.Value : false;
						}
					}
				}
				
				return false;
			}),
					ParentElement = this._tblFinancialSettingsTable
				};
				// Cells are added in order label, field, validation, which fixes their column
				// order in the row. Each initializer runs after the row field is set, so each
				// cell's ParentElement is this row.
				this._trComplianceGoodsQualityRow.Cells = new MVCViewTableCellCollection();
				this.InitializeComplianceGoodsQualityLabelCellElement();
				this._trComplianceGoodsQualityRow.Cells.Add(this._tdComplianceGoodsQualityLabelCell);
				this.InitializeComplianceGoodsQualityFieldCellElement();
				this._trComplianceGoodsQualityRow.Cells.Add(this._tdComplianceGoodsQualityFieldCell);
				this.InitializeComplianceGoodsQualityRowCell3Element();
				this._trComplianceGoodsQualityRow.Cells.Add(this._trComplianceGoodsQualityRowTdCell3);
			}
			
			#pragma warning restore 0219
		}
		
		
		/// <summary>
		/// Initializes the _tdComplianceGoodsQualityLabelCell element
		/// </summary>
		public virtual void InitializeComplianceGoodsQualityLabelCellElement()
		{
			#pragma warning disable 0219
		
			if (object.Equals(this._tdComplianceGoodsQualityLabelCell, null))
			{
				// Label cell for the goods quality row, styled with the Label CSS class.
				this._tdComplianceGoodsQualityLabelCell = new MVCViewTableCell(null)
				{
					Controller = this,
					Id = "tdComplianceGoodsQualityLabelCell",
					CssClass = "Label",
					ParentElement = this._trComplianceGoodsQualityRow
				};
				// This cell holds the goods quality checkbox as its only child, not a label
				// element.
				this._tdComplianceGoodsQualityLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this.InitializeComplianceGoodsQualityCBElement();
				this._tdComplianceGoodsQualityLabelCell.ChildElements.Add(this._chkComplianceGoodsQualityCB);
			}
			
			#pragma warning restore 0219
		}
	}
}
