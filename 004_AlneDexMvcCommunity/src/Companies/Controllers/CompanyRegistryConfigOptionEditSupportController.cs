/*
 * Drives a modal for adding or editing one option of a company registry field. InitializeElements
 * picks the option in edition from the current perspective: for an update it takes the field's
 * option whose Id matches UpdateChoiceId, and for a create it builds a new option set to the
 * master language. Adding and confirming both require a non-empty value that also has non-empty
 * text in the master language. If that check fails, they attach a validation error and return an
 * empty result; otherwise they close the modal and call the opener's RefreshOptionsGrid action.
 * CreateInternal ensures the field's options list exists before base creation runs.
 */
using System.Linq;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Companies.Controllers.Generated;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Services.Community.Contracts.Companies;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Helpers;

namespace AlneDex.Mvc.Community.Companies.Controllers
{
    public class CompanyRegistryConfigOptionEditSupportController:CompanyRegistryConfigOptionEditSupportControllerGenerated
    {
        public override void InitializeDescriptionGenElement()
        {

            base.InitializeDescriptionGenElement();
            // Runs after base initialization so the edited value shows the language chosen in the
            // multi-language selector.
            Model.CompanyRegistryFieldOptionInEdition.Value.Value.DesiredLanguage = Model.MultiLanguageSelectedCompanyRegistryFieldOption.Value;
        }
        
        public override void InitializeElements()
        {
            if (Model.CurrentPerspective_CompanyRegistryConfigOptionEdit == CompanyRegistryConfigEditCompanyRegistryConfigOptionEditPerspectiveEnum.UpdateChoice)
            {
                if(UpdateChoiceId.HasValue)
                {
                    // Matches each option's Id against UpdateChoiceId and takes the first match.
                    CompanyRegistryFieldOptionModelValueNode selectedOption = Model.FieldInEdition.Value.Options.Value
                        .Where(option => option.Value.Id.Value.Value == UpdateChoiceId.Value).FirstOrDefault();
                    // Only a found option with a value replaces the option in edition; otherwise
                    // the current one is kept.
                    if (selectedOption.HasValue)
                    {
                        Model.CompanyRegistryFieldOptionInEdition.Value = selectedOption.Value;
                    }
                }
            }
            else if (Model.CurrentPerspective_CompanyRegistryConfigOptionEdit == CompanyRegistryConfigEditCompanyRegistryConfigOptionEditPerspectiveEnum.CreateChoice)
            {
                Model.CompanyRegistryFieldOptionInEdition.Value = new CompanyRegistryFieldOptionModel();
                // The default language comes from CommonCultureHelper, while the desired language
                // is read from the MasterLanguageCode app setting.
                Model.CompanyRegistryFieldOptionInEdition.Value.DefaultLanguage.Value = Fenlalio.CommonLibrary.Helpers.CommonCultureHelper.MasterLanguageCode;
                Model.CompanyRegistryFieldOptionInEdition.Value.Value.DesiredLanguage = System.Configuration.ConfigurationManager.AppSettings["MasterLanguageCode"]; 
            }
            // Base initialization runs last, so it sees the option chosen above.
            base.InitializeElements();
        }

        protected override ActionResult AddChoiceInternal(FormCollection frmData)
        {
            if (Model.CompanyRegistryFieldOptionInEdition.HasValue)
            {
                var defaultLanguage = Fenlalio.CommonLibrary.Helpers.CommonCultureHelper.MasterLanguageCode;
                // Looks for a translation in the master language with non-empty text; it is null
                // when there is none.
                var masterLanguageReceiverFunctionDescriptionContentLocValue = Model.CompanyRegistryFieldOptionInEdition.Value.Value.GetAllValues().Where(x => x.Language.Equals(defaultLanguage) && !string.IsNullOrEmpty(x.Value)).FirstOrDefault();
                // The option is accepted only if its current value is non-empty and a
                // master-language text exists.
                if (Model.CompanyRegistryFieldOptionInEdition.Value.Value.HasValue && !string.IsNullOrEmpty(Model.CompanyRegistryFieldOptionInEdition.Value.Value.Value) && masterLanguageReceiverFunctionDescriptionContentLocValue != null)
                {
                    // Position is one past the current count, so the option goes last; with 3
                    // options the new one gets position 4.
                    Model.CompanyRegistryFieldOptionInEdition.Value.Position.Value = Model.FieldInEdition.Value.Options.Value.Count() + 1;
                    Model.FieldInEdition.Value.Options.Value.AddChildNode(new CompanyRegistryFieldOptionModelValueNode(Model.CompanyRegistryFieldOptionInEdition.Value));
                }
                else
                {
                    ErrorMessage(defaultLanguage);
                    // Returns an empty result instead of closing the modal.
                    return new EmptyResult();
                }

            }
            // Also reached when no option is in edition, in which case nothing is added.
            return CloseModalAndCallOpenerAction("Companies",
                "ConfigureCustomFieldQuestionSupport",
                "RefreshOptionsGrid");
        }

        protected override ActionResult CancelInternal()
        {
            return CloseModal();
        }

        protected override ActionResult ConfirmChoiceInternal(FormCollection frmData)
        {
            if (Model.CompanyRegistryFieldOptionInEdition.HasValue)
            {
                var defaultLanguage = Fenlalio.CommonLibrary.Helpers.CommonCultureHelper.MasterLanguageCode;
                var masterLanguageReceiverFunctionDescriptionContentLocValue = Model.CompanyRegistryFieldOptionInEdition.Value.Value.GetAllValues().Where(x => x.Language.Equals(defaultLanguage) && !string.IsNullOrEmpty(x.Value)).FirstOrDefault();
                // Uses the same check as AddChoiceInternal, but nothing is added to the options
                // list here.
                if (!Model.CompanyRegistryFieldOptionInEdition.Value.Value.HasValue || string.IsNullOrEmpty(Model.CompanyRegistryFieldOptionInEdition.Value.Value.Value) || masterLanguageReceiverFunctionDescriptionContentLocValue == null)
                {
                    ErrorMessage(defaultLanguage);
                    return new EmptyResult();
                }

            }
            return CloseModalAndCallOpenerAction("Companies",
                "ConfigureCustomFieldQuestionSupport",
                "RefreshOptionsGrid");
        }

        protected override ActionResult CreateInternal()
        {
            if(!Model.FieldInEdition.Value.Options.HasValue)
            {
                // Creates an empty options list so that AddChildNode in AddChoiceInternal has a
                // list to append to.
                Model.FieldInEdition.Value.Options.Value = new NodeBase<CompanyRegistryFieldOptionModelValueNode>();
            }

            return base.CreateInternal();
        }

        private void ErrorMessage(string defaultLanguage)
        {
            // Fills the master language code into both the default and the localized error text,
            // and attaches the error to the option's value node.
            ValidationHelper.AddValidationErrorMessage((INode)Model.CompanyRegistryFieldOptionInEdition.Value.Value, ValidationMessagesTypeEnum.Error, string.Format(CommunitySentences.CompanyMessages.CompanyRegistryConfigOptionIsRequired.DefaultValue.Value, defaultLanguage), string.Format(CommunitySentences.CompanyMessages.CompanyRegistryConfigOptionIsRequired.Value, defaultLanguage));
        }

        protected override ActionResult MultiLanguageChangeInternal(FormCollection frmData)
        {
            // Sets the desired language before the base handler processes the language change.
            Model.CompanyRegistryFieldOptionInEdition.Value.Value.DesiredLanguage = Model.MultiLanguageSelectedCompanyRegistryFieldOption.Value;
            return base.MultiLanguageChangeInternal(frmData);
        }
    }
}
