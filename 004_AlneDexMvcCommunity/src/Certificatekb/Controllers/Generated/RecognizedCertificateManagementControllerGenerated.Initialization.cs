/*
 * Lazily builds the "Reset search" link that sits in the buttons cell of the friendly search
 * table. It makes its Ajax click call a GET to ResetSearchAjax on this controller, sending the
 * current perspective and init action. It then applies the service action configuration for that
 * action. All state lives in the link's backing field. The parent is read from the buttons-cell
 * field, so whatever that field holds when this runs becomes the link's ParentElement.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Newtonsoft.Json;
using AlneDex.Mvc.Community.Certificatekb.Models;
using AlneDex.Mvc.Community.Certificatekb.Controllers;
using Fenlalio.CommonLibrary.Common.Data.Entities;
using AlneDex.Services.Community.Contracts.Certificatekb;


namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
    /// <summary>
    /// Defines the RecognizedCertificateManagementControllerGenerated type.
    /// </summary>
    public abstract partial class RecognizedCertificateManagementControllerGenerated:
      CommunityManagementControllerBase<Models.RecognizedCertificateManagementModel>
    {



        #region Initialization
        
        /// <summary>
        ///  Initialize the Button Reset Search element of the Community.Certificatekb.RecognizedCertificateManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch program action control.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement()
        {
            // The null guard makes repeat calls do nothing, so the click trigger is added and
            // configured only once per controller instance.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch == null)
            {
            // One wrapper instance is shared by HelpText, Title and Text, so all three always show
            // the same text.
            var stringValue = new StringValueWrapper("Reset search");

            // The element name is the full qualified path. The Id drops the area and controller
            // prefix. OpenInNewWindow is a delegate that always yields false.
            _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = new MVCViewLink(@"Community.Certificatekb.RecognizedCertificateManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch"){Controller=this
                                                                                        ,Id=@"tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch"
                                                                                        ,ParentElement=_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons
                                                                                        ,HelpText=stringValue
                                                                                        ,Title=stringValue
                                                                                        ,Text=stringValue
                                                                                        ,OpenInNewWindow=new DelegateValueWrapper<bool>(()=>{return false;})
                                 };
                        
            // Text was just set to a StringValueWrapper, so this branch runs only if that instance
            // is also a StringFormatValueWrapper.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text is StringFormatValueWrapper)
            {
                // Each entry is an anonymous object with Key and Value, built in the same order as
                // the format values.
                List<dynamic> sentenceValues = new List<dynamic>();

                var text = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text as StringFormatValueWrapper;

                foreach(var val in text.Values)
                {
                    // A value without HasValue becomes an empty string, so values ["a", none]
                    // yield [{Key:"",Value:"a"},{Key:"",Value:""}].
                    sentenceValues.Add(new { Key = string.Empty, Value = val.HasValue ? val.Value : string.Empty });
                }

                // The list is serialized into the data-sentencevalues HTML attribute for the
                // client to read.
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
                        // Both arguments are turned into strings here, once, so Model must be
                        // non-null at this point. Because of the guard, later changes to
                        // CurrentPerspective or InitAction are not reflected in the link.
                        _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.OnClick.Add(new MVCViewElementCallActionTrigger
                {
                     AreaName=AREA_NAME
                    ,ControllerName=@"RecognizedCertificateManagement"
                    ,ActionName=@"ResetSearchAjax"
                    ,UseAjax=true
                    ,BlockForm=true
                    ,Method = HttpVerbs.Get
                    ,Arguments = new MVCViewArgumentCollection(new[]{new MVCViewArgument(){Name="perspective",Value=new StringValueWrapper(Model.CurrentPerspective.ToString())},new MVCViewArgument(){Name="initAction",Value=new StringValueWrapper(Model.InitAction.ToString())}})});
         
            // The configuration key joins the same controller and action names that the click
            // trigger calls.
            this.GetServiceActionConfiguration(new[]{@"RecognizedCertificateManagement.ResetSearchAjax"},_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
            }
        }
        #endregion   
    }
}
