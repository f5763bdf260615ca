/*
 * Builds, for one row of the acquisitions grid, the view elements that show a supplier's expected
 * total value and the start of the actual-budget value column. Each method creates one element,
 * points ParentElement at the caller's element and suffixes its Id with the row index. Container
 * builders then call the next builder with themselves as parent and add the result, giving a
 * top-down tree from table to row, then cells, then the currency box or span. The value box and
 * currency span share one visibility test on ExpectedTotalValue, and the "-" span uses its exact
 * negation. Decimal places and currency code come from Model.CurrentAnnualPurchasingPlan, so every
 * row shows them the same way.
 */
namespace AlneDex.Mvc.Community.App.Controllers.Generated
{
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewTemplates;
	using AlneDex.Mvc.Community.App.Models;
	

	/// <summary>
	/// Represents controller of view AnnualPurchasingPlanEditPublic.
	/// </summary>
	public abstract partial class AnnualPurchasingPlanEditPublicControllerGenerated : CommunityControllerBase<AnnualPurchasingPlanEditPublicModel>
	{
        
        /// <summary>Initializes and returns GridAcqTotalValueNumBox element.</summary>
		/// <param name="parent">Parent element.</param>
		/// <param name="item">Value node.</param>
		/// <returns>GridAcqTotalValueNumBox element.</returns>
        public virtual MvcViewCurrencyBox InitializeGridAcqTotalValueNumBoxElement(MVCViewElement parent, AcquisitionsSupplierSearchQueryResultSetModelValueNode item, int rowIdxTempAcqGrid)
        {
            // One empty-string wrapper is shared as both HelpText and Title, so the box carries no
            // tooltip or help text.
            StringValueWrapper titleValueWrapper = new StringValueWrapper("");
            // Id and Name both end in the row index, for example row 3 gives
            // "cbxGridAcqTotalValueNumBox_3", which keeps the boxes of different rows distinct.
            // IsEnabled is false, so the box only displays the value. IsVisible is a delegate, so
            // the null and HasValue test runs whenever visibility is read, not once here. Value,
            // by contrast, is taken from the node at construction.
            MvcViewCurrencyBox returnElement = new MvcViewCurrencyBox("Community.App.AnnualPurchasingPlanEditPublic.cbxGridAcqTotalValueNumBox@")
            {
                Controller = this,
                Id = string.Format("cbxGridAcqTotalValueNumBox_{0}", rowIdxTempAcqGrid),
                Name = string.Format("cbxGridAcqTotalValueNumBox_{0}", rowIdxTempAcqGrid),
                ValueNode = () => item.Value.ExpectedTotalValue,
                CssClass = "FloatRightImportant",
				IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.ExpectedTotalValue != null && item.Value.ExpectedTotalValue.HasValue),
				IsEnabled = false,
				ParentElement = parent,
				HelpText = titleValueWrapper,
				Title = titleValueWrapper,
				Value = item.Value.ExpectedTotalValue
            };
                        // MinValue is copied only when the node exists and its own MinValue is
                        // present and has a value; otherwise the box keeps whatever minimum it
                        // already had. The checks short-circuit left to right, so no member of a
                        // null node is read.
                        if (item.Value.ExpectedTotalValue != null && item.Value.ExpectedTotalValue.MinValue != null && item.Value.ExpectedTotalValue.MinValue.HasValue)
                        {
							returnElement.MinValue = item.Value.ExpectedTotalValue.MinValue;
                        }

                        // The same guarded copy as for MinValue, applied to MaxValue.
                        if (item.Value.ExpectedTotalValue != null && item.Value.ExpectedTotalValue.MaxValue != null && item.Value.ExpectedTotalValue.MaxValue.HasValue)
                        {
							returnElement.MaxValue = item.Value.ExpectedTotalValue.MaxValue;
                        }

			// The digit count is read from the current plan rather than from the row, so every
			// row's box uses the same number of decimals.
			returnElement.DecimalDigits = Model.CurrentAnnualPurchasingPlan.Value.DecimalPlaces;
			returnElement.FixedDecimalDigits = new BooleanValueWrapper(true);
			// The node is tied to the element only when the row item has a value,
			// ExpectedTotalValue is not null and the node is enabled; otherwise NodeId is left
			// untouched.
			if (item.HasValue && !ReferenceEquals(item.Value.ExpectedTotalValue,null) && item.Value.ExpectedTotalValue.IsEnabled)
			{
				// The identifier wraps the value node and is given the same name as the box, for
				// example "cbxGridAcqTotalValueNumBox_3", so node and element share one key.
				// Assigning NodeId changes the model node itself, so building the same row again
				// replaces the earlier identifier.
				MVCViewElementNodeIdentifier ExpectedTotalValueElementNodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.ExpectedTotalValue);
				ExpectedTotalValueElementNodeIdentifier.Name = string.Format("cbxGridAcqTotalValueNumBox_{0}", rowIdxTempAcqGrid);
				item.Value.ExpectedTotalValue.NodeId = ExpectedTotalValueElementNodeIdentifier;
			}
			return returnElement;
        }
        
        /// <summary>Initializes and returns GridAcqTotalValueColumnTotalValueTableTotalValueRowCurrencyCell element.</summary>
		/// <param name="parent">Parent element.</param>
		/// <param name="item">Value node.</param>
		/// <returns>GridAcqTotalValueColumnTotalValueTableTotalValueRowCurrencyCell element.</returns>
        public virtual MVCViewTableCell InitializeGridAcqTotalValueColumnTotalValueTableTotalValueRowCurrencyCellElement(MVCViewElement parent, AcquisitionsSupplierSearchQueryResultSetModelValueNode item, int rowIdxTempAcqGrid)
        {
            // This cell is only 1% wide, so it stays narrow next to wider sibling cells. Its Id
            // nests column, table, row index, table row and cell names in that order.
            MVCViewTableCell returnElement = new MVCViewTableCell()
            {
                Controller = this,
                Id = string.Format("tdGridAcqTotalValueColumn_tblTotalValueTable_{0}_trTotalValueRow_tdCurrencyCell", rowIdxTempAcqGrid),
                Width = new System.Web.UI.WebControls.Unit("1%"),
				ParentElement = parent,
            ChildElements = new MVCViewElementCollection<MVCViewElement>()
            };
            // The span is built with this cell as its parent before it is added, so the span's
            // ParentElement and the cell's ChildElements point at each other.
            MVCViewSpan CurrencySpanSpan = InitializeGridAcqTotalValueCurrencySpanElement(returnElement, item, rowIdxTempAcqGrid);
            returnElement.ChildElements.Add(CurrencySpanSpan);
            return returnElement;
        }
        
        /// <summary>Initializes and returns GridAcqTotalValueCurrencySpan element.</summary>
		/// <param name="parent">Parent element.</param>
		/// <param name="item">Value node.</param>
		/// <returns>GridAcqTotalValueCurrencySpan element.</returns>
        public virtual MVCViewSpan InitializeGridAcqTotalValueCurrencySpanElement(MVCViewElement parent, AcquisitionsSupplierSearchQueryResultSetModelValueNode item, int rowIdxTempAcqGrid)
        {
            // This span uses the same visibility test as the value box, so the currency code shows
            // exactly when the amount does.
            MVCViewSpan returnElement = new MVCViewSpan()
            {
                Controller = this,
                Id = string.Format("spnGridAcqTotalValueCurrencySpan_{0}", rowIdxTempAcqGrid),
                CssClass = "PaddingLeft3",
				IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.ExpectedTotalValue != null && item.Value.ExpectedTotalValue.HasValue),
				ParentElement = parent
            };
            // Text is built from two wrappers in this order: a single space, then the plan's
            // currency code wrapper. Because the code comes from the model wrapper, not from a
            // copied string, it follows the plan's current currency.
            returnElement.Text = new StringBuilderValueWrapper { Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { new StringValueWrapper(" "), Model.CurrentAnnualPurchasingPlan.Value.CurrencyCode }) };
            if (returnElement.Text is StringFormatValueWrapper)
            {
                var strFormatWrapper = returnElement.Text as StringFormatValueWrapper;
                System.Collections.Generic.List<object> clientValues = new System.Collections.Generic.List<object>();
                foreach (var clientValueElement in strFormatWrapper.Values)
                {
                    // A value wrapper without a value is written as an empty string. The client
                    // list therefore holds one entry per wrapper, in the same order, each with an
                    // empty sentenceName.
                    clientValues.Add(new { sentenceName = "", value = clientValueElement.HasValue ? clientValueElement.Value : string.Empty });
                }
                // The list is serialized into the data-sentencevalues attribute, overwriting any
                // earlier value for that key.
                returnElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(clientValues);
            }
            return returnElement;
        }
        
        /// <summary>Initializes and returns GridAcqTotalValueColumnTotalValueTableTotalValueRowNoDataCell element.</summary>
		/// <param name="parent">Parent element.</param>
		/// <param name="item">Value node.</param>
		/// <returns>GridAcqTotalValueColumnTotalValueTableTotalValueRowNoDataCell element.</returns>
        public virtual MVCViewTableCell InitializeGridAcqTotalValueColumnTotalValueTableTotalValueRowNoDataCellElement(MVCViewElement parent, AcquisitionsSupplierSearchQueryResultSetModelValueNode item, int rowIdxTempAcqGrid)
        {
            // The no-data cell mirrors the currency cell, with the same 1% width and an Id that
            // differs only in its final segment.
            MVCViewTableCell returnElement = new MVCViewTableCell()
            {
                Controller = this,
                Id = string.Format("tdGridAcqTotalValueColumn_tblTotalValueTable_{0}_trTotalValueRow_tdNoDataCell", rowIdxTempAcqGrid),
                Width = new System.Web.UI.WebControls.Unit("1%"),
				ParentElement = parent,
            ChildElements = new MVCViewElementCollection<MVCViewElement>()
            };
            // As with the currency cell, the span is built with the cell as its parent and then
            // added as its only child.
            MVCViewSpan GridAcqTotalValueSpan2Span = InitializeGridAcqTotalValueSpan2Element(returnElement, item, rowIdxTempAcqGrid);
            returnElement.ChildElements.Add(GridAcqTotalValueSpan2Span);
            return returnElement;
        }
        
        /// <summary>Initializes and returns GridAcqTotalValueSpan2 element.</summary>
		/// <param name="parent">Parent element.</param>
		/// <param name="item">Value node.</param>
		/// <returns>GridAcqTotalValueSpan2 element.</returns>
        public virtual MVCViewSpan InitializeGridAcqTotalValueSpan2Element(MVCViewElement parent, AcquisitionsSupplierSearchQueryResultSetModelValueNode item, int rowIdxTempAcqGrid)
        {
            // One "-" wrapper serves as HelpText, Title and Text, so a row without an amount shows
            // a dash everywhere.
            StringValueWrapper emptyValue = new StringValueWrapper("-");
            // The visibility delegate is the exact negation of the value box's test: the span
            // appears when ExpectedTotalValue is null or has no value. For any row, only one of
            // the dash and the amount can be visible at a time.
            MVCViewSpan returnElement = new MVCViewSpan("Community.App.AnnualPurchasingPlanEditPublic.spnGridAcqTotalValueSpan2@")
            {
                Controller = this,
                Id = string.Format("spnGridAcqTotalValueSpan2_{0}", rowIdxTempAcqGrid),
                CssClass = "FloatRightImportant",
				IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.ExpectedTotalValue == null || !item.Value.ExpectedTotalValue.HasValue),
				ParentElement = parent,
				HelpText = emptyValue,
				Title = emptyValue,
				Text = emptyValue
            };
            if (returnElement.Text is StringFormatValueWrapper)
            {
                var strFormatWrapper = returnElement.Text as StringFormatValueWrapper;
                System.Collections.Generic.List<object> clientValues = new System.Collections.Generic.List<object>();
                foreach (var clientValueElement in strFormatWrapper.Values)
                {
                    // Same conversion as in the currency span: a missing value becomes an empty
                    // string, so positions match the wrapper's Values.
                    clientValues.Add(new { sentenceName = "", value = clientValueElement.HasValue ? clientValueElement.Value : string.Empty });
                }
                returnElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(clientValues);
            }
            return returnElement;
        }
        
        /// <summary>Initializes and returns GridAcqValueInAcbudgettualBudgetColumnActualBudgetValueTable element.</summary>
		/// <param name="gridAcqValueInActualBudgetColumnColumn">Parent element.</param>
		/// <param name="item">Value node.</param>
		/// <returns>GridAcqValueInAcbudgettualBudgetColumnActualBudgetValueTable element.</returns>
        public virtual MVCViewTable InitializeGridAcqValueInAcbudgettualBudgetColumnActualBudgetValueTableElement(MVCViewElement gridAcqValueInActualBudgetColumnColumn, AcquisitionsSupplierSearchQueryResultSetModelValueNode item, int rowIdxTempAcqGrid)
        {
            // The parameter named after the column becomes this table's parent. The Id keeps the
            // column segment exactly as written and appends the row index, for example
            // "…_tblActualBudgetValueTable_3".
            MVCViewTable returnElement = new MVCViewTable()
            {
                Controller = this,
                Id = string.Format("tdGridAcqValueInAcbudgettualBudgetColumn_tblActualBudgetValueTable_{0}", rowIdxTempAcqGrid),
                CssClass = "PriceColumn",
				ParentElement = gridAcqValueInActualBudgetColumnColumn,
            ChildElements = new MVCViewElementCollection<MVCViewElement>()
            };
            // The table holds a single row, built with the table as parent.
            MVCViewTableRow ActualBudgetValueRowRow = InitializeGridAcqValueInAcbudgettualBudgetColumnActualBudgetValueTableActualBudgetValueRowElement(returnElement, item, rowIdxTempAcqGrid);
            returnElement.ChildElements.Add(ActualBudgetValueRowRow);
            return returnElement;
        }
        
        /// <summary>Initializes and returns GridAcqValueInAcbudgettualBudgetColumnActualBudgetValueTableActualBudgetValueRow element.</summary>
		/// <param name="parent">Parent element.</param>
		/// <param name="item">Value node.</param>
		/// <returns>GridAcqValueInAcbudgettualBudgetColumnActualBudgetValueTableActualBudgetValueRow element.</returns>
        public virtual MVCViewTableRow InitializeGridAcqValueInAcbudgettualBudgetColumnActualBudgetValueTableActualBudgetValueRowElement(MVCViewElement parent, AcquisitionsSupplierSearchQueryResultSetModelValueNode item, int rowIdxTempAcqGrid)
        {
            // Unlike cells and tables, this row gets no ChildElements. Its children go into Cells,
            // which must be created before the first Add.
            MVCViewTableRow returnElement = new MVCViewTableRow()
            {
                Controller = this,
                Id = string.Format("tdGridAcqValueInAcbudgettualBudgetColumn_tblActualBudgetValueTable_{0}_trActualBudgetValueRow", rowIdxTempAcqGrid),
				ParentElement = parent
            };
            returnElement.Cells = new MVCViewTableCellCollection();
            // Cells are added in this order: numeric, currency, then no-data. That order is the
            // order in which they appear in the row.
            MVCViewTableCell NumericCellCell = InitializeGridAcqValueInAcbudgettualBudgetColumnActualBudgetValueTableActualBudgetValueRowNumericCellElement(returnElement, item, rowIdxTempAcqGrid);
            returnElement.Cells.Add(NumericCellCell);
            MVCViewTableCell CurrencyCellCell = InitializeGridAcqValueInAcbudgettualBudgetColumnActualBudgetValueTableActualBudgetValueRowCurrencyCellElement(returnElement, item, rowIdxTempAcqGrid);
            returnElement.Cells.Add(CurrencyCellCell);
            MVCViewTableCell NoDataCellCell = InitializeGridAcqValueInAcbudgettualBudgetColumnActualBudgetValueTableActualBudgetValueRowNoDataCellElement(returnElement, item, rowIdxTempAcqGrid);
            returnElement.Cells.Add(NoDataCellCell);
            return returnElement;
        }
        
        /// <summary>Initializes and returns GridAcqValueInAcbudgettualBudgetColumnActualBudgetValueTableActualBudgetValueRowNumericCell element.</summary>
		/// <param name="parent">Parent element.</param>
		/// <param name="item">Value node.</param>
		/// <returns>GridAcqValueInAcbudgettualBudgetColumnActualBudgetValueTableActualBudgetValueRowNumericCell element.</returns>
        public virtual MVCViewTableCell InitializeGridAcqValueInAcbudgettualBudgetColumnActualBudgetValueTableActualBudgetValueRowNumericCellElement(MVCViewElement parent, AcquisitionsSupplierSearchQueryResultSetModelValueNode item, int rowIdxTempAcqGrid)
        {
            // The numeric cell takes 98% of the width, so the amount gets most of the row.
            MVCViewTableCell returnElement = new MVCViewTableCell()
            {
                Controller = this,
                Id = string.Format("tdGridAcqValueInAcbudgettualBudgetColumn_tblActualBudgetValueTable_{0}_trActualBudgetValueRow_tdNumericCell", rowIdxTempAcqGrid),
                Width = new System.Web.UI.WebControls.Unit("98%"),
				ParentElement = parent,
            ChildElements = new MVCViewElementCollection<MVCViewElement>()
            };
            // The currency box is built with this cell as parent and becomes the cell's only
            // child, following the same pattern as the total-value cells above.
            MvcViewCurrencyBox GridAcqValueInActualBudgetNumBoxNumBox = InitializeGridAcqValueInActualBudgetNumBoxElement(returnElement, item, rowIdxTempAcqGrid);
            returnElement.ChildElements.Add(GridAcqValueInActualBudgetNumBoxNumBox);
            return returnElement;
        }
	    
	}
}
