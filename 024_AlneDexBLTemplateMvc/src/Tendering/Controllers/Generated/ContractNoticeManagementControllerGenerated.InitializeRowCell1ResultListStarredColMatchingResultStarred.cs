/*
 * Builds the view elements for several cells of one row in the result list grid: a starred marker,
 * two read-only country text boxes and a buyer-name span. Each method takes the parent column
 * element, the row's result node and the row index, and gives its element an id ending in that
 * index so every row's elements stay distinct. Values are bound through delegates over the node,
 * so they are read when the element evaluates them rather than when it is built. When the node has
 * a value and the bound field is present and enabled, a node identifier carrying the element's
 * name is attached to that field, linking the model field to the element.
 */
using System.Web.Mvc;
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Interfaces;
using Fenlalio.CommonLibrary.EntitiesBase.Interfaces.Validation;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.GroupElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.GroupElements.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Helpers;
using CommunityTender = AlneDex.Mvc.Community.Tendering;
using AlneDex.BusinessItemLibrary.ProcurementProcedure; 
using AlneDex.BusinessItemLibrary.MVC;
using AlneDex.ReferenceData.Mvc.Client.Helpers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Generated base class for the contract notice management controller.
	/// Do not make any changes here, this will be changed in code generation stage.
	/// </summary>
	public abstract partial class ContractNoticeManagementControllerGenerated : BusinessLineManagementControllerBase<ContractNoticeManagementModel>
	{

		/// <summary>
		/// Builds the starred marker for one result row; both the code and the label read the row's
		/// unique identifier, so row 3 yields an id ending in "_3" whose code and label are that
		/// notice's identifier.
		/// </summary>
		public virtual MVCViewStarredObject InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStarredColMatchingResultStarredElement(MVCViewElement starredColColumn, ContractIndexedSearchQueryQueryResultSetModelValueNode item, int rowIdxResultList) { 
			var returnValue = new MVCViewStarredObject
			{
				Controller = this,
				Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStarredCol_soMatchingResultStarred_{0}", rowIdxResultList),
				ValueNode = delegate() { return item.Value.Starred; },
				ParentElement = starredColColumn,
				CodeNode = delegate() { return item.Value.UniqueIdentifier; },
				LabelNode = delegate() { return item.Value.UniqueIdentifier; },
				ClassName = "AlneDex.Entities.Community.Tendering.ContractNotice",
				CancelBubble = false};
			// The short-circuit order means Starred is only inspected when the node has a value,
			// and IsEnabled only when Starred is not null; otherwise no node identifier is
			// attached.
			if((item.HasValue) && (item.Value.Starred != null) && (item.Value.Starred.IsEnabled))
			{ 
				// The identifier name is the same string as the element Id, so the model field and
				// the element share one name per row.
				var nodeId = new MVCViewElementNodeIdentifier(item.Value.Starred) { Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStarredCol_soMatchingResultStarred_{0}", rowIdxResultList) };
				item.Value.Starred.NodeId = nodeId;
			}
			return returnValue;
		}

		/// <summary>
		/// Builds the disabled country-flag text box; unlike ValueNode, its displayed Value is
		/// computed once here, from the location reference cache's HtmlCode when the country code
		/// has a value, and is an empty string otherwise.
		/// </summary>
		public virtual MVCViewTextBox InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListProcedureCountryCodeColCountryFlagElement(MVCViewElement procedureCountryCodeColColumn, ContractIndexedSearchQueryQueryResultSetModelValueNode item, int rowIdxResultList) { 
			// One empty wrapper instance serves as both help text and title.
			var _StringValueWrapper = new StringValueWrapper("");
			var returnValue = new MVCViewTextBox("BusinessLine.Tendering.ContractNoticeManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdProcedureCountryCodeCol_txtCountryFlag@")
			{
				Controller = this,
				Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdProcedureCountryCodeCol_txtCountryFlag_{0}", rowIdxResultList),
				Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdProcedureCountryCodeCol_txtCountryFlag_{0}", rowIdxResultList),
				ValueNode = delegate() { return item.Value.ProcedureCountryCode; },
				IsEnabled = false,
				ParentElement = procedureCountryCodeColColumn,
				HelpText = _StringValueWrapper,
				Title = _StringValueWrapper,
				Value  = new StringValueWrapper((item.Value.ProcedureCountryCode.HasValue ? LocationRefDataCache.Instance.Get(item.Value.ProcedureCountryCode.Value).HtmlCode.Value : string.Empty)),
				MaxLength = 100};
			if((item.HasValue) && (item.Value.ProcedureCountryCode != null) && (item.Value.ProcedureCountryCode.IsEnabled))
			{ 
				var nodeId = new MVCViewElementNodeIdentifier(item.Value.ProcedureCountryCode) { Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdProcedureCountryCodeCol_txtCountryFlag_{0}", rowIdxResultList) };
				item.Value.ProcedureCountryCode.NodeId = nodeId;
			}
			return returnValue;
		}

		/// <summary>
		/// Same construction as the country-flag box, differing only in the element name, so both
		/// boxes show the same HtmlCode value.
		/// </summary>
		public virtual MVCViewTextBox InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListProcedureCountryCodeColCountryElement(MVCViewElement procedureCountryCodeColColumn, ContractIndexedSearchQueryQueryResultSetModelValueNode item, int rowIdxResultList) { 
			var _StringValueWrapper = new StringValueWrapper("");
			var returnValue = new MVCViewTextBox("BusinessLine.Tendering.ContractNoticeManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdProcedureCountryCodeCol_txtCountry@")
			{
				Controller = this,
				Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdProcedureCountryCodeCol_txtCountry_{0}", rowIdxResultList),
				Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdProcedureCountryCodeCol_txtCountry_{0}", rowIdxResultList),
				ValueNode = delegate() { return item.Value.ProcedureCountryCode; },
				IsEnabled = false,
				ParentElement = procedureCountryCodeColColumn,
				HelpText = _StringValueWrapper,
				Title = _StringValueWrapper,
				Value  = new StringValueWrapper((item.Value.ProcedureCountryCode.HasValue ? LocationRefDataCache.Instance.Get(item.Value.ProcedureCountryCode.Value).HtmlCode.Value : string.Empty)),
				MaxLength = 100};
			// Both country methods assign NodeId on the same ProcedureCountryCode field, so when
			// both run for a row, the one called last decides which element name the field
			// carries.
			if((item.HasValue) && (item.Value.ProcedureCountryCode != null) && (item.Value.ProcedureCountryCode.IsEnabled))
			{ 
				var nodeId = new MVCViewElementNodeIdentifier(item.Value.ProcedureCountryCode) { Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdProcedureCountryCodeCol_txtCountry_{0}", rowIdxResultList) };
				item.Value.ProcedureCountryCode.NodeId = nodeId;
			}
			return returnValue;
		}

		/// <summary>
		/// Builds the buyer-name span for one row; its text is produced by GetBuyerName each time
		/// the wrapper is evaluated, not at construction.
		/// </summary>
		public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListManagingAuthorityCompanyCodeBuyerNameSpanElement(MVCViewElement managingAuthorityCompanyCodeColumn, ContractIndexedSearchQueryQueryResultSetModelValueNode item, int rowIdxResultList) { 
			var returnValue = new MVCViewSpan
			{
				Controller = this,
				Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdManagingAuthorityCompanyCode_spnBuyerNameSpan_{0}", rowIdxResultList),
				ParentElement = managingAuthorityCompanyCodeColumn
			};
			returnValue.Text = new DelegateValueWrapper<string>( () => GetBuyerName(item) );
			// This branch applies only when Text is a format wrapper; it then exposes each format
			// value to the client so the sentence can be rebuilt there.
			if(returnValue.Text is StringFormatValueWrapper)
	        {
	            var sentenceValues = new List<object>();
	            var stringFormatValueWrapper = returnValue.Text as StringFormatValueWrapper;
	            foreach (var valueWrapper in stringFormatValueWrapper.Values)
	            {
	                var bindingStatement = string.Empty;
	                // A value wrapper without a value contributes an empty string, keeping the
	                // list's positions aligned with the format values.
	                var value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty;
	                sentenceValues.Add(new { BindingStatement = bindingStatement, Value = value });
	            }
	            // The list is serialized as a JSON array of objects with BindingStatement and
	            // Value members, encoded for use in an HTML attribute; the binding statement is
	            // always empty here.
	            returnValue.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
	        }
			return returnValue;
		}
		/// <summary>
		/// Returns null here; a derived controller overrides it to supply the buyer name, receiving
		/// the row's result node typed as object.
		/// </summary>
		protected virtual string GetBuyerName(
			object parameter0) {
			return default(string);
		}
	}
}
