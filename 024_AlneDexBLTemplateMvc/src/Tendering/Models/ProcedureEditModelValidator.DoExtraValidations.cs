/*
 * Validates an edited tendering procedure and resolves the country code that date rules apply to.
 * DoExtraValidations checks that the request's public flag matches what the dossier's
 * justification code calls for, attaching error messages to that flag and returning false on a
 * mismatch. GetExecuteSpecificDateRulesOverSpecificTargetCountryCode starts from the request's
 * procedure country. When the dossier step targets the operation location, it replaces that
 * country with a location code looked up through the community service. Both methods read the
 * current request, dossier and dossier step from the same model node.
 */
using System.Linq;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    public partial class ProcedureEditModelValidator : AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.ProcedureEditModelValidatorGenerated
    {
        /// <summary>
        /// Returns true unless a publicity mismatch is found. Errors are recorded on
        /// node.CurrentRequest.Value.IsPublic, so callers get both the boolean and field-level
        /// messages.
        /// </summary>
        private bool DoExtraValidations(ProcedureEditModel node)
        {
            var returnvalue = true;
            // Runs the rule only when the justification code and the public flag both have values
            // and the validation context selects the code node. Otherwise the method returns true
            // without checking anything.
            if (node.CurrentDossier != null && node.CurrentDossier.HasValue && node.CurrentDossier.Value.JustificationTypeOfContractCode != null && node.CurrentDossier.Value.JustificationTypeOfContractCode.HasValue && Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidationContext.ShouldValidateNode(node.CurrentDossier.Value.JustificationTypeOfContractCode) && node.CurrentRequest != null && node.CurrentRequest.HasValue && node.CurrentRequest.Value.IsPublic != null && node.CurrentRequest.Value.IsPublic.HasValue)
            {
                // Holds the required publicity: true means the procedure must be public, false
                // means it must not be, and null means no rule applies.
                bool? expression = null;
                if (node.CurrentDossier.Value.JustificationTypeOfContractCode.Value == "ManifestUrgency")
                {
                    expression = true;
                }
                else if (node.CurrentDossier.Value.JustificationTypeOfContractCode.Value == "ContractingLoans")
                {
                    expression = true;
                }
                else if (node.CurrentDossier.Value.JustificationTypeOfContractCode.Value == "Agreements")
                {
                    expression = true;
                }
                else if (node.CurrentDossier.Value.JustificationTypeOfContractCode.Value == "ContractingServices")
                {
                    // This is the only code that forbids a public procedure. Codes not listed
                    // below leave expression null, so they are never checked.
                    expression = false;
                }
                else if (node.CurrentDossier.Value.JustificationTypeOfContractCode.Value == "ContractsDevelopment")
                {
                    expression = true;
                }
                else if (node.CurrentDossier.Value.JustificationTypeOfContractCode.Value == "ContratosFiduciario")
                {
                    expression = true;
                }
                else if (node.CurrentDossier.Value.JustificationTypeOfContractCode.Value == "Plurality")
                {
                    expression = true;
                }
                else if (node.CurrentDossier.Value.JustificationTypeOfContractCode.Value == "ProfessionalServices")
                {
                    expression = true;
                }
                else if (node.CurrentDossier.Value.JustificationTypeOfContractCode.Value == "RealState")
                {
                    expression = true;
                }
                else if (node.CurrentDossier.Value.JustificationTypeOfContractCode.Value == "Artwork")
                {
                    expression = true;
                }

                if (expression != null)
                {
                    // For example, code "Agreements" sets expression to true, so IsPublic false
                    // yields ProcedureHasToBePublic.
                    if (expression == true && node.CurrentRequest.Value.IsPublic.Value == false)
                    {
                        returnvalue = false;
                        var message = AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.ProcedureHasToBePublic.Value;
                        Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationHelper.AddValidationErrorMessage(node.CurrentRequest.Value.IsPublic, Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationMessagesTypeEnum.Error, message, message);
                    }

                    // Inside the null check this branch means expression is false. For example,
                    // "ContractingServices" with IsPublic true yields ProcedureCantBePublic. It
                    // cannot fire together with the branch above.
                    if (expression != true && node.CurrentRequest.Value.IsPublic.Value == true)
                    {
                        returnvalue = false;
                        var message = AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.ProcedureCantBePublic.Value;
                        Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationHelper.AddValidationErrorMessage(node.CurrentRequest.Value.IsPublic, Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationMessagesTypeEnum.Error, message, message);
                    }
                }
            }

            return returnvalue;
        }

        /// <summary>
        /// Falls back to the request's procedure country unless the dossier step targets the
        /// operation location.
        /// </summary>
        private string GetExecuteSpecificDateRulesOverSpecificTargetCountryCode(ProcedureEditModel node)
        {
            string selectedLocation = node.CurrentRequest.Value.ProcedureCountryCode.Value;
            if (node.CurrentDossierStep.Value.ExecuteSpecificDateRulesOverSpecificTarget.Value == AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ExecuteSpecificDateRulesOverSpecificTargetDataContract.OperationLocation)
            {
                AlneDex.Services.Community.Contracts.Common.GetLocationsByUniqueIdentifiersResponseMessage locationsResponse = null;
                // The using block disposes the service client as soon as the single lookup has
                // returned.
                using (var communityService = new AlneDex.Services.Community.Contracts.Common.CommonServiceClient())
                {
                    var getLocationsByUniqueIdentifiersRequestMessage = new AlneDex.Services.Community.Contracts.Common.GetLocationsByUniqueIdentifiersRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
                    getLocationsByUniqueIdentifiersRequestMessage.Ids = new Fenlalio.CommonLibrary.Collections.StringListDataRecord();
                    // Only the operation location's identifier is requested, so at most its own
                    // entry is expected back.
                    getLocationsByUniqueIdentifiersRequestMessage.Ids.Add(node.BusinessOperationLocationUniqueIdentifier);
                    locationsResponse = communityService.GetLocationsByUniqueIdentifiers(getLocationsByUniqueIdentifiersRequestMessage);
                }

                if (locationsResponse != null)
                {
                    // An empty result gives null here, which keeps the request's country code.
                    var location = locationsResponse.QueryResult.FirstOrDefault();
                    if (location != null)
                    {
                        selectedLocation = location.SelectedLocationCode;
                    }
                }
            }

            // For example, with a step targeting another option, this is simply the request's
            // ProcedureCountryCode value.
            return selectedLocation;
        }
    }
}
