/*
 * Checks the current amendment's SIIF integration data against field dependency rules, adds one
 * translated error per failed rule to the budget origin step, and marks the amendment invalid when
 * any rule fails.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.Translator.Services.Contracts.Core;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ChangeRequestSettingsForAmendmentSupportController : ChangeRequestSettingsForAmendmentSupportControllerGenerated
    {
        private void SIIFIntegrationValidation()
        {
            // Validation runs only when the amendment wrapper exists and both it and its SIIF
            // integration hold values; otherwise no messages are added and IsValid stays as it
            // was.
            if (Model.CurrentAmendment != null && Model.CurrentAmendment.HasValue && Model.CurrentAmendment.Value.SIIFIntegration.HasValue)
            {
                List<string> validationResponse = ValidateSIIFFieldsDependecyRules(Model.CurrentAmendment.Value.SIIFIntegration);
                foreach (string item in validationResponse)
                {
                    // Each returned string becomes the last segment of the message key, and
                    // "SIIF_ERROR" is the default text.
                    TranslatorValueWrapper validationMsg = new TranslatorValueWrapper()
                    {
                        ScreenCode = $"BusinessLine.Tendering.TenderingMessages.{item}",
                        ScopeCode = SentenceTypeDataContract.Both,
                        DefaultValue = new StringValueWrapper("SIIF_ERROR")
                    };

                    ValidationHelper.AddValidationErrorMessage(Model.BugetOriginStepName, ValidationMessagesTypeEnum.Error, message: validationMsg.Value);
                }
                // IsValid is only ever set to false here, never back to true.
                if (validationResponse.Count > 0)
                {
                    Model.CurrentAmendment.IsValid = false;
                }
            }
        }
    }
}
