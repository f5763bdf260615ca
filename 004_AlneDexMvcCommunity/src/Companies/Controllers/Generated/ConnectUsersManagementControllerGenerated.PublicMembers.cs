/*
 * Builds the view elements for one result grid. Per row, it builds a span that shows the row's
 * name and a link that redirects to another controller's edit action. Once per controller, it
 * builds a link that posts the current search and paging state back through Ajax. Row elements get
 * the row index appended to their ids, so every row's elements stay distinct. The paging link is
 * cached in a field. Every element whose text is a format wrapper gets its format values written
 * to a data-sentencevalues attribute, and both links are passed to GetServiceActionConfiguration
 * under the key of the action they target.
 */
using System;
using System.Collections.Generic;
using System.Web;
using AlneDex.CommonBusiness.Services.Contracts.Exceptions;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    public abstract partial class ConnectUsersManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Companies.Models.ConnectUsersManagementModel>
    {
        #region Public members

        /// <summary>
        /// Creates the span for one grid row and ties it to the row item's Name node. It returns a
        /// new element on every call, so the caller builds one span per row index.
        /// </summary>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultNameElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement nameColColumn, AlneDex.Mvc.Community.Companies.Models.GetCompanyNameByResourcesQueryResultSetModelValueNode item, Int32 rowIdxResultList)
        {
            // The id is the fixed prefix plus the row index, so row 3 gets an id ending in
            // "_spnMatchingResultName_3". ValueNode is a lambda, so item.Value.Name is only read
            // when the framework invokes it, not here.
            var element = new MVCViewSpan
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultName_{0}", rowIdxResultList),
                ValueNode = () => item.Value.Name,
                ParentElement = nameColColumn
            };

            // The short-circuit keeps item.Value from being touched when the item has no value.
            // Text ends up null if either the item or its Name has no value.
            element.Text = item.HasValue 
                            && item.Value.Name.HasValue
                            ? item.Value.Name
                            : null;
            // This only runs when the assigned Name object is itself a StringFormatValueWrapper.
            if (element.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var list = new List<object>();
                var val = element.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (var obj in val.Values)
                {
                    // Each format value becomes a pair with an empty key, and an absent value
                    // becomes an empty string. For example, values "A" and none give ("", "A") and
                    // ("", "").
                    list.Add(new Fenlalio.CommonLibrary.Common.KeyValueContainer<string, string>(string.Empty, obj.HasValue ? obj.Value : string.Empty));
                }
                // The pair list is serialized as JSON into the attribute so the rendered span
                // carries its format values.
                element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(list);
            }
            // This test differs from the one above: it checks Name for null and IsEnabled rather
            // than HasValue. The node id name reuses exactly the element's id string, including
            // the row suffix.
            if (item.HasValue && item.Value.Name != null && item.Value.Name.IsEnabled)
                item.Value.Name.NodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.Name)
                {
                    Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultName_{0}", rowIdxResultList)
                };
            return element;
        }

        /// <summary>
        /// Creates the detail link for one grid row. Its click redirects to the Index action of
        /// ConnectUsersEdit in the Users area, carrying the row's id and the current page context.
        /// </summary>
        public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailLinkElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement detailColColumn, AlneDex.Mvc.Community.Companies.Models.GetCompanyNameByResourcesQueryResultSetModelValueNode item, Int32 rowIdxResultList)
        {
            // A single wrapper instance serves as help text, title and visible text, so all three
            // always show the same label.
            var labelText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Detail");
            var element = new MVCViewLink("Community.Companies.ConnectUsersManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailLink@")
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailLink_{0}", rowIdxResultList),
                ParentElement = detailColColumn,
                HelpText = labelText,
                Title = labelText,
                Text = labelText,
                OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<Boolean>(() =>
                        {
                            // The delegate makes the link always open in the same window.
                            return false;
                        })
            };
            // This is the same format-value serialization as in the span, applied to the link
            // text.
            if (element.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var list = new List<object>();
                var val = element.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (var obj in val.Values)
                {
                    list.Add(new Fenlalio.CommonLibrary.Common.KeyValueContainer<string, string>(string.Empty, obj.HasValue ? obj.Value : string.Empty));
                }
                element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(list);
            }
            // item.Value.Id is read while the trigger is built, with no HasValue check on the
            // item. prevCtxUrl and prevCtxLbl take the model's current URL and page name at that
            // moment.
            element.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger
            {
                Controller = this,
                AreaName = "Users",
                ControllerName = "ConnectUsersEdit",
                ActionName = "Index",
                Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]{
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                                {
                                    Name = "id",
                                    Value = item.Value.Id
                                },
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                                {
                                    Name = "prevCtxUrl",
                                    Value = Model.CurrentUrl
                                },
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                                {
                                    Name = "prevCtxLbl",
                                    Value = Model.CurrentPageName
                                }})
            });
            // This is called after the click trigger is added. The key names the same controller
            // and action that the redirect targets.
            GetServiceActionConfiguration(new[] { "ConnectUsersEdit.Index" }, 
                                                                        element);
            return element;
        }

        /// <summary>
        /// Builds the paging-style link at most once. After the field is set, later calls do
        /// nothing and keep the first link, with all the argument values it captured.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement()
        {
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle == null)
            {
                var labelText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Change paging style");
                // ParentElement reads the grid field at this first call. A later change to that
                // field is not reflected in the cached link.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = new MVCViewLink("Community.Companies.ConnectUsersManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle",
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() =>
                        {
                            // The visibility delegate always reports visible.
                            return true;
                        }),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList,
                    HelpText = labelText,
                    Title = labelText,
                    Text = labelText,
                    OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() =>
                        {
                            // OpenInNewWindow is always false for this link.
                            return false;
                        })
                };
                // This is the same format-value serialization as the row elements, applied to the
                // cached link's text.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var list = new List<object>();
                    var val = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var obj in val.Values)
                    {
                        list.Add(new Fenlalio.CommonLibrary.Common.KeyValueContainer<string, string>(string.Empty, obj.HasValue ? obj.Value : string.Empty));
                    }
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(list);
                }
                // The click posts to ChangePagingStyle through Ajax and blocks the form while the
                // request runs. Most arguments are strings made from the model when the link is
                // first built, so pageNumber, startIndex, endIndex, currentPagingStyle, orderParam
                // and searchExecuted keep the values from that first call. allWords2Search and
                // name instead read their text box elements through lambdas. orderParam
                // dereferences Model.SearchCriteria.Value while the link is built.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = "ConnectUsersManagement",
                    ActionName = "ChangePagingStyle",
                    UseAjax = true,
                    BlockForm = true,
                    Method = System.Web.Mvc.HttpVerbs.Post,
                    Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]{
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                                {
                                    // perspective and initAction are sent as the ToString text of
                                    // the model's values.
                                    Name = "perspective",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.CurrentPerspective.ToString())
                                },
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                                {
                                    Name = "initAction",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.InitAction.ToString())
                                },
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                                {
                                    Name = "allWords2Search",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue
                                    {
                                        Element = () => _txtAllWords2SearchAdvanced
                                    }
                                },
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                                {
                                    Name = "pageNumber",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.PageNumber.ToString())
                                },
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                                {
                                    Name = "startIndex",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.StartIndex.ToString())
                                },
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                                {
                                    Name = "endIndex",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.EndIndex.ToString())
                                },
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                                {
                                    Name = "currentPagingStyle",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.CurrentPagingStyle.ToString())
                                },
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                                {
                                    Name = "displayAdvancedParams",
                                    AvoidEncode = true,
                                    Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')")
                                    {
                                        AvoidCommas = true
                                    }
                                },
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                                {
                                    Name = "orderParam",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())
                                },
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                                {
                                    Name = "searchExecuted",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.SearchExecuted.ToString())
                                },
                                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                                {
                                    Name = "name",
                                    Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue
                                    {
                                        Element = () => _txtName
                                    }
                                }})
                });
                // This runs inside the null check, so it is applied to the link only once, under
                // the key of the action the click posts to.
                GetServiceActionConfiguration(new[] { "ConnectUsersManagement.ChangePagingStyle" }, 
                                                                            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle);
            }
        }
        #endregion
    }
}
