/*
 * Builds the "Change paging style" link of the award result grid and wires its click to a server
 * action. The one public method creates the link at most once and stores it in a field, attaches
 * it under the result-list grid element, and adds a click trigger that posts to
 * AwardManagement/ChangePagingStyle over Ajax while blocking the form. The post arguments combine
 * values read from Model when the method runs with values taken from search form fields when the
 * request is built. The grid field, Model and its SearchCriteria must already be set before this
 * method is called.
 */
using System.Web;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Security.Authorization;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Community.Contracts;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Menu;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Tab AwardManagement Main View MVC controller generated class
    /// </summary>
    public abstract partial class AwardManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.AwardManagementModel>
    {
        #region View Element Initializations

        /// <summary>
        /// Initializes the LinkChangePagingStyle Element within TblMainTable.TrRowMiddle.TdCell1.TblForm.TrGridRow.TdCell1.GrdResultList
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement()
        {
            // The whole body, including the trigger and the service-action call, sits inside this
            // check. A second call leaves the existing link as it is and adds no second click
            // trigger.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle == null)
            {
            
            // One wrapper instance serves as help text, title and visible text, so all three show
            // the same label.
            var t = new StringValueWrapper("Change paging style");
            // The Id repeats the trailing part of the key passed to the constructor. ParentElement
            // takes whatever the grid field holds at this moment, so it is null if the grid has
            // not been initialized first.
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = new MVCViewLink("BusinessLine.Tendering.AwardManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle")
            {
                Controller = this,
                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle",
                IsVisible = new DelegateValueWrapper<bool?>(() => true),
                ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList,
                HelpText = t,
                Title = t,
                Text = t,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
            };
            
            // This block runs only when the link text is a format wrapper. It then exposes each
            // format value to the page through an HTML data attribute.
            if(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
            {
                // The list gets one anonymous entry per format value, in the wrapper's own order.
                var ret = new System.Collections.Generic.List<object>();
                var gg = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
                foreach (var item in gg.Values)
                {
                    // Each entry has empty text, and its val is the value or an empty string when
                    // the value is missing. For example, values "A" and a missing one give
                    // [{text:"",val:"A"},{text:"",val:""}].
                    ret.Add(new { text = string.Empty, val = item.HasValue ? item.Value : string.Empty });
                }
                // The list is serialized with the helper meant for HTML attributes, not placed in
                // the markup as raw JSON.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(ret);
            }
            
            // The StringValueWrapper arguments below capture Model values as strings when this
            // method runs. The form-element arguments use lambdas, so their fields are read when
            // the argument value is evaluated.
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.OnClick.Add(new MVCViewElementCallActionTrigger
            {
                AreaName = AREA_NAME,
                ControllerName ="AwardManagement",
                ActionName = "ChangePagingStyle",
                UseAjax = true,
                BlockForm = true,
                Method = HttpVerbs.Post,
                Arguments = new MVCViewArgumentCollection
                {
                    new MVCViewArgument
                    {
                        // Model must be non-null here. For orderParam, SearchCriteria.Value must
                        // be an AwardSearchQueryParametersModelGenerated: any other type throws
                        // InvalidCastException, and a null value throws NullReferenceException.
                        // displayAdvancedParams is sent as an unencoded jQuery expression, so the
                        // browser decides its value from whether the advanced search row is
                        // visible.
                        Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
                    },
                    new MVCViewArgument
                    {
                        Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString())
                    },
                    new MVCViewArgument
                    {
                        Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue { Element = () => _txtAllWords2SearchAdvanced }
                    },
                    new MVCViewArgument
                    {
                        Name = "pageNumber", Value = new StringValueWrapper(Model.PageNumber.ToString())
                    },
                    new MVCViewArgument
                    {
                        Name = "startIndex", Value = new StringValueWrapper(Model.StartIndex.ToString())
                    },
                    new MVCViewArgument
                    {
                        Name = "endIndex", Value = new StringValueWrapper(Model.EndIndex.ToString())
                    },
                    new MVCViewArgument
                    {
                        Name = "currentPagingStyle", Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())
                    },
                    new MVCViewArgument
                    {
                        Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") {AvoidCommas = true}, AvoidEncode = true
                    },
                    new MVCViewArgument
                    {
                        Name = "orderParam", Value = new StringValueWrapper(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.AwardSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).OrderParam.ToString())
                    },
                    new MVCViewArgument
                    {
                        Name = "searchExecuted", Value = new StringValueWrapper(Model.SearchExecuted.ToString())
                    },

                    new MVCViewArgument
                    {
                        Name = "uniqueIdentifier", Value = new MVCViewFormElementArgumentValue { Element = () => _txtUniqueIdentifier }
                    },
                    new MVCViewArgument
                    {
                        Name = "buyerDossierUniqueIdentifier", Value = new MVCViewFormElementArgumentValue { Element = () => _txtBuyerDossierUniqueIdentifier }
                    },
                    new MVCViewArgument
                    {
                        Name = "requestUniqueIdentifier", Value = new MVCViewFormElementArgumentValue { Element = () => _txtRequestUniqueIdentifier }
                    },
                    new MVCViewArgument
                    {
                        Name = "createDateFrom", Value = new MVCViewFormElementArgumentValue { Element = () => _dtmbCreateDateFrom }
                    },
                    new MVCViewArgument
                    {
                        Name = "createDateTo", Value = new MVCViewFormElementArgumentValue { Element = () => _dtmbCreateDateTo }
                    }
                }
            });
            
            // The key joins the controller name and the action name used by the trigger above. It
            // is passed together with the finished link after the trigger has been added.
            GetServiceActionConfiguration(new System.Collections.Generic.List<string>
            {
                "AwardManagement.ChangePagingStyle"
            }, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle);
        }
        }

#endregion
    }
}
