using Newtonsoft.Json;
using AlneDex.BLTemplate.Mvc.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.ViewModels;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.Script.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.Configuration;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Localization;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Actions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Services.Exceptions;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    /// <summary>
    /// Generated base class for MVC controller ProcedureRequestManagementController.
    /// </summary>
    public abstract partial class ProcedureRequestManagementControllerGenerated : BusinessLineManagementControllerBase<ProcedureRequestManagementModel> {
        
        
        /// <summary>
        /// Generated factory method for creating MVCViewSpan element 'spnMatchingResultTotalReplies'.
        /// </summary>
		/// <remarks>
		/// This factory method is generated in row context of 'tdTotalRepliesCol'.
		/// </remarks>
		/// <param name="totalRepliesColColumn">
		/// Cell column element, in context of which scope the new element is being created.
		/// </param>    
        /// <param name="item">
        /// Node in context of which this element is being created.
        /// </param>
        /// <param name="rowIdxResultList">
        /// Row index of the node.
        /// </param>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListTotalRepliesColMatchingResultTotalRepliesElement(MVCViewElement totalRepliesColColumn, ProcedureRequestSearchQueryResultSetModelValueNode item, int rowIdxResultList) {
			var element = new MVCViewSpan();
			element.Controller = this;
			// The row index suffix keeps Ids unique across grid rows, for example row 3 yields
			// "..._spnMatchingResultTotalReplies_3"; the same string is reused as the node
			// identifier name below.
			element.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdTotalRepliesCol_spnMatchingResultTotalReplies_{0}", rowIdxResultList);
			// ValueNode is read lazily through a delegate, so it dereferences item.Value only when
			// evaluated, unlike the Text assignment, which checks HasValue first.
			element.ValueNode = () => (item.Value).TotalReplies;
			element.ParentElement = totalRepliesColColumn;
			// Text stays null when the row has no value or TotalReplies holds no value, so the
			// cell renders empty rather than failing.
			element.Text = item.HasValue && item.Value.TotalReplies.HasValue ? item.Value.TotalReplies : null;
			// Only a StringFormatValueWrapper carries format values; plain texts skip the
			// data-sentencevalues attribute entirely.
			if(element.Text is StringFormatValueWrapper) {
				var formatValueList = new List<object>();
				var strFormatWrapper = element.Text as StringFormatValueWrapper;
				foreach(var s in strFormatWrapper.Values) {
					// Each placeholder value without content is sent as an empty string, so the
					// serialized list keeps one entry per placeholder and positions stay aligned.
					formatValueList.Add(new { ResourceId = string.Empty, Value = s.HasValue ? s.Value : string.Empty });
				}
				element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(formatValueList);
			}
			// NodeId is attached only to an enabled TotalReplies node, so a disabled or missing
			// value gets no identifier; the name matches the span Id so a posted value maps back
			// to this row's cell.
			if (item.HasValue && item.Value.TotalReplies != null && item.Value.TotalReplies.IsEnabled==true) {
				var nodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.TotalReplies);
				nodeIdentifier.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdTotalRepliesCol_spnMatchingResultTotalReplies_{0}", rowIdxResultList);
				item.Value.TotalReplies.NodeId = nodeIdentifier;
			}
            return element;
        }
		
		/// <summary>
		/// Generated factory method for creating MVCViewLink element 'lnkEditColLink'.
		/// </summary>
		/// <remarks>
		/// This factory method is generated in row context of 'tdEditCol'.
		/// </remarks>
		/// <param name="editColColumn">
		/// Cell column element, in context of which scope the new element is being created.
		/// </param>    
		/// <param name="item">
		/// Node in context of which this element is being created.
		/// </param>
		/// <param name="rowIdxResultList">
		/// Row index of the node.
		/// </param>
		public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement(MVCViewElement editColColumn, ProcedureRequestSearchQueryResultSetModelValueNode item, int rowIdxResultList) {
			// HelpText and Text share the same wrapper instance, while Title gets its own with
			// equal content.
			var helpText = new StringValueWrapper("Edit");
			var title = new StringValueWrapper("Edit");
			var element = new MVCViewLink();
			element.Controller = this;
			element.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink_{0}", rowIdxResultList);
			element.ParentElement = editColColumn;
			element.HelpText = helpText;
			element.Title = title;
			element.Text = helpText;
			// The delegate always returns false, so the editor opens in the same window, which
			// keeps the return address in prevCtxUrl meaningful.
			element.OpenInNewWindow = new DelegateValueWrapper<bool>(() => {
				return false;
			});
			// Text here is a StringValueWrapper, so this block applies only if Text is replaced
			// with a format wrapper.
			if(element.Text is StringFormatValueWrapper) {
				var formatValueList = new List<object>();
				var strFormatWrapper = element.Text as StringFormatValueWrapper;
				foreach(var s in strFormatWrapper.Values) {
					formatValueList.Add(new { ResourceId = string.Empty, Value = s.HasValue ? s.Value : string.Empty });
				}
				element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(formatValueList);
			}
			// The trailing "@" is part of the route string passed as is to
			// SetTriggeringElementRoute; keep it when renaming the element.
			var triggeringElementRoute = "BusinessLine.Tendering.ProcedureRequestManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink@";
			this.SetTriggeringElementRoute(element, triggeringElementRoute);
			// prevCtxLbl and prevCtxUrl carry the current page name and address so the editor can
			// offer a way back; docUniqueIdentifier selects the procedure. Unlike the replies
			// cell, item.Value is read without a HasValue check.
			var arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
					new MVCViewArgument() {
						Name = "prevCtxLbl", 
						Value = this.Model.CurrentPageName
					},
					new MVCViewArgument() {
						Name = "prevCtxUrl", 
						Value = this.Model.CurrentUrl
					},
					new MVCViewArgument() {
						Name = "docUniqueIdentifier", 
						Value = item.Value.UniqueIdentifier
					}});
			// The null first argument and the trailing false are passed unchanged to CreateUrl;
			// the area is the AREA_NAME constant, so both links target the Tendering area.
			element.Href = new StringValueWrapper(MVCHelper.CreateUrl(
					null, 
					AREA_NAME, 
					"ProcedureEdit", 
					"Update", 
					arguments, 
					false));
			// The action key must match the controller and action in the Href
			// ("ProcedureEdit.Update"), so configuration for that service action applies to this
			// link.
			this.GetServiceActionConfiguration(new string[] { "ProcedureEdit.Update" }, element);
            return element;
        }
		
		/// <summary>
		/// Generated factory method for creating MVCViewLink element 'lnkViewColLink'.
		/// </summary>
		/// <remarks>
		/// This factory method is generated in row context of 'tdViewCol'.
		/// </remarks>
		/// <param name="viewColColumn">
		/// Cell column element, in context of which scope the new element is being created.
		/// </param>    
		/// <param name="item">
		/// Node in context of which this element is being created.
		/// </param>
		/// <param name="rowIdxResultList">
		/// Row index of the node.
		/// </param>
		public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListViewColViewColLinkElement(MVCViewElement viewColColumn, ProcedureRequestSearchQueryResultSetModelValueNode item, int rowIdxResultList) {
			var helpText = new StringValueWrapper("Detail");
			var title = new StringValueWrapper("Detail");
			var element = new MVCViewLink();
			element.Controller = this;
			element.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdViewCol_lnkViewColLink_{0}", rowIdxResultList);
			element.ParentElement = viewColColumn;
			element.HelpText = helpText;
			element.Title = title;
			element.Text = helpText;
			element.OpenInNewWindow = new DelegateValueWrapper<bool>(() => {
				return false;
			});
			if(element.Text is StringFormatValueWrapper) {
				var formatValueList = new List<object>();
				var strFormatWrapper = element.Text as StringFormatValueWrapper;
				foreach(var s in strFormatWrapper.Values) {
					formatValueList.Add(new { ResourceId = string.Empty, Value = s.HasValue ? s.Value : string.Empty });
				}
				element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(formatValueList);
			}
			// Same route pattern as the Edit link, with the view column's element path.
			var triggeringElementRoute = "BusinessLine.Tendering.ProcedureRequestManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdViewCol_lnkViewColLink@";
			this.SetTriggeringElementRoute(element, triggeringElementRoute);
			var arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
					new MVCViewArgument() {
						Name = "prevCtxLbl", 
						Value = this.Model.CurrentPageName
					},
					new MVCViewArgument() {
						Name = "prevCtxUrl", 
						Value = this.Model.CurrentUrl
					},
					new MVCViewArgument() {
						Name = "docUniqueIdentifier", 
						Value = item.Value.UniqueIdentifier
					}});
			// Differs from the Edit link only in the "View" action; arguments are identical, so
			// the detail page receives the same return context.
			element.Href = new StringValueWrapper(MVCHelper.CreateUrl(
					null, 
					AREA_NAME, 
					"ProcedureEdit", 
					"View", 
					arguments, 
					false));
			// The key "ProcedureEdit.View" must stay in step with the action used in the Href.
			this.GetServiceActionConfiguration(new string[] { "ProcedureEdit.View" }, element);
            return element;
        }
    }
}
