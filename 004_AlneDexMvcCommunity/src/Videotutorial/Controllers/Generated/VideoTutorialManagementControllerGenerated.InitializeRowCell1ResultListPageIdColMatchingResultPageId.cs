/*
 * Builds the view elements for one row of the result list grid: spans for a result's page id,
 * message, state and language, plus an edit link for that result. Each builder takes the column
 * element as its parent, the row's value node and the row index, and appends the index to the
 * element id so that ids differ from row to row. The spans share one pattern: bind ValueNode
 * lazily, set Text only when both the row and the field have a value, add a data-sentencevalues
 * attribute when the text is a format wrapper, and give enabled model nodes a NodeId named like
 * the element id. The state span also registers a screen code and builds a resource key from the
 * state value.
 */
#pragma warning disable 1591
#pragma warning disable 0108
#pragma warning disable 0114

namespace AlneDex.Mvc.Community.Videotutorial.Controllers.Generated
{
	using System;
	using System.Collections.Generic;
	using System.Web.Mvc;
	using AlneDex.Mvc.Community.Videotutorial.Models;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Newtonsoft.Json;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.Messages;
	using Fenlalio.CommonLibrary.Common;
	
    public  abstract partial class VideoTutorialManagementControllerGenerated  : AlneDex.Mvc.Community.CommunityManagementControllerBase<AlneDex.Mvc.Community.Videotutorial.Models.VideoTutorialManagementModel>
    {
	
		/// <summary>
		/// Builds the page id span for row rowIdxResultList; for example, row 3 gets an id ending
		/// in "_spnMatchingResultPageId_3".
		/// </summary>
		public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListPageIdColMatchingResultPageIdElement(MVCViewElement @pageIdColColumn, VideoTutorialSearchQueryResultSetModelValueNode item, int @rowIdxResultList)
		{
            MVCViewSpan mvcViewElement = new MVCViewSpan()
            {
                Controller = this,
                Id = @String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdPageIdCol_spnMatchingResultPageId_{0}", rowIdxResultList),
                ValueNode = () => item.Value.PageId,
                ParentElement = @pageIdColColumn
            };
				// The && short-circuits, so PageId.HasValue is read only after item.HasValue
				// holds. A row with no value, or a PageId with no value, leaves Text null.
				mvcViewElement.Text = (item.HasValue && item.Value.PageId.HasValue ? item.Value.PageId : null);
				// Only a StringFormatValueWrapper carries placeholder values. Each one becomes an
				// entry with an empty BindingKey and its value, or an empty string if it has none.
				// For example, values "a" and one without a value serialize to two entries with
				// BindingValue "a" and "".
				if (mvcViewElement.Text is StringFormatValueWrapper)
				{
					var values = new List<object>();
					var wrapperValues = mvcViewElement.Text as StringFormatValueWrapper; 
					foreach(IValueWrapper<string> wrapperValue in wrapperValues.Values) values.Add(new { BindingKey = string.Empty, BindingValue = wrapperValue.HasValue ? wrapperValue.Value : string.Empty }); 
					mvcViewElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
				}
				// The null check comes before IsEnabled, so a missing node is skipped rather than
				// dereferenced. A disabled node gets no NodeId.
				if (item.HasValue && item.Value.PageId != null && item.Value.PageId.IsEnabled){
					var nodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.PageId);
					// The NodeId name is the same string as the span's Id, which ties the model
					// node to this row's element.
					nodeIdentifier.Name = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdPageIdCol_spnMatchingResultPageId_{0}", rowIdxResultList);
					item.Value.PageId.NodeId = nodeIdentifier;
				}
				return mvcViewElement;
		}
		
	
		/// <summary>
		/// Builds the Message span in the same way as the page id span, using the message column id
		/// prefix and the row index.
		/// </summary>
		public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListMessageColMatchingResultMessageElement(MVCViewElement @messageColColumn, VideoTutorialSearchQueryResultSetModelValueNode item, int @rowIdxResultList)
		{
            MVCViewSpan mvcViewElement = new MVCViewSpan()
            {
                Controller = this,
                Id = @String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdMessageCol_spnMatchingResultMessage_{0}", rowIdxResultList),
                ValueNode = () => item.Value.Message,
                ParentElement = @messageColColumn
            };
				// As with PageId, Text is null unless both the row and its Message have a value.
				mvcViewElement.Text = (item.HasValue && item.Value.Message.HasValue ? item.Value.Message : null);
				if (mvcViewElement.Text is StringFormatValueWrapper)
				{
					var values = new List<object>();
					var wrapperValues = mvcViewElement.Text as StringFormatValueWrapper; 
					foreach(IValueWrapper<string> wrapperValue in wrapperValues.Values) values.Add(new { BindingKey = string.Empty, BindingValue = wrapperValue.HasValue ? wrapperValue.Value : string.Empty }); 
					mvcViewElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
				}
				// Only an existing, enabled Message node is tagged with an identifier matching the
				// span id.
				if (item.HasValue && item.Value.Message != null && item.Value.Message.IsEnabled){
					var nodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.Message);
					nodeIdentifier.Name = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdMessageCol_spnMatchingResultMessage_{0}", rowIdxResultList);
					item.Value.Message.NodeId = nodeIdentifier;
				}
				return mvcViewElement;
		}
		
	
		public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultStateElement(MVCViewElement @stateColColumn, VideoTutorialSearchQueryResultSetModelValueNode item, int @rowIdxResultList)
		{
				// This runs for every row, so the screen code is added through AddIfNew instead of
				// a plain add.
				IncludedScreenCodes.AddIfNew("CommonLibrary.Common.BaseState");
            // The resource key takes State.Value only when the row and its State have a value, so
            // a row without one gets a null Text below like the other cells.
            MVCViewSpan mvcViewElement = new MVCViewSpan("CommonLibrary.Common.BaseState" +"."+ (item.HasValue && item.Value.State.HasValue ? item.Value.State.Value.ToString() : string.Empty))
            {
                Controller = this,
                Id = @String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol_spnMatchingResultState_{0}", rowIdxResultList),
                ValueNode = () => item.Value.State,
                ParentElement = @stateColColumn
            };
				// If State's value prints as Active, the key above is
				// "CommonLibrary.Common.BaseState.Active". With no row value the key ends in a
				// bare dot, and Text is set to null here.
				mvcViewElement.Text = (item.HasValue && item.Value.State.HasValue ? item.Value.State : null);
				if (mvcViewElement.Text is StringFormatValueWrapper)
				{
					var values = new List<object>();
					var wrapperValues = mvcViewElement.Text as StringFormatValueWrapper; 
					foreach(IValueWrapper<string> wrapperValue in wrapperValues.Values) values.Add(new { BindingKey = string.Empty, BindingValue = wrapperValue.HasValue ? wrapperValue.Value : string.Empty }); 
					mvcViewElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
				}
				// The same tagging rule as the other cells applies, keyed on the State node of
				// this row.
				if (item.HasValue && item.Value.State != null && item.Value.State.IsEnabled){
					var nodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.State);
					nodeIdentifier.Name = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol_spnMatchingResultState_{0}", rowIdxResultList);
					item.Value.State.NodeId = nodeIdentifier;
				}
				return mvcViewElement;
		}
		
	
		/// <summary>
		/// Builds the Language span in the same way as the page id span, with no resource key and
		/// no screen code.
		/// </summary>
		public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLanguageColMatchingResultLanguageElement(MVCViewElement @languageColColumn, VideoTutorialSearchQueryResultSetModelValueNode item, int @rowIdxResultList)
		{
            MVCViewSpan mvcViewElement = new MVCViewSpan()
            {
                Controller = this,
                Id = @String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdLanguageCol_spnMatchingResultLanguage_{0}", rowIdxResultList),
                ValueNode = () => item.Value.Language,
                ParentElement = @languageColColumn
            };
				// Text holds the Language node itself only when both the row and the node have a
				// value; otherwise it is null.
				mvcViewElement.Text = (item.HasValue && item.Value.Language.HasValue ? item.Value.Language : null);
				if (mvcViewElement.Text is StringFormatValueWrapper)
				{
					var values = new List<object>();
					var wrapperValues = mvcViewElement.Text as StringFormatValueWrapper; 
					foreach(IValueWrapper<string> wrapperValue in wrapperValues.Values) values.Add(new { BindingKey = string.Empty, BindingValue = wrapperValue.HasValue ? wrapperValue.Value : string.Empty }); 
					mvcViewElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
				}
				// Only an existing, enabled Language node receives a NodeId named after this row's
				// span id.
				if (item.HasValue && item.Value.Language != null && item.Value.Language.IsEnabled){
					var nodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.Language);
					nodeIdentifier.Name = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdLanguageCol_spnMatchingResultLanguage_{0}", rowIdxResultList);
					item.Value.Language.NodeId = nodeIdentifier;
				}
				return mvcViewElement;
		}
		
	
		public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement(MVCViewElement @editColColumn, VideoTutorialSearchQueryResultSetModelValueNode item, int @rowIdxResultList)
		{
				// One wrapper serves as help text, title and text, so all three show the same
				// "Edit" default.
				var linkdeafultText = new StringValueWrapper(@"Edit");
            MVCViewLink mvcViewElement = new MVCViewLink(@"Community.Videotutorial.VideoTutorialManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink@")
            {
                Controller = this,
                Id = @String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink_{0}", rowIdxResultList),
				ParentElement = @editColColumn,
				HelpText = linkdeafultText,
				Title = linkdeafultText,
				Text = linkdeafultText,
				OpenInNewWindow = new DelegateValueWrapper<bool>(() => (bool)(false))
            };
				// This is the same format-wrapper check the spans use; it only writes
				// data-sentencevalues if Text is a StringFormatValueWrapper.
				if (mvcViewElement.Text is StringFormatValueWrapper)
				{
					var values = new List<object>();
					var wrapperValues = mvcViewElement.Text as StringFormatValueWrapper; 
					foreach(IValueWrapper<string> wrapperValue in wrapperValues.Values) values.Add(new { BindingKey = string.Empty, BindingValue = wrapperValue.HasValue ? wrapperValue.Value : string.Empty }); 
					mvcViewElement.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
				}	{
					// The arguments are the row's Id together with the current page name and URL,
					// passed as prevCtxLbl and prevCtxUrl. item.Value is read without a HasValue
					// check, so this block expects the row to have a value.
					var arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{
					 new MVCViewArgument() { Name = "id", Value = item.Value.Id }, 
					 new MVCViewArgument() { Name = "prevCtxLbl", Value = Model.CurrentPageName }, 
					 new MVCViewArgument() { Name = "prevCtxUrl", Value = Model.CurrentUrl }
					});
					// Href is the Update action of VideoTutorialEdit in AREA_NAME, built from the
					// arguments above, with null as the first argument.
					mvcViewElement.Href = new StringValueWrapper(Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(null, AREA_NAME, @"VideoTutorialEdit", @"Update", arguments));
					// Passes the "VideoTutorialEdit.Update" action name with the link once its
					// Href has been set.
					GetServiceActionConfiguration(new []{ "VideoTutorialEdit.Update" }, mvcViewElement);
				}
				return mvcViewElement;
		}
    }
}
#pragma warning restore 1591
