/*
 * Lazily builds the "Reset search" link inside the buttons cell of the friendly search table and
 * wires it to an AJAX action. The link is created only while its backing field is still null, so
 * later calls return without change. Its parent is read from the buttons-cell field at creation
 * time, so that field must be set up before this method runs. A click trigger sends a GET request
 * to ResetSearchAjax in this area, and the service action configuration for that action is then
 * applied to the link.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.ServiceModel.Activation;
using AlneDex.Services.Community.Contracts;
using AlneDex.Mvc.Community.Users.Models;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Common.Data;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.DocumentsManager.Model;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.MvcLib.ModelBinding;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Views;
using AlneDex.Mvc.Community.Controllers;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    public abstract partial class UserManagementControllerGenerated : CommunityManagementControllerBase<UserManagementModel>
    {

        
        
        
        /// <summary>Initalizes the button trigger to the reset search.</summary>
        /// <remarks>Generated code.</remarks>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement()
        {
            // The null check makes the method idempotent: once the link exists, the text,
            // attribute and trigger setup below is skipped, so the click trigger is never added
            // twice.
            if(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch == null)
            {
				// One wrapper instance holds the literal "Reset search" and is assigned to
				// HelpText, Title and Text alike, so the tooltip and the visible label show the
				// same string.
				StringValueWrapper toolTipFor_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch =  new StringValueWrapper("Reset search");
				// The constructor takes a dotted key that adds the Community.Users.UserManagement
				// prefix, while Id uses the bare underscore-joined element path.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = new MVCViewLink("Community.Users.UserManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch")
				{ 
					Controller = this, 
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch", 
					ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
					HelpText = toolTipFor_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch,
					Title = toolTipFor_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch,
					Text = toolTipFor_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
				};
            
                // This branch runs only when Text holds a StringFormatValueWrapper. Each format
                // value becomes an object with an empty TranslationKey and its string, or an empty
                // string when the value has none. The list is written as JSON into the
                // data-sentencevalues attribute for client-side script.
                if(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text is StringFormatValueWrapper)
                {
                    var translationsForJs = new List<object>();
                    var textWrapper = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text as StringFormatValueWrapper;
                    foreach (var value in textWrapper.Values)
                    {
                        translationsForJs.Add(new {
							TranslationKey = string.Empty,
							TranslationString = value.HasValue ? value.Value : string.Empty
						});
                    }
            
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(translationsForJs);
                }
            
                // Both arguments call ToString on the model's CurrentPerspective and InitAction
                // now, when the trigger is built. A later change to the model does not alter the
                // values sent, and Model must already be set. BlockForm is set on the request, and
                // the GET verb means the arguments go out as request data rather than a posted
                // form.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.OnClick.Add(
                    new MVCViewElementCallActionTrigger()
                    {
                        AreaName = AREA_NAME, 
                        ControllerName = "UserManagement", 
                        ActionName = "ResetSearchAjax",
                        UseAjax = true,
                        BlockForm = true,
                        Method = HttpVerbs.Get,
                        Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
    new MVCViewArgument(){ Name = "perspective",  Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())}
    , new MVCViewArgument(){ Name = "initAction",  Value = new StringValueWrapper(this.Model.InitAction.ToString())}
    })
    }
                );
                // This runs after the click trigger is attached. It passes the action key
                // "UserManagement.ResetSearchAjax", which matches the trigger's controller and
                // action, together with the finished link.
                this.GetServiceActionConfiguration(new string[] {
    "UserManagement.ResetSearchAjax"
}, _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
            }
        }
    }
}
#pragma warning restore
