/*
 * Builds three link elements for the page-redirection management grid: an Edit and a Detail link
 * for each result row, and one Change paging style link for the whole result list. The two row
 * links are built anew on every call, take a row-specific id from the row index, and get an Href
 * to the Edit action of PageRedirectionEdit or the Index action of PageRedirectionDetail, carrying
 * the row's id plus the current page name and URL from Model. The paging link is kept in a
 * controller field and built only while that field is null; it gets no Href and instead gets a
 * click trigger that posts the current search state and filter fields to ChangePagingStyle by
 * Ajax. Each builder hands its "Controller.Action" key and the link to
 * GetServiceActionConfiguration as its last step.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Web;
using System.Web.Mvc;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.MetaModels;
using Fenlalio.CommonLibrary.Constructs;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.Messages.Instances;
using Fenlalio.CommonLibrary.Messages.Providers;
using Fenlalio.CommonLibrary.Messages.Resources;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Authentication;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Structure;
using Fenlalio.CommonLibrary.Services.Contracts.Structure.Requests;
using Fenlalio.CommonLibrary.Services.Contracts.Structure.Responses;
using Fenlalio.CommonLibrary.Services.Contracts.Structure.Results;
using Fenlalio.Receiver.Services.Contracts.Structure;
using Fenlalio.Translator.Mvc.Helpers;
using Fenlalio.Translator.Services.Contracts.Attributes;
using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    /// <summary>
    /// Base class for the 'PageRedirectionManagement' controller of the 'Tendering' area.
    /// </summary>
    public abstract partial class PageRedirectionManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Tendering.Models.PageRedirectionManagementModel>
    {
        
        /// <summary>
        /// Initializes <see cref="P:AlneDex.Mvc.Community.Tendering.Controllers.Generated.PageRedirectionManagementControllerGenerated.MainTableRowMiddleCell1FormGridRowCell1ResultListPageRedirectionEditPageRedirectionEditLink"/> element.
        /// </summary>
        /// <param name="pageRedirectionEditColumn">The view header.</param>
        /// <param name="item">The item.</param>
        /// <param name="rowIdxResultList">The object row index.</param>
        /// <returns>
        /// An instance of the created element or a reused one.
        /// </returns>
        public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListPageRedirectionEditPageRedirectionEditLinkElement(MVCViewElement pageRedirectionEditColumn, SearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // One wrapper instance is shared by HelpText, Title and Text, so all three show the
            // same caption.
            StringValueWrapper text = new StringValueWrapper("Edit");
            // A new link is created on each call, one per grid row; the row index is appended to
            // the id so rows get distinct ids, e.g. rowIdxResultList 3 gives an id ending in
            // "_PageRedirectionEditLink_3".
            MVCViewLink returnValue = new MVCViewLink("Community.Tendering.PageRedirectionManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdPageRedirectionEdit_lnkPageRedirectionEditLink@")
                                          {
                                              Controller = this, 
                                              Id =
                                                  string.Format(
                                                      "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdPageRedirectionEdit_lnkPageRedirectionEditLink_{0}", 
                                                      rowIdxResultList), 
                                              ParentElement = pageRedirectionEditColumn, 
                                              HelpText = text, 
                                              Title = text, 
                                              Text = text, 
                                              OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                                          };
            // This block runs only when Text is a StringFormatValueWrapper; for any other wrapper
            // type the link gets no data-sentencevalues attribute.
            if (returnValue.Text is StringFormatValueWrapper)
            {
                // Holds one anonymous object per format value, in the order of fValue.Values.
                List<object> sentenceValues = new List<object>();
                StringFormatValueWrapper fValue = returnValue.Text as StringFormatValueWrapper;
                // Each value becomes an entry with an empty inj and a txt that falls back to an
                // empty string when the value is unset; two values, "A" and one with no value,
                // give the entries {inj "", txt "A"} and {inj "", txt ""}.
                foreach (IValueWrapper<string> value in fValue.Values)
                {
                    sentenceValues.Add(
                        new
                            {
                                inj = string.Empty, 
                                txt = value.HasValue ? value.Value : string.Empty
                            });
                }
                // The list is written into the data-sentencevalues attribute through
                // JsonHelper.SerializeToHtmlAttribute, replacing any earlier value under that key.
                returnValue.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            {
                // item and item.Value must be non-null here, or reading Id throws; the page name
                // and URL are read from Model at build time and passed along as prevCtxLbl and
                // prevCtxUrl.
                MVCViewArgumentCollection triggerArguments = new MVCViewArgumentCollection(
                    new MVCViewArgument(){Name = "id", Value = item.Value.Id}, 
                    new MVCViewArgument(){Name = "prevCtxLbl", Value = Model.CurrentPageName}, 
                    new MVCViewArgument(){Name = "prevCtxUrl", Value = Model.CurrentUrl});
                // The URL is fixed when the link is built, from the Tendering area,
                // PageRedirectionEdit controller, Edit action and the three arguments above.
                returnValue.Href = new StringValueWrapper(MVCHelper.CreateUrl(null, "Tendering", "PageRedirectionEdit", "Edit", triggerArguments, false, null));
                // Called after Href is set, so the configuration step receives the link already
                // complete; the key names the target controller and action joined by a dot.
                GetServiceActionConfiguration(new string[]{"PageRedirectionEdit.Edit"}, returnValue);
                // The caller gets the fresh link; nothing here stores it on the controller.
                return returnValue;
            }
        }
        
        /// <summary>
        /// Initializes <see cref="P:AlneDex.Mvc.Community.Tendering.Controllers.Generated.PageRedirectionManagementControllerGenerated.MainTableRowMiddleCell1FormGridRowCell1ResultListPageRedirectionDetailPageRedirectionDetailLink"/> element.
        /// </summary>
        /// <param name="pageRedirectionDetailColumn">The view header.</param>
        /// <param name="item">The item.</param>
        /// <param name="rowIdxResultList">The object row index.</param>
        /// <returns>
        /// An instance of the created element or a reused one.
        /// </returns>
        public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListPageRedirectionDetailPageRedirectionDetailLinkElement(MVCViewElement pageRedirectionDetailColumn, SearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // As with the Edit link, one wrapper feeds HelpText, Title and Text.
            StringValueWrapper text = new StringValueWrapper("Detail");
            // Built per row like the Edit link, with the row index appended to the id; row 0 gives
            // an id ending in "_PageRedirectionDetailLink_0".
            MVCViewLink returnValue = new MVCViewLink("Community.Tendering.PageRedirectionManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdPageRedirectionDetail_lnkPageRedirectionDetailLink@")
                                          {
                                              Controller = this, 
                                              Id =
                                                  string.Format(
                                                      "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdPageRedirectionDetail_lnkPageRedirectionDetailLink_{0}", 
                                                      rowIdxResultList), 
                                              ParentElement = pageRedirectionDetailColumn, 
                                              HelpText = text, 
                                              Title = text, 
                                              Text = text, 
                                              OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                                          };
            // Same sentence-value handling as the Edit link, taken only when Text is a
            // StringFormatValueWrapper.
            if (returnValue.Text is StringFormatValueWrapper)
            {
                List<object> sentenceValues = new List<object>();
                StringFormatValueWrapper fValue = returnValue.Text as StringFormatValueWrapper;
                // Unset values are written as empty txt strings, so the list length always matches
                // fValue.Values.
                foreach (IValueWrapper<string> value in fValue.Values)
                {
                    sentenceValues.Add(
                        new
                            {
                                inj = string.Empty,
                                txt = value.HasValue ? value.Value : string.Empty
                            });
                }
                // Stores the list in the data-sentencevalues attribute, replacing any earlier
                // value under that key.
                returnValue.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            {
                // Requires a non-null item.Value; the id, page name and URL are the same three
                // arguments the Edit link uses.
                MVCViewArgumentCollection triggerArguments = new MVCViewArgumentCollection(
                    new MVCViewArgument(){Name = "id", Value = item.Value.Id}, 
                    new MVCViewArgument(){Name = "prevCtxLbl", Value = Model.CurrentPageName}, 
                    new MVCViewArgument(){Name = "prevCtxUrl", Value = Model.CurrentUrl});
                // Unlike the Edit link, the target action is Index on the PageRedirectionDetail
                // controller.
                returnValue.Href = new StringValueWrapper(MVCHelper.CreateUrl(null, "Tendering", "PageRedirectionDetail", "Index", triggerArguments, false, null));
                // The key passed here matches the controller and action used in the URL on the
                // line above.
                GetServiceActionConfiguration(new string[]{"PageRedirectionDetail.Index"}, returnValue);
                // Returned without being cached, so each call yields a separate link.
                return returnValue;
            }
        }
        
        /// <summary>
        /// Initializes <see cref="P:AlneDex.Mvc.Community.Tendering.Controllers.Generated.PageRedirectionManagementControllerGenerated.MainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyle"/> element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement()
        {
            // Lazy, one-time build: once the field holds a link, later calls return at once and
            // keep the existing link, its triggers and its argument snapshot.
            if ((_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle == null))
            {
                // One wrapper is shared by the three caption properties, as in the row links.
                StringValueWrapper text = new StringValueWrapper("Change paging style");
                // The id has no row suffix because only one such link exists for the result list;
                // its parent is the grid element field, which should be set before this runs.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = new MVCViewLink("Community.Tendering.PageRedirectionManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle")
                                                                                                                  {
                                                                                                                      Controller = this, 
                                                                                                                      Id =
                                                                                                                          "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle", 
                                                                                                                      IsVisible = new DelegateValueWrapper<bool?>(() => true), 
                                                                                                                      ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, 
                                                                                                                      HelpText = text, 
                                                                                                                      Title = text, 
                                                                                                                      Text = text, 
                                                                                                                      OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                                                                                                                  };
                // Sentence values are collected only when Text is a StringFormatValueWrapper.
                if ((_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text is StringFormatValueWrapper))
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper fValue = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
                    // Each format value becomes an entry with an empty inj and its text, or an
                    // empty string when the value is unset.
                    foreach (IValueWrapper<string> value in fValue.Values)
                    {
                        sentenceValues.Add(
                            new
                                {
                                    inj = string.Empty,
                                    txt = value.HasValue ? value.Value : string.Empty
                                });
                    }
                    // The serialized list is stored under data-sentencevalues on the cached link.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                {
                    // Triggers are appended to the link's existing OnClick collection rather than
                    // replacing it.
                    MVCViewElementTriggerCollection triggers = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.OnClick;
                    // The click posts to PageRedirectionManagement.ChangePagingStyle in the
                    // Tendering area via Ajax with BlockForm set, rather than navigating to an
                    // Href.
                    MVCViewElementCallActionTrigger msg = new MVCViewElementCallActionTrigger()
                                                              {
                                                                  AreaName = "Tendering", 
                                                                  ControllerName = "PageRedirectionManagement", 
                                                                  ActionName = "ChangePagingStyle", 
                                                                  UseAjax = true, 
                                                                  BlockForm = true, 
                                                                  Method = HttpVerbs.Post
                                                              };
                    // The arguments mix three kinds: StringValueWrapper values are Model snapshots
                    // taken now, so later model changes are not reflected while the link stays
                    // cached; MVCViewFormElementArgumentValue entries read the form field through
                    // a lambda only when it is invoked; displayAdvancedParams is a literal script
                    // expression with AvoidEncode set. Model.SearchCriteria and its Value must be
                    // non-null here, or reading OrderParam throws.
                    msg.Arguments = new MVCViewArgumentCollection(
                            new MVCViewArgument(){Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString())}, 
                            new MVCViewArgument(){Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString())}, 
                            new MVCViewArgument(){Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue(){Element = () => _txtAllWords2SearchAdvanced}}, 
                            new MVCViewArgument(){Name = "pageNumber", Value = new StringValueWrapper(Model.PageNumber.ToString())}, 
                            new MVCViewArgument(){Name = "startIndex", Value = new StringValueWrapper(Model.StartIndex.ToString())}, 
                            new MVCViewArgument(){Name = "endIndex", Value = new StringValueWrapper(Model.EndIndex.ToString())}, 
                            new MVCViewArgument(){Name = "currentPagingStyle", Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())}, 
                            new MVCViewArgument(){Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$(\'#trAdvancedSearchParams\').is(\':visible\')"){AvoidCommas = true}, AvoidEncode = true}, 
                            new MVCViewArgument(){Name = "orderParam", Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())}, 
                            new MVCViewArgument(){Name = "searchExecuted", Value = new StringValueWrapper(Model.SearchExecuted.ToString())}, 
                            new MVCViewArgument(){Name = "id", Value = new MVCViewFormElementArgumentValue(){Element = () => _txtId}}, 
                            new MVCViewArgument(){Name = "title", Value = new MVCViewFormElementArgumentValue(){Element = () => _txtTitle}}, 
                            new MVCViewArgument(){Name = "activeFrom", Value = new MVCViewFormElementArgumentValue(){Element = () => _dtmbActiveFrom}}, 
                            new MVCViewArgument(){Name = "activeUntil", Value = new MVCViewFormElementArgumentValue(){Element = () => _dtmbActiveUntil}}, 
                            new MVCViewArgument(){Name = "status", Value = new MVCViewFormElementArgumentValue(){Element = () => _selStatus}});
                    // The call-action trigger is added only after its arguments are assigned, so
                    // it goes in complete.
                    triggers.Add(msg);
                    // The configuration step runs last, on the cached link with its click trigger
                    // already attached.
                    GetServiceActionConfiguration(new string[]{"PageRedirectionManagement.ChangePagingStyle"}, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle);
                }
            }
        }
    }
}
