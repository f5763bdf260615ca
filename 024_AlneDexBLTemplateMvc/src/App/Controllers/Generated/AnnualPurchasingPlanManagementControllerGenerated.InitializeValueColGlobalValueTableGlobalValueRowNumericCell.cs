/*
 * Builds, for one row of the result grid, the two table cells that show a budget's global value: a
 * wide cell holding a read-only currency box and a narrow cell holding a span with the currency
 * code. Each cell method creates its element, points it at this controller and the given parent,
 * then calls a child-building method and adds the returned element to the cell's children. Every
 * id embeds rowIdxResultList, so the elements of different rows get distinct ids. The box and the
 * span take their visibility from delegates that test BudgetGlobalValue each time they are
 * evaluated.
 */
using System;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Html;
using Fenlalio.CommonLibrary.MvcLib;
using AlneDex.BLTemplate.Mvc.App.Models;
using AlneDex.BLTemplate.Mvc.App.Models.Generated;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Configuration;
using AlneDex.Mvc.Marketplace.App.Models;
using Fenlalio.CommonLibrary.Logging;
using AlneDex.Mvc.Marketplace.App.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated 
{
    #region AnnualPurchasingPlanManagementControllerGeneratedClass

    /// <summary>
    /// Represents the generated version of the controller for AnnualPurchasingPlanManagement Action inside BusinessLine
    /// </summary>
    public abstract partial class AnnualPurchasingPlanManagementControllerGenerated : BusinessLineManagementControllerBase<AnnualPurchasingPlanManagementModel>
    {
	    #region MainTableRowMiddleCell1FormGridRowCell1ResultListBudgetGlobalValueColGlobalValueTableGlobalValueRowNumericCellElement

	    /// <summary>
	    /// Builds the 99%-wide cell whose id shares the trGlobalValueRow path with the 1% currency
	    /// cell below, so the two cells split the width of the same row.
	    /// </summary>
	    public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListBudgetGlobalValueColGlobalValueTableGlobalValueRowNumericCellElement(MVCViewElement parent, AnnualPurchasingPlanSearchQueryResultSetModelValueNode item, int rowIdxResultList)
	    {
		MVCViewTableCell tableCell5 = new MVCViewTableCell(null);
		tableCell5.Controller = this;
		// For example, rowIdxResultList 3 yields an id ending in
		// "_tblGlobalValueTable_3_trGlobalValueRow_tdNumericCell".
		tableCell5.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdBudgetGlobalValueCol_tblGlobalValueTable_{0}_trGlobalValueRow_tdNumericCell", rowIdxResultList);
		tableCell5.Width = new System.Web.UI.WebControls.Unit("99%");
		tableCell5.ParentElement = parent;
		// The collection is created here because the currency box built next is added to it, and
		// the box receives this cell as its parent.
		tableCell5.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		MvcViewCurrencyBox numBoxElement6 = InitializeGlobalValueNumBoxElement(tableCell5, item, rowIdxResultList);
        tableCell5.ChildElements.Add(numBoxElement6);
		return tableCell5;
	    }
	    #endregion

	    #region MainTableRowMiddleCell1FormGridRowCell1ResultListBudgetGlobalValueColGlobalValueTableGlobalValueRowCurrencyCellElement

	    public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListBudgetGlobalValueColGlobalValueTableGlobalValueRowCurrencyCellElement(MVCViewElement parent, AnnualPurchasingPlanSearchQueryResultSetModelValueNode item, int rowIdxResultList)
	    {
		MVCViewTableCell tableCell0 = new MVCViewTableCell(null);
		tableCell0.Controller = this;
		tableCell0.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdBudgetGlobalValueCol_tblGlobalValueTable_{0}_trGlobalValueRow_tdCurrencyCell", rowIdxResultList);
		tableCell0.Width = new System.Web.UI.WebControls.Unit("1%");
		tableCell0.ParentElement = parent;
		tableCell0.ChildElements = new MVCViewElementCollection<MVCViewElement>();
		// The span is built with this cell as its parent, and the same row index keeps its id in
		// step with the cell's.
		MVCViewSpan spanElement1 = InitializeGlobalValueNumBoxCurrencySpanElement(tableCell0, item, rowIdxResultList);
        tableCell0.ChildElements.Add(spanElement1);
		return tableCell0;
	    }
	    #endregion

	    #region GlobalValueNumBoxCurrencySpanElement

	    public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeGlobalValueNumBoxCurrencySpanElement(MVCViewElement parent, AnnualPurchasingPlanSearchQueryResultSetModelValueNode item, int rowIdxResultList)
	    {
		MVCViewSpan spanElement2 = new MVCViewSpan(null);
		spanElement2.Controller = this;
		spanElement2.Id = string.Format("spnGlobalValueNumBoxCurrencySpan_{0}", rowIdxResultList);
		spanElement2.CssClass = "PaddingLeft3";
		// The lambda captures item, so the test runs whenever visibility is read. A null
		// BudgetGlobalValue, or one without a value, hides the span, which is the same condition
		// that hides the currency box.
		spanElement2.IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.BudgetGlobalValue != null && item.Value.BudgetGlobalValue.HasValue);
		spanElement2.ParentElement = parent;
		// The text joins a single space and the row's CurrencyCode wrapper, so the code shows just
		// after the number.
		spanElement2.Text = new StringBuilderValueWrapper{Values = new CustomList<IValueWrapper<string>>{new StringValueWrapper(" "), item.Value.CurrencyCode}};
	    // Runs only for a StringFormatValueWrapper text. Each wrapped value becomes an entry with
	    // an empty Match and its text, or empty text when the wrapper has no value, and the list
	    // is serialized as JSON into the data-sentencevalues attribute.
	    if	(spanElement2.Text is StringFormatValueWrapper)
	    {
	    	List<object> sentenceValues = new List<object>();
		    StringFormatValueWrapper stringBuilderValue = spanElement2.Text as StringFormatValueWrapper;
		    foreach(IValueWrapper<string> wrapper in stringBuilderValue.Values)
		    {
		    	sentenceValues.Add(new { Match = string.Empty, Text = wrapper.HasValue ? wrapper.Value : string.Empty});
		    }
	    	spanElement2.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
	    }
		return spanElement2;
	    }
	    #endregion

	    #region GlobalValueNumBoxElement

	    public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewCurrencyBox InitializeGlobalValueNumBoxElement(MVCViewElement parent, AnnualPurchasingPlanSearchQueryResultSetModelValueNode item, int rowIdxResultList)
	    {
		// One empty wrapper is shared as both the help text and the title.
		StringValueWrapper helpResource3 = new StringValueWrapper("");
		MvcViewCurrencyBox numBoxElement4 = new MvcViewCurrencyBox("BusinessLine.App.AnnualPurchasingPlanManagementBulkAction.cbxGlobalValueNumBox@");
		numBoxElement4.Controller = this;
		// Id and Name use the same row-indexed string, and the node identifier below is given that
		// name too.
		numBoxElement4.Id = string.Format("cbxGlobalValueNumBox_{0}", rowIdxResultList);
		numBoxElement4.Name = string.Format("cbxGlobalValueNumBox_{0}", rowIdxResultList);
		// ValueNode is a delegate read later, while Value below is assigned the current node right
		// away.
		numBoxElement4.ValueNode = () => item.Value.BudgetGlobalValue;
		numBoxElement4.CssClass = "FloatRightImportant";
		numBoxElement4.IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.BudgetGlobalValue != null && item.Value.BudgetGlobalValue.HasValue);
		// The box is always disabled, so it only displays the amount.
		numBoxElement4.IsEnabled = false;
		numBoxElement4.ParentElement = parent;
		numBoxElement4.HelpText = helpResource3;
		numBoxElement4.Title = helpResource3;
		numBoxElement4.Value = item.Value.BudgetGlobalValue;
		// The bounds are copied only when BudgetGlobalValue exists and the bound itself has a
		// value; otherwise the box keeps whatever bound it already has.
		if(item.Value.BudgetGlobalValue != null && item.Value.BudgetGlobalValue.MinValue != null && (item.Value.BudgetGlobalValue.MinValue).HasValue ) numBoxElement4.MinValue = item.Value.BudgetGlobalValue.MinValue;
		if(item.Value.BudgetGlobalValue != null && item.Value.BudgetGlobalValue.MaxValue != null && (item.Value.BudgetGlobalValue.MaxValue).HasValue ) numBoxElement4.MaxValue = item.Value.BudgetGlobalValue.MaxValue;
		// DecimalPlaces comes from each row, and FixedDecimalDigits set to true asks for that many
		// digits to be kept.
		numBoxElement4.DecimalDigits = item.Value.DecimalPlaces;
		numBoxElement4.FixedDecimalDigits = new BooleanValueWrapper(true);
		// Only when the item has a value and its BudgetGlobalValue is enabled does the node get an
		// identifier. For example, row 0 links the node to the name "cbxGlobalValueNumBox_0", the
		// same name the box carries.
		if(item.HasValue && item.Value.BudgetGlobalValue != null && item.Value.BudgetGlobalValue.IsEnabled)
		{
			MVCViewElementNodeIdentifier numBox4ValueNodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.BudgetGlobalValue);
			numBox4ValueNodeIdentifier.Name = string.Format("cbxGlobalValueNumBox_{0}", rowIdxResultList);
			item.Value.BudgetGlobalValue.NodeId = numBox4ValueNodeIdentifier;
			}
		return numBoxElement4;
	    }
	    #endregion
    }
    #endregion
}
