/*
 * Builds, on first call only, the "Change paging style" link that sits in the result list grid of
 * the rides management view, and stores it in a controller field so later calls reuse it. Its
 * text, title and help text come from one shared string. If that text is a format template, its
 * values are also written into an HTML data attribute. A click sends an AJAX POST to the
 * ChangePagingStyle action, passing the current paging and search state, and the link is then
 * handed to the base class with its service action key.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Helpers;


    /// <summary>
    /// Generated Controllers are not supposed to be edited, as they will be regenerated.
    /// <br />
    /// Use partial class implementations to add new action methods and extend the controller layer.
    /// </summary>
    public abstract partial class RidesManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.RidesManagementModel>
    {
        #region Virtual Element Initialize Methods
		
        /// <summary>
        /// Initializes the Link component: Change paging style
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement()
        {
                // The null check makes initialization idempotent. A second call leaves the
                // existing link, its attributes and its click triggers untouched, so a single
                // ChangePagingStyle trigger is added.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle == null)
                {	
                    // A single wrapper instance backs HelpText, Title and Text, so all three show
                    // the same string.
                    var helpTextVal = new StringValueWrapper("Change paging style");
                    // cfg is only an alias for this, so assigning through it sets the same field
                    // that the null check reads.
                    var cfg = this;
                    // The constructor key and the Id encode the same nested layout path, one
                    // dotted with a prefix and one joined with underscores. ParentElement takes
                    // whatever the result list grid field holds at this moment.
                    cfg._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = new MVCViewLink("BusinessLine.Tendering.RidesManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle")
                    {
                        Controller = this,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle",
                        IsVisible = new DelegateValueWrapper<bool?>(() => true) ,
                        ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList,
                        HelpText = helpTextVal,
                        Title = helpTextVal,
                        Text = helpTextVal,
                        
                        OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
                    };
                        
                    
                    // This runs only when the link text is a format template rather than a plain
                    // string; otherwise no data-sentencevalues attribute is added.
                    if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text != null && _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
                    {
                        // The list keeps the template's value order, so the serialized array lines
                        // up position by position with the template's placeholders.
                        System.Collections.Generic.List<object> sentenceValues = new List<object>();
                        StringFormatValueWrapper templatedSentance = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
                        foreach (IValueWrapper<string> val in templatedSentance.Values)
                        {
                            // Each entry has an empty key, and its value falls back to an empty
                            // string when the wrapper has none. For example, values "3", unset and
                            // "10" give
                            // [{key:"",value:"3"},{key:"",value:"",},{key:"",value:"10"}] in that
                            // order.
                            sentenceValues.Add(new {
                                key = string.Empty,
                                value = (val.HasValue) ? val.Value : string.Empty
                            });
                        }
                        
                        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                        
                    }	
                        MVCViewElementCallActionTrigger onClickTrigger;
                        
                        // The model-backed arguments are turned into strings now, so they hold the
                        // page number, indexes and paging style as of initialization. The
                        // form-element arguments are lambdas that read their fields only when the
                        // argument is evaluated. displayAdvancedParams is a raw script expression
                        // evaluated in the browser; AvoidCommas and AvoidEncode keep it from being
                        // altered. orderParam needs SearchCriteria.Value to be a
                        // RidesSearchQueryParametersModelGenerated with a non-null OrderParam,
                        // otherwise the "as" cast or ToString throws.
                        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.OnClick.Add(onClickTrigger = new MVCViewElementCallActionTrigger() {
                            AreaName = AREA_NAME,
                            ControllerName = @"RidesManagement",
                            ActionName = @"ChangePagingStyle",
                            UseAjax = true,
                            BlockForm = true,
                            Method = HttpVerbs.Post,
                            Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{
                                new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())},
                                new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(this.Model.InitAction.ToString())},
                                new MVCViewArgument() { Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue(){Element = () => _txtAllWords2SearchAdvanced}},
                                new MVCViewArgument() { Name = "pageNumber", Value = new StringValueWrapper(this.Model.PageNumber.ToString())},
                                new MVCViewArgument() { Name = "startIndex", Value = new StringValueWrapper(this.Model.StartIndex.ToString())},
                                new MVCViewArgument() { Name = "endIndex", Value = new StringValueWrapper(this.Model.EndIndex.ToString())},
                                new MVCViewArgument() { Name = "currentPagingStyle", Value = new StringValueWrapper(this.Model.CurrentPagingStyle.ToString())},
                                new MVCViewArgument() { Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')"){AvoidCommas=true}, AvoidEncode=true},
                                new MVCViewArgument() { Name = "orderParam", Value = new StringValueWrapper((this.Model.SearchCriteria.Value as AlneDex.Mvc.Community.Rides.Models.Generated.RidesSearchQueryParametersModelGenerated).OrderParam.ToString())},
                                new MVCViewArgument() { Name = "searchExecuted", Value = new StringValueWrapper(this.Model.SearchExecuted.ToString())},
                                new MVCViewArgument() { Name = "name", Value = new MVCViewFormElementArgumentValue(){Element = () => _txtName}},
                                new MVCViewArgument() { Name = "description", Value = new MVCViewFormElementArgumentValue(){Element = () => _txtDescription}},
                                new MVCViewArgument() { Name = "categoryCode", Value = new MVCViewFormElementArgumentValue(){Element = () => _hdnCategoryCodeHidden}},
                                new MVCViewArgument() { Name = "publishDateFrom", Value = new MVCViewFormElementArgumentValue(){Element = () => _dtmbPublishDateFrom}},
                                new MVCViewArgument() { Name = "publishDateTo", Value = new MVCViewFormElementArgumentValue(){Element = () => _dtmbPublishDateTo}},
                                new MVCViewArgument() { Name = "totalBuyersWaitingFrom", Value = new MVCViewFormElementArgumentValue(){Element = () => _txtTotalBuyersWaitingFrom}},
                                new MVCViewArgument() { Name = "totalBuyersWaitingTo", Value = new MVCViewFormElementArgumentValue(){Element = () => _txtTotalBuyersWaitingTo}},
                                new MVCViewArgument() { Name = "totalBuyersWithRideFrom", Value = new MVCViewFormElementArgumentValue(){Element = () => _txtTotalBuyersWithRideFrom}},
                                new MVCViewArgument() { Name = "totalBuyersWithRideTo", Value = new MVCViewFormElementArgumentValue(){Element = () => _txtTotalBuyersWithRideTo}},
                             })
                        });
                        
                        // This is called after the click trigger is attached, so the base class
                        // receives the link in its finished state along with the
                        // "RidesManagement.ChangePagingStyle" key.
                        base.GetServiceActionConfiguration(new string[] { "RidesManagement.ChangePagingStyle" }, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle);
                
                }
        }


        #endregion //Virtual Element Initialize Methods
    }
}
