/*
 * Drives a modal popup that edits one field inside a field group of a company registry
 * configuration, in a chosen language. EditInternal finds the group and field by id in
 * Model.Config and stores them as the items in edition. ConfirmInternal saves the field through
 * the companies service and, on success, puts the saved field back into the group before closing
 * the modal and calling the opener's action. Both close buttons post to CloseModalSupportView,
 * which closes without saving. MultiLanguageBaseSelectedLanguage keeps the language set at edit
 * start, so confirm and close can restore it.
 */
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Services.Community.Contracts.Companies;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace AlneDex.Mvc.Community.Companies.Controllers
{
    public class EditFieldFromFieldGroupSupportController : Generated.EditFieldFromFieldGroupSupportControllerGenerated
    {
        public override void InitializeToolBarClosePopUpElement()
        {
            base.InitializeToolBarClosePopUpElement();

            if (_tbToolBarBtnClosePopUp != null)
            {
                // Clearing first removes the triggers added by the base initialization, so a click
                // only posts the close action, handled by CloseModalSupportViewInternal.
                _tbToolBarBtnClosePopUp.OnClick.Clear();
                _tbToolBarBtnClosePopUp.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = this.AreaName,
                    ControllerName = this.ControllerName,
                    ActionName = "CloseModalSupportView",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post
                });
            }
        }

        public override void InitializeToolBarPlaceholderClosePopUpElement()
        {
            base.InitializeToolBarPlaceholderClosePopUpElement();

            if (_tbToolBarPlaceholderBtnClosePopUp != null)
            {
                // Same rewiring as the toolbar close button, so both buttons close the same way.
                _tbToolBarPlaceholderBtnClosePopUp.OnClick.Clear();
                _tbToolBarPlaceholderBtnClosePopUp.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = this.AreaName,
                    ControllerName = this.ControllerName,
                    ActionName = "CloseModalSupportView",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post
                });
            }
        }

        /// <summary>
        /// Nothing is rendered unless the group id, the field id and a non-empty language are all
        /// given.
        /// </summary>
        protected override ActionResult EditInternal()
        {
            if (EditFieldGroupId != null)
            {
                if (EditFieldId != null && !string.IsNullOrEmpty(EditSelectedLanguage))
                {
                    // First throws InvalidOperationException when no group with that id exists in
                    // the config, and the next line does the same for the field.
                    CompanyRegistryFieldGroupModelValueNode fieldGroup = Model.Config.Value.FieldGroups.Value.ChildNodes.First(o => o.Value.Id.Value.Value == EditFieldGroupId.Value);
                    CompanyRegistryFieldModelValueNode field = fieldGroup.Value.Fields.Value.ChildNodes.First(o => o.Value.Id.Value.Value == EditFieldId.Value);
                    Model.GroupInEdition.Value = fieldGroup.Value;
                    Model.FieldInEdition.Value = field.Value;

                    // Both values start equal. The base value stays fixed while the selected one
                    // follows the popup.
                    Model.MultiLanguageBaseSelectedLanguage.Value = EditSelectedLanguage;
                    Model.MultiLanguageSelected.Value = EditSelectedLanguage;
                    return base.EditInternal();
                }
            }

            return new EmptyResult();
        }

        protected override ActionResult ConfirmInternal(FormCollection frmData)
        {
            // The language shown in the popup becomes the field's default language. The selection
            // is reset to the base value before the save.
            string chosenLanguage = (string)Model.MultiLanguageSelected;
            Model.FieldInEdition.Value.DefaultLanguage.Value = chosenLanguage;
            Model.MultiLanguageSelected.Value = Model.MultiLanguageBaseSelectedLanguage.Value;

            using (CompaniesServiceClient csc = new CompaniesServiceClient())
            {
                SaveCompanyRegistryFieldRequestMessage request = new SaveCompanyRegistryFieldRequestMessage(CurrentUserContext);
                request.CompanyRegistryField = CompaniesModelsAdapter.Transform(Model.FieldInEdition.Value);
                SaveCompanyRegistryFieldResponseMessage response = csc.SaveCompanyRegistryField(request);

                if (response != null && response.Success)
                {
                    // Passing a null model with the saved field builds a fresh model. It replaces
                    // the node whose id matches the edited field.
                    CompanyRegistryFieldModelValueNode saveValue = new CompanyRegistryFieldModelValueNode(CompaniesModelsAdapter.Transform((CompanyRegistryFieldModel)null, response.CompanyRegistryFieldSave));
                    Model.GroupInEdition.Value.Fields.Value.ChildNodes.First(o => o.Value.Id.Value.Value == Model.FieldInEdition.Value.Id.Value).Value = saveValue.Value;
                    return CloseModalAndCallOpenerAction("CompanyRegistryConfigEdit", "OnCompanyRegistryFieldAdd");
                }
            }
            // If the response is null or not successful, the chosen language is put back, so the
            // popup stays in that language.
            Model.MultiLanguageSelected.Value = chosenLanguage;
            return new EmptyResult();
        }

        protected override ActionResult CloseModalSupportViewInternal()
        {
            // Restores the language from edit start, so closing without confirming leaves no
            // language change behind.
            Model.MultiLanguageSelected.Value = Model.MultiLanguageBaseSelectedLanguage.Value;
            Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);
            return CloseModal();
        }
    }
}
