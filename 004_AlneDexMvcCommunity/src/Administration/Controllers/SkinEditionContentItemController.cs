/*
 * Customizes the generated skin-edition content-item screen so that its language drop-down,
 * rich-text editor and HTML view element all use the language held in
 * Model.MultiLanguageSelectedContentItem. Model setup seeds that selection from the
 * MasterLanguageCode app setting. The drop-down binds to the same node. The editor, the view
 * element and the language-change action each copy the selection into
 * HTMLLoginCode.DesiredLanguage before handing off to the base class. HTML from the editor and the
 * model passes through MVCViewTinyMCEScript.decodeArquiveLinks.
 */
#region

using System;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Administration.Controllers.Generated;
using AlneDex.Mvc.Community.Administration.Models;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Instructions;
using Fenlalio.Translator.Services.Contracts.Core;
#endregion

namespace AlneDex.Mvc.Community.Administration.Controllers
{
    /// <summary>
    /// Controller for Skin Edition Content View
    /// </summary>
    public class SkinEditionContentItemController : SkinEditionContentItemControllerGenerated
    {
        #region Protected Methods

        /// <summary>
        /// Initializes the model attributes.
        /// Set the values in the Model.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            // The base runs first, so the configured language overwrites whatever selection it
            // set; if the key is absent, AppSettings yields null.
            base.InitializeModelAttributes();

            //initialize the MultiLanguage Model value with the configured MasterLanguageCode
            Model.MultiLanguageSelectedContentItem.Value =
                System.Configuration.ConfigurationManager.AppSettings["MasterLanguageCode"];
        }

        /// <summary>
        /// Initializes the Multi Language drop-down list.
        /// </summary>
        public override void InitializeMultiLanguageSelectElement()
        {
            base.InitializeMultiLanguageSelectElement();

            // Id and Name match the string given to nodeId.Name below, so the element and its node
            // identifier share one name.
            _selMultiLanguageSelect.Id = "selMultiLanguageSelectContentItem";
            _selMultiLanguageSelect.Name = "selMultiLanguageSelectContentItem";
            // Passed as a lambda, the selection node is read from the current Model when the
            // element needs it rather than captured now.
            _selMultiLanguageSelect.ValueNode = () => Model.MultiLanguageSelectedContentItem;
            // Builds one option per entry of Model.MultiLanguages, with the language string as
            // both text and value; e.g. with selection "en" and entries "en" and "fr", only "en"
            // is marked selected, and nothing is when the selection has no value.
            _selMultiLanguageSelect.ItemCreator =
                new MVCViewOptionPrimitiveValueNodeCollectionCreator<StringValueNode, string>(
                    Model.MultiLanguages,
                    new MVCViewOptionCreator<StringValueNode>(
                        itemMultiLanguageSelect =>
                            new MVCViewOption
                            {
                                Text = itemMultiLanguageSelect,
                                Value = itemMultiLanguageSelect,
                                Selected = Model.MultiLanguageSelectedContentItem.HasValue &&
                                           Model.MultiLanguageSelectedContentItem.Value.Equals(
                                               itemMultiLanguageSelect.Value)
                            }));

            //NODE ID
            MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(
                Model.MultiLanguageSelectedContentItem);
            nodeId.Name = "selMultiLanguageSelectContentItem";
            // Attaches the identifier to the selection node itself, so the node carries the
            // element name.
            Model.MultiLanguageSelectedContentItem.NodeId = nodeId;

            //LABEL
            nodeId.Label = new TranslatorValueWrapper
            {
                ScreenCode = "Community.Administration.SkinEdition.selMultiLanguageSelect",
                ScopeCode = SentenceTypeDataContract.Label,
                DefaultValue = new StringValueWrapper("Data Language")
            };

            // The label reuses nodeId.Label, so both show the same translated text, defaulting to
            // "Data Language".
            MVCViewLabel laMultiLanguageSelect = new MVCViewLabel
            {
                Id = "MultiLanguageSelectContentItemLabel",
                Controller = this,
                Text = nodeId.Label
            };

            _selMultiLanguageSelect.AssociatedLabel = laMultiLanguageSelect;
        }

        protected override ActionResult MultiLanguageChangeInternal(FormCollection frmData)
        {
            // Copies the current selection into the skin's HTML content before the base handles
            // the change.
            Model.CurrentSkin.Value.HTMLLoginCode.DesiredLanguage = Model.MultiLanguageSelectedContentItem.Value;

            return base.MultiLanguageChangeInternal(frmData);
        }

        /// <summary>
        /// Initializes the HTML Content Item RTE
        /// </summary>
        public override void InitializeHTMLCodeElement()
        {
            //set the desired language of the model
            Model.CurrentSkin.Value.HTMLLoginCode.DesiredLanguage = Model.MultiLanguageSelectedContentItem.Value;

            // The base builds the editor after DesiredLanguage is set, so it reads the content
            // with the chosen language in effect.
            base.InitializeHTMLCodeElement();

            _rtxaHTMLCode.IncludedElementId = "incSkinEditionContentItemrtxaHTMLCode";
            // URL conversion is turned off, so the editor keeps links as written.
            _rtxaHTMLCode.ConvertUrls = false;
            // Reads the value the base just assigned and replaces it with the decoded-link form.
            _rtxaHTMLCode.Value = new StringValueWrapper(
                MVCViewTinyMCEScript.decodeArquiveLinks(_rtxaHTMLCode.Value.Value)
            );
        }

        /// <summary>
        /// Initializes the view element.
        /// </summary>
        public override void InitializeHTMLCodeViewElement()
        {
            // Decodes the links in the model value itself, not a copy, before the base builds the
            // view from it.
            Model.CurrentSkin.Value.HTMLLoginCode.Value =
                MVCViewTinyMCEScript.decodeArquiveLinks(Model.CurrentSkin.Value.HTMLLoginCode.Value);

            //set the desired language of the model
            Model.CurrentSkin.Value.HTMLLoginCode.DesiredLanguage = Model.MultiLanguageSelectedContentItem.Value;

            base.InitializeHTMLCodeViewElement();
        }

        #endregion
    }
}
