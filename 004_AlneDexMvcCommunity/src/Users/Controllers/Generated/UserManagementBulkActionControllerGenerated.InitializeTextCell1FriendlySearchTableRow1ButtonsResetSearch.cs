/*
 * Builds the "Reset search" link in the buttons cell of the friendly search table on the user bulk
 * action view, once per controller instance. The link's help text, title and text share one
 * string. When that text is a format wrapper, its parts are written into a data attribute. A click
 * trigger is added that calls the ResetSearchAjax action over AJAX with a GET request, blocks the
 * form and passes the model's current perspective and init action.
 */
using AlneDex.Archive.Client;
using AlneDex.CertificateValidator.Client;
using AlneDex.Mvc.Community.Base;
using AlneDex.Mvc.Community.Base.Controllers;
using AlneDex.Mvc.Community.Models;
using AlneDex.Mvc.Community.Users.Models;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Enums;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels.Base;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts.Data;
using Fenlalio.CommonLibrary.Services.Contracts.Exceptions;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
   /// <summary>
   /// Generirani kontroler za pogled 'Users.UserManagementBulkAction'
   /// Nemojte dirati ovu datoteku!
   /// Nasljedite ukoliko trebate dodavati svojstva u kontroler
   /// </summary>
   public abstract partial class UserManagementBulkActionControllerGenerated : CommunityManagementControllerBase<UserManagementBulkActionModel>
   {
      /// <summary>
      /// Inicijalizira varijable za ResetSearch element - LnkResetSearch
      /// </summary>
      public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement()
      {
         // The null check makes the method lazy: later calls leave the existing link, its
         // attributes and its click trigger untouched, so the trigger is never added twice.
         if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch == null)
         {
            // A single wrapper instance backs the help text, title and visible text.
            StringValueWrapper resetSearchLinkText = new StringValueWrapper("Reset search");
            // The buttons cell field is read as it currently is, so that cell should be
            // initialized first for the link to get a parent.
            this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = new MVCViewLink("Community.Users.UserManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch")
            {
               Controller = this,
               Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch",
               ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
               HelpText = resetSearchLinkText,
               Title = resetSearchLinkText,
               Text = resetSearchLinkText,
               OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
            };
            // Runs only when the link text is a format wrapper; a plain string wrapper skips the
            // data attribute entirely.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text is StringFormatValueWrapper lnkResetSearchTextAsStringFormat)
            {
               List<dynamic> lnkResetSearchTextPartsList = new List<dynamic>();
               foreach (IValueWrapper<string> lnkResetSearchTextStringFormatPart in lnkResetSearchTextAsStringFormat.Values)
               {
                  // A part without a value becomes an empty string. For example, parts "Reset" and
                  // an unset part give [{id:"",part:"Reset"},{id:"",part:""}].
                  lnkResetSearchTextPartsList.Add(new
                  {
                     id = string.Empty,
                     part = lnkResetSearchTextStringFormatPart.HasValue == true ? lnkResetSearchTextStringFormatPart.Value : string.Empty
                  });
               }
               // The list is serialized in HTML attribute form so it can sit in the
               // data-sentencevalues attribute.
               _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lnkResetSearchTextPartsList);
            }

            MVCViewElementTriggerCollection lnkResetSearchClickEvetList = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.OnClick;
            // This call goes to Users/UserManagementBulkAction/ResetSearchAjax.
            MVCViewElementCallActionTrigger resetSearchLnkOnClickResetSearchAjaxTrigger = new MVCViewElementCallActionTrigger()
            {
               AreaName = "Users",
               ControllerName = "UserManagementBulkAction",
               ActionName = "ResetSearchAjax",
               UseAjax = true,
               BlockForm = true,
               Method = HttpVerbs.Get,
               Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument()
               {
                 // ToString is called now, so the arguments hold the perspective and init action
                 // as they are at initialization. The Model must already be set at that point.
                 Name = "perspective",
                 Value = new StringValueWrapper(this.Model.CurrentPerspective.ToString())
               }, new MVCViewArgument()
               {
                 Name = "initAction",
                 Value = new StringValueWrapper(this.Model.InitAction.ToString())
               }
               })
            };
            // Appending the trigger keeps any click triggers that are already on the link.
            lnkResetSearchClickEvetList.Add(resetSearchLnkOnClickResetSearchAjaxTrigger);

            // The key passed here matches the trigger's controller and action names.
            GetServiceActionConfiguration(new string[] { "UserManagementBulkAction.ResetSearchAjax" }, _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
         }
      }
   }
}
