/*
 * Builds the "Change paging style" link that sits in the search result grid of the contract notice
 * management page, as part of a partial abstract controller. The one initializer creates the link
 * only while its backing field is null and labels it from a single shared text wrapper. If the
 * link's text is a format wrapper, it also writes the format's values into a data attribute. It
 * then adds a click trigger that posts the page's paging, search and filter state to the
 * ChangePagingStyle action by Ajax, and registers the link under that action's key. The result
 * grid and the model must be set up before the initializer runs.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web.Routing;

using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Grid;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Lists;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Wizards;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Enums;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.Translator.Mvc.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Links;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Data;
using Fenlalio.CommonLibrary.MvcLib.Models;

using System.Web;
using System.Web.Script.Serialization;
using Fenlalio.CommonLibrary.Common;
using Helpers = Fenlalio.Translator.Mvc.Helpers;
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class ContractNoticeManagementControllerGenerated : CommunityManagementControllerBase<Models.ContractNoticeManagementModel>
    {
        #region Protected Methods


        #region Initialization

        /// <summary>
        /// Virtual, so a derived controller can replace or extend it. The link is built at most
        /// once per instance. After the first call the backing field is non-null and the whole body
        /// is skipped, so a later change to the model never reaches the arguments already captured
        /// in the trigger.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement()
        {
            // The null check is the only guard against building and registering a second link.
            // Setting the field back to null before calling again rebuilds the link from the
            // model's current state.
            if ((_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle == null))
            {
                // The same wrapper instance is used for HelpText, Title and Text. All three
                // therefore show the same label, and they stay tied to one object rather than
                // three separate copies.
                StringValueWrapper stringValueWrapper628 = new StringValueWrapper("Change paging style");
                // The constructor key is the Id prefixed with
                // "Community.Tendering.ContractNoticeManagement.". ParentElement reads the grid
                // field at this moment rather than through a lambda, so the result grid's
                // initializer must run first, or the link is given a null parent.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = new MVCViewLink("Community.Tendering.ContractNoticeManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle",
                    IsVisible = new DelegateValueWrapper<bool?>(() =>
                    {
                        // Visibility is a delegate that is evaluated when read, and here it always
                        // yields true. The link is therefore shown whenever its parent grid is.
                        return true;
                    }
                    ),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList,
                    HelpText = stringValueWrapper628,
                    Title = stringValueWrapper628,
                    Text = stringValueWrapper628,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
                    {
                        // Always false, so the link acts within the current page instead of
                        // opening another window.
                        return false;
                    }
                    )
                };

                // Runs only when the assigned Text is, at run time, a format wrapper. Otherwise no
                // data-sentencevalues attribute is written.
                if ((_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text is StringFormatValueWrapper))
                {
                    // Holds one anonymous object per format value, in the same order as the
                    // wrapper's Values.
                    List<object> sentenceValues268 = new List<object>();
                    // The preceding type test guarantees this cast is not null.
                    StringFormatValueWrapper stringFormatValueWrapper2856 = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> item in stringFormatValueWrapper2856.Values)
                    {
                        // Each entry gets an empty Value and uses the item's own value as
                        // ValueKey. An item with no value falls back to an empty string, so the
                        // entry count always matches the value count. Example: values "a" and one
                        // without a value give [{Value:"",ValueKey:"a"},{Value:"",ValueKey:""}].
                        sentenceValues268.Add(new { Value = "", ValueKey = item.HasValue ? item.Value : string.Empty });
                    }
                    // The list is serialized as JSON in a form meant for an HTML attribute. The
                    // result is stored under the data-sentencevalues key of the link's Attributes.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues268);
                }

                // The click posts to ContractNoticeManagement.ChangePagingStyle in this
                // controller's area by Ajax, with the form blocked while the request runs.
                // Building the arguments dereferences Model, its enum-like and numeric members,
                // and SearchCriteria.Value. The model and its search criteria must therefore be
                // populated before this call, or it throws before the link is finished and the
                // field is left assigned without a trigger.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME,
                    ControllerName = "ContractNoticeManagement",
                    ActionName = "ChangePagingStyle",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection(new[]
                    {
                        new MVCViewArgument()
                        {
                            // Arguments come in three kinds. Model values such as perspective,
                            // page number, start and end index, paging style, order and the
                            // searchExecuted flag are turned into strings now. ExternalId,
                            // LogicalId, FromMarketplace and AuthorityVatNumbers are passed as the
                            // model's own values. Filter fields are given as lambdas that read
                            // their element fields only when invoked, so those elements may be
                            // created after this link. The displayAdvancedParams value is a jQuery
                            // visibility test written as a literal and marked AvoidEncode, so its
                            // text is not encoded like the other values.
                            Name = "perspective",
                            Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString()),
                        },
                        new MVCViewArgument()
                        {
                            Name = "initAction",
                            Value = new StringValueWrapper(this.Model.InitAction.ToString()),
                        },
                        new MVCViewArgument()
                        {
                            Name = "externalId",
                            Value = this.Model.ExternalId,
                        },
                        new MVCViewArgument()
                        {
                            Name = "logicalId",
                            Value = this.Model.LogicalId,
                        },
                        new MVCViewArgument()
                        {
                            Name = "fromMarketplace",
                            Value = this.Model.FromMarketplace,
                        },
                        new MVCViewArgument()
                        {
                            Name = "authorityVat",
                            Value = this.Model.AuthorityVatNumbers,
                        },
                        new MVCViewArgument()
                        {
                            Name = "allWords2Search",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => _txtAllWords2SearchAdvanced
                            },
                        },
                        new MVCViewArgument()
                        {
                            Name = "pageNumber",
                            Value = new StringValueWrapper(this.Model.PageNumber.ToString()),
                        },
                        new MVCViewArgument()
                        {
                            Name = "startIndex",
                            Value = new StringValueWrapper(this.Model.StartIndex.ToString()),
                        },
                        new MVCViewArgument()
                        {
                            Name = "endIndex",
                            Value = new StringValueWrapper(this.Model.EndIndex.ToString()),
                        },
                        new MVCViewArgument()
                        {
                            Name = "currentPagingStyle",
                            Value = new StringValueWrapper(this.Model.CurrentPagingStyle.ToString()),
                        },
                        new MVCViewArgument()
                        {
                            Name = "displayAdvancedParams",
                            Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true },
                            AvoidEncode = true,
                        },
                        new MVCViewArgument()
                        {
                            Name = "orderParam",
                            Value = new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString()),
                        },
                        new MVCViewArgument()
                        {
                            Name = "searchExecuted",
                            Value = new StringValueWrapper(this.Model.SearchExecuted.ToString()),
                        },
                        new MVCViewArgument()
                        {
                            Name = "reference",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => _txtReference
                            },
                        },
                        new MVCViewArgument()
                        {
                            Name = "description",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => _txtDescription
                            },
                        },
                        new MVCViewArgument()
                        {
                            Name = "mainCategory",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => _hdnMainCategoryHidden
                            },
                        },
                        new MVCViewArgument()
                        {
                            Name = "mainCategoryText",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => _txtMainCategoryText
                            },
                        },
                        new MVCViewArgument()
                        {
                            Name = "categorizationSystemCode",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => _hdnCategorizationSystemCode
                            },
                        },
                        new MVCViewArgument()
                        {
                            Name = "region",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => _txtRegion
                            },
                        },
                        new MVCViewArgument()
                        {
                            Name = "regulation",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => _txtRegulation
                            },
                        },
                        new MVCViewArgument()
                        {
                            Name = "requestStatus",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => _selRequestStatus
                            },
                        },
                        new MVCViewArgument()
                        {
                            Name = "publishDateFrom",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => _dtmbPublishDateFrom
                            },
                        },
                        new MVCViewArgument()
                        {
                            Name = "publishDateTo",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => _dtmbPublishDateTo
                            },
                        },
                        new MVCViewArgument()
                        {
                            Name = "tendersDeadlineFrom",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => _dtmbTendersDeadlineFrom
                            },
                        },
                        new MVCViewArgument()
                        {
                            Name = "tendersDeadlineTo",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => _dtmbTendersDeadlineTo
                            },
                        },
                        new MVCViewArgument()
                        {
                            Name = "openDateFrom",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => _dtmbOpenDateFrom
                            },
                        },
                        new MVCViewArgument()
                        {
                            Name = "openDateTo",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => _dtmbOpenDateTo
                            },
                        },
                    }),
                });
                // Passes the key that matches the trigger's controller and action, together with
                // the new link. It sits inside the null check, so it happens exactly once, when
                // the link is created.
                base.GetServiceActionConfiguration(new[] { "ContractNoticeManagement.ChangePagingStyle" }, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle);
            }
        }

        #endregion Initialization

        #endregion Protected Methods

    }
}
