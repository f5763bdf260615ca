/*
 * Builds the view elements for one row of the skin search result grid: four spans that show a
 * row's code, name, description and state, and a link to that skin's edition view. Each builder
 * takes the column element that becomes its parent, the row's value node and the row index, and
 * appends the index to the element Id so that each row's elements get their own ids. Each span
 * reads its field lazily through ValueNode. When the field is enabled, the span and the field
 * wrapper share one node identifier. Any text held as a StringFormatValueWrapper has its parts
 * serialized into a data-sentencevalues attribute.
 */
using Newtonsoft.Json;
using System; //NOSONAR
using System.Collections.Generic; //NOSONAR
using System.Data; //NOSONAR
using System.IO; //NOSONAR
using System.Linq; //NOSONAR
using System.Net; //NOSONAR
using System.Xml; //NOSONAR
using Fenlalio.CommonLibrary.Common; //NOSONAR
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers; //NOSONAR
using Fenlalio.CommonLibrary.MvcLib.Expressions; //NOSONAR
using Fenlalio.CommonLibrary.MvcLib.Helpers; //NOSONAR
using Fenlalio.CommonLibrary.MvcLib.ViewElements; //NOSONAR
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements; //NOSONAR
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers; //NOSONAR
using Fenlalio.CommonLibrary.MvcLib.ViewModels; //NOSONAR
using Fenlalio.CommonLibrary.MvcLib.Views; //NOSONAR
using Fenlalio.CommonLibrary.Services.Contracts.Common; //NOSONAR

using Fenlalio.CommonLibrary.MvcLib.TreeModel; //NOSONAR
using Fenlalio.CommonLibrary.Messages;

using AlneDex.Mvc.Community.Administration.Models;

namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
    public abstract partial class SkinManagementBulkActionControllerGenerated:CommunityManagementControllerBase<SkinManagementBulkActionModel>
    {
				//Element Block Start
		public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListCodeColMatchingResultCodeElement(MVCViewElement codeColColumn, SkinSearchQueryResultSetModelValueNode item, int rowIdxResultList)
		{
			// Text is set only when the row has a value and its Code has a value, otherwise it
			// stays null. The Id is the fixed path plus the row index, so row 3 gets an Id ending
			// in "_3".
			MVCViewSpan result = new MVCViewSpan(null)
			{
				Controller = this,
				Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCodeCol_spnMatchingResultCode_{0}", rowIdxResultList),
				ValueNode = () => item.Value.Code,
				ParentElement = codeColColumn,
				Text = item.HasValue && item.Value.Code.HasValue ? (IValueWrapper<string>)item.Value.Code : null,
            };
            // The "is" test is false for null text and for any wrapper that is not a
            // StringFormatValueWrapper, so those spans get no data-sentencevalues attribute.
            if (result.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var strFormatWrapper = result.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> textVal in strFormatWrapper.Values)
                {
                    // Each format part becomes an entry with an empty id. A part without a value
                    // becomes an empty string, so the list keeps one entry per part. Parts "A" and
                    // an empty one give two entries, the second with value "".
                    sentenceValues.Add(new { id = string.Empty, value = textVal.HasValue ? textVal.Value : string.Empty });
                }
                // The list is serialized through JsonHelper into a form meant for an HTML
                // attribute value.
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // Disabled or null fields skip this, so only enabled fields get a NodeId.
            if (item.HasValue && item.Value.Code != null && item.Value.Code.IsEnabled)
            {
                // The same identifier object is stored on the field wrapper and on the span, and
                // its Name equals the span's Id. This ties the field to its span.
                result.NodeId = item.Value.Code.NodeId = new MVCViewElementNodeIdentifier(item.Value.Code)
                {
                    Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCodeCol_spnMatchingResultCode_{0}", rowIdxResultList)
                };
			}
			// The span is returned unattached. Only its ParentElement points back to the column.
			return result;
		}
		
		/// <summary>
		/// Uses the same steps as the code span, applied to the row's Name field in the name
		/// column.
		/// </summary>
		public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultNameElement(MVCViewElement nameColColumn, SkinSearchQueryResultSetModelValueNode item, int rowIdxResultList)
		{
			MVCViewSpan result = new MVCViewSpan(null)
			{
				Controller = this,
				Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultName_{0}", rowIdxResultList),
				ValueNode = () => item.Value.Name,
				ParentElement = nameColColumn,
				Text = item.HasValue && item.Value.Name.HasValue ? (IValueWrapper<string>)item.Value.Name : null,
            };
            if (result.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var strFormatWrapper = result.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> textVal in strFormatWrapper.Values)
                {
                    sentenceValues.Add(new { id = string.Empty, value = textVal.HasValue ? textVal.Value : string.Empty });
                }
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            if (item.HasValue && item.Value.Name != null && item.Value.Name.IsEnabled)
            {
                result.NodeId = item.Value.Name.NodeId = new MVCViewElementNodeIdentifier(item.Value.Name)
                {
                    Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultName_{0}", rowIdxResultList)
                };
			}
			return result;
		}
		
		/// <summary>
		/// Uses the same steps as the code span, applied to the row's Description field in the
		/// description column.
		/// </summary>
		public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDescriptionColMatchingResultDescriptionElement(MVCViewElement descriptionColColumn, SkinSearchQueryResultSetModelValueNode item, int rowIdxResultList)
		{
			MVCViewSpan result = new MVCViewSpan(null)
			{
				Controller = this,
				Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDescriptionCol_spnMatchingResultDescription_{0}", rowIdxResultList),
				ValueNode = () => item.Value.Description,
				ParentElement = descriptionColColumn,
				Text = item.HasValue && item.Value.Description.HasValue ? (IValueWrapper<string>)item.Value.Description : null,
            };
            if (result.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var strFormatWrapper = result.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> textVal in strFormatWrapper.Values)
                {
                    sentenceValues.Add(new { id = string.Empty, value = textVal.HasValue ? textVal.Value : string.Empty });
                }
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // The same enabled check applies here: a disabled description gets no shared node
            // identifier.
            if (item.HasValue && item.Value.Description != null && item.Value.Description.IsEnabled)
            {
                result.NodeId = item.Value.Description.NodeId = new MVCViewElementNodeIdentifier(item.Value.Description)
                {
                    Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDescriptionCol_spnMatchingResultDescription_{0}", rowIdxResultList)
                };
			}
			return result;
		}
		
		public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultStateElement(MVCViewElement stateColColumn, SkinSearchQueryResultSetModelValueNode item, int rowIdxResultList)
		{
			// AddIfNew keeps the BaseState screen code from being listed twice when many rows call
			// this builder.
			IncludedScreenCodes.AddIfNew("CommonLibrary.Common.BaseState");
			// The constructor key joins a fixed prefix with the row's state value. A state value
			// "Active" gives "CommonLibrary.Common.BaseState.Active". Unlike the other spans, this
			// one passes a non-null key.
			MVCViewSpan result = new MVCViewSpan("CommonLibrary.Common.BaseState." + item.Value.State.Value)
			{
				Controller = this,
				Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol_spnMatchingResultState_{0}", rowIdxResultList),
				ValueNode = () => item.Value.State,
				ParentElement = stateColColumn,
				Text = item.HasValue && item.Value.State.HasValue ? (IValueWrapper<string>)item.Value.State : null,
            };
            if (result.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var strFormatWrapper = result.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> textVal in strFormatWrapper.Values)
                {
                    sentenceValues.Add(new { id = string.Empty, value = textVal.HasValue ? textVal.Value : string.Empty });
                }
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // Only an enabled state field shares its node identifier with the span.
            if (item.HasValue && item.Value.State != null && item.Value.State.IsEnabled)
            {
                result.NodeId = item.Value.State.NodeId = new MVCViewElementNodeIdentifier(item.Value.State)
                {
                    Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdStateCol_spnMatchingResultState_{0}", rowIdxResultList)
                };
			}
			return result;
		}
		
		/// <summary>
		/// Unlike the spans, this link reads no field through ValueNode. Its text is fixed, and
		/// only its Href depends on the row.
		/// </summary>
		public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement(MVCViewElement detailColColumn, SkinSearchQueryResultSetModelValueNode item, int rowIdxResultList)
		{
			// One "Detail" wrapper serves as both HelpText and Title, and a second wrapper with
			// the same text is the link text.
			var detailColLinkHelpTextValWr = new StringValueWrapper("Detail");
			var detailColLinkTextValWr = new StringValueWrapper("Detail");
			// The constructor key is a dotted path that ends in "@", and it carries no row index.
			// The per-row Id below does carry one.
			MVCViewLink result = new MVCViewLink("Community.Administration.SkinManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink@")
			{
				Controller = this,
				Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink_{0}", rowIdxResultList),
				ParentElement = detailColColumn,
				HelpText = detailColLinkHelpTextValWr,
				Title = detailColLinkHelpTextValWr,
				Text = detailColLinkTextValWr,
				OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
            };
            // This block runs only if the fixed text wrapper is a StringFormatValueWrapper. It
            // follows the same steps as in the spans.
            if (result.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var strFormatWrapper = result.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> textVal in strFormatWrapper.Values)
                {
                    sentenceValues.Add(new { id = string.Empty, value = textVal.HasValue ? textVal.Value : string.Empty });
                }
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // The URL targets the View action of SkinEdition in the Administration area. It passes
            // the row's Id as "id" and the current page name and URL as "prevCtxLbl" and
            // "prevCtxUrl". The URL is built once, when the element is created.
            result.Href = new StringValueWrapper(MVCHelper.CreateUrl(null,"Administration","SkinEdition","View",new MVCViewArgumentCollection(new MVCViewArgument[] {new MVCViewArgument() {Name="id" , Value=item.Value.Id},new MVCViewArgument() {Name="prevCtxLbl" , Value=Model.CurrentPageName},new MVCViewArgument() {Name="prevCtxUrl" , Value=Model.CurrentUrl} }),false,null));
            // Runs only after Href and text are set, and passes the link with the single service
            // action key "SkinEdition.View".
            GetServiceActionConfiguration(new[] { "SkinEdition.View" }, result);
            return result;
		}
		
		//Element Block End
	}
}
