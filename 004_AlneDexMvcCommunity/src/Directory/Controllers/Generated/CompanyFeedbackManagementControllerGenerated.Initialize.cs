/*
 * Lazily builds the "Reset search" link that sits in the buttons cell of the friendly search table
 * on the company feedback management page. The link is kept in a field, so it is created at most
 * once per controller instance. Its parent is read from the buttons-cell field at construction
 * time, so that field should be set before this runs. A click sends an AJAX GET to
 * ResetSearchAjax, carrying the model's current perspective and init action. The link is then
 * passed to the service action configuration for that action.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Common.Result;
using System.IO;


using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.Helpers;

using AlneDex.Mvc.Community.Directory.Models;

using AlneDex.ReferenceData.Mvc.Client;

using AlneDex.Archive.Client;

using AlneDex.Mvc.Community;
using AlneDex.Services.Community.Contracts;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Services.Community.Contracts.Search;
using Fenlalio.CommonLibrary.MvcLib.Helpers;



namespace AlneDex.Mvc.Community.Directory.Controllers.Generated
{
    #region

    /// <summary>
    /// Контролер CompanyFeedbackManagementControllerGenerated области Directory
    /// </summary>
    public abstract partial class CompanyFeedbackManagementControllerGenerated : CommunityManagementControllerBase<CompanyFeedbackManagementModel>
    {
        #region Initialize

        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement()
        {
            // Repeated calls do nothing once the link exists, so the click trigger below is never
            // added twice.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch==null)
            { 
                // One wrapper supplies the help text, title and text, so all three show the same
                // string.
                StringValueWrapper hp = new StringValueWrapper("Reset search");
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = new MVCViewLink("Community.Directory.CompanyFeedbackManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch",
                    ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
                    HelpText = hp,
                    Title = hp,
                    Text = hp,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(() => 
                    {
                        // The delegate is evaluated whenever the flag is read, and here it always
                        // yields false, so the link opens in the same window.
                        bool ret = false ;
                        
                        return ret;
                    })
                        
                };
                // This branch runs only when the text is a format wrapper. Each of its values
                // becomes an object with an empty sentenceKey, and the list is serialized into the
                // data-sentencevalues attribute.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text is StringFormatValueWrapper)
                {
                    List<object> list = new List<object>();
                    StringFormatValueWrapper valueFormat = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> valueWrapper in valueFormat.Values)
                    {
                        // A wrapper without a value becomes an empty string. For example, values
                        // "a" and an unset one give [{sentenceKey:"", sentenceValue:"a"},
                        // {sentenceKey:"", sentenceValue:""}].
                        list.Add(new { sentenceKey = string.Empty, sentenceValue = (valueWrapper as IValueWrapper).HasValue ? valueWrapper.Value : string.Empty });
                    }
                    _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
                }



                // The trigger calls ResetSearchAjax with GET over AJAX in this area and blocks the
                // form while the request runs.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "CompanyFeedbackManagement",
                    ActionName = "ResetSearchAjax" ,
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection()
                    {
                            
                            new MVCViewArgument()
                            {
                                // Both argument values are turned into strings now, so later
                                // changes to the model's perspective or init action do not reach
                                // this link.
                                Name = "perspective",
                                Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
                            }, 
                            
                            new MVCViewArgument()
                            {
                                Name = "initAction",
                                Value = new StringValueWrapper(Model.InitAction.ToString())
                            }, 
                            
                    }
                });

                // The lookup key is the controller and action names joined by a dot,
                // "CompanyFeedbackManagement.ResetSearchAjax", and the link itself is passed with
                // it.
                GetServiceActionConfiguration(new string[] { "CompanyFeedbackManagement" + ".ResetSearchAjax" }, _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
            } 

        }
        #endregion
    }

    #endregion


}
