/*
 * Builds the view elements for one row of a result-list grid: a company-name span, two read-only
 * date-time boxes for the activation and expiration dates, a state span and an edit link. Each
 * method takes the parent column element, the row's model node and the row index. The row index is
 * appended to element ids, and to node identifier names, so each row's elements stay distinct.
 * When a bound model value exists and is enabled, a named node identifier is attached to it, which
 * ties the model value back to its rendered element. The spans and the link share one step: if
 * their text is a format wrapper, its values are serialized into a data attribute.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated {
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Newtonsoft.Json;
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Web.Mvc;
	using Fenlalio.CommonLibrary.Helpers;

	public abstract partial class PublicityAmendmentManagementControllerGenerated: AlneDex.Mvc.Community.CommunityManagementControllerBase<AlneDex.Mvc.Community.Tendering.Models.PublicityAmendmentManagementModel>{

		/// <summary>
		/// Initialization function for 'spnMatchingResultCompanyName' element.
		/// </summary>
		/// <param name="companyColColumn">Column 'companyCol' HTML element.</param>
		/// <param name="item">Current model item for which initialization is performed.</param>
		/// <param name="rowIdxResultList">Index of the item row for this element render.</param>
		public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListCompanyColMatchingResultCompanyNameElement(MVCViewElement companyColColumn, AlneDex.Mvc.Community.Tendering.Models.PublicityAmendmentSearchQueryResultSetModelValueNode item, int rowIdxResultList){
			// The row index becomes the id suffix, so row 3 gives an id ending in
			// "_spnMatchingResultCompanyName_3". ValueNode is a lambda, so it reads
			// item.Value.CompanyName each time it is called, not once at construction.
			MVCViewSpan result = new MVCViewSpan() {
				Controller = this, 
				Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCompanyCol_spnMatchingResultCompanyName_{0}",rowIdxResultList), 
				ValueNode = ()=>
                {
	                return item.Value.CompanyName;
                },
				ParentElement = companyColColumn
			};
			// Text is the company-name node only when both the row node and its company name
			// report a value; otherwise it is null, and the format step below is skipped.
			result.Text = item.HasValue && item.Value.CompanyName.HasValue ? item.Value.CompanyName : null;
			// format static values for localization
			if(result.Text is StringFormatValueWrapper){
				// This runs only when the text is a format wrapper. Each format value becomes an
				// object with an empty devElement and that value, or an empty string if the value
				// has none. For two values where the second is empty, this gives
				// [{devElement:"",value:v1},{devElement:"",value:""}].
				var sentenceValues = new System.Collections.Generic.List<object>();
				var sentenceFormat = result.Text as StringFormatValueWrapper;
				foreach(var sentenceValue in sentenceFormat.Values){
					sentenceValues.Add(new{ devElement = string.Empty, value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty});
				}
				// The list is stored as JSON in the data-sentencevalues attribute, so the format
				// values travel with the rendered element.
				result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
			            
			// Create node identifier name
			if(item.HasValue && item.Value.CompanyName != null && item.Value.CompanyName.IsEnabled){
				// The identifier is created only for an existing, enabled company-name node. It
				// gets exactly the span's Id, so the model node and the element share one name for
				// the same row.
				var identifier = new MVCViewElementNodeIdentifier(item.Value.CompanyName);
				identifier.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCompanyCol_spnMatchingResultCompanyName_{0}", rowIdxResultList);
			
				// Assign node identifier
				item.Value.CompanyName.NodeId = identifier;
			}
			// The span is returned even when Text is null and no identifier was assigned.
			return result;
		}

		/// <summary>
		/// Initialization function for 'dtmbActivationDate' element.
		/// </summary>
		/// <param name="activationDateColColumn">Column 'activationDateCol' HTML element.</param>
		/// <param name="item">Current model item for which initialization is performed.</param>
		/// <param name="rowIdxResultList">Index of the item row for this element render.</param>
		public virtual MVCViewDateTimeBox InitializeActivationDateElement(MVCViewElement activationDateColColumn, AlneDex.Mvc.Community.Tendering.Models.PublicityAmendmentSearchQueryResultSetModelValueNode item, int rowIdxResultList){
			// One empty label wrapper serves as both HelpText and Title of the date box.
			var dd_PublicityAmendmentManagement_Model_ActivationDate_Related = new StringValueWrapper("");
			// Id and Name are both "dtmbActivationDate_{row}", and the box is created with
			// IsEnabled false. Value is read from item.Value.ActivationDate here, once, while
			// ValueNode reads the same node again whenever it is called.
			var element_7200 = new MVCViewDateTimeBox("Community.Tendering.PublicityAmendmentManagement.dtmbActivationDate@") {
				Controller = this, 
				Id = string.Format("dtmbActivationDate_{0}",rowIdxResultList), 
				Name = string.Format("dtmbActivationDate_{0}",rowIdxResultList), 
				ValueNode = ()=>
                {
	                return item.Value.ActivationDate;
                },
				IsEnabled = false,
				ParentElement = activationDateColColumn,
				HelpText = dd_PublicityAmendmentManagement_Model_ActivationDate_Related,
				Title = dd_PublicityAmendmentManagement_Model_ActivationDate_Related,
				Value = item.Value.ActivationDate,
				Pattern = MVCViewDateBox.DatePattern.DateDayHoursMinutes
			};
			// The working-hours flag is set after construction because ValidateWorkingHours takes
			// the finished element, along with the key "item_ActivationDate". Its boolean result
			// is wrapped for the view.
			element_7200.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(element_7200, "item_ActivationDate"));
			// Create node identifier name
			if(item.HasValue && item.Value.ActivationDate != null && item.Value.ActivationDate.IsEnabled){
				var identifier = new MVCViewElementNodeIdentifier(item.Value.ActivationDate);
				// The node name differs from the element Id. For row 0 the Id is
				// "dtmbActivationDate_0", but the identifier name is "dtmbActivationDate_txt_0".
				identifier.Name = string.Format("dtmbActivationDate_txt_{0}", rowIdxResultList);
			
				// Assign node identifier
				item.Value.ActivationDate.NodeId = identifier;
			}
			// The date box is returned whether or not an identifier was assigned to the
			// activation-date node.
			return element_7200;
		}

		/// <summary>
		/// Initialization function for 'dtmbExpirationDate4' element.
		/// </summary>
		/// <param name="expirationDateColColumn">Column 'expirationDateCol' HTML element.</param>
		/// <param name="item">Current model item for which initialization is performed.</param>
		/// <param name="rowIdxResultList">Index of the item row for this element render.</param>
		public virtual MVCViewDateTimeBox InitializeExpirationDate4Element(MVCViewElement expirationDateColColumn, AlneDex.Mvc.Community.Tendering.Models.PublicityAmendmentSearchQueryResultSetModelValueNode item, int rowIdxResultList){
			// This method mirrors the activation-date box, but the element named ExpirationDate4
			// binds the model's ExpirationDate node. It uses an empty wrapper for HelpText and
			// Title.
			var dd_PublicityAmendmentManagement_Model_ExpirationDate4_Related = new StringValueWrapper("");
			var element_7478 = new MVCViewDateTimeBox("Community.Tendering.PublicityAmendmentManagement.dtmbExpirationDate4@") {
				Controller = this, 
				Id = string.Format("dtmbExpirationDate4_{0}",rowIdxResultList), 
				Name = string.Format("dtmbExpirationDate4_{0}",rowIdxResultList), 
				ValueNode = ()=>
                {
	                return item.Value.ExpirationDate;
                },
				IsEnabled = false,
				ParentElement = expirationDateColColumn,
				HelpText = dd_PublicityAmendmentManagement_Model_ExpirationDate4_Related,
				Title = dd_PublicityAmendmentManagement_Model_ExpirationDate4_Related,
				Value = item.Value.ExpirationDate,
				Pattern = MVCViewDateBox.DatePattern.DateDayHoursMinutes
			};
			// Same as for the activation date: the flag depends on the built element and the key
			// "item_ExpirationDate", so it must follow construction.
			element_7478.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(element_7478, "item_ExpirationDate"));
			// Create node identifier name
			if(item.HasValue && item.Value.ExpirationDate != null && item.Value.ExpirationDate.IsEnabled){
				var identifier = new MVCViewElementNodeIdentifier(item.Value.ExpirationDate);
				// For row 2 the element Id is "dtmbExpirationDate4_2", but the node name is
				// "dtmbExpirationDate4_txt_2".
				identifier.Name = string.Format("dtmbExpirationDate4_txt_{0}", rowIdxResultList);
			
				// Assign node identifier
				item.Value.ExpirationDate.NodeId = identifier;
			}
			return element_7478;
		}

		/// <summary>
		/// Initialization function for 'spnMatchingResultState' element.
		/// </summary>
		/// <param name="stateColColumn">Column 'stateCol' HTML element.</param>
		/// <param name="item">Current model item for which initialization is performed.</param>
		/// <param name="rowIdxResultList">Index of the item row for this element render.</param>
		public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultStateElement(MVCViewElement stateColColumn, AlneDex.Mvc.Community.Tendering.Models.PublicityAmendmentSearchQueryResultSetModelValueNode item, int rowIdxResultList){
			// The screen code is added at most once. This method runs for each row, so without the
			// Contains check the collection would collect duplicates.
			if(!IncludedScreenCodes.Contains("CommonLibrary.Common.BaseState")){
				IncludedScreenCodes.Add("CommonLibrary.Common.BaseState");
			}
			// The span's text key is "CommonLibrary.Common.BaseState." followed by the state
			// value's string form. A state value whose ToString gives "X" yields
			// "CommonLibrary.Common.BaseState.X".
			var result = new MVCViewSpan("CommonLibrary.Common.BaseState." + item.Value.State.Value.ToString()) {
				Controller = this, 
				Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol_spnMatchingResultState_{0}",rowIdxResultList), 
				ValueNode = ()=>
                {
	                return item.Value.State;
                },
				ParentElement = stateColColumn
			};
			// Text is then set to the State node itself when the row and its state both have
			// values, and to null otherwise.
			result.Text = item.HasValue && item.Value.State.HasValue ? item.Value.State : null;
			// format static values for localization
			if(result.Text is StringFormatValueWrapper){
				var sentenceValues = new System.Collections.Generic.List<object>();
				var sentenceFormat = result.Text as StringFormatValueWrapper;
				foreach(var sentenceValue in sentenceFormat.Values){
					sentenceValues.Add(new{ devElement = string.Empty, value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty});
				}
				// This is the same data-sentencevalues serialization as for the company span, and
				// it applies only when the text is a format wrapper.
				result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
			            
			// Create node identifier name
			if(item.HasValue && item.Value.State != null && item.Value.State.IsEnabled){
				// The identifier name equals the state span's Id, and it is assigned only to an
				// existing, enabled state node.
				var identifier = new MVCViewElementNodeIdentifier(item.Value.State);
				identifier.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol_spnMatchingResultState_{0}", rowIdxResultList);
			
				// Assign node identifier
				item.Value.State.NodeId = identifier;
			}
			return result;
		}

		/// <summary>
		/// Initialization function for 'lnkEditColLink' element.
		/// </summary>
		/// <param name="editColColumn">Column 'EditCol' HTML element.</param>
		/// <param name="item">Current model item for which initialization is performed.</param>
		/// <param name="rowIdxResultList">Index of the item row for this element render.</param>
		public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement(MVCViewElement editColColumn, AlneDex.Mvc.Community.Tendering.Models.PublicityAmendmentSearchQueryResultSetModelValueNode item, int rowIdxResultList){
			// A single "Edit" label wrapper is reused for the link's HelpText, Title and Text.
			var Community_Tendering_PublicityAmendmentManagement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink_lbl_Related = new StringValueWrapper("Edit");
			// create element PublicityAmendmentManagement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink.
			var Community_Tendering_PublicityAmendmentManagement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink = new MVCViewLink("Community.Tendering.PublicityAmendmentManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink@") {
				Controller = this, 
				Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink_{0}",rowIdxResultList), 
				ParentElement = editColColumn,
				HelpText = Community_Tendering_PublicityAmendmentManagement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink_lbl_Related,
				Title = Community_Tendering_PublicityAmendmentManagement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink_lbl_Related,
				Text = Community_Tendering_PublicityAmendmentManagement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink_lbl_Related,
				OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
                {
	                // The delegate is evaluated when the value is requested and always yields
	                // false, so the link opens in the same window.
	                return false;
                })
			};
			// format static values for localization
			if(Community_Tendering_PublicityAmendmentManagement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink.Text is StringFormatValueWrapper){
				// The link text passes through the same format-value serialization step as the
				// spans.
				var sentenceValues = new System.Collections.Generic.List<object>();
				var sentenceFormat = Community_Tendering_PublicityAmendmentManagement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink.Text as StringFormatValueWrapper;
				foreach(var sentenceValue in sentenceFormat.Values){
					sentenceValues.Add(new{ devElement = string.Empty, value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty});
				}
				Community_Tendering_PublicityAmendmentManagement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
			
			// set argument values for the target screen
			var trg_1_arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{
				new MVCViewArgument(){ Name = "id", Value = item.Value.Id },
				new MVCViewArgument(){ Name = "prevCtxLbl", Value = Model.CurrentPageName },
				new MVCViewArgument(){ Name = "prevCtxUrl", Value = Model.CurrentUrl }
			});
			// Navigate to the 'PublicityAmendmentEdit.Update' action.
			Community_Tendering_PublicityAmendmentManagement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink.Href = new StringValueWrapper(MVCHelper.CreateUrl(null, AREA_NAME, "PublicityAmendmentEdit", "Update", trg_1_arguments, false, null));
			// Add controller actions that are required by the target screen.
			GetServiceActionConfiguration(new string[]{"PublicityAmendmentEdit.Update"}, Community_Tendering_PublicityAmendmentManagement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink);
			// By this point Href targets the Update action of PublicityAmendmentEdit in this area.
			// It carries the row's Id as "id", and the current page name and URL as "prevCtxLbl"
			// and "prevCtxUrl". The target's required actions have also been registered on the
			// link through GetServiceActionConfiguration.
			return Community_Tendering_PublicityAmendmentManagement_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink;
		}
	}
}
