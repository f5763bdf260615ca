/*
 * Lazily builds the "Change paging style" link in the search result list and wires its click to
 * call the ChangePagingStyle action on this controller by AJAX POST. The initializer creates the
 * link only while its backing field is still null, hangs it under the result list element and
 * stores it in that field so later calls reuse it. The click trigger sends the model's
 * perspective, paging and search state as strings fixed when the link is built, plus the search
 * form fields taken from their elements, so the server receives the current search together with
 * the paging style. Last, the link and its action key are passed to GetServiceActionConfiguration.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Community.Rides.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Helpers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class PublicOperationsRidesManagementControllerGenerated : BusinessLineManagementControllerBase<PublicOperationsRidesManagementModel>
    {
        #region ViewElements

        #region Element Initializations 

        #region MainTable Row Middle

        #region Cell1

        #region Form

        #region GridRow

        #region Cell1

        #region ResultList

        /// <summary>
        /// The result list field should be set before this runs, because it is read once here as
        /// the parent; if it is still null the link gets a null parent. Model and
        /// Model.SearchCriteria.Value must also be available, since their members are dereferenced
        /// and converted with ToString during the build.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement()
        {
            // The null check makes repeated calls do nothing, so the model values baked into the
            // arguments stay as they were on the first call.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle == null)
            {
                // One wrapper is shared by help text, title and text, so all three always show the
                // same string.
                var changePagingStyleLinkText = new StringValueWrapper("Change paging style");
                var del = this;
                var link = new MVCViewLink("BusinessLine.Tendering.PublicOperationsRidesManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle");
                link.Controller = this;
                link.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle";
                // Both flags are delegates returning constants: the link is always visible and
                // never opens a new window.
                link.IsVisible = new DelegateValueWrapper<bool?>(() => true);
                link.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;
                link.HelpText = changePagingStyleLinkText;
                link.Title = changePagingStyleLinkText;
                link.Text = changePagingStyleLinkText;
                link.OpenInNewWindow = new DelegateValueWrapper<bool>(() => false);
                
                // del is just this; the link is stored in the field first, and every later step
                // reaches it through that field.
                del._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = link;
                
                // Runs only when the text wrapper is a StringFormatValueWrapper. Each format value
                // becomes an object with an empty Prefix and the value, or an empty string when it
                // has none; for values "A" and a missing one, the attribute holds
                // [{Prefix:"",Value:"A"},{Prefix:"",Value:""}].
                if (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
                {
                    List<object> lstSentenceValues = new List<object>();

                    StringFormatValueWrapper stringFormatValueWrapper = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text as StringFormatValueWrapper;

                    foreach (var item in stringFormatValueWrapper.Values)
                    {
                        lstSentenceValues.Add(new { Prefix = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
                    }

                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lstSentenceValues);
                }
                
                // The action is appended to the existing OnClick triggers, so any triggers already
                // there are kept.
                var frm = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.OnClick; 

				var action = new MVCViewElementCallActionTrigger();

                action.AreaName = AREA_NAME;
                action.ControllerName = "PublicOperationsRidesManagement";
				action.ActionName = "ChangePagingStyle"; 

                // The call goes through AJAX as a POST, with BlockForm enabled on the trigger.
                action.UseAjax = true;
                action.BlockForm = true;
				action.Method = HttpVerbs.Post;
				// StringValueWrapper arguments hold text converted from the model when the link is
				// built. Form element arguments hold lambdas, so the referenced elements are
				// looked up only when the argument is used and need not exist yet.
				// displayAdvancedParams is a jQuery expression run in the browser that checks
				// whether the advanced search row is visible; AvoidEncode leaves it unencoded so
				// it stays runnable script.
				action.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
				{
					new MVCViewArgument() { Name = "perspective" , Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())}									
                    , new MVCViewArgument() { Name = "initAction" , Value = new StringValueWrapper(this.Model.InitAction.ToString())}									
                    , new MVCViewArgument() { Name = "allWords2Search" , Value = new MVCViewFormElementArgumentValue { Element = () => _txtAllWords2SearchAdvanced }}									
                    , new MVCViewArgument() { Name = "pageNumber" , Value = new StringValueWrapper(this.Model.PageNumber.ToString())}									
                    , new MVCViewArgument() { Name = "startIndex" , Value = new StringValueWrapper(this.Model.StartIndex.ToString())}									
                    , new MVCViewArgument() { Name = "endIndex" , Value = new StringValueWrapper(this.Model.EndIndex.ToString())}									
                    , new MVCViewArgument() { Name = "currentPagingStyle" , Value = new StringValueWrapper(this.Model.CurrentPagingStyle.ToString())}									
                    , new MVCViewArgument() { Name = "displayAdvancedParams" , Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true }, AvoidEncode = true }									
                    , new MVCViewArgument() { Name = "orderParam" , Value = new StringValueWrapper(this.Model.SearchCriteria.Value.OrderParam.ToString())}									
                    , new MVCViewArgument() { Name = "searchExecuted" , Value = new StringValueWrapper(this.Model.SearchExecuted.ToString())}									
                    , new MVCViewArgument() { Name = "publicOperationName" , Value = new MVCViewFormElementArgumentValue { Element = () => _txtPublicOperationName }}									
                    , new MVCViewArgument() { Name = "pOCompanyCode" , Value = new MVCViewFormElementArgumentValue { Element = () => _hdnPOCompanyCodeHidden }}									
                    , new MVCViewArgument() { Name = "pOCompanyCodeText" , Value = new MVCViewFormElementArgumentValue { Element = () => _txtPOCompanyCodeText }}									
                    , new MVCViewArgument() { Name = "name" , Value = new MVCViewFormElementArgumentValue { Element = () => _txtName }}									
                    , new MVCViewArgument() { Name = "description" , Value = new MVCViewFormElementArgumentValue { Element = () => _txtDescription }}									
                    , new MVCViewArgument() { Name = "publishDateFrom" , Value = new MVCViewFormElementArgumentValue { Element = () => _dtmbPublishDateFrom }}									
                    , new MVCViewArgument() { Name = "publishDateTo" , Value = new MVCViewFormElementArgumentValue { Element = () => _dtmbPublishDateTo }}									
                    , new MVCViewArgument() { Name = "rideCompanyCode" , Value = new MVCViewFormElementArgumentValue { Element = () => _hdnRideCompanyCodeHidden }}									
                    , new MVCViewArgument() { Name = "rideCompanyCodeText" , Value = new MVCViewFormElementArgumentValue { Element = () => _txtRideCompanyCodeText }}									
                    , new MVCViewArgument() { Name = "categoryCode" , Value = new MVCViewFormElementArgumentValue { Element = () => _hdnCategoryCodeHidden }}				
                    
                });

				frm.Add(action);
				
				// Called after the trigger is attached, with a key naming the same controller and
				// action the trigger calls.
				this.GetServiceActionConfiguration(
                    new List<string>(){ "PublicOperationsRidesManagement.ChangePagingStyle" }, 
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle);
            }
        }

        #endregion

        #endregion

        #endregion

        #endregion

        #endregion

        #endregion

        #endregion

        #endregion

    }
}
