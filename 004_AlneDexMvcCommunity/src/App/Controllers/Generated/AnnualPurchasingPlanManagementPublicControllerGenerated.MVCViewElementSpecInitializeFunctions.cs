/*
 * Builds the view elements for one row of the acquisitions-needs grid. The total-value column gets
 * a read-only currency box and a currency-code span, with a dash span when there is no total. The
 * location column gets a location span, with a dash span when the location code is empty. Every
 * builder takes the parent element, the row's result-set value node and the row index, and appends
 * the index to element ids so that rows do not collide. Visibility is bound through delegates over
 * the row's values, so each value span and its dash partner use complementary conditions and
 * exactly one of each pair is visible whenever the delegates are evaluated. The two table-cell
 * builders each create a cell and attach one span from the matching span builder as its only
 * child.
 */
using System;
using System.Collections.Generic;

using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.Common.Constants;
using Fenlalio.CommonLibrary.Common.Definitions;
using Fenlalio.CommonLibrary.Common.Enumerations;
using Fenlalio.CommonLibrary.Services.Contracts.Parameters;
using Fenlalio.CommonLibrary.Services.Contracts.Results;
using Fenlalio.CommonLibrary.MvcBase.Core;
using Fenlalio.CommonLibrary.MvcBase.Messages;
using Fenlalio.CommonLibrary.MvcBase.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Adapters;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ControlSemantics;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Messages;
using Fenlalio.CommonLibrary.MvcLib.Reports;
using Fenlalio.CommonLibrary.MvcLib.StateMachines;
using Fenlalio.CommonLibrary.MvcLib.Settings;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.AttachedProperties;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Markups;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.Reports.Components;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib.Security.Acl;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Organization;
using Fenlalio.CommonLibrary.Reporting.Engine.Configuration;
using Fenlalio.CommonLibrary.Reporting.Engine.Core;
using Fenlalio.CommonLibrary.MetaModels.Reporting.ReportViews;
using Fenlalio.CommonLibrary.Common.Transitions;
using Fenlalio.CommonLibrary.MvcBase.Records;
using Fenlalio.CommonLibrary.MvcBase.Common.BusinessObjectTypeSchemaDefinitions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Forms;
using Fenlalio.CommonLibrary.MvcBase.Forms.MetaData;
using Fenlalio.CommonLibrary.MvcBase.Accessors;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Forms;
using Fenlalio.CommonLibrary.MvcLib.Common.HtmlNodes;
using Fenlalio.CommonLibrary.MvcLib.Common.TemplateAttributes;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Collections;


using AlneDex.Mvc.Community.App.Common.Constants;
using AlneDex.Mvc.Community.App.Controllers;
using AlneDex.Mvc.Community.App.Forms.Dialogs;
using AlneDex.Mvc.Community.App.Models;
using AlneDex.Mvc.Community.App.ViewElements;
using AlneDex.Mvc.Community.App.ViewElements.Markups;
using AlneDex.Services.Community.Contracts.Parameters;
using Fenlalio.Translator.Client;
using Fenlalio.Receiver.Client;

namespace AlneDex.Mvc.Community.App.Controllers.Generated
{
	public abstract partial class AnnualPurchasingPlanManagementPublicControllerGenerated : CommunityControllerBase<AnnualPurchasingPlanManagementPublicModel>
	{
		#region MVCViewElementSpec Initialize Functions

		/// <summary>
		/// Creates the disabled currency box that displays the row's total value. Its id and name
		/// both end in the row index, for example "cbxGridAcquisitionsNeedsTotalValueNumBox1_2" for
		/// row 2. It is visible only when the total node exists and holds a value.
		/// </summary>
		public virtual MvcViewCurrencyBox InitializeGridAcquisitionsNeedsTotalValueNumBox1Element(MVCViewElement parent, SupplierAnnualPurchasingPlanNASearchQueryResultSetModelValueNode item, int rowIdxGridAcquisitionsNeeds)
		{
			// One empty wrapper instance is shared as both help text and title.
			var staticText0 = new StringValueWrapper("");
			var result = new MvcViewCurrencyBox("Community.App.AnnualPurchasingPlanManagementPublic.cbxGridAcquisitionsNeedsTotalValueNumBox1@")
    		{
    			Controller = this,
    			Id = String.Format("cbxGridAcquisitionsNeedsTotalValueNumBox1_{0}", rowIdxGridAcquisitionsNeeds),
    			Name = String.Format("cbxGridAcquisitionsNeedsTotalValueNumBox1_{0}", rowIdxGridAcquisitionsNeeds),
    			ValueNode = () => item.Value.TotalValue,			
				CssClass = "FloatRightImportant",
				IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.TotalValue != null &&  item.Value.TotalValue.HasValue),				
    			IsEnabled = false,
    			ParentElement = parent,
    			HelpText = staticText0,
    			Title = staticText0,
    		};
    		
    		
			// The total node is assigned directly as Value here. ValueNode above also exposes the
			// node through a delegate.
			result.Value = item.Value.TotalValue;
			
			// The minimum is copied only when the total node exists and its MinValue has a value;
			// otherwise the box keeps its default minimum. The maximum below follows the same
			// rule.
			if (item.Value.TotalValue != null && item.Value.TotalValue.MinValue != null && item.Value.TotalValue.MinValue.HasValue)
			{
			result.MinValue = item.Value.TotalValue.MinValue;
			}
			if (item.Value.TotalValue != null && item.Value.TotalValue.MaxValue != null && item.Value.TotalValue.MaxValue.HasValue)
			{
			result.MaxValue = item.Value.TotalValue.MaxValue;
			}
			// The number of decimals comes from the row's DecimalPlaces, and FixedDecimalDigits
			// set to true asks for exactly that many digits.
			result.DecimalDigits = item.Value.DecimalPlaces;
			result.FixedDecimalDigits = new BooleanValueWrapper(true);
			// The node gets an identifier only when the row has a value and its total node is
			// non-null and enabled. The identifier's Name is set to the box's own id, which ties
			// the model node to this row's element.
			if (item.HasValue &&  !Object.ReferenceEquals(item.Value.TotalValue, null) && item.Value.TotalValue.IsEnabled)
			{
				var nodeId =  new MVCViewElementNodeIdentifier(item.Value.TotalValue);
				nodeId.Name = String.Format("cbxGridAcquisitionsNeedsTotalValueNumBox1_{0}", rowIdxGridAcquisitionsNeeds);
				item.Value.TotalValue.NodeId = nodeId;
			}
			
    		
			return result;
		}
		/// <summary>
		/// Creates the narrow cell, 1% wide, that sits beside the total and holds the currency-code
		/// span. Its id embeds the row index between the table and row parts.
		/// </summary>
		public virtual MVCViewTableCell InitializeGridAcquisitionsNeedsColumnTotalValueTotalValueTableTotalValueRowCurrencyCellElement(MVCViewElement parent, SupplierAnnualPurchasingPlanNASearchQueryResultSetModelValueNode item, int rowIdxGridAcquisitionsNeeds)
		{
			var result = new MVCViewTableCell
    		{
    			Controller = this,
    			Id = String.Format("tdGridAcquisitionsNeedsColumnTotalValue_tblTotalValueTable_{0}_trTotalValueRow_tdCurrencyCell", rowIdxGridAcquisitionsNeeds),
				Width = new System.Web.UI.WebControls.Unit("1%"),
    			ParentElement = parent,
    		};

			// The child collection is created here before the span is added, so the cell ends up
			// with exactly one child.
			result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			var elem0 = InitializeGridAcquisitionsNeedsTotalCurrencySpan1Element(result, item, rowIdxGridAcquisitionsNeeds);
			result.ChildElements.Add(elem0);
			
			return result;
		}
		/// <summary>
		/// Creates the span that follows the total with the currency code. It shares its visibility
		/// condition with the currency box, so the code appears only when a total is shown.
		/// </summary>
		public virtual MVCViewSpan InitializeGridAcquisitionsNeedsTotalCurrencySpan1Element(MVCViewElement parent, SupplierAnnualPurchasingPlanNASearchQueryResultSetModelValueNode item, int rowIdxGridAcquisitionsNeeds)
		{
			var result = new MVCViewSpan()
    		{
    			Controller = this,
    			Id = String.Format("spnGridAcquisitionsNeedsTotalCurrencySpan1_{0}", rowIdxGridAcquisitionsNeeds),
    			CssClass = "PaddingLeft3",
				IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.TotalValue != null &&  item.Value.TotalValue.HasValue),
    			ParentElement = parent,
    		};
    		
    		
			// The text combines a fixed single space with the row's currency-code wrapper, which
			// puts a space between the amount and the code.
			result.Text = new StringBuilderValueWrapper()
			{
				Values = new CustomList<IValueWrapper<string>>()
				{
					new StringValueWrapper(" "),
					item.Value.CurrencyCode
				}
			};
			
			// The data-sentencevalues attribute is written only when Text is a
			// StringFormatValueWrapper; for any other wrapper the cast yields null and the
			// attribute is left unset.
			var stringFormatValueText0 = result.Text as StringFormatValueWrapper;
			
			if (stringFormatValueText0 != null)
			{
				var dataSentenceValues0 = new List<object>();
				foreach(var values0 in stringFormatValueText0.Values)
				{
				   // Each format value becomes an object with an empty path and its value, or an
				   // empty string when the wrapper has no value. The list is serialized as JSON
				   // into the HTML attribute.
				   dataSentenceValues0.Add(new {path = (string)"", value = (((IValueWrapper)values0).HasValue ? values0.Value : (string)"")});
				}
				result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(dataSentenceValues0);
			}
    		
			return result;
		}
		/// <summary>
		/// Creates the wide cell, 98% wide, that holds the dash placeholder span for rows without a
		/// total.
		/// </summary>
		public virtual MVCViewTableCell InitializeGridAcquisitionsNeedsColumnTotalValueTotalValueTableTotalValueRowNoDataCellElement(MVCViewElement parent, SupplierAnnualPurchasingPlanNASearchQueryResultSetModelValueNode item, int rowIdxGridAcquisitionsNeeds)
		{
			var result = new MVCViewTableCell
    		{
    			Controller = this,
    			Id = String.Format("tdGridAcquisitionsNeedsColumnTotalValue_tblTotalValueTable_{0}_trTotalValueRow_tdNoDataCell", rowIdxGridAcquisitionsNeeds),
				Width = new System.Web.UI.WebControls.Unit("98%"),
    			ParentElement = parent,
    		};

			result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			var elem0 = InitializeGridAcquisitionsNeedsTotalValueSpan2Element(result, item, rowIdxGridAcquisitionsNeeds);
			result.ChildElements.Add(elem0);
			
			return result;
		}
		/// <summary>
		/// Creates the dash placeholder for the total. Its visibility is the exact negation of the
		/// currency box's condition: it shows when the total node is null or has no value.
		/// </summary>
		public virtual MVCViewSpan InitializeGridAcquisitionsNeedsTotalValueSpan2Element(MVCViewElement parent, SupplierAnnualPurchasingPlanNASearchQueryResultSetModelValueNode item, int rowIdxGridAcquisitionsNeeds)
		{
			var staticText1 = new StringValueWrapper("-");
			var result = new MVCViewSpan("Community.App.AnnualPurchasingPlanManagementPublic.spnGridAcquisitionsNeedsTotalValueSpan2@")
    		{
    			Controller = this,
    			Id = String.Format("spnGridAcquisitionsNeedsTotalValueSpan2_{0}", rowIdxGridAcquisitionsNeeds),
    			CssClass = "FloatRightImportant",
				IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.TotalValue == null || !item.Value.TotalValue.HasValue),
    			ParentElement = parent,
    			HelpText = staticText1,
    			Title = staticText1,
    		};
    		
    		
			// The same "-" wrapper serves as text, title and help text. Because it is a plain
			// StringValueWrapper, the attribute block below depends on that type's relation to
			// StringFormatValueWrapper.
			result.Text = staticText1;
			
			var stringFormatValueText1 = result.Text as StringFormatValueWrapper;
			
			if (stringFormatValueText1 != null)
			{
				var dataSentenceValues0 = new List<object>();
				foreach(var values0 in stringFormatValueText1.Values)
				{
				   dataSentenceValues0.Add(new {path = (string)"", value = (((IValueWrapper)values0).HasValue ? values0.Value : (string)"")});
				}
				result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(dataSentenceValues0);
			}
    		
			return result;
		}
		/// <summary>
		/// Creates the span that shows the row's location text. It is visible only when
		/// LocationCode's value is neither null nor an empty string.
		/// </summary>
		public virtual MVCViewSpan InitializeGridAcquisitionsNeedsLocationSpan1Element(MVCViewElement gridAcquisitionsNeedsColumnLocationColumn, SupplierAnnualPurchasingPlanNASearchQueryResultSetModelValueNode item, int rowIdxGridAcquisitionsNeeds)
		{
			var result = new MVCViewSpan()
    		{
    			Controller = this,
    			Id = String.Format("spnGridAcquisitionsNeedsLocationSpan1_{0}", rowIdxGridAcquisitionsNeeds),
				IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.LocationCode.Value != null && !Object.Equals(item.Value.LocationCode.Value, "")),
    			ParentElement = gridAcquisitionsNeedsColumnLocationColumn,
    		};
    		
    		
			// The text is a delegate, so GetLocation runs each time the text is read rather than
			// once while the element is built.
			result.Text = new DelegateValueWrapper<string>(() => GetLocation(item));
			
			var stringFormatValueText3 = result.Text as StringFormatValueWrapper;
			
			if (stringFormatValueText3 != null)
			{
				var dataSentenceValues0 = new List<object>();
				foreach(var values0 in stringFormatValueText3.Values)
				{
				   dataSentenceValues0.Add(new {path = (string)"", value = (((IValueWrapper)values0).HasValue ? values0.Value : (string)"")});
				}
				result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(dataSentenceValues0);
			}
    		
			return result;
		}
		/// <summary>
		/// Supplies the location text for a row, receiving the row's value node as an object. This
		/// implementation returns null, so the location span has no text unless a subclass
		/// overrides the method.
		/// </summary>
		protected virtual string GetLocation(object parameter0)
		{
			return null;
		}
		/// <summary>
		/// Creates the dash fallback for the location column. Its visibility condition is the
		/// complement of the location span's: it shows when LocationCode's value is null or "".
		/// </summary>
		public virtual MVCViewSpan InitializeGridAcquisitionsNeedsLocationSpan2Element(MVCViewElement gridAcquisitionsNeedsColumnLocationColumn, SupplierAnnualPurchasingPlanNASearchQueryResultSetModelValueNode item, int rowIdxGridAcquisitionsNeeds)
		{
			var staticText2 = new StringValueWrapper("-");
			var result = new MVCViewSpan("Community.App.AnnualPurchasingPlanManagementPublic.spnGridAcquisitionsNeedsLocationSpan2@")
    		{
    			Controller = this,
    			Id = String.Format("spnGridAcquisitionsNeedsLocationSpan2_{0}", rowIdxGridAcquisitionsNeeds),
				IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.LocationCode.Value == null || Object.Equals(item.Value.LocationCode.Value, "")),
    			ParentElement = gridAcquisitionsNeedsColumnLocationColumn,
    			HelpText = staticText2,
    			Title = staticText2,
    		};
    		
    		
			result.Text = staticText2;
			
			var stringFormatValueText4 = result.Text as StringFormatValueWrapper;
			
			if (stringFormatValueText4 != null)
			{
				var dataSentenceValues0 = new List<object>();
				foreach(var values0 in stringFormatValueText4.Values)
				{
				   dataSentenceValues0.Add(new {path = (string)"", value = (((IValueWrapper)values0).HasValue ? values0.Value : (string)"")});
				}
				result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(dataSentenceValues0);
			}
    		
			return result;
		}
		#endregion MVCViewElementSpec Initialze Functions
	}
}
