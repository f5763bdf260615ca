/*
 * These methods build the per-row view elements of the acquisition grid's total value column. They
 * build a read-only currency box for the expected total, a cell with a span showing the current
 * plan's currency code, a cell with a "-" placeholder span, and a table for the actual budget
 * column. Each method takes the parent element, the row's result node and the row index, and
 * appends the index to element ids so rows stay distinct. The visibility checks of the box and
 * currency span are the exact opposite of the placeholder span's, so which of them shows depends
 * on whether the expected total has a value.
 */
using Fenlalio.CommonLibrary.MvcBase.Logging;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using System.Web;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.App.Controllers;
using AlneDex.Mvc.Community.App.Models;
using AlneDex.Mvc.Community.App.ViewElements;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.BusinessItemLibrary.MVC;
using AlneDex.BLTemplate.Mvc;
using AlneDex.BLTemplate.Mvc.App.Controllers;
using AlneDex.BLTemplate.Mvc.App.Models;
using AlneDex.BLTemplate.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.ReferenceData.Mvc.Client;


namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
	public abstract partial class AnnualPurchasingPlanEditSupplierControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanEditSupplierModel>
	{
		/// <summary>
		/// Builds the disabled currency box for one grid row, bound to the row's ExpectedTotalValue
		/// node; for row 3 both Id and Name become "cbxGridAcqTotalValueNumBox_3".
		/// </summary>
		public virtual MvcViewCurrencyBox InitializeGridAcqTotalValueNumBoxElement(MVCViewElement parent, AcquisitionsSupplierSearchQueryResultSetModelValueNode item, int rowIdxTempAcqGrid)
		{
			// One empty string wrapper is shared as both the help text and the title of the box.
			var helpNullValue = new StringValueWrapper("");
			var result = new MvcViewCurrencyBox("BusinessLine.App.AnnualPurchasingPlanEditSupplier.cbxGridAcqTotalValueNumBox@")
			{
				Controller = this,
				Id = "" + "cbxGridAcqTotalValueNumBox" + "_" + rowIdxTempAcqGrid,
				Name = "" + "cbxGridAcqTotalValueNumBox" + "_" + rowIdxTempAcqGrid,
				ValueNode = () => item.Value.ExpectedTotalValue,
				CssClass = "FloatRightImportant",
				IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.ExpectedTotalValue != null && item.Value.ExpectedTotalValue.HasValue),
				IsEnabled = false,
				ParentElement = parent,
				HelpText = helpNullValue,
				Title = helpNullValue
			};

            // Value is assigned directly in addition to the ValueNode delegate, so the box holds
            // the node right after construction.
            result.Value = item.Value.ExpectedTotalValue;
            // Each bound is copied only when the node exists and that bound has a value; otherwise
            // the box keeps whatever default MinValue it has.
            if (item.Value.ExpectedTotalValue != null && item.Value.ExpectedTotalValue.MinValue != null && item.Value.ExpectedTotalValue.MinValue.HasValue)
            {
                result.MinValue = item.Value.ExpectedTotalValue.MinValue;
            }
            if (item.Value.ExpectedTotalValue != null && item.Value.ExpectedTotalValue.MaxValue != null && item.Value.ExpectedTotalValue.MaxValue.HasValue)
            {
                result.MaxValue = item.Value.ExpectedTotalValue.MaxValue;
            }
            // Reads the current plan from the model, so CurrentAnnualPurchasingPlan.Value must be
            // non-null here; the plan's decimal places apply to every row alike.
            result.DecimalDigits = base.Model.CurrentAnnualPurchasingPlan.Value.DecimalPlaces;
            result.FixedDecimalDigits = new BooleanValueWrapper(true);

            // The node gets an identifier only when the row has a value and its total node exists
            // and is enabled; the identifier name is set to the same string as the box Id, linking
            // node and element.
            if (item.HasValue && !object.ReferenceEquals(item.Value.ExpectedTotalValue, null) && item.Value.ExpectedTotalValue.IsEnabled)
			{
				var identifier = new MVCViewElementNodeIdentifier(item.Value.ExpectedTotalValue);
                identifier.Name = "cbxGridAcqTotalValueNumBox" + "_" + rowIdxTempAcqGrid;
                item.Value.ExpectedTotalValue.NodeId = identifier;
            }

			return result;
		}
		
		/// <summary>
		/// Builds the narrow currency cell of the row's inner total-value table; for row 0 the Id
		/// is "tdGridAcqTotalValueColumn_tblTotalValueTable_0_trTotalValueRow_tdCurrencyCell".
		/// </summary>
		public virtual MVCViewTableCell InitializeGridAcqTotalValueColumnTotalValueTableTotalValueRowCurrencyCellElement(MVCViewElement parent, AcquisitionsSupplierSearchQueryResultSetModelValueNode item, int rowIdxTempAcqGrid)
		{
			var result = new MVCViewTableCell()
			{
				Controller = this,
				Id = "" + "tdGridAcqTotalValueColumn" + "_" + "tblTotalValueTable" + "_" + rowIdxTempAcqGrid + "_" + "trTotalValueRow" + "_" + "tdCurrencyCell",
				Width = new System.Web.UI.WebControls.Unit("1%"),
				ParentElement = parent
			};
			((MVCViewCompositeElement<MVCViewElement>)result).ChildElements = new MVCViewElementCollection<MVCViewElement>();

			// ChildElements must be assigned first, because the add below casts that collection to
			// CustomList and adds the span to it.
			var child18 = InitializeGridAcqTotalValueCurrencySpanElement(result, item, rowIdxTempAcqGrid);
			((CustomList<MVCViewElement>)((MVCViewCompositeElement<MVCViewElement>)result).ChildElements).Add(child18);

			return result;
		}
		
		/// <summary>
		/// Builds the span beside the total that shows the currency code, visible under the same
		/// condition as the currency box.
		/// </summary>
		public virtual MVCViewSpan InitializeGridAcqTotalValueCurrencySpanElement(MVCViewElement parent, AcquisitionsSupplierSearchQueryResultSetModelValueNode item, int rowIdxTempAcqGrid)
		{
			var result = new MVCViewSpan()
			{
				Controller = this,
				Id = "" + "spnGridAcqTotalValueCurrencySpan" + "_" + rowIdxTempAcqGrid,
				CssClass = "PaddingLeft3",
				IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.ExpectedTotalValue != null && item.Value.ExpectedTotalValue.HasValue),
				ParentElement = parent
			};
			 	{
			
					// The text is made of two parts, a single space followed by the plan's
					// currency code wrapper, which separates the code from the span's left edge.
					var value = new StringBuilderValueWrapper
					{
                        
						Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] {
                            new StringValueWrapper(" "),
						    base.Model.CurrentAnnualPurchasingPlan.Value.CurrencyCode
					    })
                        { }
                    };
                    result.Text = value;
                    
                    // The data-sentencevalues attribute is written only when Text is a
                    // StringFormatValueWrapper; each of its values becomes an entry with an empty
                    // key, and a value without HasValue becomes an empty string.
                    if(result.Text is StringFormatValueWrapper)
                    {
                        List<object> sentenceValues = new List<object>();
                        var strFormat = result.Text as StringFormatValueWrapper;
                        foreach(var v in strFormat.Values)
                            sentenceValues.Add(new { Key = string.Empty, Value = (v.HasValue) ? v.Value : string.Empty });
                        // The entries are serialized into one HTML attribute on the span.
                        result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                    }

                }
                
			return result;
		}
		
		/// <summary>
		/// Builds the cell that holds the no-data placeholder, with an Id that differs from the
		/// currency cell's only in its final "tdNoDataCell" part.
		/// </summary>
		public virtual MVCViewTableCell InitializeGridAcqTotalValueColumnTotalValueTableTotalValueRowNoDataCellElement(MVCViewElement parent, AcquisitionsSupplierSearchQueryResultSetModelValueNode item, int rowIdxTempAcqGrid)
		{
			var result = new MVCViewTableCell()
			{
				Controller = this,
				Id = "" + "tdGridAcqTotalValueColumn" + "_" + "tblTotalValueTable" + "_" + rowIdxTempAcqGrid + "_" + "trTotalValueRow" + "_" + "tdNoDataCell",
				Width = new System.Web.UI.WebControls.Unit("1%"),
				ParentElement = parent
			};
			((MVCViewCompositeElement<MVCViewElement>)result).ChildElements = new MVCViewElementCollection<MVCViewElement>();

			var child20 = InitializeGridAcqTotalValueSpan2Element(result, item, rowIdxTempAcqGrid);
			((CustomList<MVCViewElement>)((MVCViewCompositeElement<MVCViewElement>)result).ChildElements).Add(child20);

			return result;
		}
		
		/// <summary>
		/// Builds the placeholder span; the "-" wrapper serves as text, help text and title, and
		/// the span is visible exactly when the expected total is null or has no value.
		/// </summary>
		public virtual MVCViewSpan InitializeGridAcqTotalValueSpan2Element(MVCViewElement parent, AcquisitionsSupplierSearchQueryResultSetModelValueNode item, int rowIdxTempAcqGrid)
		{
			var helpTextValue = new StringValueWrapper("-");
			var result = new MVCViewSpan("BusinessLine.App.AnnualPurchasingPlanEditSupplier.spnGridAcqTotalValueSpan2@")
			{
				Controller = this,
				Id = "" + "spnGridAcqTotalValueSpan2" + "_" + rowIdxTempAcqGrid,
				CssClass = "FloatRightImportant",
				IsVisible = new DelegateValueWrapper<bool?>(() => (item.Value.ExpectedTotalValue == null || (item.Value.ExpectedTotalValue != null && !item.Value.ExpectedTotalValue.HasValue))),
				ParentElement = parent,
				HelpText = helpTextValue,
				Title = helpTextValue,
				Text = helpTextValue
			};
			{
			
			   // Here Text was set to a StringValueWrapper, so the attribute is added only if that
			   // wrapper is a StringFormatValueWrapper; entries follow the same empty-key rule as
			   // in the currency span.
			   if(result.Text is StringFormatValueWrapper)
                    {
                        List<object> sentenceValues = new List<object>();
                        var strFormat = result.Text as StringFormatValueWrapper;
                        foreach(var v in strFormat.Values)
                            sentenceValues.Add(new { Key = string.Empty, Value = (v.HasValue) ? v.Value : string.Empty });
                        result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                    }

                }
                
			return result;
		}
		
		/// <summary>
		/// Builds the inner table of the actual budget column, taking the column element itself as
		/// parent; for row 2 the Id is
		/// "tdGridAcqValueInAcbudgettualBudgetColumn_tblActualBudgetValueTable_2".
		/// </summary>
		public virtual MVCViewTable InitializeGridAcqValueInAcbudgettualBudgetColumnActualBudgetValueTableElement(MVCViewElement gridAcqValueInActualBudgetColumnColumn, AcquisitionsSupplierSearchQueryResultSetModelValueNode item, int rowIdxTempAcqGrid)
		{
			var result = new MVCViewTable()
			{
				Controller = this,
				Id = "" + "tdGridAcqValueInAcbudgettualBudgetColumn" + "_" + "tblActualBudgetValueTable" + "_" + rowIdxTempAcqGrid,
				CssClass = "PriceColumn",
				ParentElement = gridAcqValueInActualBudgetColumnColumn
			};
			((MVCViewCompositeElement<MVCViewElement>)result).ChildElements = new MVCViewElementCollection<MVCViewElement>();

			// The row builder receives this table as its parent and the same item and row index,
			// so the row's element ids are derived from the same index.
			var child30 = InitializeGridAcqValueInAcbudgettualBudgetColumnActualBudgetValueTableActualBudgetValueRowElement(result, item, rowIdxTempAcqGrid);
			((CustomList<MVCViewElement>)((MVCViewCompositeElement<MVCViewElement>)result).ChildElements).Add(child30);

			return result;
		}
	}
}
