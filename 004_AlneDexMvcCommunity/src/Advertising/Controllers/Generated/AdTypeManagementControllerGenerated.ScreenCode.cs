/*
 * Builds the per-row cells of the ad type search result grid for the
 * "Community.Advertising.AdTypeManagement" screen. Each initializer takes the grid column element,
 * the row's result node and the row index, and returns a span or link whose Id ends in that index
 * so rows stay distinct. The span initializers share one pattern: set the text from the row value,
 * copy formatted sentence values into an HTML attribute, and give the bound value node a NodeId
 * named after the element's Id. The edit link instead points to the AdTypeEdit Update action with
 * the row's id and the current page context.
 */
namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated {
	using System.Web.Mvc;
	using System.Collections.Generic;
	using Fenlalio.CommonLibrary.Common.Helpers;
    using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.Exceptions;
	using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.Renderer;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.Filters;
	using Fenlalio.CommonLibrary.Messages;
	using Fenlalio.Translator.Services.Contracts.Core;
	using Fenlalio.CommonLibrary.MvcLib.ActionResults;
	using AlneDex.CommonBusiness.Mvc.Controllers;
	using AlneDex.CommonBusiness.Mvc.ViewElements.Elements;
    using AlneDex.ReferenceData.Mvc.Client;
	using AlneDex.Services.Community.Client;	
	using AlneDex.Services.Community.Contracts.Advertising;
	using AlneDex.Services.Community.Contracts.Articles;
	using MVCViewButton = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton;
	using MVCViewLink = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink;
	using MVCViewSpan = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan;
	using MVCViewElement = Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement;
	using Html = System.Web.Mvc.HtmlHelper;
	
	using AlneDex.Services.Community.Contracts.Advertising;
	
	using AlneDex.Mvc.Community.Advertising.Models;

	
	
	
	public abstract partial class AdTypeManagementControllerGenerated : CommunityManagementControllerBase<AdTypeManagementModel>
	{
		
		/// <summary>
		/// The edit link's translation key further down starts with this same string.
		/// </summary>
		public override string ScreenCode => "Community.Advertising.AdTypeManagement";

        /// <summary>
        /// Builds the Name cell; for row index 3 the Id becomes "...spnMatchingResultName_3", and
        /// Text stays null when the row or its Name has no value.
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultNameElement(MVCViewElement nameColColumn, AdTypeSearchQueryResultSetModelValueNode item, int rowIdxResultList)
		{
			MVCViewSpan result;
			//For Grid column SentenceType Format
			result = new MVCViewSpan //Bind the Grid Row Column for the quicksearch
				{
					Controller = this,
					Id = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultName_{rowIdxResultList}",
					ValueNode = () => item.Value.Name, //Set ValueNode
					ParentElement = nameColColumn,
				    Text = item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null,
				};
			// Only a StringFormatValueWrapper text carries separate values to expose to the page.
			if (result.Text is StringFormatValueWrapper)
			{
				var sentenceList = new List<object>();
				var text = result.Text as StringFormatValueWrapper;
				foreach (var value in text.Values)
				{
					// A value that has none is sent as an empty string, and each entry gets an
					// empty ScreenCode.
					sentenceList.Add(new { ScreenCode = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
				}
				// The list is serialized into the data-sentencevalues attribute of the rendered
				// span.
				result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceList);
			}
			// Only an enabled, non-null field on a row with a value gets a node identifier.
			if (item.HasValue && item.Value.Name != null && item.Value.Name.IsEnabled)
			{
				MVCViewElementNodeIdentifier newItemNodeId = new MVCViewElementNodeIdentifier(item.Value.Name);
				// The identifier's Name is set equal to the span's Id, which ties the value node
				// to this row's element.
				newItemNodeId.Name = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultName_{rowIdxResultList}";
				item.Value.Name.NodeId = newItemNodeId;
			}
			return result;
		}
		
		/// <summary>
		/// Builds the Format cell, labelled through a translation key made from the format value,
		/// so a value whose ToString() is "A" gives "Community.Advertising.AdTypeFormatType.A";
		/// that key is built from item.Value.Format.Value before any HasValue check is made.
		/// </summary>
		public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListFormatColMatchingResultFormatElement(MVCViewElement formatColColumn, AdTypeSearchQueryResultSetModelValueNode item, int rowIdxResultList)
		{
			// Runs on every row, and AddIfNew keeps the format type screen code listed with the
			// included screen codes.
			IncludedScreenCodes.AddIfNew("Community.Advertising.AdTypeFormatType");
			
			MVCViewSpan result;
			//For Grid column SentenceType Format
			result = new MVCViewSpan("Community.Advertising.AdTypeFormatType." + item.Value.Format.Value.ToString()) //Bind the Grid Row Column for the quicksearch
				{
					Controller = this,
					Id = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdFormatCol_spnMatchingResultFormat_{rowIdxResultList}",
					ValueNode = () => item.Value.Format, //Set ValueNode
					ParentElement = formatColColumn,
				    Text = item.HasValue && item.Value.Format.HasValue ? item.Value.Format : null,
				};
			if (result.Text is StringFormatValueWrapper)
			{
				var sentenceList = new List<object>();
				var text = result.Text as StringFormatValueWrapper;
				foreach (var value in text.Values)
				{
					sentenceList.Add(new { ScreenCode = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
				}
				result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceList);
			}
			if (item.HasValue && item.Value.Format != null && item.Value.Format.IsEnabled)
			{
				MVCViewElementNodeIdentifier newItemNodeId = new MVCViewElementNodeIdentifier(item.Value.Format);
				newItemNodeId.Name = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdFormatCol_spnMatchingResultFormat_{rowIdxResultList}";
				item.Value.Format.NodeId = newItemNodeId;
			}
			return result;
		}
		
		/// <summary>
		/// Builds the DisplayTextOnly cell, turning the boolean into a translated Yes or No from
		/// "Global.Actions.Yes" or "Global.Actions.No", with the plain words "Yes" and "No" as
		/// defaults; a row or field without a value leaves Text null.
		/// </summary>
		public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDisplayTextOnlyColMatchingResultDisplayTextOnlyElement(MVCViewElement displayTextOnlyColColumn, AdTypeSearchQueryResultSetModelValueNode item, int rowIdxResultList)
		{
			MVCViewSpan result;
			//For Grid column SentenceType Format
			result = new MVCViewSpan //Bind the Grid Row Column for the quicksearch
				{
					Controller = this,
					Id = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDisplayTextOnlyCol_spnMatchingResultDisplayTextOnly_{rowIdxResultList}",
					ValueNode = () => item.Value.DisplayTextOnly, //Set ValueNode
					ParentElement = displayTextOnlyColColumn,
				    Text = item.HasValue && item.Value.DisplayTextOnly.HasValue ? ((item.Value.DisplayTextOnly.Value.Value) ? new TranslatorValueWrapper{ScreenCode="Global.Actions.Yes",ScopeCode=SentenceTypeDataContract.DisplayText, DefaultValue= new StringValueWrapper("Yes")} : new TranslatorValueWrapper{ScreenCode="Global.Actions.No",ScopeCode=SentenceTypeDataContract.DisplayText, DefaultValue= new StringValueWrapper("No")}) : null,
				};
			if (result.Text is StringFormatValueWrapper)
			{
				var sentenceList = new List<object>();
				var text = result.Text as StringFormatValueWrapper;
				foreach (var value in text.Values)
				{
					sentenceList.Add(new { ScreenCode = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
				}
				result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceList);
			}
			// Same node identifier rule as the other columns, applied to the DisplayTextOnly
			// field.
			if (item.HasValue && item.Value.DisplayTextOnly != null && item.Value.DisplayTextOnly.IsEnabled)
			{
				MVCViewElementNodeIdentifier newItemNodeId = new MVCViewElementNodeIdentifier(item.Value.DisplayTextOnly);
				newItemNodeId.Name = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDisplayTextOnlyCol_spnMatchingResultDisplayTextOnly_{rowIdxResultList}";
				item.Value.DisplayTextOnly.NodeId = newItemNodeId;
			}
			return result;
		}
		
		/// <summary>
		/// Builds the ActivationState cell in the same way as Format, but its key is
		/// "CommonLibrary.Common.BaseState." followed by the state value's string form.
		/// </summary>
		public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListActivationStateColMatchingResultActivationStateElement(MVCViewElement activationStateColColumn, AdTypeSearchQueryResultSetModelValueNode item, int rowIdxResultList)
		{
			// The BaseState screen code is added so the state labels can be found in the included
			// screen codes.
			IncludedScreenCodes.AddIfNew("CommonLibrary.Common.BaseState");
			
			MVCViewSpan result;
			//For Grid column SentenceType Format
			result = new MVCViewSpan("CommonLibrary.Common.BaseState." + item.Value.ActivationState.Value.ToString()) //Bind the Grid Row Column for the quicksearch
				{
					Controller = this,
					Id = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdActivationStateCol_spnMatchingResultActivationState_{rowIdxResultList}",
					ValueNode = () => item.Value.ActivationState, //Set ValueNode
					ParentElement = activationStateColColumn,
				    Text = item.HasValue && item.Value.ActivationState.HasValue ? item.Value.ActivationState : null,
				};
			if (result.Text is StringFormatValueWrapper)
			{
				var sentenceList = new List<object>();
				var text = result.Text as StringFormatValueWrapper;
				foreach (var value in text.Values)
				{
					sentenceList.Add(new { ScreenCode = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
				}
				result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceList);
			}
			// The ActivationState field gets a NodeId only when the row has a value and the field
			// is non-null and enabled.
			if (item.HasValue && item.Value.ActivationState != null && item.Value.ActivationState.IsEnabled)
			{
				MVCViewElementNodeIdentifier newItemNodeId = new MVCViewElementNodeIdentifier(item.Value.ActivationState);
				newItemNodeId.Name = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdActivationStateCol_spnMatchingResultActivationState_{rowIdxResultList}";
				item.Value.ActivationState.NodeId = newItemNodeId;
			}
			return result;
		}
		
		/// <summary>
		/// Builds the Edit link cell, which carries no value node; it links to the edit screen for
		/// this row's id.
		/// </summary>
		public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement(MVCViewElement editColColumn, AdTypeSearchQueryResultSetModelValueNode item, int rowIdxResultList)
		{
			// One wrapper serves as the help text, the title and the visible text.
			var helpMessage = new StringValueWrapper("Edit");
			MVCViewLink result;
			//For Grid column Link Details
			result = new MVCViewLink("Community.Advertising.AdTypeManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink@") //Bind the Grid Row Column for the quicksearch
				{
					Controller = this,
					Id = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEditCol_lnkEditColLink_{rowIdxResultList}",
					ParentElement = editColColumn,
					HelpText = helpMessage,
                    Title = helpMessage,
                    Text = helpMessage,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => {
						// The delegate returns false on each evaluation, so the link opens in the
						// same window.
						return false;
					}),
				};
			if (result.Text is StringFormatValueWrapper)
			{
				var sentenceList = new List<object>();
				var text = result.Text as StringFormatValueWrapper;
				foreach (var value in text.Values)
				{
					sentenceList.Add(new { ScreenCode = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
				}
				result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceList);
			}
			
			// Passes the row's Id along with the current page's name and URL as the prevCtxLbl and
			// prevCtxUrl arguments.
			var arguments = new MVCViewArgumentCollection(new MVCViewArgument { Name = "id", Value = item.Value.Id } , new MVCViewArgument { Name = "prevCtxLbl", Value = Model.CurrentPageName } , new MVCViewArgument { Name = "prevCtxUrl", Value = Model.CurrentUrl });
			// The URL targets the AdTypeEdit controller's Update action in this controller's area,
			// with a null first argument.
			result.Href = new StringValueWrapper(MVCHelper.CreateUrl(null, AREA_NAME, "AdTypeEdit", "Update", arguments));

            // Runs after Href is set, passing the finished link together with the
            // "AdTypeEdit.Update" action key.
            this.GetServiceActionConfiguration(new[] { "AdTypeEdit.Update" }, result);
			
			return result;
		}
	}
}
