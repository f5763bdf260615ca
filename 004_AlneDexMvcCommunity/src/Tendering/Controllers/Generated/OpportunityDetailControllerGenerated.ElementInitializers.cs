/*
 * Builds, on first use, the view elements of a compliance-investment block on an opportunity
 * detail page. It creates a read-only numeric box for the investment value, a read-only text box
 * for the currency description, and the label and cells of the end-date row. Each initializer
 * returns early when its backing field is already set, so repeated calls reuse the first instance.
 * Cell initializers create their child collection, run the child's initializer and then add the
 * resulting field. Controls bound to enabled model nodes on Model.CurrentNotice stamp those nodes
 * with a NodeId named after the control.
 */
using System.Collections.Generic;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.Translator.Mvc;

using Fenlalio.CommonLibrary.Helpers;

using Fenlalio.CommonLibrary.Caching;

using AlneDex.ReferenceData.Mvc.Client.Helpers;
using Fenlalio.ReferenceData.Mvc.Core.Models;


using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using AlneDex.Mvc.Community.Tendering.Extensions;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community.Contracts.Enums;
using AlneDex.Services.Community.Contracts.Base;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	public abstract partial class OpportunityDetailControllerGenerated : CommunityControllerBase<OpportunityDetailModel>
	{
		#region Element Initializers

		/// <summary>
		/// Creates the disabled investment-value box. ParentElement takes whatever the Cell1 field
		/// holds at that moment, so that cell must already exist or the box gets a null parent.
		/// </summary>
		public virtual void InitializeComplianceInvestValueFieldElement()
		{
			if (_nbxComplianceInvestValueField == null)
			{
				// One empty wrapper serves as both HelpText and Title, so neither shows text.
				var wrapper=new StringValueWrapper("");
			
				_nbxComplianceInvestValueField = new MvcViewNumericBox("Community.Tendering.OpportunityDetail.nbxComplianceInvestValueField")
				{
					Controller = this,
					Id="nbxComplianceInvestValueField",
					Name="nbxComplianceInvestValueField",
					ValueNode=()=>Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceInvestValue,
					CssClass ="WidthPixel150 AlignTextRight",
					IsEnabled = false,
					ParentElement=_tdComplianceInvestValueFieldCellTblComplianceInvestValueTableTrRow1TdCell1,
					HelpText=wrapper,
					Title=wrapper
				};
				_nbxComplianceInvestValueField.MaskType=NumberDataMask.SignedDecimal;
			    // Value is set from the same node that ValueNode reads, so the box shows the model
			    // value straight away.
			    _nbxComplianceInvestValueField.Value = Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceInvestValue;
                // A minimum is copied only when the node exists and its MinValue has a value;
                // otherwise the box keeps its default minimum.
                if (Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceInvestValue != null && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceInvestValue.MinValue != null && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceInvestValue.MinValue.HasValue)
                {
                    _nbxComplianceInvestValueField.MinValue = Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceInvestValue.MinValue; 
                }
                // The maximum follows the same rule as the minimum.
                if (Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceInvestValue != null && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceInvestValue.MaxValue != null && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceInvestValue.MaxValue.HasValue)
                {
                    _nbxComplianceInvestValueField.MaxValue = Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceInvestValue.MaxValue; 
                }
			    // These settings ask for two decimal places at a fixed width and refuse negative
			    // input.
			    _nbxComplianceInvestValueField.DecimalDigits = new ShortValueWrapper(2);
			    _nbxComplianceInvestValueField.AllowNegativeValues = new BooleanValueWrapper(false); 
			    _nbxComplianceInvestValueField.FixedDecimalDigits = new BooleanValueWrapper(true); 
				// The node is tagged only when the notice and its financial settings have values
				// and the node is enabled, so disabled nodes keep their existing NodeId.
				if (Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.FinancialSettings.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceInvestValue != null && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceInvestValue.IsEnabled)
				{
					var nodeId = new MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceInvestValue);
					nodeId.Name = "nbxComplianceInvestValueField";
					Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceInvestValue.NodeId = nodeId;
				}
			}
		}
		/// <summary>
		/// Builds the second cell of the value row, which holds the currency text box next to the
		/// value.
		/// </summary>
		public virtual void InitializeComplianceInvestValueFieldCellComplianceInvestValueTableRow1Cell2Element()
		{
			if (_tdComplianceInvestValueFieldCellTblComplianceInvestValueTableTrRow1TdCell2 == null)
			{
			
				_tdComplianceInvestValueFieldCellTblComplianceInvestValueTableTrRow1TdCell2 = new MVCViewTableCell(null)
				{
					Controller = this,
					Id="tdComplianceInvestValueFieldCell_tblComplianceInvestValueTable_trRow1_tdCell2",
					ParentElement=_tdComplianceInvestValueFieldCellTblComplianceInvestValueTableTrRow1
				
				};
				// The collection must exist before the child is added, and the child initializer
				// runs first so the Add call gets a built control.
				_tdComplianceInvestValueFieldCellTblComplianceInvestValueTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeComplianceInvestValueCurrencyP3GenElement();
				_tdComplianceInvestValueFieldCellTblComplianceInvestValueTableTrRow1TdCell2.ChildElements.Add(_txtComplianceInvestValueCurrencyP3Gen);
			}
		}
		/// <summary>
		/// Creates the read-only currency box beside the investment value.
		/// </summary>
		public virtual void InitializeComplianceInvestValueCurrencyP3GenElement()
		{
			if (_txtComplianceInvestValueCurrencyP3Gen == null)
			{
				var wrapper=new StringValueWrapper("");
			
				// The displayed Value is the cached currency Description when
				// ProcedureCurrencyCode has a value, and an empty string when it does not.
				// ValueNode still points at the code node itself.
				_txtComplianceInvestValueCurrencyP3Gen = new MVCViewTextBox("Community.Tendering.OpportunityDetail.txtComplianceInvestValueCurrencyP3Gen") 
				{
					Controller = this,
					Id="txtComplianceInvestValueCurrencyP3Gen",
					Name="txtComplianceInvestValueCurrencyP3Gen",
					ValueNode = () => Model.CurrentNotice.Value.ProcedureCurrencyCode,
					IsEnabled = false,
					ParentElement = _tdComplianceInvestValueFieldCellTblComplianceInvestValueTableTrRow1TdCell2,
					HelpText = wrapper,
					Title = wrapper,
					Value = new StringValueWrapper(Model.CurrentNotice.Value.ProcedureCurrencyCode.HasValue ? CurrencyRefDataCache.Instance.Get(Model.CurrentNotice.Value.ProcedureCurrencyCode.Value).Description.Value : string.Empty),
					MaxLength = 100
				};
				// This uses the same tagging rule as the numeric box, applied to the currency code
				// node.
				if (Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.ProcedureCurrencyCode != null && Model.CurrentNotice.Value.ProcedureCurrencyCode.IsEnabled)
				{
					var nodeId = new MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.ProcedureCurrencyCode);
					nodeId.Name = "txtComplianceInvestValueCurrencyP3Gen";
					Model.CurrentNotice.Value.ProcedureCurrencyCode.NodeId = nodeId;
				}
			}
		}
		/// <summary>
		/// Creates the label cell of the end-date row inside _trComplianceInvestValueRow, using
		/// NoWrapText so the caption stays on one line.
		/// </summary>
		public virtual void InitializeComplianceInvestEndDateLabelCellElement()
		{
			if (_tdComplianceInvestEndDateLabelCell == null)
			{
                
				_tdComplianceInvestEndDateLabelCell = new MVCViewTableCell(null)
				{
					Controller = this,
					Id="tdComplianceInvestEndDateLabelCell",
					CssClass= "NoWrapText",
					ParentElement=_trComplianceInvestValueRow
				
				};
				_tdComplianceInvestEndDateLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeComplianceInvestEndDateLabelElement();
				_tdComplianceInvestEndDateLabelCell.ChildElements.Add(_lblComplianceInvestEndDateLabel);
			}
		}
		public virtual void InitializeComplianceInvestEndDateLabelElement()
		{
			if (_lblComplianceInvestEndDateLabel == null)
			{
				// A single wrapper supplies the help text, the title and the visible caption.
				var wrapper=new StringValueWrapper("Warranty End Date");
			
				// AssociatedElementId names dtmbComplianceInvestEndDateBox, which is the date box
				// that the field-cell initializer adds to the same row.
				_lblComplianceInvestEndDateLabel = new MVCViewLabel("Community.Tendering.OpportunityDetail.lblComplianceInvestEndDateLabel")
				{
					Controller = this,
					Id="lblComplianceInvestEndDateLabel",
					ParentElement=_tdComplianceInvestEndDateLabelCell,
					HelpText = wrapper,
					Title = wrapper,
					Text=wrapper,
					AssociatedElementId ="dtmbComplianceInvestEndDateBox"
				};
				
				
				// When Text is a format wrapper, its values are passed to the page as JSON in
				// data-sentencevalues.
				if (_lblComplianceInvestEndDateLabel.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					var strWrapper = _lblComplianceInvestEndDateLabel.Text as StringFormatValueWrapper;
					
					foreach (var val in strWrapper.Values)

					{
						// Each value becomes an entry with an empty bookmark name. A value without
						// content becomes an empty string, so the entry keeps its position in the
						// array.
						sentenceValues.Add(new { BookmarkName = string.Empty, BookmarkValue = val.HasValue ? val.Value : string.Empty });
					}
					_lblComplianceInvestEndDateLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
			}
		}
		/// <summary>
		/// Creates the field cell of the end-date row in the same row as the label cell.
		/// </summary>
		public virtual void InitializeComplianceInvestEndDateFieldCellElement()
		{
			if (_tdComplianceInvestEndDateFieldCell == null)
			{
                
				_tdComplianceInvestEndDateFieldCell = new MVCViewTableCell(null)
				{
					Controller = this,
					Id="tdComplianceInvestEndDateFieldCell",
					CssClass= "NoWrapText",
					ParentElement=_trComplianceInvestValueRow
				
				};
				_tdComplianceInvestEndDateFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The date box is built before it is added, so the cell receives the finished
				// control.
				InitializeComplianceInvestEndDateBoxElement();
				_tdComplianceInvestEndDateFieldCell.ChildElements.Add(_dtmbComplianceInvestEndDateBox);
			}
		}
		#endregion
	}
}
