/*
 * Builds the display spans for four cells of one row in the result-list grid, showing a row's
 * Name, EventName, JobType and Target fields. Each method takes the parent column element, the
 * row's value node and the row index. It creates an MVCViewSpan whose Id ends in that index and
 * sets the span's text from the field when both row and field have a value. When that text is a
 * StringFormatValueWrapper, its parameters are written to a data attribute as JSON. An enabled
 * field's node is then stamped with an identifier that carries the same name as the span's Id. The
 * methods share no state with one another, and only the job-type cell uses the base controller's
 * IncludedScreenCodes.
 */
#region Import directives

using System;
using System.Collections.Generic;
using System.Web;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using Fenlalio.CommonLibrary.Common.OperationResult;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Attributes;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Filters;
using Fenlalio.CommonLibrary.MvcLib.ActionRequests;
using Fenlalio.CommonLibrary.MvcLib.Actions;
using Fenlalio.CommonLibrary.MvcLib.Actions.Arguments;
using Fenlalio.CommonLibrary.MvcLib.Actions.Results;
using Fenlalio.CommonLibrary.MvcLib.Commands;
using Fenlalio.CommonLibrary.MvcLib.ControlPanel.Menu;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts.Context;
using Fenlalio.CommonLibrary.Services.Contracts.Proxies;
using Fenlalio.CommonLibrary.Services.Contracts.Security;
using Fenlalio.ReferenceData.Mvc.Attributes;
using Fenlalio.ReferenceData.Mvc.BaseTypes;
using Fenlalio.ReferenceData.Mvc.Controllers;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts.ModelDataContract.DataBinding;
using Fenlalio.ReferenceData.Services.Contracts.ModelDataContract.DataBinding.Categorization;
using Fenlalio.ReferenceData.Services.Contracts.ModelDataContract.Metadata.Security;
//--GENERATION NOTE--
//It is recommended that you do not change this file.
//Any additional declarations should be coded in ../EventSubscriptionManagementController.cs
//This ensures that when you transition to the next version, all your manual changes are preserved
//--END GENERATION NOTE--

#endregion

namespace AlneDex.CommonBusiness.Mvc.Events.Controllers.Generated
{
	/// <summary>
	/// AlneDex EventSubscriptionManagement controller MVC logic. <br />
	/// This class contains sensitive, controller dependent actions information. If you need to change them, simply override them in the sister controllers.<br />
	/// </summary>
	public abstract partial class EventSubscriptionManagementControllerGenerated : AlneDexMVCManagementControllerBase<AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionManagementModel>
	{
		  /// <summary>
        /// Returns InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEventColMatchingResultNameElement.
        /// </summary>
        /// <param name="eventColColumn">MVCViewElement eventColColumn.</param>	
		/// <param name="item">EventSubscriptionIndexedSearchQueryResultSetModelValueNode item.</param>	
		/// <param name="rowIdxResultList">int rowIdxResultList.</param>	
		/// <returns>MVCViewSpan.</returns>
		public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEventColMatchingResultNameElement(MVCViewElement eventColColumn, AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
		{
			// The span gets no translation key, so what it shows comes from Text. ValueNode is a
			// lambda, so item.Value.Name is read only when something calls it, not at
			// construction. The Id includes the row index so each row's span is distinct, for
			// example row 3 yields an Id ending in "_spnMatchingResultName_3".
			var returnValue = new MVCViewSpan(null)
			{
				Controller = this,
				Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEventCol_spnMatchingResultName_{0}", rowIdxResultList),
				ValueNode = () => item.Value.Name,
				ParentElement = eventColColumn
			};


			
			// Text is left null when the row has no value or its Name node has no value, so empty
			// rows render an empty span. The Name node itself is assigned, not its inner value,
			// which is what makes the wrapper type test below possible.
			returnValue.Text = item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null;
			// Only a Name node that is a StringFormatValueWrapper carries sentence parameters. For
			// any other node type this block is skipped and no data attribute is added.
			if (returnValue.Text is StringFormatValueWrapper)
            {
                // Parameters are collected in the wrapper's own order, so the client receives them
                // in the same positions as the format placeholders.
                var sentenceParams = new List<object>();
                var sentenceValue = returnValue.Text as StringFormatValueWrapper;
                foreach (var param in sentenceValue.Values)
                {
                    // Each parameter becomes an object with an empty key. A parameter without a
                    // value is sent as an empty string rather than dropped, so two parameters
                    // where the second is empty give [{key:"",value:x},{key:"",value:""}] and the
                    // count still matches.
                    sentenceParams.Add(new { key = String.Empty, value = param.HasValue ? param.Value : string.Empty });
                }
                // The list is serialized with JsonHelper.SerializeToHtmlAttribute because it is
                // stored inside an HTML attribute value, not in a script block.
                returnValue.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceParams);
            }
			// Object.ReferenceEquals tests for a null reference without going through any ==
			// operator the node type may define. A disabled field gets no node identifier.
			if (item.HasValue && !Object.ReferenceEquals(item.Value.Name, null) && item.Value.Name.IsEnabled)
			{				
				// The identifier is built from the field node, then named with the same string as
				// the span's Id. This ties the model node to the rendered span for this row.
				MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.Name);
				nodeIdentifier.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEventCol_spnMatchingResultName_{0}", rowIdxResultList);
				// This writes to the item passed in, so the caller's model node keeps the
				// identifier after the method returns.
				item.Value.Name.NodeId = nodeIdentifier;
				
			}
			// The span is returned to the caller for attaching under the column. ParentElement is
			// already set, but nothing here adds the span to the column's children.
			return returnValue;
		}
		  /// <summary>
        /// Returns InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultEventNameElement.
        /// </summary>
        /// <param name="nameColColumn">MVCViewElement nameColColumn.</param>	
		/// <param name="item">EventSubscriptionIndexedSearchQueryResultSetModelValueNode item.</param>	
		/// <param name="rowIdxResultList">int rowIdxResultList.</param>	
		/// <returns>MVCViewSpan.</returns>
		public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultEventNameElement(MVCViewElement nameColColumn, AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
		{
			// Same construction as the Name cell, but the ValueNode lambda and the Id point at
			// EventName, and the parent is the name column.
			var returnValue = new MVCViewSpan(null)
			{
				Controller = this,
				Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultEventName_{0}", rowIdxResultList),
				ValueNode = () => item.Value.EventName,
				ParentElement = nameColColumn
			};


			
			// Text stays null unless both the row and its EventName node have values, and the
			// sentence-parameter handling below applies only to a wrapper node.
			returnValue.Text = item.HasValue && item.Value.EventName.HasValue ? item.Value.EventName : null;
			if (returnValue.Text is StringFormatValueWrapper)
            {
                var sentenceParams = new List<object>();
                var sentenceValue = returnValue.Text as StringFormatValueWrapper;
                foreach (var param in sentenceValue.Values)
                {
                    sentenceParams.Add(new { key = String.Empty, value = param.HasValue ? param.Value : string.Empty });
                }
                returnValue.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceParams);
            }
			// Only an enabled EventName node is stamped. The identifier name repeats the span's Id
			// format, so both carry the same row index.
			if (item.HasValue && !Object.ReferenceEquals(item.Value.EventName, null) && item.Value.EventName.IsEnabled)
			{				
				MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.EventName);
				nodeIdentifier.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultEventName_{0}", rowIdxResultList);
				item.Value.EventName.NodeId = nodeIdentifier;
				
			}
			return returnValue;
		}
		  /// <summary>
        /// Returns InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListJobTypeColMatchingResultJobTypeElement.
        /// </summary>
        /// <param name="jobTypeColColumn">MVCViewElement jobTypeColColumn.</param>	
		/// <param name="item">EventSubscriptionIndexedSearchQueryResultSetModelValueNode item.</param>	
		/// <param name="rowIdxResultList">int rowIdxResultList.</param>	
		/// <returns>MVCViewSpan.</returns>
		public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListJobTypeColMatchingResultJobTypeElement(MVCViewElement jobTypeColColumn, AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
		{
			// Registers the job-type screen code with the base controller before the span is
			// built. This method runs once per row, so the registration is repeated for every row
			// that is rendered. That code is the prefix of the translation key passed to the span
			// below.
			base.IncludedScreenCodes.AddIfNew("CommonBusiness.Events.EventSubscriptionJobType");
			// The translation key is built only when the row and its job type carry a value;
			// otherwise the span gets no key, like the other cells.
			// The key is the screen code plus a dot plus the job type's string form, so a
			// job type whose string form is "Email" would look up
			// "CommonBusiness.Events.EventSubscriptionJobType.Email".
			var returnValue = new MVCViewSpan(item.HasValue && item.Value.JobType.HasValue ? "CommonBusiness.Events.EventSubscriptionJobType." + item.Value.JobType.Value.ToString() : null)
			{
				Controller = this,
				Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdJobTypeCol_spnMatchingResultJobType_{0}", rowIdxResultList),
				ValueNode = () => item.Value.JobType,
				ParentElement = jobTypeColColumn
			};


			
			// Text gets the JobType node even though a translation key was also set. Both are null
			// together when the row or its job type has no value.
			returnValue.Text = item.HasValue && item.Value.JobType.HasValue ? item.Value.JobType : null;
			if (returnValue.Text is StringFormatValueWrapper)
            {
                var sentenceParams = new List<object>();
                var sentenceValue = returnValue.Text as StringFormatValueWrapper;
                foreach (var param in sentenceValue.Values)
                {
                    sentenceParams.Add(new { key = String.Empty, value = param.HasValue ? param.Value : string.Empty });
                }
                returnValue.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceParams);
            }
			// As in the other cells, a null or disabled JobType node is left without an
			// identifier.
			if (item.HasValue && !Object.ReferenceEquals(item.Value.JobType, null) && item.Value.JobType.IsEnabled)
			{				
				MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.JobType);
				nodeIdentifier.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdJobTypeCol_spnMatchingResultJobType_{0}", rowIdxResultList);
				item.Value.JobType.NodeId = nodeIdentifier;
				
			}
			return returnValue;
		}
		  /// <summary>
        /// Returns InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListTargetColMatchingResultTargetElement.
        /// </summary>
        /// <param name="targetColColumn">MVCViewElement targetColColumn.</param>	
		/// <param name="item">EventSubscriptionIndexedSearchQueryResultSetModelValueNode item.</param>	
		/// <param name="rowIdxResultList">int rowIdxResultList.</param>	
		/// <returns>MVCViewSpan.</returns>
		public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListTargetColMatchingResultTargetElement(MVCViewElement targetColColumn, AlneDex.CommonBusiness.Mvc.Events.Models.EventSubscriptionIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
		{
			// The target cell uses no translation key, so the span's text comes straight from the
			// Target node, as in the Name and EventName cells.
			var returnValue = new MVCViewSpan(null)
			{
				Controller = this,
				Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdTargetCol_spnMatchingResultTarget_{0}", rowIdxResultList),
				ValueNode = () => item.Value.Target,
				ParentElement = targetColColumn
			};


			
			// Text is null for a row without a value or a Target without a value, which leaves
			// that grid cell blank.
			returnValue.Text = item.HasValue && item.Value.Target.HasValue ? item.Value.Target : null;
			if (returnValue.Text is StringFormatValueWrapper)
            {
                var sentenceParams = new List<object>();
                var sentenceValue = returnValue.Text as StringFormatValueWrapper;
                foreach (var param in sentenceValue.Values)
                {
                    sentenceParams.Add(new { key = String.Empty, value = param.HasValue ? param.Value : string.Empty });
                }
                returnValue.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceParams);
            }
			// The identifier's name uses the same format and row index as the span's Id, keeping
			// the Target node and its span paired for this row.
			if (item.HasValue && !Object.ReferenceEquals(item.Value.Target, null) && item.Value.Target.IsEnabled)
			{				
				MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.Target);
				nodeIdentifier.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdTargetCol_spnMatchingResultTarget_{0}", rowIdxResultList);
				item.Value.Target.NodeId = nodeIdentifier;
				
			}
			// The returned span holds the row-specific Id and, when the Target node is a wrapper,
			// the data-sentencevalues attribute.
			return returnValue;
		}
	}
}
