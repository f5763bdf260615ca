/*
 * Adds company business rules on top of the base validation: fiscal ID with commercial name, PCI
 * code, SGRPCI code and account IBAN. Each rule runs only when the validation context selects its
 * field and the field has a value. A failed rule sets the result to false and attaches its
 * messages to that field's node. The country-dependent rules take the country of origin over the
 * contact's country, and they are skipped in any administrator mode other than None.
 */
#region Using
    
using System;
using AlneDex.Mvc.Community.Companies.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.STS;
using AlneDex.Services.Community.Contracts.SupportData;
using AlneDex.Services.Community.Contracts.Companies;
using System.Collections.Generic;

#endregion

namespace AlneDex.Mvc.Community.Companies.Models
{
    [Serializable]
    public class CompanyModelValidator : CompanyModelValidatorGenerated
    {
          /// <summary>
          /// Starts from the base result and can only turn it false, so a failure from base or from
          /// any rule survives to the return.
          /// </summary>
          public override bool Validate(CompanyModel node)
          {
              var valid = base.Validate(node);

              #region BR-PR-001 VAT validator

              if (NodeValidationContext.ShouldValidateNode(node.VAT) && node.VAT.HasValue)
              {
                  if (node.Contact.Value.CountryCode.HasValue || node.CountryOriginCode.HasValue)
                  {
                      // Country of origin wins: when both the origin code and the contact code are
                      // set, the origin code is the one checked.
                      string countryCode=node.CountryOriginCode.HasValue ? node.CountryOriginCode.Value : node.Contact.Value.CountryCode.Value;
                      if (UserContext.CurrentUserContext.AdministratorMode == AdministrativeModesDataContract.None)
                      {
                          List<string> messages = null;
                          TypeOfDocumentItemDataContract type = null;
                          // The document type is looked up only when the id node exists and holds
                          // a value; otherwise type stays null.
                          if (node.TypeOfDocumentId != null && node.TypeOfDocumentId.HasValue)
                          {
                              var typeOfDocumentId = node.TypeOfDocumentId.Value;
                              if (typeOfDocumentId.HasValue)
                              {
                                  type = SupportDataService.GetTypeOfDocumentById(UserContext.CurrentUserContext, node.TypeOfDocumentId.Value.Value);
                              }
                          }
                          // With no document type, or one whose ExternalID is "03", the fiscal ID
                          // and commercial name are checked; any other type skips the check and
                          // messages stays null.
                          if (type == null || type.ExternalID == "03")
                          {
                              // The final flag is true only when WantToDO is Create, and false
                              // otherwise, including when WantToDO has no value.
                              if (node.WantToDO.HasValue && node.WantToDO.Value == WantToDODataContract.Create)
                              {
                                  messages = ValidationHelper.ValidateFiscalIDAndCommercialName(node.VAT.Value, countryCode, node.Code.Value, node.CommercialName.Value, true);
                              }
                              else
                              {
                                  messages = ValidationHelper.ValidateFiscalIDAndCommercialName(node.VAT.Value, countryCode, node.Code.Value, node.CommercialName.Value, false);
                              }
                          }
                          // Each returned message becomes a separate error on the VAT node.
                          if (!messages.IsNullOrEmpty())
                          {
                              valid = false;
                              foreach (var message in messages)
                              {
                                  ValidationHelper.AddValidationErrorMessage(node.VAT, ValidationMessagesTypeEnum.Error, "node.VAT", message);
                              }
                          }
                      }

                  }
              }

              #endregion

              #region BR-PR-002 PCI validator

              if (NodeValidationContext.ShouldValidateNode(node.PCICode) && node.PCICode.HasValue)
              {
                  if (node.Contact.Value.CountryCode.HasValue || node.CountryOriginCode.HasValue)
                  {
                      string countryCode = node.CountryOriginCode.HasValue ? node.CountryOriginCode.Value : node.Contact.Value.CountryCode.Value;
                      if (UserContext.CurrentUserContext.AdministratorMode == AdministrativeModesDataContract.None)
                      {
                          // A non-null result counts as one failure whose Value text becomes the
                          // error.
                          var message = ValidationHelper.ValidatePCI(countryCode, node.PCICode.Value);
                          if (message != null)
                          {
                              valid = false;
                              ValidationHelper.AddValidationErrorMessage(node.PCICode, ValidationMessagesTypeEnum.Error, "node.PCICode", message.Value);
                          }
                      }

                  }
              }

              #endregion

              #region BR-PR-007 SGRPCI validator

              if (NodeValidationContext.ShouldValidateNode(node.SGRPCICode) && node.SGRPCICode.HasValue)
              {
                  if (node.Contact.Value.CountryCode.HasValue || node.CountryOriginCode.HasValue)
                  {
                      string countryCode = node.CountryOriginCode.HasValue ? node.CountryOriginCode.Value : node.Contact.Value.CountryCode.Value;
                      if (UserContext.CurrentUserContext.AdministratorMode == AdministrativeModesDataContract.None)
                      {
                          // Same pattern as the PCI rule, applied to the SGRPCI code.
                          var message = ValidationHelper.ValidateSGRPCI(countryCode, node.SGRPCICode.Value);
                          if (message != null)
                          {
                              valid = false;
                              ValidationHelper.AddValidationErrorMessage(node.SGRPCICode, ValidationMessagesTypeEnum.Error, "node.SGRPCICode", message.Value);
                          }
                      }
                  }
              }

              #endregion

              #region BR-PR-013 Account IBAN validator

              // The IBAN rule needs no country and runs in every administrator mode; its messages
              // use the AccountSpecificValidation type rather than Error.
              if (NodeValidationContext.ShouldValidateNode(node.AccountIBAN) && node.AccountIBAN.HasValue)
              {
                  var messages = ValidationHelper.ValidateIBAN(node.AccountIBAN.Value);
                  if (!messages.IsNullOrEmpty())
                  {
                      valid = false;
                      foreach (var message in messages)
                      {
                          ValidationHelper.AddValidationErrorMessage(node.AccountIBAN, ValidationMessagesTypeEnum.AccountSpecificValidation, "node.AccountIBAN", message);
                      }
                  }
              }

              #endregion

              return valid;
          }
    }
}
