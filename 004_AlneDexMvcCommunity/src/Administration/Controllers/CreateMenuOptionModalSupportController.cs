/*
 * Drives a modal dialog for creating or editing one skin menu option held in a list on the model.
 * The create and update actions stage a working item on the model: a new item placed after the
 * current last position, or a deep copy of the item whose Position matches UpdatePosition. Save
 * validates that copy's multi-language name and URL, then either appends it to the list or writes
 * it back over the node with the same Position. It then closes the modal and calls the opener's
 * create or update action with the model key. Changing the data language re-targets the Name and
 * URL editors.
 */
#region Using

using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;

using AlneDex.Mvc.Community.Administration.Controllers.Generated;
using AlneDex.Mvc.Community.Administration.Models;

using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using System.Configuration;
using System.Xml.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using static AlneDex.Mvc.Community.Helpers.CommunitySentences;

#endregion

namespace AlneDex.Mvc.Community.Administration.Controllers
{
    /// <summary>
    /// Overrides the generated base controller's hooks, which own the model, the view elements and
    /// the CloseModal helpers.
    /// </summary>
    public class CreateMenuOptionModalSupportController : Generated.CreateMenuOptionModalSupportControllerGenerated
    {
        #region protected override Action Save()

        /// <summary>
        /// Closes the modal only after a successful save; the opener is told which action happened
        /// so it can refresh its list.
        /// </summary>
        protected override ActionResult SaveInternal(FormCollection frmData)
        {
            if (this.Save())
            {
                // Passes the modal's model key so the opener's action can find the modal's model,
                // including the edited list.
                var parameters = new Dictionary<string, object>() { { "PopupModelKey", this.Model.ModelKey } };

                // Any perspective other than Create is handled like Update.
                switch (this.Model.CurrentPerspective_CreateMenuOptionModal)
                {
                    case SkinEditionCreateMenuOptionModalPerspectiveEnum.Create:
                        return this.CloseModalAndCallOpenerAction("Administration", "SkinEdition", "OnCreateMenuOption", this.Model.ModelKey.Value, parameters);
                    case SkinEditionCreateMenuOptionModalPerspectiveEnum.Update:
                        return this.CloseModalAndCallOpenerAction("Administration", "SkinEdition", "OnUpdateMenuOption", this.Model.ModelKey.Value, parameters);
                    default:
                        return this.CloseModalAndCallOpenerAction("Administration", "SkinEdition", "OnUpdateMenuOption", this.Model.ModelKey.Value, parameters);
                }
            }
            else
            {
                // Validation failed, so the modal stays open and the messages added by
                // ValidateMenuOption can be shown.
                return new EmptyResult();
            }
        }

        /// <summary>
        /// Returns false without touching the list when no working item has been staged, so
        /// SaveInternal leaves the modal open.
        /// </summary>
        private bool Save()
        {
            bool result = false;

            if (this.Model.CurrentSkinMenuItem != null && this.Model.CurrentSkinMenuItem.Value != null)
            {
                result = this.ValidateMenuOption();
                if (result)
                {

                    // The perspective decides between appending a new node and replacing an
                    // existing one.
                    if (this.Model.CurrentPerspective_CreateMenuOptionModal == SkinEditionCreateMenuOptionModalPerspectiveEnum.Create)
                    {
                        // A new node wraps the working item, whose Position was set to count plus
                        // one by CreateInternal.
                        var newSkinMenuItem = new SkinMenuModelValueNode();
                        newSkinMenuItem.Value = this.Model.CurrentSkinMenuItem.Value;

                        this.Model.CurrentSkinMenuList.Value.AddChildNode(newSkinMenuItem);
                    }
                    else
                    {
                        var currentList = this.Model.CurrentSkinMenuList.Value;

                        // Matches by Position, the same key UpdateInternal used to pick the item,
                        // so the unchanged position of the clone finds its original node.
                        var skinMenuItem = currentList.FirstOrDefault(o => o.Value.Position.Value.Value == this.Model.CurrentSkinMenuItem.Value.Position.Value);

                        // Swaps in the edited copy; until this line the list still held the
                        // untouched original.
                        skinMenuItem.Value = this.Model.CurrentSkinMenuItem.Value;
                    }
                }
            }
            return result;
        }

        #endregion

        #region protected override Action Cancel()

        /// <summary>
        /// No saving happens here, so edits to the staged copy are dropped.
        /// </summary>
        protected override ActionResult CancelInternal(FormCollection frmData)
        {
            return this.CloseModal();
        }

        #endregion

        #region protected override Action Create()

        /// <summary>
        /// Prepares a blank working item before the base create action renders the modal.
        /// </summary>
        protected override ActionResult CreateInternal()
        {
            if (this.Model.CurrentSkinMenuList.Value == null)
            {
                // The list is created when absent so that Count below and the append in Save have
                // a list to work on.
                this.Model.CurrentSkinMenuList.Value = new NodeBase<SkinMenuModelValueNode>();
            }

            this.Model.CurrentSkinMenuItem.Value = new SkinMenuModel();
            // The new item goes after the last one: with three options already in the list it gets
            // Position 4.
            this.Model.CurrentSkinMenuItem.Value.Position.Value = this.Model.CurrentSkinMenuList.Value.Count() + 1;

            // The master language from app settings is the default language, which validation
            // later requires for both name and URL.
            this.Model.CurrentSkinMenuItem.Value.DefaultLanguage.Value = ConfigurationManager.AppSettings["MasterLanguageCode"];

            this.Model.CurrentSkinMenuItem.Value.ActivationState.Value = Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.DefaultActive;

            // Points the Name and URL editors at the language chosen in the selector, so the first
            // edits go into that language.
            this.Model.CurrentSkinMenuItem.Value.Name.DesiredLanguage = this.Model.MultiLanguageSelectedMenuOption.Value;
            this.Model.CurrentSkinMenuItem.Value.URL.DesiredLanguage = this.Model.MultiLanguageSelectedMenuOption.Value;

            return base.CreateInternal();
        }

        #endregion

        /// <summary>
        /// Stages an editable copy of the option whose Position equals UpdatePosition.
        /// </summary>
        protected override ActionResult UpdateInternal()
        {
            var skinMenuItem = this.Model.CurrentSkinMenuList.Value.FirstOrDefault(o => o.Value.Position.Value.Value == this.UpdatePosition.Value).Value;

            // A deep copy keeps edits off the list entry until Save succeeds, so Cancel leaves the
            // original intact.
            this.Model.CurrentSkinMenuItem.Value = DeepClone(skinMenuItem);

            this.Model.CurrentSkinMenuItem.Value.Name.DesiredLanguage = this.Model.MultiLanguageSelectedMenuOption.Value;
            this.Model.CurrentSkinMenuItem.Value.URL.DesiredLanguage = this.Model.MultiLanguageSelectedMenuOption.Value;

            return base.UpdateInternal();
        }

        /// <summary>
        /// Copies the whole object graph through a binary serialization round trip, so every type
        /// reachable from obj must be serializable.
        /// </summary>
        public static T DeepClone<T>(T obj)
        {
            using (var ms = new MemoryStream())
            {
                var formatter = new BinaryFormatter();
                formatter.Serialize(ms, obj);
                // Rewinds the stream so deserialization reads from the first written byte.
                ms.Position = 0;

                return (T)formatter.Deserialize(ms);
            }
        }

        /// <summary>
        /// Runs every check and keeps going after a failure, so all missing name and URL entries
        /// are reported together and the result is false if any check fails.
        /// </summary>
        private bool ValidateMenuOption()
        {
            bool result = true;

            bool nameExists = false;
            bool urlExists = false;

            var allLanguagueNames = this.Model.CurrentSkinMenuItem.Value.Name.GetAllValues();
            var allLanguagueUrls = this.Model.CurrentSkinMenuItem.Value.URL.GetAllValues();

            // The master-language name counts as present only when the entry found is not null or
            // empty.
            var defaultLanguageName = allLanguagueNames.Where(obj => obj.Language == ConfigurationManager.AppSettings["MasterLanguageCode"]).FirstOrDefault();
            if (!string.IsNullOrEmpty(defaultLanguageName))
            {
                nameExists = true;
            }
            var defaultLanguageUrl = allLanguagueUrls.Where(obj => obj.Language == ConfigurationManager.AppSettings["MasterLanguageCode"]).FirstOrDefault();
            if (!string.IsNullOrEmpty(defaultLanguageUrl))
            {
                urlExists = true;
            }

            // Each message is attached to the field it concerns, so the name error shows on Name
            // and the URL error on URL.
            if (!nameExists)
            {
                ValidationHelper.AddValidationErrorMessage(this.Model.CurrentSkinMenuItem.Value.Name, ValidationMessagesTypeEnum.Error, "Model.CurrentSkinMenuItem.Value.Name", string.Format(CommonMessages.MenuItemMissing.Value, CommonMessages.Name.Value, ConfigurationManager.AppSettings["MasterLanguageCode"]));
                result = false;
            }

            if (!urlExists)
            {
                ValidationHelper.AddValidationErrorMessage(this.Model.CurrentSkinMenuItem.Value.URL, ValidationMessagesTypeEnum.Error, "Model.CurrentSkinMenuItem.Value.URL", string.Format(CommonMessages.MenuItemMissing.Value, "URL", ConfigurationManager.AppSettings["MasterLanguageCode"]));
                result = false;
            }

            // For each non-master language that has a name, a URL is required in the same
            // language. For example, a name in "fr" with no "fr" URL, or an empty one, adds a URL
            // error that names "fr".
            foreach (var itemName in allLanguagueNames)
            {
                //we omit the default language because it will not have a correspondent key
                if (!itemName.Language.Equals(ConfigurationManager.AppSettings["MasterLanguageCode"]))
                {
                    var otherLanguageUrl = allLanguagueUrls.Where(obj => obj.Language == itemName.Language).FirstOrDefault();

                    if (!string.IsNullOrEmpty(itemName.Value))
                    {
                        if (otherLanguageUrl == null || string.IsNullOrEmpty(otherLanguageUrl.Value))
                        {
                            ValidationHelper.AddValidationErrorMessage(this.Model.CurrentSkinMenuItem.Value.URL, ValidationMessagesTypeEnum.Error, "Model.CurrentSkinMenuItem.Value.URL", string.Format(CommonMessages.MenuItemMissing.Value, "URL", itemName.Language));
                            result = false;
                        }
                    }
                }
            }

            // The mirror of the previous loop: a URL in a non-master language requires a name in
            // that language, and the error goes on the Name field.
            foreach (var itemUrl in allLanguagueUrls)
            {
                //we omit the default language because it will not have a correspondent key
                if (!itemUrl.Language.Equals(ConfigurationManager.AppSettings["MasterLanguageCode"]))
                {
                    var otherLanguageName = allLanguagueNames.Where(obj => obj.Language == itemUrl.Language).FirstOrDefault();

                    if (!string.IsNullOrEmpty(itemUrl.Value))
                    {
                        if (otherLanguageName == null || string.IsNullOrEmpty(otherLanguageName.Value))
                        {
                            ValidationHelper.AddValidationErrorMessage(this.Model.CurrentSkinMenuItem.Value.Name, ValidationMessagesTypeEnum.Error, "Model.CurrentSkinMenuItem.Value.Name", string.Format(CommonMessages.MenuItemMissing.Value, CommonMessages.Name.Value, itemUrl.Language));
                            result = false;
                        }
                    }
                }
            }

            return result;
        }

        #region public override void InitializeMultiLanguageSelectElement()

        /// <summary>
        /// Renames the language selector with a MenuOption suffix and binds it to this modal's own
        /// selected-language node, so it does not collide with the selector on the opener page.
        /// </summary>
        public override void InitializeMultiLanguageSelectElement()
        {
            base.InitializeMultiLanguageSelectElement();

            _selMultiLanguageSelect.Id = "selMultiLanguageSelectMenuOption";
            _selMultiLanguageSelect.Name = "selMultiLanguageSelectMenuOption";
            _selMultiLanguageSelect.ValueNode = () => this.Model.MultiLanguageSelectedMenuOption;
            // Builds one option per entry in MultiLanguages, and marks it selected when it equals
            // the language currently chosen.
            _selMultiLanguageSelect.ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<StringValueNode, string>(this.Model.MultiLanguages,
                itemMultiLanguageSelect => new MVCViewOption()
                {
                    Text = itemMultiLanguageSelect,

                    Value = itemMultiLanguageSelect,
                    Selected = this.Model.MultiLanguageSelectedMenuOption.HasValue && this.Model.MultiLanguageSelectedMenuOption.Value.Equals(itemMultiLanguageSelect.Value)
                });

            // Creates the node identifier
            MVCViewElementNodeIdentifier identifier = null;

            // Creates the input node identifier
            identifier = new MVCViewElementNodeIdentifier(this.Model.MultiLanguageSelectedMenuOption);
            identifier.Name = "selMultiLanguageSelectMenuOption";

            // The cast gives access to NodeId, which ties the selected-language node to the
            // identifier named after the select element.
            var nodeBase = (NodeBase<INode>)(this.Model.MultiLanguageSelectedMenuOption);

            nodeBase.NodeId = identifier;
            // Sets the element identifier label
            identifier.Label = new TranslatorValueWrapper
            {
                ScreenCode = @"Community.Administration.SkinEdition.selMultiLanguageSelect",
                ScopeCode = SentenceTypeDataContract.FormLabel,
                DefaultValue = new StringValueWrapper("Data Language")
            };
            // Create the label for the element
            var associatedLabel = new MVCViewLabel()
            {
                Id = "MultiLanguageSelectMenuOptionLabel",
                Controller = this,
                Text = identifier.Label
            };

            // Attaches the translated label to the select element so it renders with it.
            _selMultiLanguageSelect.AssociatedLabel = associatedLabel;
        }

        #endregion

        #region protected override ActionResult MultiLanguageChangeInternal(FormCollection frmData)

        /// <summary>
        /// Points the Name and URL editors at the newly chosen language before the base action
        /// redraws them, so the form shows and edits that language's values.
        /// </summary>
        protected override ActionResult MultiLanguageChangeInternal(FormCollection frmData)
        {
            this.Model.CurrentSkinMenuItem.Value.Name.DesiredLanguage = this.Model.MultiLanguageSelectedMenuOption.Value;
            this.Model.CurrentSkinMenuItem.Value.URL.DesiredLanguage = this.Model.MultiLanguageSelectedMenuOption.Value;

            return base.MultiLanguageChangeInternal(frmData);
        }

        #endregion

        #region public override void InitializeMultiLanguageElementsContainerElement()

        /// <summary>
        /// Clears the container's CSS class that the base initializer set.
        /// </summary>
        public override void InitializeMultiLanguageElementsContainerElement()
        {
            base.InitializeMultiLanguageElementsContainerElement();
            _divMultiLanguageElementsContainer.CssClass = "";
        }

        #endregion

        #region public override void InitializeMultiLanguageChangeSpanElement()

        /// <summary>
        /// Restyles the language-change span after the base initializer has built it.
        /// </summary>
        public override void InitializeMultiLanguageChangeSpanElement()
        {
            base.InitializeMultiLanguageChangeSpanElement();
            _spnMultiLanguageChangeSpan.FontStyle = "italic";
            _spnMultiLanguageChangeSpan.FontWeight = "normal";
            _spnMultiLanguageChangeSpan.CssClass = "Bold Label Width30 AlignRight formLabelField PaddingRight3";
        }

        #endregion
    }
}
