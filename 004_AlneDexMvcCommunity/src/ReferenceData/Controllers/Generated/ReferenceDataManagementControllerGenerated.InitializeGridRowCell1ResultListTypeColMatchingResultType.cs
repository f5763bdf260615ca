/*
 * Builds three view elements for the search result grid: a span showing each result row's type, a
 * "Detail" link per row that opens the ReferenceDataEdit View action, and one shared link that
 * posts a paging-style change back to this controller. The two per-row builders take the parent
 * column, the row's result node and the row index, and they append that index to the element Id so
 * each row's ids are distinct. All three builders serialise the parts of a
 * StringFormatValueWrapper text into a data-sentencevalues attribute. The paging link is stored in
 * a field and built only once. It reads the grid field, the Model and two form-element fields.
 */
using System.Collections.Generic;

using System.Web;
using System.Web.Mvc;
using Fenlalio.ReferenceData.Mvc.Core.Models.Generated;
using Fenlalio.ReferenceData.Mvc.Core.Controllers.Generated;
using Fenlalio.Common.ServiceReferenceBase;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Generated;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.Messages.Generated;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Generated;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Exceptions.Generated;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Generated;
using Fenlalio.CommonLibrary.Contracts.ComponentEntitlements;
using Fenlalio.CommonLibrary.Contracts.Messages;
using System.ServiceModel;
using System;
using Fenlalio.CommonLibrary.Contracts.Common;
using Fenlalio.CommonLibrary.Contracts.ActionServices;
using Fenlalio.CommonLibrary.Contracts.TranslationServices;
using Fenlalio.CommonLibrary.Contracts.LookUpServices;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ParentingRules;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ValidationRules;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layouts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layouts.Rules;
using Fenlalio.Common.Providers;
using Fenlalio.ReferenceData.Services.Contracts.Core;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;

namespace AlneDex.Mvc.Community.ReferenceData.Controllers.Generated
{
    public abstract partial class ReferenceDataManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.ReferenceData.Models.ReferenceDataManagementModel>
    {

        /// <summary>
        /// Builds the type span for one result row. The screen-code key appends item.Value.Type to
        /// the "ReferenceData.Core.ReferenceDataType." prefix, and the ValueNode lambda reads
        /// item.Value.Type each time it is evaluated, not once at construction.
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListTypeColMatchingResultTypeElement(MVCViewElement typeColColumn, Fenlalio.ReferenceData.Mvc.Core.Models.ReferenceDataSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // This runs once for every row, and AddIfNew keeps the type screen code from being
            // added more than once.
            IncludedScreenCodes.AddIfNew("ReferenceData.Core.ReferenceDataType");
            // The Id is the fixed path plus the row index, so row 3 gives
            // "..._spnMatchingResultType_3".
            var matchingResultTypeElement = new MVCViewSpan("ReferenceData.Core.ReferenceDataType." + item.Value.Type)
            { 
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdTypeCol_spnMatchingResultType_{0}", rowIdxResultList),
                ValueNode = () => { return item.Value.Type; },
                ParentElement = typeColColumn
            };
        
            // Text is set only when both the row and its type have a value. Otherwise it is null.
            matchingResultTypeElement.Text = (item.HasValue && item.Value.Type.HasValue) ? item.Value.Type : null;

            // This step runs only for a format wrapper. Each of its parts becomes an object with
            // an empty ScreenCode and the part's value as Literal, or an empty Literal when the
            // part has no value.
            if (matchingResultTypeElement.Text is StringFormatValueWrapper)
            {
                List<object> Values = new List<object>();
                StringFormatValueWrapper format = (matchingResultTypeElement.Text as StringFormatValueWrapper);
                foreach (IValueWrapper<string> val in format.Values)
                {
                    Values.Add(new { ScreenCode = string.Empty, Literal = ((IValueWrapper)val).HasValue ? val.Value : string.Empty });
                }
                matchingResultTypeElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(Values);
            }
        
            // This tests Type for null, while the Text step above tests Type.HasValue. The node
            // identifier is assigned only to enabled type nodes.
            if (item.HasValue && item.Value.Type != null && item.Value.Type.IsEnabled)
            {
                // The node identifier gets the same name as the span's Id, which ties the model
                // node to this row's element.
                var matchingResultTypeNodeId = new MVCViewElementNodeIdentifier(item.Value.Type);
                matchingResultTypeNodeId.Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdTypeCol_spnMatchingResultType_{0}", rowIdxResultList);
                item.Value.Type.NodeId = matchingResultTypeNodeId;
            }
            return matchingResultTypeElement;
        }

        /// <summary>
        /// Builds the per-row "Detail" link. A single "Detail" wrapper supplies the help text, the
        /// title and the visible text. OpenInNewWindow always evaluates to false, so the link opens
        /// in the same window.
        /// </summary>
        public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListViewViewLinkElement(MVCViewElement viewColumn, Fenlalio.ReferenceData.Mvc.Core.Models.ReferenceDataSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {

                var commonTexts = new StringValueWrapper("Detail");
                var viewLink = new MVCViewLink("Community.ReferenceData.ReferenceDataManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdView_lnkViewLink@") 
                { 
                    Controller = this,
                    Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdView_lnkViewLink_{0}", rowIdxResultList),
                    ParentElement = viewColumn,
                    HelpText = commonTexts, 
                    Title = commonTexts, 
                    Text = commonTexts, 
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; })
                }; 

                // This is the same sentence-values step used for the span. It applies only if the
                // link text is a format wrapper.
                if (viewLink.Text is StringFormatValueWrapper)
                {
                    List<object> Values = new List<object>();
                    StringFormatValueWrapper format = (viewLink.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> val in format.Values)
                    {
                        Values.Add(new { ScreenCode = string.Empty, Literal = ((IValueWrapper)val).HasValue ? val.Value : string.Empty });
                    }
                    viewLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(Values);
                }

				// The URL carries the current page name as prevCtxLbl, the current URL as
				// prevCtxUrl and the row's type as referenceDataType. The type is read from
				// item.Value without a HasValue check.
				viewLink.Href = new StringValueWrapper(MVCHelper.CreateUrl(null, "ReferenceData", "ReferenceDataEdit", "View", 
							new MVCViewArgumentCollection(
										new MVCViewArgument{Name = "prevCtxLbl", Value = Model.CurrentPageName }, 
										new MVCViewArgument{Name = "prevCtxUrl", Value = Model.CurrentUrl }, 
										new MVCViewArgument{Name = "referenceDataType", Value = item.Value.Type}), false));
                // Passes the finished link, with its Href already set, to
                // GetServiceActionConfiguration under the action key "ReferenceDataEdit.View".
                GetServiceActionConfiguration(new string[]{"ReferenceDataEdit.View"}, viewLink);

          return viewLink;
        }

        /// <summary>
        /// Builds the one paging-style link for the whole grid. Its Id has no row index. Once the
        /// field is set, later calls do nothing.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle == null)
            {
                var commonTexts = new StringValueWrapper("Change paging style");
                // ParentElement takes the grid field's value at this moment. If the grid element
                // has not been initialised yet, the link gets a null parent. IsVisible always
                // evaluates to true.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = new MVCViewLink("Community.ReferenceData.ReferenceDataManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle") 
            { 
                Controller = this,
                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle",
                    IsVisible = new DelegateValueWrapper<bool?>(()=>{ return true;}),  
                ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList,
                HelpText = commonTexts, 
                Title = commonTexts, 
                Text = commonTexts, 
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; })
            }; 

                if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
                {
                    List<object> Values = new List<object>();
                    StringFormatValueWrapper format = (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> val in format.Values)
                    {
                        Values.Add(new { ScreenCode = string.Empty, Literal = ((IValueWrapper)val).HasValue ? val.Value : string.Empty });
                    }
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(Values);
                }
                // A click posts to ChangePagingStyle by AJAX with BlockForm set. The Model values
                // are turned into strings now, so PageNumber 2 is sent as "2". Because the link is
                // cached, these strings stay as they were on the first build. allWords2Search and
                // type read their form elements through lambdas, so they resolve only when the
                // trigger is evaluated. displayAdvancedParams is a jQuery expression that the
                // browser evaluates, and it is sent without encoding. Building this trigger reads
                // Model.SearchCriteria.Value.OrderParam, so SearchCriteria.Value must be non-null.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = "ReferenceDataManagement",
                    ActionName = "ChangePagingStyle",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
					new MVCViewArgument{Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) },					new MVCViewArgument{Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) },					new MVCViewArgument{Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue{Element = () => { return _txtAllWords2SearchAdvanced; }}},                    new MVCViewArgument{Name = "pageNumber", Value = new StringValueWrapper(Model.PageNumber.ToString())},                    new MVCViewArgument{Name = "startIndex", Value = new StringValueWrapper(Model.StartIndex.ToString())},                    new MVCViewArgument{Name = "endIndex", Value = new StringValueWrapper(Model.EndIndex.ToString())},                    new MVCViewArgument{Name = "currentPagingStyle", Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())},                    new MVCViewArgument{Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true }, AvoidEncode = true},                    new MVCViewArgument{Name = "orderParam", Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())},                    new MVCViewArgument{Name = "searchExecuted", Value = new StringValueWrapper(Model.SearchExecuted.ToString())},					new MVCViewArgument{Name = "type", Value = new MVCViewFormElementArgumentValue{Element = () => { return _selType; }}},				})
				});
                // The ChangePagingStyle action configuration is applied together with the rest of
                // the setup, only on the first build.
                GetServiceActionConfiguration(new string[]{"ReferenceDataManagement.ChangePagingStyle"}, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle);
            }
        }
    }
}
