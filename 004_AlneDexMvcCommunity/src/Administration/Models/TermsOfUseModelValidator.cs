/*
 * Validates a terms of use model by running the generated checks first and then two extra rules
 * for the Page target. For Page, it asks the administration service whether terms of use with the
 * same unique identifier and target already exist, and adds an error message to the model if so.
 * It also marks a Page model that has no unique identifier. Both rules can only clear the validity
 * flag, so every failing rule reports its message in the same pass.
 */
using AlneDex.Mvc.Community.Helpers;
using System;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Administration.Models
{
    [Serializable]
    public class TermsOfUseModelValidator : Generated.TermsOfUseModelValidatorGenerated
    {
        /// <summary>
        /// Defines the TermsOfUse validator for the MVC model.
        /// </summary>
        /// <param name="p_model">MVC model – the instance of the TermsOfUseModel.</param>
        /// <returns>TRUE if the model is valid.</returns>
        protected override bool OnValidate(TermsOfUseModel p_model)
        {
            bool isValid = true;

            #region AA_IN: Add here your custom validation code
            // The base result seeds isValid, and the custom rules below can only turn it false,
            // never back to true.
            isValid = base.OnValidate(p_model);

            // The null check comes first so that TermsOfUseKeyAlreadyInUse, which reads
            // Target.Value.Value, only runs when a target is set. Because the Page test precedes
            // it, the remote call is skipped for every other target.
            if (p_model.Target.Value != null && p_model.Target.Value == Services.Community.Contracts.Administration.TargetTypesDataContract.Page && TermsOfUseKeyAlreadyInUse(p_model))
            {
                p_model.AddValidationMessage(new MVCViewMessage()
                {
                    MessageType = Fenlalio.CommonLibrary.Messages.MessageType.Error,
                    Text = CommunitySentences.AdministrationMessages.TermsOfUseKeyAlreadyExists.Value
                });

                isValid = false;
            }

            // This rule runs even when the duplicate check has already failed, so a missing
            // identifier is reported alongside it. Its message is attached to the UniqueIdentifier
            // node, not to the model.
            if(p_model.Target.Value == Services.Community.Contracts.Administration.TargetTypesDataContract.Page && !p_model.UniqueIdentifier.HasValue)
            {
                isValid = false;
                Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationHelper.AddValidationErrorMessage(p_model.UniqueIdentifier, Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationMessagesTypeEnum.Error, "Fix this node. Unique Identifier");
            }

            #endregion

            return isValid;
        }

        private bool TermsOfUseKeyAlreadyInUse(TermsOfUseModel p_model)
        {
            bool result;
            // The client is disposed when the using block ends. Any exception from the service
            // call is not caught here and reaches the caller of OnValidate.
            using (var communityService = new Services.Community.Contracts.Administration.AdministrationServiceClient())
            {
                // A new model sends a null IdInEdition, while an existing one sends its own Id. A
                // blank or whitespace identifier is sent as null rather than as the raw text.
                Services.Community.Contracts.Administration.TermsOfUseExistsResponseMessage responseMessage =
                                    communityService.TermsOfUseExists(new Services.Community.Contracts.Administration.TermsOfUseExistsRequestMessage(UserContext.CurrentUserContext)
                                    {
                                        QueryParameters = new Services.Community.Contracts.Administration.TermsOfUseExistsQueryParametersDataContract()
                                        {
                                            IdInEdition = p_model.IsNew ? null : p_model.Id.Value,
                                            UniqueIdentifier = string.IsNullOrWhiteSpace(p_model.UniqueIdentifier.Value) ? null : p_model.UniqueIdentifier.Value,
                                            TermsTarget = p_model.Target.Value.Value
                                        }
                                    });

                // A null response or a null result counts as not in use, so the duplicate rule
                // passes when the service returns nothing.
                result = responseMessage != null && responseMessage.QueryResult != null && responseMessage.QueryResult.TermsOfUseExists;
            }

            return result;
        }
        #region AA_Constructor: Put your constructors logic in the partial class constructor
        #endregion
    }
}
