/*
 * Builds, on first call only, the link inside the result-list grid that posts to the
 * CertificateRequestManagement controller's ChangePagingStyle action. The initializer creates the
 * link with one shared caption wrapper and a visibility flag fixed to true, then adds
 * sentence-value JSON when the caption is a format wrapper. It then attaches an AJAX POST trigger
 * that carries the model's current paging and search state and the live values of the search form
 * elements. The grid field should be assigned before this runs, because it is read once as the
 * link's parent, and Model must already be populated.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Container;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Windows;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Exceptions;

using AlneDex.Mvc.Community.Users.Controllers;
using AlneDex.Mvc.Community.Users.Controllers.Generated;

using AlneDex.Mvc.Community.Users.Models;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated { 
    public abstract partial class CertificateRequestManagementControllerGenerated : CommunityManagementControllerBase<CertificateRequestManagementModel>
    {

#region Area and Controller name

            


#endregion

#region Container elements

#region MVCViewTextBox _txtAllWords2SearchAdvanced
        
        
#endregion MVCViewTextBox _txtAllWords2SearchAdvanced
        
#region MVCViewTextBox _txtName
        
        
#endregion MVCViewTextBox _txtName
        
#region MVCViewTextBox _txtUsercode
        
        
#endregion MVCViewTextBox _txtUsercode
        
#region MVCViewSelect _selRequestState
        
        
#endregion MVCViewSelect _selRequestState
        
#region MVCViewDateTimeBox _dtmbDateFrom
        
        
#endregion MVCViewDateTimeBox _dtmbDateFrom
        
#region MVCViewDateTimeBox _dtmbDateTo
        
        
#endregion MVCViewDateTimeBox _dtmbDateTo
        
#region MVCViewGrid _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList
        
        
#region MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle
        
        
            /// <summary>
            /// Inits the element MVCViewLink _lnkLinkChangePagingStyle
            /// </summary>
            public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement()
            {
                // The null guard makes repeated calls no-ops, so the click trigger below is
                // attached exactly once and later calls keep the first link.
                if(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle == null) {
                    // One wrapper instance serves as help text, title and visible text, so all
                    // three always show the same caption.
                    var wrappedTitle = new StringValueWrapper("Change paging style");
                    // The Id equals the part of the constructor key after its last dot.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = new MVCViewLink("Community.Users.CertificateRequestManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle") {
                            Controller = this,
                            Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle",
                            IsVisible = new DelegateValueWrapper<bool?>(() =>
                                                {
                                                    // The delegate is evaluated whenever visibility is
                                                    // read; it has no condition, so the link is always
                                                    // shown.
                                                    return true;
                                                }),
                            ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList,
                            HelpText = wrappedTitle,
                            Title = wrappedTitle,
                            Text = wrappedTitle,
                            OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
                                                {
                                                    // Returning false keeps the link's navigation in the
                                                    // current window.
                                                    return false;
                                                }) };
                    // This branch runs only when the Text value's runtime type is
                    // StringFormatValueWrapper; otherwise no data-sentencevalues attribute is
                    // written.
                    if( _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text is StringFormatValueWrapper ) {
                        var sentenceValues = new List<object>();
                        var wrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
                        foreach(var val in wrapper.Values) {
                            // Each format value becomes an object with an empty escape and its
                            // text, and a value without HasValue becomes an empty string, so two
                            // values "a" and missing give
                            // [{escape:"",text:"a"},{escape:"",text:""}].
                            sentenceValues.Add(new { escape = "", text = val.HasValue ? val.Value : "" });
                        }
                        // The list is serialized through JsonHelper into a form meant for an HTML
                        // attribute.
                        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                    }

                    // The link's existing OnClick collection is kept and the trigger is appended
                    // to it, so any handlers already present also stay.
                    var onclickEventHandler = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.OnClick;
                    
                
                    // The trigger sends the request as an AJAX POST and sets BlockForm to true.
                    var callActionTrigger = new MVCViewElementCallActionTrigger()
                    {              
                        AreaName = AREA_NAME,
                        ControllerName = "CertificateRequestManagement",
                        ActionName = "ChangePagingStyle",
                        UseAjax = true,
                        BlockForm = true,                   
                        Method =  HttpVerbs.Post };
                    // Model-based arguments are turned into strings here, so they hold the model's
                    // state at initialization time. The form-element arguments use lambdas that
                    // read the fields when evaluated. The displayAdvancedParams argument is a
                    // literal jQuery expression with AvoidEncode set, so it is emitted as code and
                    // checks whether #trAdvancedSearchParams is visible.
                    callActionTrigger.Arguments = new MVCViewArgumentCollection(new [] {
							new MVCViewArgument { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString())},
							new MVCViewArgument { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString())},
							new MVCViewArgument { Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtAllWords2SearchAdvanced }},
							new MVCViewArgument { Name = "pageNumber", Value = new StringValueWrapper(Model.PageNumber.ToString())},
							new MVCViewArgument { Name = "startIndex", Value = new StringValueWrapper(Model.StartIndex.ToString())},
							new MVCViewArgument { Name = "endIndex", Value = new StringValueWrapper(Model.EndIndex.ToString())},
							new MVCViewArgument { Name = "currentPagingStyle", Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())},
							new MVCViewArgument { Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true }, AvoidEncode = true},
							new MVCViewArgument { Name = "orderParam", Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())},
							new MVCViewArgument { Name = "searchExecuted", Value = new StringValueWrapper(Model.SearchExecuted.ToString())},
							new MVCViewArgument { Name = "name", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtName }},
							new MVCViewArgument { Name = "usercode", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtUsercode }},
							new MVCViewArgument { Name = "requestState", Value = new MVCViewFormElementArgumentValue() { Element = () => _selRequestState }},
							new MVCViewArgument { Name = "dateFrom", Value = new MVCViewFormElementArgumentValue() { Element = () => _dtmbDateFrom }},
							new MVCViewArgument { Name = "dateTo", Value = new MVCViewFormElementArgumentValue() { Element = () => _dtmbDateTo }}
						});
                    
                    // The trigger is added only after its Arguments are set, so the stored trigger
                    // already carries every argument.
                    onclickEventHandler.Add(callActionTrigger);
                    
                    // The single key passed here names the same controller and action as the
                    // trigger, and the link itself is passed with it.
                    GetServiceActionConfiguration(new List<string>() { "CertificateRequestManagement.ChangePagingStyle"  }, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle);
                }
            }
            
#endregion MVCViewLink _lnkLinkChangePagingStyle
#endregion MVCViewGrid _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList
#endregion

    }
}
