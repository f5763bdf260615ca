/*
 * Builds the view elements for the Advertising bulk-action management screen's search result grid,
 * as one part of an abstract controller whose other parts are not in this file. Two methods run
 * once per grid row. One makes a span that shows the row's activation state, and the other makes a
 * link to that ad instance's display page. A third method builds the grid's change-paging-style
 * link only once and caches it in a field. That link's click trigger posts the current search
 * state and the search form's inputs back to this controller over AJAX. The form-element fields
 * are shared state: the trigger reads the text boxes and the select through lambdas, but it takes
 * the grid field at the moment the link is built.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.Mvc;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

using Fenlalio.CommonLibrary.Notifications;
using Fenlalio.CommonLibrary.Caching;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Constants;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Managers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.Base;
using Fenlalio.CommonLibrary.MvcLib.Properties;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib.Validators;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Base;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.MetaModels;


using Fenlalio.Receiver.Services.Contracts.File;

using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Mvc.Models;

using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.Mvc.Models;

using AlneDex.Mvc.Community.Common.Helpers;
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Mvc.Community.Common.Models.Generated;
using AlneDex.Mvc.Community.Advertising.Models;
using AlneDex.Mvc.Community.Advertising.Models.Generated;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    /// <summary>Service management action controller. Controls the Bulk action form on the AdInstance service.</summary>
    public abstract partial class AdInstanceManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AdInstanceManagementBulkActionModel>
    {
        /// <summary>
        /// Holds the area name "Advertising"; the OnClick trigger below writes the same value as a
        /// literal, and the row links use the AreaName member instead.
        /// </summary>
        private const string AREA_NAME = "Advertising";

                /// <summary>
                /// The search inputs from here through _selState are only read inside lambdas in
                /// the ChangePagingStyle trigger, so their value when the trigger's arguments are
                /// resolved counts, not their value when the link is built.
                /// </summary>
                protected MVCViewTextBox _txtAllWords2SearchAdvanced;
                protected MVCViewTextBox _txtName;
                protected MVCViewTextBox _txtContent;
                protected MVCViewTextBox _txtTargetURL;
                protected MVCViewTextBox _txtOwnerCompany;
                protected MVCViewSelect _selState;
                /// <summary>
                /// Read directly, not through a lambda, when the paging link is built, so whatever
                /// this holds at that moment becomes the link's ParentElement.
                /// </summary>
                protected MVCViewGrid _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;
                /// <summary>
                /// Caches the paging link; null means it has not been built yet, and once set,
                /// later calls to its initializer leave it unchanged.
                /// </summary>
                protected MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;

        /// <summary>Initializes the MatchingResultActivationState span on a row of the ResultList grid, on the column named ActivationStateCol.</summary>
        /// <param name="activationStateColColumn">Column where element will be personalized.</param>
        /// <param name="item">Item where element is being rendered.</param>
        /// <param name="rowIdxResultList">Index of AdInstanceByCampaignIndexedSearchQueryResultSetModel in the collection.</param>
        public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListActivationStateColMatchingResultActivationStateElement(MVCViewElement activationStateColColumn, AdInstanceByCampaignIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // Registers the BaseState code set that the span's resource key is built from; this
            // runs again for every row rendered.
            IncludedScreenCodes.AddIfNew("CommonLibrary.Common.BaseState");
            // The resource key is the BaseState prefix plus the activation state value, for
            // example "CommonLibrary.Common.BaseState." followed by the value's string form. The
            // constructor applies the same HasValue checks used for Text below, so a row with no
            // value or no activation state gets the bare prefix.
            var matchingResultActivationStateElement =
                new MVCViewSpan("CommonLibrary.Common.BaseState." + (item.HasValue && item.Value.ActivationState.HasValue ? item.Value.ActivationState.Value.ToString() : string.Empty))
                {
                    // ValueNode reads ActivationState lazily when invoked, while Text is fixed now
                    // to the activation state, or to null when the row has no value or no state.
                    Controller = this,
                    Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdActivationStateCol_spnMatchingResultActivationState_{0}", rowIdxResultList),
                    ValueNode = () => item.Value.ActivationState,
                    ParentElement = activationStateColColumn,
                    Text = item.HasValue && item.Value.ActivationState.HasValue ? item.Value.ActivationState : null
                };
            // When Text is a format wrapper, each of its placeholder values goes into a
            // data-sentencevalues attribute so the client can fill the sentence in.
            if (matchingResultActivationStateElement.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var formatWrapper = matchingResultActivationStateElement.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> sentenceValue in formatWrapper.Values)
                {
                    // Every entry gets an empty Key, and a value that is absent becomes an empty
                    // string. For example, the values "A" and a missing one give
                    // [{Key:"",Value:"A"},{Key:"",Value:""}].
                    sentenceValues.Add(new { Key = string.Empty, Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
                }
                matchingResultActivationStateElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // Only an enabled activation state on a row with a value gets a node identifier, named
            // with the same string as the span's Id. Row 3 therefore gets a name ending in "_3",
            // which ties the model node to that row's rendered span.
            if(item.HasValue && item.Value.ActivationState != null && item.Value.ActivationState.IsEnabled)
            {
                item.Value.ActivationState.NodeId = new MVCViewElementNodeIdentifier(item.Value.ActivationState)
                {
                    Name = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdActivationStateCol_spnMatchingResultActivationState_{0}", rowIdxResultList)
                };
            }

                return matchingResultActivationStateElement;
        }


        /// <summary>Initializes the DetailsColLink link on a row of the ResultList grid, on the column named DetailsCol.</summary>
        /// <param name="detailsColColumn">Column where element will be personalized.</param>
        /// <param name="item">Item where element is being rendered.</param>
        /// <param name="rowIdxResultList">Index of AdInstanceByCampaignIndexedSearchQueryResultSetModel in the collection.</param>
        public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailsColDetailsColLinkElement(MVCViewElement detailsColColumn, AdInstanceByCampaignIndexedSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // One wrapper feeds HelpText, Title and Text, so all three show the same resource
            // string.
            IValueWrapper<string> detailsText = new StringValueWrapper(Fenlalio.CommonLibrary.MvcLib.Properties.Resources.Link_Details);
            var detailsColLinkElement = new MVCViewLink("Community.Advertising.AdInstanceManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailsCol_lnkDetailsColLink@")
            {
                Controller = this,
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailsCol_lnkDetailsColLink_{0}", rowIdxResultList),
                ParentElement = detailsColColumn,
                HelpText = detailsText,
                Title = detailsText,
                Text = detailsText,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
            };
            // Uses the same sentence-value serialization as the activation-state span, applied to
            // the link text.
            if (detailsColLinkElement.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var formatWrapper = detailsColLinkElement.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> sentenceValue in formatWrapper.Values)
                {
                    sentenceValues.Add(new { Key = string.Empty, Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
                }
                detailsColLinkElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // Points the link at AdInstanceDisplay/Index in this controller's area. It passes the
            // row's Id as "id", plus the current page name and URL as prevCtxLbl and prevCtxUrl.
            // The URL is built once, when the row is initialized.
            detailsColLinkElement.Href = new StringValueWrapper(MVCHelper.CreateUrl(null,
                AreaName, "AdInstanceDisplay", "Index",
                new MVCViewArgumentCollection
                {
                    new MVCViewArgument
                    {
                        Name = "id",
                        Value = item.Value.Id
                    },
                    new MVCViewArgument
                    {
                        Name = "prevCtxLbl",
                        Value = Model.CurrentPageName
                    },
                    new MVCViewArgument
                    {
                        Name = "prevCtxUrl",
                        Value = Model.CurrentUrl
                    }
                }
            ));

            // Looks up service action configuration under the "Controller.Action" key of the
            // link's target and applies it to the link after Href is set.
            GetServiceActionConfiguration(new[] { "AdInstanceDisplay.Index" }, detailsColLinkElement);
            return detailsColLinkElement;
        }






        /// <summary>
        /// Builds the grid's change-paging-style link on the first call only; later calls skip
        /// everything because the cached field is no longer null. The grid field must already be
        /// set, because it is taken as the parent when the link is built.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement()
        {
            if(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle == null)
            {
                IValueWrapper<string> changePagingStyleText = new StringValueWrapper(Fenlalio.CommonLibrary.MvcLib.Properties.Resources.Link_ChangePagingStyle);        
                // The Id has no row suffix because the grid has one paging link, unlike the
                // per-row elements above.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = new MVCViewLink("Community.Advertising.AdInstanceManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle",
                    IsVisible = new DelegateValueWrapper<bool?>(() => true),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList,

                    HelpText = changePagingStyleText,
                    Title = changePagingStyleText,
                    Text = changePagingStyleText,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
                };
                // Uses the same sentence-value serialization as the row elements, applied to the
                // paging link's text.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var formatWrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> sentenceValue in formatWrapper.Values)
                    {
                        sentenceValues.Add(new { Key = string.Empty, Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
                    }
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                #region OnClick


                // On click, posts to Advertising/AdInstanceManagementBulkAction/ChangePagingStyle
                // over AJAX and blocks the form while the request runs. The arguments carry
                // everything needed to rebuild the current search and page.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger
                {
                    AreaName = "Advertising",
                    ControllerName = "AdInstanceManagementBulkAction",
					ActionName = "ChangePagingStyle",
                    UseAjax = true,
					BlockForm = true,
                    Method = HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection
                    {
                        new MVCViewArgument
                        {
                            // Model-based values such as perspective, page numbers, indexes,
                            // paging style, order and searchExecuted are turned into strings now.
                            // Because the link is cached, they keep the values from the first
                            // build. The text boxes and the select are read from their elements
                            // instead. displayAdvancedParams is a jQuery expression sent
                            // unencoded, so the client reports whether the advanced search row is
                            // visible.
                            Name = "perspective",
                            Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
                        },
                        new MVCViewArgument
                        {
                            Name = "initAction",
                            Value = new StringValueWrapper(Model.InitAction.ToString())
                        },

                        new MVCViewArgument
                        {
                            Name = "campaignId",
                            Value = Model.SearchCriteria.Value.CampaignId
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
                            Value = new StringValueWrapper(Model.PageNumber.ToString())
                        },
                        new MVCViewArgument
                        {
                            Name = "startIndex",
                            Value = new StringValueWrapper(Model.StartIndex.ToString())
                        },
                        new MVCViewArgument
                        {
                            Name = "endIndex",
                            Value = new StringValueWrapper(Model.EndIndex.ToString())
                        },
                        new MVCViewArgument
                        {
                            Name = "currentPagingStyle",
                            Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())
                        },
                        new MVCViewArgument
                        {
                            Name = "displayAdvancedParams",
                            AvoidEncode = true,
                            Value = new MVCViewLiteralArgumentValue
                                        (
                                            "$('#trAdvancedSearchParams').is(':visible')"
                                        ) { AvoidCommas = true }
                        },
                        new MVCViewArgument
                        {
                            Name = "orderParam",
                            Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())
                        },
                        new MVCViewArgument
                        {
                            Name = "searchExecuted",
                            Value = new StringValueWrapper(Model.SearchExecuted.ToString())
                        },
                        new MVCViewArgument
                        {
                            Name = "name",
                            Value = new MVCViewFormElementArgumentValue
                                    {
                                        Element = () => _txtName
                                    }
                        },
                        new MVCViewArgument
                        {
                            Name = "content",
                            Value = new MVCViewFormElementArgumentValue
                                    {
                                        Element = () => _txtContent
                                    }
                        },
                        new MVCViewArgument
                        {
                            Name = "targetURL",
                            Value = new MVCViewFormElementArgumentValue
                                    {
                                        Element = () => _txtTargetURL
                                    }
                        },
                        new MVCViewArgument
                        {
                            Name = "ownerCompany",
                            Value = new MVCViewFormElementArgumentValue
                                    {
                                        Element = () => _txtOwnerCompany
                                    }
                        },
                        new MVCViewArgument
                        {
                            Name = "state",
                            Value = new MVCViewFormElementArgumentValue
                                    {
                                        Element = () => _selState
                                    }
                        }
                    }
                });

                #endregion OnClick

                // Applies the ChangePagingStyle service action configuration to the link; since
                // this sits inside the null check, it runs only when the link is first built.
                GetServiceActionConfiguration(new[] { "AdInstanceManagementBulkAction.ChangePagingStyle" }, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle);
            }

        }



    }
}
