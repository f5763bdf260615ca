/*
 * Builds the view elements for three cells of one row in the procedure documents catalog result
 * grid: a text span for the catalog version, a read-only date box for the create date, and an edit
 * link. Each method takes the parent column element, the row's value node and the row index. The
 * row index is appended to every element Id, so each grid row gets its own Ids. The span and date
 * box methods also stamp the row's model value with a node identifier named after the element,
 * which links that value to the rendered control.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common.Bundles;
using Fenlalio.CommonLibrary.Common.Requests.Sorting;
using Fenlalio.CommonLibrary.Common.SortingMetaModel;
using Fenlalio.CommonLibrary.Common.Requests.Paginating;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Services.Contracts.Agent;
// user namespaces
using Fenlalio.CommonLibrary.Common;
using AlneDex.ReferenceDataMetaModel;
using Fenlalio.CommonLibrary.Common.Requests.Search;
using Fenlalio.CommonLibrary.MvcLib;
using AlneDex.Mvc.Marketplace.Models;
using AlneDex.Mvc.Marketplace.Models.Generated;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated;
using AlneDex.Mvc.Marketplace.Views.Shared;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;



namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
	/// <summary>
	/// Class implements actions from 'ProcedureDocumentsCatalog' controller for management.
	/// </summary>
	public abstract partial class ProcedureDocumentsCatalogManagementControllerGenerated : BusinessLineManagementControllerBase<ProcedureDocumentsCatalogManagementModel>
	{
		/// <summary>
		/// Returns the catalog version span for one grid row, attached under the given column
		/// element and bound to the row's CatalogVersion value.
		/// </summary>
		public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListCatalogVersionColMatchingResultCatalogVersionElement(MVCViewElement catalogVersionColColumn, ProcedureDocumentsCatalogIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
		{
			// With row index 3 the Id ends in "_spnMatchingResultCatalogVersion_3". ValueNode is a
			// delegate, so the model value is read when it is called, not here.
			var matchingResultCatalogVersionElement=new MVCViewSpan()
			{
				Controller = this,
				Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCatalogVersionCol_spnMatchingResultCatalogVersion_{0}", rowIdxResultList),
				ValueNode = () => { return (item.Value as ProcedureDocumentsCatalogIndexedSearchQueryResultSetModelGenerated).CatalogVersion; },
				ParentElement = catalogVersionColColumn,
			};
			// Text gets the CatalogVersion wrapper only when the row has a value and
			// CatalogVersion.HasValue is true. Otherwise it is null, and the format check below
			// does not match.
			matchingResultCatalogVersionElement.Text = (IValueWrapper<string>)(item.HasValue && (item.Value as ProcedureDocumentsCatalogIndexedSearchQueryResultSetModelGenerated).CatalogVersion.HasValue ? (item.Value as ProcedureDocumentsCatalogIndexedSearchQueryResultSetModelGenerated).CatalogVersion : null);
			// For a format wrapper, each format argument goes into a JSON array in the
			// data-sentencevalues attribute, and a missing argument becomes an empty string. For
			// example, arguments "v2" and a missing one give two entries with sentenceValue "v2"
			// and "".
			if(matchingResultCatalogVersionElement.Text is StringFormatValueWrapper)
			{
				var obj = new List<dynamic>();
				var x = matchingResultCatalogVersionElement.Text as StringFormatValueWrapper;
				foreach(var val in x.Values)
				{
					obj.Add(new { sentenceId = string.Empty, sentenceValue = val.HasValue ? val.Value : string.Empty });
				}
				matchingResultCatalogVersionElement.Attributes["data-sentencevalues"]=JsonHelper.SerializeToHtmlAttribute(obj);
			}
			// The node identifier is only set when CatalogVersion exists and is enabled. A
			// disabled or null value keeps whatever NodeId it already had.
			if(item.HasValue && (item.Value as ProcedureDocumentsCatalogIndexedSearchQueryResultSetModelGenerated).CatalogVersion != null && (item.Value as ProcedureDocumentsCatalogIndexedSearchQueryResultSetModelGenerated).CatalogVersion.IsEnabled)
			{
				var id=new MVCViewElementNodeIdentifier((item.Value as ProcedureDocumentsCatalogIndexedSearchQueryResultSetModelGenerated).CatalogVersion);
				// This name is identical to the span's Id, so the value and the element share one
				// key.
				id.Name=string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCatalogVersionCol_spnMatchingResultCatalogVersion_{0}", rowIdxResultList);
				(item.Value as ProcedureDocumentsCatalogIndexedSearchQueryResultSetModelGenerated).CatalogVersion.NodeId=id;}
			return matchingResultCatalogVersionElement;
		}
		
		/// <summary>
		/// Returns a read-only date box for the row's CreateDate, showing its current value and
		/// bound to the same value through ValueNode.
		/// </summary>
		public virtual MVCViewDateTimeBox InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListCreateDateColMatchingResultCreateDateElement(MVCViewElement createDateColColumn, ProcedureDocumentsCatalogIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
		{
			// The resource-style key ending in "@" serves as the constructor label and, wrapped,
			// as both the help text and the title.
			var matchingResultCreateDateElementLabel="BusinessLine.ProcedureProfile.ProcedureDocumentsCatalogManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCreateDateCol_dtmbMatchingResultCreateDate@";
			var matchingResultCreateDateElementLabelValue=new StringValueWrapper(matchingResultCreateDateElementLabel){};
			var matchingResultCreateDateElement=new MVCViewDateTimeBox(matchingResultCreateDateElementLabel)
			{
				Controller = this,
				Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCreateDateCol_dtmbMatchingResultCreateDate_{0}", rowIdxResultList),
				Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCreateDateCol_dtmbMatchingResultCreateDate_{0}", rowIdxResultList),
				ValueNode = () => { return (item.Value as ProcedureDocumentsCatalogIndexedSearchQueryResultSetModelGenerated).CreateDate; },
				IsEnabled = false,
				ParentElement = createDateColColumn,
				HelpText=matchingResultCreateDateElementLabelValue,
				Title=matchingResultCreateDateElementLabelValue,
				Value=(item.Value as ProcedureDocumentsCatalogIndexedSearchQueryResultSetModelGenerated).CreateDate,
			};
			// The working-hours flag is computed by the controller for this element under the key
			// "item_CreateDate" and stored as a fixed boolean wrapper.
			matchingResultCreateDateElement.ValidateWorkingHours=new BooleanValueWrapper(this.ValidateWorkingHours(matchingResultCreateDateElement, "item_CreateDate"));
			if(item.HasValue && (item.Value as ProcedureDocumentsCatalogIndexedSearchQueryResultSetModelGenerated).CreateDate != null && (item.Value as ProcedureDocumentsCatalogIndexedSearchQueryResultSetModelGenerated).CreateDate.IsEnabled)
			{
				var id=new MVCViewElementNodeIdentifier((item.Value as ProcedureDocumentsCatalogIndexedSearchQueryResultSetModelGenerated).CreateDate);
				// Unlike the span, the node identifier name adds "_txt_" before the row index, so
				// it differs from the element's Id and Name.
				id.Name=string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCreateDateCol_dtmbMatchingResultCreateDate_txt_{0}", rowIdxResultList);
				(item.Value as ProcedureDocumentsCatalogIndexedSearchQueryResultSetModelGenerated).CreateDate.NodeId=id;}
			return matchingResultCreateDateElement;
		}
		
		/// <summary>
		/// Returns the per-row "Edit" link. It always opens in the same window and points to the
		/// Update action of ProcedureDocumentsCatalogEdit for this row's catalog version.
		/// </summary>
		public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement(MVCViewElement detailColColumn, ProcedureDocumentsCatalogIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
		{
			var detailColLinkElementLabel="BusinessLine.ProcedureProfile.ProcedureDocumentsCatalogManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink@";
			// The visible text, help text and title use the literal "Edit", while the constructor
			// receives the label key.
			var detailColLinkElementLabelValue=new StringValueWrapper("Edit"){};
			var detailColLinkElement=new MVCViewLink(detailColLinkElementLabel)
			{
				Controller = this,
				Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink_{0}", rowIdxResultList),
				ParentElement = detailColColumn,
				HelpText=detailColLinkElementLabelValue,
				Title=detailColLinkElementLabelValue,
				Text=detailColLinkElementLabelValue,
				OpenInNewWindow = new DelegateValueWrapper<bool>(()=>{ return false; }),
			};
			// The same sentence-values attribute step as for the span is applied to the link text.
			if(detailColLinkElement.Text is StringFormatValueWrapper)
			{
				var obj = new List<dynamic>();
				var x = detailColLinkElement.Text as StringFormatValueWrapper;
				foreach(var val in x.Values)
				{
					obj.Add(new { sentenceId = string.Empty, sentenceValue = val.HasValue ? val.Value : string.Empty });
				}
				detailColLinkElement.Attributes["data-sentencevalues"]=JsonHelper.SerializeToHtmlAttribute(obj);
			}
			// The current page name and URL are passed as prevCtxLbl and prevCtxUrl, and the row's
			// CatalogVersion is passed as catalogVersion. The URL is built from these in
			// AREA_NAME, then service action configuration for
			// "ProcedureDocumentsCatalogEdit.Update" is applied to the link.
			var arguments = new MVCViewArgumentCollection(new []
			{
				new MVCViewArgument(){ Name="prevCtxLbl", Value= this.Model.CurrentPageName as IMVCViewArgumentValue},
				new MVCViewArgument(){ Name="prevCtxUrl", Value= this.Model.CurrentUrl as IMVCViewArgumentValue},
				new MVCViewArgument() { Name = "catalogVersion",
				Value = (item.Value as ProcedureDocumentsCatalogIndexedSearchQueryResultSetModelGenerated).CatalogVersion },
			});detailColLinkElement.Href=new StringValueWrapper(MVCHelper.CreateUrl(null, AREA_NAME, "ProcedureDocumentsCatalogEdit", "Update", arguments, false)); GetServiceActionConfiguration(new[]{"ProcedureDocumentsCatalogEdit.Update"}, detailColLinkElement);
			// The link is returned with its Href already set; no node identifier is assigned for
			// this column.
			return detailColLinkElement;
		}
		
	}
}
