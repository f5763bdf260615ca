/*
 * Lazily builds the "Change paging style" link shown with the result-list grid, storing it in a
 * field so it is built only once. On first call it creates the link with one shared caption,
 * attaches it under the result-list grid element, and adds a click trigger that posts to the
 * ChangePagingStyle action of this controller. The trigger sends two kinds of arguments: paging
 * and search state read from Model when the link is built, and search-form fields read from their
 * elements later. The grid element field is read as the parent at build time, so it should be
 * initialized before this method runs.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Utilities;
using Fenlalio.CommonLibrary.Web;
using AlneDex.Mvc.Community.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Notifications;
using Fenlalio.CommonLibrary.MvcLib.Html;
using AlneDex.Archive.Client.Services;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.MetaData;
using Fenlalio.CommonLibrary.MvcLib.Binders;
using Fenlalio.CommonLibrary.MvcLib.Communication;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class BuyerCatalogManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<BuyerCatalogManagementBulkActionModel>
    {
        /// <summary>
        /// Virtual so a derived controller can override how the link is built; it returns nothing
        /// and its only output is the cached field.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement()
        {
            // The guard makes later calls do nothing, so the Model values baked into the trigger
            // below stay as they were on the first call.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle == null)
            {
                // One wrapper instance serves as help text, title and visible text, so all three
                // always show the same caption.
                StringValueWrapper mVCVl = new StringValueWrapper("Change paging style");
                // The assignment fills the local and the field at once; the Id repeats the last
                // segment of the constructor key, and visibility and same-window opening are fixed
                // constants.
                var element = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = new MVCViewLink("BusinessLine.Tendering.BuyerCatalogManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle",
                    IsVisible = new DelegateValueWrapper<bool?>(() =>  true ),
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList,
                    HelpText = mVCVl,
                    Title = mVCVl,
                    Text = mVCVl,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() =>  false )
                };
                // Only a format-style caption carries substitution values, so the attribute below
                // is written only in that case.
                if (
                        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text is StringFormatValueWrapper
            )
                {
                    // Each format value becomes an object with an empty parameter name, and a
                    // value without content becomes an empty string, so order and count match
                    // sfel.Values; for example, values "A" and an empty one give
                    // [{parameter:"",value:"A"},{parameter:"",value:""}].
                    List<object> instance = new List<object>(); StringFormatValueWrapper sfel = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text as StringFormatValueWrapper; foreach (IValueWrapper<string> val in sfel.Values) {instance.Add(new 
                    {
                    parameter = string.Empty, value = val.HasValue ? val.Value : string.Empty
                }
                );                }
                // Encoded for use inside an HTML attribute, so the client can read the list as
                // JSON from data-sentencevalues.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(instance);
                }
                // The trigger is appended to the existing OnClick collection, so any click
                // handlers already attached are kept.
                var opt = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.OnClick;
                // Model values are turned into strings now, whereas form-element arguments hold
                // lambdas, so fields such as _txtCatalogTitle can be created after this link and
                // still be read. displayAdvancedParams is a jQuery expression evaluated in the
                // browser at click time and sent without encoding. Model.SearchCriteria.Value must
                // be non-null here, or building the orderParam argument throws. Lookup fields send
                // both the hidden code and the visible text. The request is a POST sent with AJAX,
                // and the form is blocked while it runs.
                var @out = new MVCViewElementCallActionTrigger
                {
                    AreaName = AREA_NAME, ControllerName = "BuyerCatalogManagementBulkAction"
                    , ActionName = "ChangePagingStyle", UseAjax = true, BlockForm = true, Method = System.Web.Mvc.HttpVerbs.Post, Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]                     
                     {
                        new MVCViewArgument(){Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString())},
                        new MVCViewArgument(){Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString())},
                        new MVCViewArgument(){Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue()
                        { Element = () => _txtAllWords2SearchAdvanced }},
                        new MVCViewArgument(){Name = "pageNumber", Value = new StringValueWrapper(Model.PageNumber.ToString())},
                        new MVCViewArgument(){Name = "startIndex", Value = new StringValueWrapper(Model.StartIndex.ToString())},
                        new MVCViewArgument(){Name = "endIndex", Value = new StringValueWrapper(Model.EndIndex.ToString())},
                        new MVCViewArgument(){Name = "currentPagingStyle", Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())},
                        new MVCViewArgument(){Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')"){ AvoidCommas = true }, AvoidEncode = true},
                        new MVCViewArgument(){Name = "orderParam", Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())},
                        new MVCViewArgument(){Name = "searchExecuted", Value = new StringValueWrapper(Model.SearchExecuted.ToString())},
                        new MVCViewArgument(){Name = "catalogTitle", Value = new MVCViewFormElementArgumentValue()
                        { Element = () => _txtCatalogTitle }},
                        new MVCViewArgument(){Name = "catalogReference", Value = new MVCViewFormElementArgumentValue()
                        { Element = () => _txtCatalogReference }},
                        new MVCViewArgument(){Name = "mainCategoryCPV", Value = new MVCViewFormElementArgumentValue()
                        { Element = () => _hdnMainCategoryCPVHidden }},
                        new MVCViewArgument(){Name = "mainCategoryCPVText", Value = new MVCViewFormElementArgumentValue()
                        { Element = () => _txtMainCategoryCPVText }},
                        new MVCViewArgument(){Name = "mainCategoryCALVALIO", Value = new MVCViewFormElementArgumentValue()
                        { Element = () => _hdnMainCategoryCALVALIOHidden }},
                        new MVCViewArgument(){Name = "mainCategoryCALVALIOText", Value = new MVCViewFormElementArgumentValue()
                        { Element = () => _txtMainCategoryCALVALIOText }},
                        new MVCViewArgument(){Name = "supplierName", Value = new MVCViewFormElementArgumentValue()
                        { Element = () => _hdnSupplierNameHidden }},
                        new MVCViewArgument(){Name = "supplierNameText", Value = new MVCViewFormElementArgumentValue()
                        { Element = () => _txtSupplierNameText }},
                        new MVCViewArgument(){Name = "contractingAuthName", Value = new MVCViewFormElementArgumentValue()
                        { Element = () => _hdnContractingAuthNameHidden }},
                        new MVCViewArgument(){Name = "contractingAuthNameText", Value = new MVCViewFormElementArgumentValue()
                        { Element = () => _txtContractingAuthNameText }},
                        new MVCViewArgument(){Name = "createDateFrom", Value = new MVCViewFormElementArgumentValue()
                        { Element = () => _dtmbCreateDateFrom }},
                        new MVCViewArgument(){Name = "createDateTo", Value = new MVCViewFormElementArgumentValue()
                        { Element = () => _dtmbCreateDateTo }},
                        new MVCViewArgument(){Name = "catalogType", Value = new MVCViewFormElementArgumentValue()
                        { Element = () => _selCatalogType }},
                        new MVCViewArgument(){Name = "state", Value = new MVCViewFormElementArgumentValue()
                        { Element = () => _selState }}})
                };                opt.Add(@out);
                // Runs after the trigger is attached and passes the same action key that the
                // trigger targets, together with the finished link.
                GetServiceActionConfiguration(new[] {"BuyerCatalogManagementBulkAction.ChangePagingStyle"}, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle);
            }
        }
    }

}
