/*
 * Builds the view elements for one row of the result grid on the email content management page: a
 * span for the content name, a span for the description, a link to the email template, and a
 * disabled date box for the creation date. Each builder takes the parent column element, the row's
 * result node and the row index. It attaches the new element to this controller and to that
 * column, and ends its ids with the row index so that every row's elements are distinct. Span and
 * link text that is a StringFormatValueWrapper has its format values serialized into a
 * data-sentencevalues attribute. When a bound value node exists and is enabled, it gets a node
 * identifier named after the element's id.
 */
using System;
using System.Collections.Generic;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Localization;
using Fenlalio.CommonLibrary.Mapping;
using Fenlalio.CommonLibrary.Metadata;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Globalization;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.Services.Community.Contracts;
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.DocumentsManager.Attachment;
using Fenlalio.CommonLibrary.Exceptions;
using System.Net.Mail;
using Fenlalio.Receiver.Mvc;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Mvc.Events;
using AlneDex.CommonBusiness.Mvc.Security;
using AlneDex.CommonBusiness;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Models;
using AlneDex.Mvc.Community.Events.Models;
using AlneDex.ReferenceData.Mvc.Client;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Json;

namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{        
	/// <summary> 
	/// Generated controller
	/// </summary>
	public abstract partial class EmailContentManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Events.Models.EmailContentManagementModel>
    {
		/// <summary>
		/// Initializes  MVCViewSpan element.
		/// </summary>
		/// <param name="item"></param>
		/// <param name="rowIdxResultList"></param>
		/// <param name="contentNameColColumn"></param>		      	 
		public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListContentNameColMatchingResultNameElement(MVCViewElement contentNameColColumn, AlneDex.CommonBusiness.Mvc.Events.Models.EmailContentIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
		{
			MVCViewSpan spnMatchingResultName = new MVCViewSpan(null);			
spnMatchingResultName.Controller = this;	
			// The row index makes the id unique per row; for row 3 it ends in
			// "_spnMatchingResultName_3". The node identifier name set further down uses the same
			// string.
			spnMatchingResultName.Id = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdContentNameCol_spnMatchingResultName_{rowIdxResultList}";
			// The lambda reads item.Value.Name only when it is invoked, not while the element is
			// being built.
			spnMatchingResultName.ValueNode  = () => item.Value.Name;
			spnMatchingResultName.ParentElement = contentNameColColumn;
			// Text is null when the row has no value or the name has no value. HasValue is tested
			// first, so item.Value.Name is not read on an empty row.
			spnMatchingResultName.Text = item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null;

			// Only format-wrapped text gets the attribute. Each format value becomes an entry with
			// an empty key, and a value without content becomes an empty string. For example,
			// values ("a", none) serialize as two entries with values "a" and "".
			if(spnMatchingResultName.Text is StringFormatValueWrapper)
			{
				var sentenceParams = new List<object>();
				var value = spnMatchingResultName.Text as StringFormatValueWrapper;
				
				foreach (var p in value.Values)
				{
					sentenceParams.Add(new { key = "", value = p.HasValue ? p.Value : string.Empty });
				}
				
				spnMatchingResultName.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceParams);
			}

			// The guards run left to right, so item.Value is not touched on an empty row. A null
			// or disabled Name node gets no identifier.
			if(item.HasValue && 
			item.Value.Name != null && item.Value.Name.IsEnabled)
			{
				MVCViewElementNodeIdentifier id = new MVCViewElementNodeIdentifier(item.Value.Name);
				// This name equals the span's Id, so the model node and the span carry the same
				// row-specific name.
				id.Name = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdContentNameCol_spnMatchingResultName_{rowIdxResultList}";
				item.Value.Name.NodeId = id;
			}


			return spnMatchingResultName;
		}

		/// <summary>
		/// Initializes  MVCViewSpan element.
		/// </summary>
		/// <param name="item"></param>
		/// <param name="rowIdxResultList"></param>
		/// <param name="contentDescriptionColumn"></param>		      	 
		public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListContentDescriptionMatchingResultDescriptionElement(MVCViewElement contentDescriptionColumn, AlneDex.CommonBusiness.Mvc.Events.Models.EmailContentIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
		{
			MVCViewSpan spnMatchingResultDescription = new MVCViewSpan(null);			
spnMatchingResultDescription.Controller = this;	
			spnMatchingResultDescription.Id = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdContentDescription_spnMatchingResultDescription_{rowIdxResultList}";
			// The description span follows the same pattern as the name span, bound to the
			// Description node instead.
			spnMatchingResultDescription.ValueNode  = () => item.Value.Description;
			spnMatchingResultDescription.ParentElement = contentDescriptionColumn;
			// This is null when either the row or its description has no value.
			spnMatchingResultDescription.Text = item.HasValue && item.Value.Description.HasValue ? item.Value.Description : null;

			if(spnMatchingResultDescription.Text is StringFormatValueWrapper)
			{
				var sentenceParams = new List<object>();
				var value = spnMatchingResultDescription.Text as StringFormatValueWrapper;
				
				foreach (var p in value.Values)
				{
					sentenceParams.Add(new { key = "", value = p.HasValue ? p.Value : string.Empty });
				}
				
				spnMatchingResultDescription.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceParams);
			}

			if(item.HasValue && 
			item.Value.Description != null && item.Value.Description.IsEnabled)
			{
				MVCViewElementNodeIdentifier id = new MVCViewElementNodeIdentifier(item.Value.Description);
				// This name equals the description span's Id for this row.
				id.Name = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdContentDescription_spnMatchingResultDescription_{rowIdxResultList}";
				item.Value.Description.NodeId = id;
			}


			return spnMatchingResultDescription;
		}

		/// <summary>
		/// Initializes  MVCViewLink element.
		/// </summary>
		/// <param name="item"></param>
		/// <param name="rowIdxResultList"></param>
		/// <param name="templateNameColColumn"></param>		      	 
		public virtual MVCViewLink InitializelnkTemplateElement(MVCViewElement templateNameColColumn, AlneDex.CommonBusiness.Mvc.Events.Models.EmailContentIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
		{
			MVCViewLink lnkTemplate = new MVCViewLink(null);			
lnkTemplate.Controller = this;	
			// This id uses the prefix "lnklnkTemplate_" plus the row index, so row 0 gets
			// "lnklnkTemplate_0".
			lnkTemplate.Id = $"lnklnkTemplate_{rowIdxResultList}";
			lnkTemplate.ParentElement = templateNameColColumn;
			// The link text is the template value itself. The same value is sent as the "id"
			// argument of the click trigger below.
			lnkTemplate.Text = item.Value.Template;

			// The delegate always returns false, so the link never opens in a new window.
			lnkTemplate.OpenInNewWindow = new DelegateValueWrapper<bool>(() => false);

			if(lnkTemplate.Text is StringFormatValueWrapper)
			{
				var sentenceParams = new List<object>();
				var value = lnkTemplate.Text as StringFormatValueWrapper;
				
				foreach (var p in value.Values)
				{
					sentenceParams.Add(new { key = "", value = p.HasValue ? p.Value : string.Empty });
				}
				
				lnkTemplate.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceParams);
			}

			{
				//trigger

				MVCViewElementRedirectToActionTrigger trigger_OnClick = new MVCViewElementRedirectToActionTrigger();
				trigger_OnClick.Controller = this;	
				// Clicking the link redirects to the View action of the EmailTemplateDetail
				// controller in this controller's area, under release "Admin".
				trigger_OnClick.AreaName = AREA_NAME;
				trigger_OnClick.ControllerName = "EmailTemplateDetail";
				trigger_OnClick.ActionName = "View";
				trigger_OnClick.ReleaseName = "Admin";
				// The "prevCtxUrl" and "prevCtxLbl" arguments are literals that take the model's
				// current URL and page name when the row is built. This lets the target page refer
				// back to this page.
				trigger_OnClick.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{
new MVCViewArgument(){  Name = "id", Value = item.Value.Template }
,				new MVCViewArgument(){  Name = "prevCtxUrl", Value = new MVCViewLiteralArgumentValue(){	Value = Model.CurrentUrl} }
,				new MVCViewArgument(){  Name = "prevCtxLbl", Value = new MVCViewLiteralArgumentValue(){	Value = Model.CurrentPageName} }
,			});
				// The trigger is appended to the link's OnClick collection, so any triggers
				// already there stay in place.
				lnkTemplate.OnClick.Add(trigger_OnClick);
			}
			// Applies the service action configuration for "EmailTemplateDetail.View" to the
			// link; the key must match the controller and action named in the trigger above.
			GetServiceActionConfiguration(new[]{"EmailTemplateDetail.View"}, lnkTemplate);

			return lnkTemplate;
		}

		/// <summary>
		/// Initializes  MVCViewDateBox element.
		/// </summary>
		/// <param name="item"></param>
		/// <param name="rowIdxResultList"></param>
		/// <param name="createDateColColumn"></param>		      	 
		public virtual MVCViewDateTimeBox InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListCreateDateColMatchingResultCreateDateElement(MVCViewElement createDateColColumn, AlneDex.CommonBusiness.Mvc.Events.Models.EmailContentIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
		{
			// One empty wrapper instance serves as both HelpText and Title, so the date box shows
			// an empty help text and an empty title.
			StringValueWrapper lblItem_CreateDate_val = new StringValueWrapper("");			
			MVCViewDateTimeBox dtmbMatchingResultCreateDate = new MVCViewDateTimeBox(@"Community.Events.EmailContentManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCreateDateCol_dtmbMatchingResultCreateDate@");			
dtmbMatchingResultCreateDate.Controller = this;	
			dtmbMatchingResultCreateDate.Id = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCreateDateCol_dtmbMatchingResultCreateDate_{rowIdxResultList}";
			// Name is set to the same row-specific string as Id.
			dtmbMatchingResultCreateDate.Name = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCreateDateCol_dtmbMatchingResultCreateDate_{rowIdxResultList}";
			dtmbMatchingResultCreateDate.ValueNode = () => item.Value.CreateDate;
			// The box is disabled, so the creation date is shown read-only. Value and ValueNode
			// both refer to the same CreateDate node.
			dtmbMatchingResultCreateDate.IsEnabled = false;
			dtmbMatchingResultCreateDate.ParentElement = createDateColColumn;
			dtmbMatchingResultCreateDate.HelpText = lblItem_CreateDate_val;
			dtmbMatchingResultCreateDate.Title = lblItem_CreateDate_val;
			dtmbMatchingResultCreateDate.Value = item.Value.CreateDate;
			
			// The working-hours flag is worked out once, here, by the controller's
			// ValidateWorkingHours with key "item_CreateDate". It is then stored as a fixed
			// BooleanValueWrapper.
			dtmbMatchingResultCreateDate.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(dtmbMatchingResultCreateDate, "item_CreateDate"));		

			if(item.HasValue && 
			item.Value.CreateDate != null && item.Value.CreateDate.IsEnabled)
			{
				MVCViewElementNodeIdentifier id = new MVCViewElementNodeIdentifier(item.Value.CreateDate);
				// Unlike the spans, this identifier name puts "_txt" before the row index. For row
				// 2 it ends in "_dtmbMatchingResultCreateDate_txt_2", so it differs from the
				// element's Id.
				id.Name = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCreateDateCol_dtmbMatchingResultCreateDate_txt_{rowIdxResultList}";
				item.Value.CreateDate.NodeId = id;
			}


			return dtmbMatchingResultCreateDate;
		}
    }
 
} // namespace AlneDex.Mvc.Community.Events.Controllers.Generated
