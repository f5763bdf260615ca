/*
 * Backs a modal that creates or edits one footer option of a skin, working on the model's footer
 * list and a separate working item. CreateInternal or UpdateInternal fills the working item first:
 * either a fresh item placed at the end of the list, or a deep copy of the entry at
 * UpdatePosition. The language select keeps the Name and URL fields pointed at the chosen data
 * language. On save, ValidateFooterOption must pass before the item is appended or written over
 * the list entry with the same position. A successful save then closes the modal and calls the
 * opener's create or update action with the model key.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Web;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Administration.Controllers.Generated;
using AlneDex.Mvc.Community.Administration.Models;
using AlneDex.Mvc.Community.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace AlneDex.Mvc.Community.Administration.Controllers
{
    /// <summary>
    /// Controlador de apoio á tela CreateFooterOptionModalController
    /// </summary>
    public class CreateFooterOptionModalSupportController : CreateFooterOptionModalSupportControllerGenerated
    {
        /// <summary>
        /// Ação invocada para gravar os alterações da modal e chamar a ação na tela oposta
        /// </summary>
        /// <param name="frmData">Dados do submit do formulário.</param>
        /// <returns> Result da ação. </returns>
        protected override ActionResult SaveInternal(FormCollection frmData)
        {
            // Save returns false when there is no working item or validation fails, and in that
            // case the modal is not closed.
            if (Save())
            {
                // The model key goes to the SkinEdition opener action both as the "PopupModelKey"
                // parameter and as the key argument.
                var openerParameters = new Dictionary<string, object> { { "PopupModelKey", Model.ModelKey } };
                // The Create perspective calls OnCreateFooterOption, and every other perspective,
                // Update included, calls OnUpdateFooterOption.
                return CloseModalAndCallOpenerAction("Administration", "SkinEdition",
                           Model.CurrentPerspective_CreateFooterOptionModal == SkinEditionCreateFooterOptionModalPerspectiveEnum.Create ? "OnCreateFooterOption" :
                           Model.CurrentPerspective_CreateFooterOptionModal == SkinEditionCreateFooterOptionModalPerspectiveEnum.Update ? "OnUpdateFooterOption" : "OnUpdateFooterOption",
                           Model.ModelKey.Value, openerParameters, false);
            }
            // Reached when Save failed, so any validation messages it added stay with the
            // still-open modal.
            return new EmptyResult();
        }

        /// <summary>
        /// Inserir ou atualizar o registo criado ou editado 
        /// </summary>
        /// <returns>Valor que identifica se a gravação foi efetuada com sucesso</returns>
        private bool Save()
        {
            // Stays false when no working item exists, so saving without a prior Create or Update
            // never closes the modal.
            bool result = false;

            if (Model.CurrentSkinFooterItem != null && Model.CurrentSkinFooterItem.Value != null)
            {
                //Validar
                result = ValidateFooterOption();

                if (result)
                {
                    //Se for para criar, adicionar à lista dos items
                    if (Model.CurrentPerspective_CreateFooterOptionModal == SkinEditionCreateFooterOptionModalPerspectiveEnum.Create)
                    {
                        SkinFooterModelValueNode newItem = new SkinFooterModelValueNode();
                        newItem.Value = Model.CurrentSkinFooterItem.Value;
                        Model.CurrentSkinFooterList.Value.AddChildNode(newItem);
                    }
                    else // Caso contrario, atualizar o item selecionado
                    {
                        // Update matches the list entry by Position rather than by reference. The
                        // working item is a deep copy made in UpdateInternal, so the position it
                        // carried over is its only link back to the list.
                        NodeBase<SkinFooterModelValueNode> allItems = Model.CurrentSkinFooterList.Value;

                        // Takes the first entry whose position equals the edited item's position.
                        // Positions come from CreateInternal as count + 1.
                        var itemToUpdate = allItems.Where(o =>
                             o.Value.Position.Value == Model.CurrentSkinFooterItem.Value.Position.Value).FirstOrDefault();

                        // Replacing the entry's Value is what commits the edit; changes made to
                        // the copy before Save never reach the list.
                        itemToUpdate.Value = Model.CurrentSkinFooterItem.Value;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Ação invocada para fechar a modal.
        /// </summary>
        /// <param name="frmData">Dados do submit do formulário.</param>
        /// <returns> Result da ação. </returns>
        protected override ActionResult CancelInternal(FormCollection frmData)
        {
            return CloseModal();
        }

        /// <summary>
        /// Prepara a do próxima, para adição de uma opção de rodapé.
        /// </summary>
        protected override ActionResult CreateInternal()
        {
            // Creates the list on first use, so the count below sees 0 and the first option gets
            // position 1.
            if (Model.CurrentSkinFooterList.Value == null)
            {
                Model.CurrentSkinFooterList.Value = new NodeBase<SkinFooterModelValueNode>();
            }

            Model.CurrentSkinFooterItem.Value = new SkinFooterModel();

            // The new item is positioned after the current entries; for example, a list holding 3
            // options gives the new one position 4.
            Model.CurrentSkinFooterItem.Value.Position.Value = Model.CurrentSkinFooterList.Value.Count() + 1;

            // The default language comes from the MasterLanguageCode app setting, the same key
            // validation uses to require Name and URL.
            Model.CurrentSkinFooterItem.Value.DefaultLanguage.Value = System.Configuration.ConfigurationManager.AppSettings["MasterLanguageCode"];

            Model.CurrentSkinFooterItem.Value.ActivationState.Value = BaseStateDataContract.Active;

            // Name and URL read and write the language chosen in the modal's select;
            // MultiLanguageChangeInternal re-points them whenever the select changes.
            Model.CurrentSkinFooterItem.Value.Name.DesiredLanguage = Model.MultiLanguageSelectedFooterOption.Value;
            Model.CurrentSkinFooterItem.Value.URL.DesiredLanguage = Model.MultiLanguageSelectedFooterOption.Value;

            return base.CreateInternal();
        }

        /// <summary>
        /// Prepara a do próxima, para atualizar uma opção de rodapé.
        /// </summary>
        protected override ActionResult UpdateInternal()
        {
            // Finds the entry by Position, the same key Save uses to write the edited copy back.
            var footerOptionInfo = Model.CurrentSkinFooterList.Value.Where(o =>
                 o.Value.Position.Value == UpdatePosition.Value).FirstOrDefault().Value;

            // Working on a deep copy means edits followed by a cancel leave the list entry as it
            // was.
            Model.CurrentSkinFooterItem.Value = DeepClone<SkinFooterModel>(footerOptionInfo);

            Model.CurrentSkinFooterItem.Value.Name.DesiredLanguage = Model.MultiLanguageSelectedFooterOption.Value;
            Model.CurrentSkinFooterItem.Value.URL.DesiredLanguage = Model.MultiLanguageSelectedFooterOption.Value;

            return base.UpdateInternal();
        }

        /// <summary>
        /// Faz a clonagem/copia de objectos
        /// </summary>
        public static T DeepClone<T>(T obj)
        {
            // Clones by writing the whole object graph to memory with binary serialization and
            // reading it back as new objects. Every type reachable from obj must be serializable,
            // or Serialize throws.
            using (var ms = new MemoryStream())
            {
                var formatter = new BinaryFormatter();
                formatter.Serialize(ms, obj);
                // Serialize leaves the stream at its end, so it must be rewound before Deserialize
                // can read anything.
                ms.Position = 0;
                return (T)formatter.Deserialize(ms);
            }
        }

        /// <summary>
        /// Validar as opções do menu.
        /// </summary> 
        private bool ValidateFooterOption()
        {
            // Starts true, and each failed check only sets it false, so every check runs and all
            // messages are added in one pass.
            bool result = true;
            bool hasValue = false;
            bool hasValue2 = false;
            // Collections holding the per-language entries of Name and URL, which the checks below
            // walk by language.
            NodeBase<LocalizedStringValueNode> defaultNameNode = Model.CurrentSkinFooterItem.Value.Name.GetAllValues();
            NodeBase<LocalizedStringValueNode> defaultURLNode = Model.CurrentSkinFooterItem.Value.URL.GetAllValues();
            // The Name entry for the master language, or null when there is none.
            LocalizedStringValueNode masterStringName = defaultNameNode
                    .Where(
                        obj => obj.Language == System.Configuration.ConfigurationManager.AppSettings["MasterLanguageCode"])
                    .FirstOrDefault();

            // The entry is passed where a string is expected, so it converts implicitly to string
            // for the emptiness test.
            if (!string.IsNullOrEmpty(masterStringName))
            {
                hasValue = true;
            }

            LocalizedStringValueNode masterStringURL = defaultURLNode
                    .Where(
                        obj => obj.Language == System.Configuration.ConfigurationManager.AppSettings["MasterLanguageCode"])
                    .FirstOrDefault();

            if (!string.IsNullOrEmpty(masterStringURL))
            {
                hasValue2 = true;
            }

            // The message formats FooterItemMissing with the field label and the language code,
            // here the Name label and the master language code.
            if (!hasValue)
            {
                ValidationHelper.AddValidationErrorMessage(Model.CurrentSkinFooterItem.Value.Name, ValidationMessagesTypeEnum.Error,
                "Model.CurrentSkinFooterItem.Value.Name", string.Format(CommunitySentences.CommonMessages.FooterItemMissing.Value,
                CommunitySentences.CommonMessages.Name.Value, System.Configuration.ConfigurationManager.AppSettings["MasterLanguageCode"]), null, null, null, null);
                result = false;
            }

            if (!hasValue2)
            {
                ValidationHelper.AddValidationErrorMessage(Model.CurrentSkinFooterItem.Value.URL, ValidationMessagesTypeEnum.Error,
                "Model.CurrentSkinFooterItem.Value.URL", string.Format(CommunitySentences.CommonMessages.FooterItemMissing.Value,
                        "URL", System.Configuration.ConfigurationManager.AppSettings["MasterLanguageCode"]), null, null, null, null);
                result = false;
            }

            // Checks non-master languages, since the master language was checked above. A Name
            // filled in one language needs a non-empty URL in that same language; for example, a
            // Name in "en" with no "en" URL adds a URL error for "en".
            foreach (var item in defaultNameNode)
            {
                if (!item.Language.Equals(System.Configuration.ConfigurationManager.AppSettings["MasterLanguageCode"]))
                {
                    var itemsInfo = defaultURLNode.Where(obj => obj.Language == item.Language).FirstOrDefault();

                    if (!string.IsNullOrEmpty(item.Value))
                    {
                        if (itemsInfo == null || string.IsNullOrEmpty(itemsInfo.Value))
                        {
                            ValidationHelper.AddValidationErrorMessage(Model.CurrentSkinFooterItem.Value.URL, ValidationMessagesTypeEnum.Error,
                            "Model.CurrentSkinFooterItem.Value.URL", string.Format(CommunitySentences.CommonMessages.FooterItemMissing.Value,
                                "URL", item.Language), null, null, null, null);
                            result = false;

                        }
                    }
                }
            }

            // Mirror of the loop above: a filled URL in a non-master language needs a Name in that
            // language. A language filled in both fields, or in neither, passes both loops.
            foreach (var item in defaultURLNode)
            {
                if (!item.Language.Equals(System.Configuration.ConfigurationManager.AppSettings["MasterLanguageCode"]))
                {
                    var itemsInfo = defaultNameNode.Where(obj => obj.Language == item.Language).FirstOrDefault();

                    if (!string.IsNullOrEmpty(item.Value))
                    {
                        if (itemsInfo == null || string.IsNullOrEmpty(itemsInfo.Value))
                        {
                            ValidationHelper.AddValidationErrorMessage(Model.CurrentSkinFooterItem.Value.Name, ValidationMessagesTypeEnum.Error,
                            "elementItem.Value.Name", string.Format(CommunitySentences.CommonMessages.FooterItemMissing.Value,
                                CommunitySentences.CommonMessages.Name.Value, item.Language), null, null, null, null);
                            result = false;

                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Apoia InitializeMultiLanguageSelectElement()
        /// </summary>
        public override void InitializeMultiLanguageSelectElement()
        {
            // The base builds the select first; the lines below give it an id and name specific to
            // the footer option and rebind its value.
            base.InitializeMultiLanguageSelectElement();

            _selMultiLanguageSelect.Id = "selMultiLanguageSelectFooterOption";
            _selMultiLanguageSelect.Name = "selMultiLanguageSelectFooterOption";

            // Binds the select to MultiLanguageSelectedFooterOption, the value that Create, Update
            // and language change copy into DesiredLanguage.
            _selMultiLanguageSelect.ValueNode = () => Model.MultiLanguageSelectedFooterOption;

            // Builds one option per entry in Model.MultiLanguages, using the language string as
            // both text and value. The option equal to the current selection is marked selected,
            // and none is marked while nothing is selected yet.
            _selMultiLanguageSelect.ItemCreator =
               new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionPrimitiveValueNodeCollectionCreator<StringValueNode,
                   string>(Model.MultiLanguages, (itemMultiLanguageSelect) =>
               {
                   return
                       new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption()
                       {
                           Text = itemMultiLanguageSelect,
                           Value = itemMultiLanguageSelect,
                           Selected = Model.MultiLanguageSelectedFooterOption.HasValue && Model.MultiLanguageSelectedFooterOption.Value.Equals(itemMultiLanguageSelect.Value)
                       };
               });

            Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier viewElementNodeIdentifierOfMultiLanguageSelect = null;

            // The identifier ties the selected-language value node to the select's name and label
            // by being set as that node's NodeId.
            viewElementNodeIdentifierOfMultiLanguageSelect = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.MultiLanguageSelectedFooterOption);

            viewElementNodeIdentifierOfMultiLanguageSelect.Name = "selMultiLanguageSelectFooterOption";

            (Model.MultiLanguageSelectedFooterOption).NodeId = viewElementNodeIdentifierOfMultiLanguageSelect;
            // The label text goes through the translator under this screen code, with "Data
            // Language" as the default text.
            viewElementNodeIdentifierOfMultiLanguageSelect.Label = new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
            {
                DefaultValue = new StringValueWrapper("Data Language"),
                ScreenCode = "Community.Administration.SkinEdition.selMultiLanguageSelect",
                ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.UndefinedType
            };
            // The label element shows the identifier's translated label and is attached to the
            // select below.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel viewLabelForselMultiLanguageSelect =
                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel()
                {
                    Id = "MultiLanguageSelectFooterOptionLabel",
                    Controller = this,
                    Text = viewElementNodeIdentifierOfMultiLanguageSelect.Label
                };


            _selMultiLanguageSelect.AssociatedLabel = viewLabelForselMultiLanguageSelect;
        }

         /// <summary>
        /// Ação invocada ao mudar o select da página 
        /// </summary>
        /// <param name="frmData">Dados do submit do formulário.</param>
        /// <returns> Result da ação. </returns>
        protected override ActionResult MultiLanguageChangeInternal(FormCollection frmData)
        {

           // Re-points Name and URL to the newly selected language, so the fields now show that
           // language's entries.
           Model.CurrentSkinFooterItem.Value.Name.DesiredLanguage = Model.MultiLanguageSelectedFooterOption.Value;

            Model.CurrentSkinFooterItem.Value.URL.DesiredLanguage = Model.MultiLanguageSelectedFooterOption.Value;

            return base.MultiLanguageChangeInternal(frmData);
        }

        /// <summary>
        /// Apoia InitializeMultiLanguageElementsContainerElement()
        /// </summary>
        public override void InitializeMultiLanguageElementsContainerElement()
        {
            base.InitializeMultiLanguageElementsContainerElement();
            // Empties the container's CSS class after base initialization, discarding whatever
            // class the base assigned.
            _divMultiLanguageElementsContainer.CssClass = "";
        }

        /// <summary>
        /// Apoia InitializeMultiLanguageChangeSpanElement()
        /// </summary>
        public override void InitializeMultiLanguageChangeSpanElement()
        {
            base.InitializeMultiLanguageChangeSpanElement();

            // These values override the span's style after the base call, which is why they must
            // follow it.
            _spnMultiLanguageChangeSpan.FontStyle = "italic";
            _spnMultiLanguageChangeSpan.FontWeight = "normal";
            _spnMultiLanguageChangeSpan.CssClass = "Bold Label Width30 AlignRight formLabelField PaddingRight3";
        }
    }
}
