/*
 * Declares the toolbar actions for the operation type edit page and small helpers that turn model
 * data into view values. Folder labels are wrapped as string value wrappers. The language selector
 * is built from the model's selected-language node, and each option is marked selected when it
 * matches that node's value.
 */
using Newtonsoft.Json;
using System;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Operations.Models;
using AlneDex.Services.Community.Contracts.Operations;
using System.Web.UI;
using AlneDex.Mvc.Community.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.DataStructures;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.CommonBusiness.Mvc.Helpers;


namespace AlneDex.Mvc.Community.Operations.Controllers.Generated
{    
    /// <remarks>
    /// Contents of this view are Generated...
    /// DO NOT CHANGE THIS SOURCE CODE!
    /// USE THE 'CHECK OUT' FEATURE: IF YOU WANT CHANGES TO REMAIN!
    /// </remarks>       
    public abstract partial class OperationTypeEditControllerGenerated : CommunityControllerBase<OperationTypeEditModel>
    {
        /// <summary>
        /// Lists the actions offered on the edit page's toolbar.
        /// </summary>
        protected enum ToolBarEnum
        {
            Back,
            PreviousStep,
            Save,
            UpdateAndReturn,
            Copy,
            DorviFen,
            ClosePopUp
        }

        /// <summary>
        /// Wraps the given label as the value shown for a folder.
        /// </summary>
        private static IValueWrapper<string> GetFolderLabel(string folderName, string folderLabel)
        {
            return new StringValueWrapper(folderLabel);
        }

        private static IValueWrapper<string> GetFolderLabelValue(string folderName, string folderLabel)
        {
            return new StringValueWrapper(folderLabel);
        }

        private INode GetMultiLanguageSelectedNode()
        {
            return Model.MultiLanguageSelected;
        }

        /// <summary>
        /// Builds one option of the language selector, using the item node as both text and value.
        /// With the model holding "en" and an item "en", the option comes out selected; when the
        /// model has no value, no option is selected.
        /// </summary>
        private MVCViewOption CreateMultiLanguageOption(StringValueNode itemMultiLanguageSelect)
        {
            return new MVCViewOption((string)null)
            {
                Text = itemMultiLanguageSelect,
                Value = itemMultiLanguageSelect,
                Selected = Model.MultiLanguageSelected.HasValue && Model.MultiLanguageSelected.Value.Equals(itemMultiLanguageSelect.Value)
            };
        }
    }
}
