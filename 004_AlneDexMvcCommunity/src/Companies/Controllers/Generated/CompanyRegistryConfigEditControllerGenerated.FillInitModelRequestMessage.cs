/*
 * Builds the request that loads the company registry configuration edit model, and supplies the
 * small helpers the edit view relies on. FillInitModelRequestMessage reads Model.InitAction and
 * copies the matching stored id and action name into the request. The remaining members derive
 * view state from the shared Model: option lists, perspective flags and whether fields are
 * mandatory. A nested state class pairs the controller with one document-field node so the
 * template-code check can read both.
 */
using Newtonsoft.Json;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Services.Community.Contracts.Companies;
using AlneDex.Services.Community.Contracts.Companies.Generated;
using System;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Action;
using Fenlalio.CommonLibrary.MvcLib.Binding;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewData;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Menu;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated {
    public abstract partial class CompanyRegistryConfigEditControllerGenerated
    : CommunityControllerBase<CompanyRegistryConfigEditModel>
{

		/// <summary>
		/// Only the Update and View init actions fill the request. For any other action, req keeps
		/// whatever values it already had.
		/// </summary>
		protected virtual void FillInitModelRequestMessage(InitCompanyRegistryConfigEditModelRequestMessage req)
		{
			if(Model.InitAction == CompanyRegistryConfigEditInitActionEnum.@Update)
			{
                // The .Value call throws InvalidOperationException if _updateId holds no value, so
                // _updateId must be set before an Update init.
                req.ConfigId = this._updateId.Value;
                // This stores the enum member's name, so the request receives the text "Update".
                req.ControllerInitActionName=CompanyRegistryConfigEditInitActionEnum.@Update.ToString();
                 
			}
			// InitAction holds only one value, so at most one of these two branches runs.
			if(Model.InitAction == CompanyRegistryConfigEditInitActionEnum.@View)
			{
                req.ConfigId = this._viewId.Value;
                req.ControllerInitActionName=CompanyRegistryConfigEditInitActionEnum.@View.ToString();
                 
			}
		}

		protected enum ToolBarEnum
		{
			@Back,
			@SaveButton,
			@EditButton,
			@SaveAsNewButton,
			@ClosePopUp
		}



        /// <summary>
        /// Returns whatever GetToolBarSelectedItem reports, typed as one of the ToolBarEnum
        /// buttons.
        /// </summary>
        private System.Nullable<ToolBarEnum> GetSelectedToolBarButton()
        {
            return GetToolBarSelectedItem();
        }


        /// <summary>
        /// folderName is not used; the label is taken directly from folderLabel.
        /// </summary>
        private static IValueWrapper<string> GetFolderLabel(string folderName, string folderLabel)
        {
            return new StringValueWrapper(folderLabel);
        }

        private System.Nullable<bool> IsUpdatePerspective()
        {
            return new bool?(Model.CurrentPerspective == CompanyRegistryConfigEditPerspectiveEnum.Update);
        }

        private INode GetSelectedActionsKeysNode()
        {
            return Model.SelectedActionsKeys;
        }

        /// <summary>
        /// The option's key is the fixed prefix plus the enum member name. Text shows that name and
        /// Value holds its underlying integer. For example, a member with underlying value 3 gets
        /// Value "3", and it is selected when any node in SelectedActionsKeys holds 3.
        /// </summary>
        private MVCViewOption CreateActionOption(WantToDOValueNode itemActions)
        {
            return new MVCViewOption("Community.Companies.WantToDO." + itemActions.Value.ToString())
            {
                Text = new StringValueWrapper(itemActions.Value.ToString()),
                Value = new StringValueWrapper(((int) itemActions.Value).ToString()),
                Selected = Model.SelectedActionsKeys.HasValue &&
               Model.SelectedActionsKeys.Value.Exists((Int32ValueNode inNode) => {
                   int? o = inNode.Value;
                   // Every node in the selected list must carry a value, because o.Value throws on
                   // an empty node. Comparing the two integers as strings gives the same result as
                   // comparing them as numbers.
                   return o.Value.ToString().Equals(((int) itemActions.Value).ToString());
               })
            };
        }

        private static bool IsActionsReadOnly()
        {
            return false;
        }

        private static bool IsActionsDisabled()
        {
            return false;
        }

        private INode GetMultiLanguageSelectedNode()
        {
            return Model.MultiLanguageSelected;
        }

        /// <summary>
        /// The same string node is used as both Text and Value. The option is selected only when
        /// the current MultiLanguageSelected string equals the item's string.
        /// </summary>
        private MVCViewOption CreateMultiLanguageOption(StringValueNode itemMultiLanguageSelect)
        {
            return new MVCViewOption(null)
            {
                Text = itemMultiLanguageSelect,
                Value = itemMultiLanguageSelect,
                Selected = Model.MultiLanguageSelected.HasValue && Model.MultiLanguageSelected.Value.Equals(itemMultiLanguageSelect.Value)
            };
        }

        private static bool IsFieldSystemMandatory(CompanyRegistryFieldModelValueNode field)
        {
            // Both the wrapper and its inner nullable must have values, or this call throws.
            return field.Value.IsSystemMandatory.Value.Value;
        }

        private System.Nullable<bool> IsNotViewPerspective()
        {
            return new bool?(Model.CurrentPerspective != CompanyRegistryConfigEditPerspectiveEnum.View);
        }

        private static bool IsFieldReadOnly()
        {
            return false;
        }

        /// <summary>
        /// Like GetFolderLabel, this ignores folderName.
        /// </summary>
        private static IValueWrapper<string> GetFolderLabelText(string folderName, string folderLabel)
        {
            return new StringValueWrapper(folderLabel);
        }

        private System.Nullable<bool> IsInUpdatePerspective()
        {
            return new bool?(Model.CurrentPerspective == CompanyRegistryConfigEditPerspectiveEnum.Update);
        }

		/// <summary>
		/// Holds the controller and one field item so IsTemplateCodeEmpty can reach both. Both
		/// fields must be assigned before the method is called.
		/// </summary>
		private sealed class AdministrativeDocumentTemplateCodeState
		{


            public CompanyRegistryConfigEditControllerGenerated controller;
            public CompanyRegistryFieldDocModelValueNode item;

            public System.Nullable<bool> IsTemplateCodeEmpty()
            {
                bool isEmpty;
                // When the configuration is disabled, the code is never reported as empty. When it
                // is enabled, a missing code or an empty string returns true.
                if (this.controller.Model.Config.IsEnabled)
                {
                    isEmpty = !item.Value.AdministrativeDocumentTemplateCode.HasValue || object.Equals(item.Value.AdministrativeDocumentTemplateCode.Value, "");
                }
                else
                {
                    isEmpty = false;
                }

                return new bool?(isEmpty);
            }
		}
	}
}
