/*
 * Extends the edit-model validation with a uniqueness check on the quest's evaluation location.
 * When a location is set, one request goes to the tendering service with the current company, the
 * location and, for an existing quest, its id. A positive answer attaches an error message to the
 * EvaluationLocation node, worded with the translated location name, and marks the model invalid.
 * Base validation failures are kept because the result only ever changes from true to false here.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    using System;
    using AlneDex.BLTemplate.Mvc.Helpers;
    using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.Messages;
    using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.Translator.Services.Contracts.Core;

    [Serializable]
    public class SupplierEvaluationQuestEditModelValidator : SupplierEvaluationQuestEditModelValidatorGenerated
    {
        protected override bool OnValidate(SupplierEvaluationQuestEditModel node)
        {
            // The location check runs even when base validation already failed, so the user can
            // see both kinds of message at once.
            bool isValid = base.OnValidate(node);

            // Both levels must be set before the service is called: the location node must hold a
            // value and that nullable value must itself have a value; e.g. a node holding null
            // skips the check and returns the base result.
            if (node.CurrentSupplierEvaluationQuest.Value.EvaluationLocation.HasValue)
            {
                var value = node.CurrentSupplierEvaluationQuest.Value.EvaluationLocation.Value;

                if (value.HasValue)
                {
                    // How to validate that SupplierEvaluationLocation does not already exist

                    if (this.SupplierEvaluationQuestLocationAlreadyExists(node))
                    {
                        // The sentence is formatted with a translated name: the screen code is the
                        // location value's ToString appended to a fixed prefix, and the raw
                        // ToString text is the fallback default.
                        node.CurrentSupplierEvaluationQuest.Value.EvaluationLocation.AddValidationMessage(new MVCViewMessage()
                        {
                            MessageType = MessageType.Error,
                            Text = string.Format(BusinessLineSentences.TenderingMessages.SupplierEvaluationQuestEditLocationAlreadyExists.Value, (new TranslatorValueWrapper() { ScreenCode = "Marketplace.Tendering.SupplierEvaluationLocation." + node.CurrentSupplierEvaluationQuest.Value.EvaluationLocation.Value.Value.ToString(), ScopeCode = SentenceTypeDataContract.Enumeration, DefaultValue = new StringValueWrapper(node.CurrentSupplierEvaluationQuest.Value.EvaluationLocation.Value.Value.ToString()) }).Value),
                        });
                        isValid = false;
                    }
                }
            }
            return isValid;
        }

        /// <summary>
        /// Checks if the SupplierEvaluationLocation already exists when Validating the SupplierEvaluationQuestEditModel
        /// </summary>
        private bool SupplierEvaluationQuestLocationAlreadyExists(SupplierEvaluationQuestEditModel node)
        {
            // Default return result
            SupplierEvaluationQuestLocationExistsResponseMessage responseMessage = null;

            // The using block disposes the client as soon as the single call returns, including
            // when the call throws.
            using (TenderingServiceClient client = new TenderingServiceClient())
            {
                SupplierEvaluationQuestLocationExistsRequestMessage request = new SupplierEvaluationQuestLocationExistsRequestMessage(UserContext.CurrentUserContext);

                // The Id is null for a new quest and the quest's own Id otherwise; company code
                // and user context both come from the current user context.
                request.QueryParameters = new SupplierEvaluationQuestLocationExistsQueryParametersDataContract()
                {
                    CompanyCode = UserContext.CurrentUserContext.CurrentCompanyCode,
                    SupplierEvaluationLocation = node.CurrentSupplierEvaluationQuest.Value.EvaluationLocation.Value.Value,
                    Id = (node.CurrentSupplierEvaluationQuest.Value.IsNew ? (long?)null : node.CurrentSupplierEvaluationQuest.Value.Id.Value),
                };

                responseMessage = client.SupplierEvaluationQuestLocationExists(request);
            }

            // A null response or a null QueryResult counts as "does not exist", so a missing
            // answer never raises the error message.
            return (responseMessage != null && responseMessage.QueryResult != null && responseMessage.QueryResult.SupplierEvaluationQuestExists);
        }
    }
}
