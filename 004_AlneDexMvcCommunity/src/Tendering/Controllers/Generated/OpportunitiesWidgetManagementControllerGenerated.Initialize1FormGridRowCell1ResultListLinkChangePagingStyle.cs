/*
 * Builds the "Change paging style" link for the result grid of the opportunities widget management
 * form, as one part of the partial controller base class. The single method creates the link only
 * while its backing field is still null. It sets the link's text, title and help from one string
 * and, if that text is a format wrapper, writes the format values to a JSON data attribute. It
 * then attaches a click trigger that posts the current paging, sorting, search and filter state by
 * Ajax to the ChangePagingStyle action, and finally passes the finished link to
 * GetServiceActionConfiguration under that action's key.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.ComponentModel;
    using Fenlalio.CommonLibrary.Controllers;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.Common;
    using AlneDex.Mvc.Community.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Behaviors;

    /// <summary>
    ///     Generated controller base class for "OpportunitiesWidgetManagement" controller
    /// </summary>
    public abstract partial class OpportunitiesWidgetManagementControllerGenerated : CommunityManagementControllerBase<OpportunitiesWidgetManagementModel>
    {
        /// <summary>
        ///     Initialize _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle element
        /// </summary>
        /// <remarks>Element type : Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink</remarks>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement()
        {
            // The null check means repeated calls reuse the first link. Its click trigger is
            // therefore added only once, and the model values it captured stay those read at the
            // first build.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same string.
                StringValueWrapper key = new StringValueWrapper("Change paging style");
                // IsVisible and OpenInNewWindow are delegates that always return true and false.
                // ParentElement takes whatever the result-grid field holds at this moment, so if
                // that field is still null, null is what gets assigned.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = new MVCViewLink("Community.Tendering.OpportunitiesWidgetManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle",
                    IsVisible = new DelegateValueWrapper<bool?>(() => true),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList,
                    HelpText = key,
                    Title = key,
                    Text = key,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };
                // This branch runs only when the Text just assigned is a StringFormatValueWrapper.
                // Otherwise the data-sentencevalues attribute is never set on the link.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
                {
                    // One anonymous entry is added per format value, in the order Values
                    // enumerates them.
                    List<object> list = new List<object>();
                    StringFormatValueWrapper stringFormatValueWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
                    // The cast to IValueWrapper is what exposes HasValue for the check below.
                    foreach (IValueWrapper<string> value in stringFormatValueWrapper.Values)
                    {
                        // Context is always empty, and a value with HasValue false becomes an
                        // empty string. For example, values "3" and an unset one give
                        // [{Context:"", Value:"3"}, {Context:"", Value:""}].
                        list.Add(new
                        {
                            Context = string.Empty,
                            Value = ((IValueWrapper)value).HasValue ? value.Value : string.Empty
                        });
                    }
                    // The list is serialized with JsonHelper.SerializeToHtmlAttribute so the JSON
                    // can sit inside an HTML attribute value.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
                }
                // The trigger posts by Ajax to the Tendering area, OpportunitiesWidgetManagement
                // controller, ChangePagingStyle action, with BlockForm set. The 17 arguments carry
                // the state that action receives, so adding or removing one means resizing the
                // array, which the compiler checks against the initializer count.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger
                {
                    AreaName = "Tendering",
                    ControllerName = "OpportunitiesWidgetManagement",
                    ActionName = "ChangePagingStyle",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[17]
                    {
                        new MVCViewArgument
                        {
                            // Arguments come in three kinds. Model values such as perspective,
                            // page number, start and end index, paging style, order and search
                            // flag are turned into strings now; for example page 3 is stored as
                            // "3". The form fields are named through delegates, so each field is
                            // read only when its delegate is invoked. displayAdvancedParams is the
                            // literal jQuery expression testing whether the advanced search row is
                            // visible, with commas avoided and encoding turned off so the script
                            // text is passed as written.
                            Name = "perspective",
                            Value = new StringValueWrapper(base.Model.CurrentPerspective.ToString())
                        },
                        new MVCViewArgument
                        {
                            Name = "initAction",
                            Value = new StringValueWrapper(base.Model.InitAction.ToString())
                        },
                        new MVCViewArgument
                        {
                            Name = "allWords2Search",
                            Value = new MVCViewFormElementArgumentValue
                            {
                                Element = () => _txtAllWords2SearchAdvanced
                            }
                        },
                        new MVCViewArgument
                        {
                            Name = "pageNumber",
                            Value = new StringValueWrapper(base.Model.PageNumber.ToString())
                        },
                        new MVCViewArgument
                        {
                            Name = "startIndex",
                            Value = new StringValueWrapper(base.Model.StartIndex.ToString())
                        },
                        new MVCViewArgument
                        {
                            Name = "endIndex",
                            Value = new StringValueWrapper(base.Model.EndIndex.ToString())
                        },
                        new MVCViewArgument
                        {
                            Name = "currentPagingStyle",
                            Value = new StringValueWrapper(base.Model.CurrentPagingStyle.ToString())
                        },
                        new MVCViewArgument
                        {
                            Name = "displayAdvancedParams",
                            Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')")
                            {
                                AvoidCommas = true
                            },
                            AvoidEncode = true
                        },
                        new MVCViewArgument
                        {
                            Name = "orderParam",
                            Value = new StringValueWrapper(base.Model.SearchCriteria.Value.OrderParam.ToString())
                        },
                        new MVCViewArgument
                        {
                            Name = "searchExecuted",
                            Value = new StringValueWrapper(base.Model.SearchExecuted.ToString())
                        },
                        new MVCViewArgument
                        {
                            Name = "title",
                            Value = new MVCViewFormElementArgumentValue
                            {
                                Element = () => _txtTitle
                            }
                        },
                        new MVCViewArgument
                        {
                            Name = "description",
                            Value = new MVCViewFormElementArgumentValue
                            {
                                Element = () => _txtDescription
                            }
                        },
                        new MVCViewArgument
                        {
                            Name = "widgetCode",
                            Value = new MVCViewFormElementArgumentValue
                            {
                                Element = () => _txtWidgetCode
                            }
                        },
                        new MVCViewArgument
                        {
                            Name = "companyCode",
                            Value = new MVCViewFormElementArgumentValue
                            {
                                Element = () => _hdnCompanyCodeHidden
                            }
                        },
                        new MVCViewArgument
                        {
                            Name = "companyCodeText",
                            Value = new MVCViewFormElementArgumentValue
                            {
                                Element = () => _txtCompanyCodeText
                            }
                        },
                        new MVCViewArgument
                        {
                            Name = "marketCode",
                            Value = new MVCViewFormElementArgumentValue
                            {
                                Element = () => _selMarketCode
                            }
                        },
                        new MVCViewArgument
                        {
                            Name = "procedureProfileName",
                            Value = new MVCViewFormElementArgumentValue
                            {
                                Element = () => _selProcedureProfileName
                            }
                        }
                    })
                });
                // This runs last, after the click trigger is attached. It passes the single key
                // "OpportunitiesWidgetManagement.ChangePagingStyle" in a one-element array
                // together with the finished link.
                GetServiceActionConfiguration(new string[1]
                {
                    "OpportunitiesWidgetManagement.ChangePagingStyle"
                }, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle);
            }
        }
    }
}
