/*
 * Builds two link elements for the search-result grid of the skin management screen. One is a
 * detail link made per grid row, which points at the View action of the SkinEdition controller for
 * that row's item. The other is a single change-paging-style link, which posts the current search
 * state back to the SkinManagement controller over Ajax. The detail link is created fresh on every
 * call and handed back to the caller. The paging link is stored in a controller field, built only
 * while that field is null, and takes the grid element field as its parent at that moment, so the
 * grid field has to be set first. Both links hand their action key and the element to
 * GetServiceActionConfiguration before the method ends.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Grid;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Helpers;

using AlneDex.Mvc.Community.Administration.Models;
using AlneDex.Services.Community.Contracts;
using ConfigurationManager = System.Configuration.ConfigurationManager;

namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
    public abstract partial class SkinManagementControllerGenerated : CommunityManagementControllerBase<SkinManagementModel>
    {
        #region Methods
        /// <summary>
        /// Creates the detail link for one result row and returns it without storing it, so each
        /// call yields a separate element. The parent column, the row's result node and the
        /// zero-based row index all come from the caller.
        /// </summary>
        public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement(
            MVCViewElement detailColColumn,
            SkinSearchQueryResultSetModelValueNode item,
            Int32 rowIdxResultList)
        {
            // One wrapper instance is shared by HelpText, Title and Text, so all three show the
            // same "Detail" caption.
            StringValueWrapper value = new StringValueWrapper("Detail");
            // The row index is added to the Id so that links in different rows stay distinct; for
            // example, row 3 yields an Id ending in "_lnkDetailColLink_3". The delegate for
            // OpenInNewWindow always returns false.
            MVCViewLink element = new MVCViewLink("Community.Administration.SkinManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink@")
            {
                Controller = this,
                Id = String.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDetailCol_lnkDetailColLink_{0}", rowIdxResultList),
                ParentElement = detailColColumn,
                HelpText = value,
                Title = value,
                Text = value,
                OpenInNewWindow = new DelegateValueWrapper<Boolean>(() => { return false; })
            };

            #region Text sentence values
            // This branch runs only when Text holds a format wrapper. Each of that wrapper's
            // values then becomes a name/value entry, and the entries are serialized into a data
            // attribute.
            if (element.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var sentenceWrapper = (element.Text as StringFormatValueWrapper);

                // Entry order follows the order of sentenceWrapper.Values, and every entry gets an
                // empty Name.
                foreach (var wrapper in sentenceWrapper.Values)
                {
                    // When a wrapper has no value, its entry gets an empty string, so the
                    // serialized list has one entry per wrapper and no gaps.
                    sentenceValues.Add(new
                    {
                        Name = string.Empty,
                        Value = wrapper.HasValue ? wrapper.Value : string.Empty
                    });
                }

                // JsonHelper.SerializeToHtmlAttribute turns the list into the value of the
                // data-sentencevalues attribute, and any earlier value under that key is replaced.
                element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            #endregion // Text sentence values


            // The href is worked out once, here, by MVCHelper.CreateUrl from the area, the
            // "SkinEdition" controller, its View action and the argument list below. Later changes
            // to the model do not alter a link that is already built.
            element.Href = new StringValueWrapper(MVCHelper.CreateUrl(
                null,
                AREA_NAME,
                "SkinEdition",
                ControllersActions.SkinEditionController.ActionsNames.View,
                new MVCViewArgumentCollection()
                {
                        new MVCViewArgument()
                        {
                        // The id is the row item's own Id. The prevCtxLbl and prevCtxUrl arguments
                        // carry the current page name and URL from the model to the target action.
                        Name = "id",
                        Value = item.Value.Id
                        },
                        new MVCViewArgument()
                        {
                        Name = "prevCtxLbl",
                        Value = Model.CurrentPageName
                        },
                        new MVCViewArgument()
                        {
                        Name = "prevCtxUrl",
                        Value = Model.CurrentUrl
                        }
                }));
            // The key passed here is "ControllerName.ActionName" for the SkinEdition View action,
            // together with this link, so any configuration for that action is applied to the
            // element before it is returned.
            GetServiceActionConfiguration(new[] { $"{ControllersActions.SkinEditionController.ControllerName}.{ControllersActions.SkinEditionController.ActionsNames.View}" }, element);

            // The caller receives the new element, and nothing else keeps a reference to it.
            return element;
        }

        /// <summary>
        /// Initializes the change-paging-style link lazily, and only once per controller instance.
        /// Once the field holds a value, later calls do nothing and return no result.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement()
        {
            // This null check keeps the trigger and the configuration call from being added a
            // second time to a link that already exists.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle == null)
            {
                StringValueWrapper value = new StringValueWrapper("Change paging style");
                // Unlike the detail link, this Id carries no row suffix because there is only one
                // such link per grid. IsVisible always yields true, and ParentElement takes the
                // grid field's value as it is right now.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = new MVCViewLink("Community.Administration.SkinManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle",
                    IsVisible = new DelegateValueWrapper<bool?>(() => true),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList,
                    HelpText = value,
                    Title = value,
                    Text = value,
                    OpenInNewWindow = new DelegateValueWrapper<Boolean>(() => { return false; })
                };

                #region Text sentence values
                // This applies the same rule as the detail link: sentence values are serialized
                // only when Text is a format wrapper.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var sentenceWrapper = (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text as StringFormatValueWrapper);

                    // Every value of the format wrapper adds one entry, and a wrapper with no
                    // value adds an empty string.
                    foreach (var wrapper in sentenceWrapper.Values)
                    {
                        sentenceValues.Add(new
                        {
                            Name = string.Empty,
                            Value = wrapper.HasValue ? wrapper.Value : string.Empty
                        });
                    }

                    // The serialized list is stored on the stored link's attribute collection,
                    // under the key data-sentencevalues.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                #endregion // Text sentence values
                // A click sends an Ajax POST to the ChangePagingStyle action of SkinManagement,
                // with BlockForm set. The arguments that follow mix two kinds of value. Model
                // values are converted to strings at this point, so a PageNumber of 2 is sent as
                // "2" even if the model changes later. Form-field values are supplied as lambdas
                // that read a controller field only when they are invoked.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "SkinManagement",
                    ActionName = ControllersActions.SkinManagementController.ActionsNames.ChangePagingStyle,
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection()
                    {
                            new MVCViewArgument()
                            {
                            // Perspective, initAction, pageNumber, the start and end indexes, the
                            // paging style, orderParam and searchExecuted are frozen as strings
                            // now. The displayAdvancedParams argument is instead a literal jQuery
                            // expression, flagged AvoidEncode and AvoidCommas, that checks whether
                            // #trAdvancedSearchParams is visible. The text boxes, selects and
                            // hidden fields are referenced through lambdas, so those fields may
                            // still be assigned after this method runs.
                            Name = "perspective",
                            Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
                            },
                            new MVCViewArgument()
                            {
                            Name = "initAction",
                            Value = new StringValueWrapper(Model.InitAction.ToString())
                            },
                            new MVCViewArgument()
                            {
                            Name = "allWords2Search",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => _txtAllWords2SearchAdvanced
                            }
                            },
                            new MVCViewArgument()
                            {
                            Name = "pageNumber",
                            Value = new StringValueWrapper(Model.PageNumber.ToString())
                            },
                            new MVCViewArgument()
                            {
                            Name = "startIndex",
                            Value = new StringValueWrapper(Model.StartIndex.ToString())
                            },
                            new MVCViewArgument()
                            {
                            Name = "endIndex",
                            Value = new StringValueWrapper(Model.EndIndex.ToString())
                            },
                            new MVCViewArgument()
                            {
                            Name = "currentPagingStyle",
                            Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())
                            },
                            new MVCViewArgument()
                            {
                            Name = "displayAdvancedParams",
                            Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true },
                            AvoidEncode = true
                            },
                            new MVCViewArgument()
                            {
                            Name = "orderParam",
                            Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())
                            },
                            new MVCViewArgument()
                            {
                            Name = "searchExecuted",
                            Value = new StringValueWrapper(Model.SearchExecuted.ToString())
                            },
                            new MVCViewArgument()
                            {
                            Name = "code",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => _txtCode
                            }
                            },
                            new MVCViewArgument()
                            {
                            Name = "name",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => _txtName
                            }
                            },
                            new MVCViewArgument()
                            {
                            Name = "description",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => _txtDescription
                            }
                            },
                            new MVCViewArgument()
                            {
                            Name = "state",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => _selState
                            }
                            },
                            new MVCViewArgument()
                            {
                            Name = "companyId",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => _hdnCompanyIdHidden
                            }
                            },
                            new MVCViewArgument()
                            {
                            Name = "companyIdText",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => _txtCompanyIdText
                            }
                            },
                            new MVCViewArgument()
                            {
                            Name = "marketId",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => _hdnMarketIdHidden
                            }
                            },
                            new MVCViewArgument()
                            {
                            Name = "marketIdText",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => _txtMarketIdText
                            }
                            },
                            new MVCViewArgument()
                            {
                            Name = "portalName",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => _selPortalName
                            }
                            }
                    },
                });
                // The key passed here is "ControllerName.ActionName" for ChangePagingStyle, along
                // with the stored link, matching what the detail link does for its own target
                // action.
                GetServiceActionConfiguration(new[] { $"{ControllersActions.SkinManagementController.ControllerName}.{ControllersActions.SkinManagementController.ActionsNames.ChangePagingStyle}" }, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle);
            }
        }
        #endregion // Methods
    }
}
