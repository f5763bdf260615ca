/*
 * Part of an abstract controller for editing a rule model: it tags the init request with the
 * action name for updates, exposes the selected toolbar item, and builds folder captions from
 * their labels.
 */
using Fenlalio.CommonLibrary.MvcLib.Expressions;/*vtlexprns*/
using Fenlalio.CommonBusiness.MvcLib.DataSources;/*vtlexprns2*/
using Fenlalio.CommonSystem.Security;/*vtlsec*/
using System;/*userImports*/
using System.Web;
using System.Web.Mvc;
using AlneDex.CommonBusiness.MvcLib;
using AlneDex.CommonBusiness.MvcLib.ViewModels;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Tsaproxy.Models;
using Fenlalio.CommonMvcBase;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.CommonBusiness.Mvc.ViewModels;
using Fenlalio.CommonLibrary.MvcLib.Controller;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Services.Community.Contracts.Tsaproxy;
using AlneDex.Services.Community.Contracts.Tsaproxy.Generated;
using AlneDex.Services.Community.Contracts.Tsaproxy.DataContracts;


namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
    public abstract partial class TSARuleEditControllerGenerated : CommunityControllerBase<TSARuleEditModel>
    {
        /*userCode*/
        protected virtual void FillInitModelRequestMessage(InitTSARuleEditModelRequestMessage req)
        {
            // Only the Update case writes the name, so any other init action leaves the request's
            // field untouched.
            if (Model.InitAction == TSARuleEditInitActionEnum.Update)
            {
                // Enum ToString gives the member name, so the request carries the text "Update".
                req.ControllerInitActionName = TSARuleEditInitActionEnum.Update.ToString();
            }
        }

        private ToolbarEnum? GetCurrentToolbarItem()
        {
            // The enum below lists the items this can return.
            return GetToolbarSelectedItem();
        }

        /// <summary>
        /// The folder name is ignored and the label is wrapped as given; the detail variant below
        /// does the same.
        /// </summary>
        private static IValueWrapper<string> GetMasterFolderDescription(string folderName, string folderLabel)
        {
            return new StringValueWrapper(folderLabel);
        }

        private static IValueWrapper<string> GetDetailFolderDescription(string folderName, string folderLabel)
        {
            return new StringValueWrapper(folderLabel);
        }

        protected enum ToolbarEnum
        {
            /// <summary>
            /// Declaration order fixes the underlying values: Back is 0, Save 1 and ClosePopUp 2.
            /// </summary>
            Back, Save, ClosePopUp/*toolbarItems*/
        }
        
    }
}
