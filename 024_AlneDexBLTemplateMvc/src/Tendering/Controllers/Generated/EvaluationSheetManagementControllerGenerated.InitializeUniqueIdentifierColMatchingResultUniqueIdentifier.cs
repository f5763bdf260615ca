/*
 * Builds the view elements for one row of the evaluation sheet result grid: three spans that show
 * the row's unique identifier, name and base state, and an edit link to the update page for that
 * row. Each builder takes the grid column as parent, the row's value node and a row index. The
 * index is appended to a fixed element path, so the element and its bound value node get matching
 * identifiers. A span takes its text from the row's field only when both the row and the field
 * hold a value. The link's address carries the model's current page name and URL plus the row's
 * identifier and PPI value.
 */
using System;
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.Helpers;
using System.Xml.XPath;
using Fenlalio.CommonLibrary.MetaModels.Entities;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class EvaluationSheetManagementControllerGenerated : BusinessLineManagementControllerBase<EvaluationSheetManagementModel>
	{

		/// <summary>
		/// Builds the unique identifier span for one grid row. The same row index forms the element
		/// Id and, when the field is enabled, the field's NodeId name, so the two stay matched for
		/// each row.
		/// </summary>
		public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListUniqueIdentifierColMatchingResultUniqueIdentifierElement(MVCViewElement uniqueIdentifierColColumn, EvaluationSheetIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
		{
			var MVCViewElementinstance5 = new MVCViewSpan() ;
			MVCViewElementinstance5.Controller = this	;
			// The row index is the only part that varies, so for row 3 the Id ends in "_3" and
			// each grid row gets a distinct Id.
			MVCViewElementinstance5.Id = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdUniqueIdentifierCol_spnMatchingResultUniqueIdentifier_{0}", rowIdxResultList);
			// The lambda reads item.Value.UniqueIdentifier when it is invoked, not when the span
			// is built, so it sees the item's value at that later time.
			MVCViewElementinstance5.ValueNode = (()=>
			{
				return item.Value.UniqueIdentifier;
			});
			MVCViewElementinstance5.ParentElement = uniqueIdentifierColColumn;
			var result = MVCViewElementinstance5;
			// Text stays null when the row has no value or the field holds none. The cast gives
			// both branches of the conditional the common IValueWrapper<string> type.
			result.Text = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)(item.HasValue && item.Value.UniqueIdentifier.HasValue ? item.Value.UniqueIdentifier : null);
			// For a format wrapper, each argument value is listed with an empty RegEx, and an
			// argument without a value becomes an empty string. The list is then written as JSON
			// into the data-sentencevalues attribute.
			if (result.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			{
			var __sentenceValues = new List<object>();
			var format = result.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
			foreach(var isf in format.Values)
				__sentenceValues.Add(new { RegEx = string.Empty, Value = isf.HasValue ? isf.Value : string.Empty });
			result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__sentenceValues);}
            
			// NodeId is set only for a non-null, enabled field of a row that has a value. Its Name
			// equals the span Id built above, which ties the value node to this span.
			if (item.HasValue && item.Value.UniqueIdentifier != null && item.Value.UniqueIdentifier.IsEnabled)
				item.Value.UniqueIdentifier.NodeId = new MVCViewElementNodeIdentifier(item.Value.UniqueIdentifier) { Name = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdUniqueIdentifierCol_spnMatchingResultUniqueIdentifier_{0}", rowIdxResultList) };
			return result;
		}

		/// <summary>
		/// Follows the same steps as the identifier span, but binds to the row's Name field and is
		/// parented to the name column.
		/// </summary>
		public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultNameElement(MVCViewElement nameColColumn, EvaluationSheetIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
		{
			var MVCViewElementinstance5 = new MVCViewSpan() ;
			MVCViewElementinstance5.Controller = this	;
			MVCViewElementinstance5.Id = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultName_{0}", rowIdxResultList);
			MVCViewElementinstance5.ValueNode = (()=>
			{
				return item.Value.Name;
			});
			MVCViewElementinstance5.ParentElement = nameColColumn;
			var result = MVCViewElementinstance5;
			result.Text = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)(item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null);
			if (result.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			{
			var __sentenceValues = new List<object>();
			var format = result.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
			foreach(var isf in format.Values)
				__sentenceValues.Add(new { RegEx = string.Empty, Value = isf.HasValue ? isf.Value : string.Empty });
			result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__sentenceValues);}
            
			if (item.HasValue && item.Value.Name != null && item.Value.Name.IsEnabled)
				item.Value.Name.NodeId = new MVCViewElementNodeIdentifier(item.Value.Name) { Name = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultName_{0}", rowIdxResultList) };
			return result;
		}

		/// <summary>
		/// Follows the same steps for the base state, with two differences: the screen code is
		/// registered with the controller first, and the span is constructed with a key made of a
		/// fixed prefix followed by the row's base state.
		/// </summary>
		public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultBaseStateElement(MVCViewElement stateColColumn, EvaluationSheetIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
		{
			
            // AddIfNew keeps the screen code listed only once, however many rows are built.
            this.IncludedScreenCodes.AddIfNew("Marketplace.Tendering.EvaluationSheetBaseState");
			// The row's base state is joined to the prefix by string concatenation, so each
			// distinct state value gives a different key.
			var MVCViewElementinstance5 = new MVCViewSpan("Marketplace.Tendering.EvaluationSheetBaseState." + item.Value.BaseState) ;
			MVCViewElementinstance5.Controller = this	;
			MVCViewElementinstance5.Id = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol_spnMatchingResultBaseState_{0}", rowIdxResultList);
			MVCViewElementinstance5.ValueNode = (()=>
			{
				return item.Value.BaseState;
			});
			MVCViewElementinstance5.ParentElement = stateColColumn;
			var result = MVCViewElementinstance5;
			result.Text = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)(item.HasValue && item.Value.BaseState.HasValue ? item.Value.BaseState : null);
			if (result.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			{
			var __sentenceValues = new List<object>();
			var format = result.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
			foreach(var isf in format.Values)
				__sentenceValues.Add(new { RegEx = string.Empty, Value = isf.HasValue ? isf.Value : string.Empty });
			result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__sentenceValues);}
            
			if (item.HasValue && item.Value.BaseState != null && item.Value.BaseState.IsEnabled)
				item.Value.BaseState.NodeId = new MVCViewElementNodeIdentifier(item.Value.BaseState) { Name = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol_spnMatchingResultBaseState_{0}", rowIdxResultList) };
			return result;
		}

		/// <summary>
		/// Builds the edit link for one row. Its text, title and help text share one "Edit" string
		/// wrapper, and the link opens in a new window.
		/// </summary>
		public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement(MVCViewElement editColColumn, EvaluationSheetIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
		{
			// The constructor key ends in "@" and has no row index, so all rows share it. The Id
			// set below is the part made unique for each row.
			var result = new MVCViewLink("BusinessLine.Tendering.EvaluationSheetManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink@") ;
			result.Controller = this	;
			result.Id = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink_{0}", rowIdxResultList);
			result.ParentElement = editColColumn;
			var ___loc65653873_3513_4178_8007_0311f57374bb0 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Edit") ;
			result.HelpText = ___loc65653873_3513_4178_8007_0311f57374bb0	 ;
			result.Title = ___loc65653873_3513_4178_8007_0311f57374bb0;
			result.Text = ___loc65653873_3513_4178_8007_0311f57374bb0;
			// The delegate returns true each time it is evaluated, so the new-window setting never
			// depends on the row.
			result.OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(()=>true);
			if (result.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
			{
			var __sentenceValues = new List<object>();
			var format = result.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
			foreach(var isf in format.Values)
				__sentenceValues.Add(new { RegEx = string.Empty, Value = isf.HasValue ? isf.Value : string.Empty });
			result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__sentenceValues);}
            
			// The update URL passes the current page name and URL as prevCtxLbl and prevCtxUrl,
			// followed by the row's unique identifier and PPI, so each row links to its own sheet.
			// The first argument to CreateUrl is null and the area comes from AREA_NAME.
			result.Href = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(MVCHelper.CreateUrl(null, AREA_NAME, "EvaluationSheetEdit", "Update", new MVCViewArgumentCollection { new MVCViewArgument { Name = "prevCtxLbl", Value = this.Model.CurrentPageName }, new MVCViewArgument { Name = "prevCtxUrl", Value = this.Model.CurrentUrl }, new MVCViewArgument { Name = "docUniqueIdentifier", Value = item.Value.UniqueIdentifier }, new MVCViewArgument { Name = "pPI", Value = item.Value.PPI } }));
			// Applies the service action configuration for "EvaluationSheetEdit.Update" to the
			// finished link before it is returned to the caller.
			this.GetServiceActionConfiguration(new string[] { "EvaluationSheetEdit.Update" }, result);
			return result;
		}
	};
}
