/*
 * Sets up three per-row grid elements of the request-attestation documents screen, each by calling
 * the generated base initializer and then adjusting the result. The two checkbox initializers
 * split selected document templates between phases using the row's own flags. A selected template
 * delivered on award ticks the contract-phase box, and one not delivered on award ticks the
 * attestation-phase box. Either box is ticked only when
 * Model.AdministrativeDocumentTemplateListAux holds an entry with the row's RequestAttestationId.
 * The description textbox only gains translated alt and title text.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Community.Administrativedocuments.Models;
using AlneDex.Mvc.Community.Administrativedocuments.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validations;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class RequestAttestationDocumentsController : AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.RequestAttestationDocumentsControllerGenerated
    {
        public override MVCViewCheckBox InitializeAttestationPhaseCBElement(MVCViewElement attestationPhaseColumn, AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNode item, int rowIdxAdministrativeDocumentTemplate)
        {
            MVCViewCheckBox checkbox = base.InitializeAttestationPhaseCBElement(attestationPhaseColumn, item, rowIdxAdministrativeDocumentTemplate);
            // Overrides whatever state base set, so a row with no matching aux entry, or with no
            // selection, renders unticked.
            checkbox.IsChecked = false;
            // The loop only tests whether any aux entry shares this row's RequestAttestationId,
            // because the body reads only item. It never breaks, so several matches just repeat
            // the same result.
            foreach (var adt in Model.AdministrativeDocumentTemplateListAux.Value)
            {
                if (adt.Value.RequestAttestationId == item.Value.RequestAttestationId && item.Value.DocumentTemplateSelected.HasValue)
                {
                    // There are two layers of nullability: the wrapper's HasValue, then the bool?
                    // it holds. Both must be present and true before the delivery flag is read.
                    bool? selected = item.Value.DocumentTemplateSelected.Value;
                    if (selected != null)
                    {
                        bool? hasTemplateBeenSelected = item.Value.DocumentTemplateSelected.Value;
                        if (hasTemplateBeenSelected.Value)
                        {
                            // DeliveredOnAward is read without a null check, so it must hold a
                            // value whenever a template is selected. For example, selected true
                            // and delivered false ticks this box and leaves the contract-phase box
                            // unticked.
                            if (!item.Value.DeliveredOnAward.Value.Value)
                            {
                                checkbox.IsChecked = true;
                            }
                        }
                    }

                }
            }

            return checkbox;
        }

        public override MVCViewTextBox InitializeDocumentDescriptionElement(MVCViewElement columnOtherDocumentDescriptionColumn, RequiredOtherDocumentModelValueNode item, int rowIdxGridOtherDocuments)
        {
            var resultElement = base.InitializeDocumentDescriptionElement(columnOtherDocumentDescriptionColumn, item, rowIdxGridOtherDocuments);

            // Alt and Title share one translation key and fallback text, so one translated
            // sentence serves as both the alternate text and the tooltip.
            resultElement.Alt = new TranslatorValueWrapper()
            {
                ScreenCode = "ContractsManagement.Tendering.TenderingMessages.DocumentDescriptionAltText",
                ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Message,
                DefaultValue = new StringValueWrapper("Type to edit other document")
            };

            resultElement.Title = new TranslatorValueWrapper()
            {
                ScreenCode = "ContractsManagement.Tendering.TenderingMessages.DocumentDescriptionAltText",
                ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Message,
                DefaultValue = new StringValueWrapper("Type to edit other document")
            };

            return resultElement;

        }

        public override MVCViewCheckBox InitializeContractPhaseCBElement(MVCViewElement contractPhaseColumn, AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNode item, int rowIdxAdministrativeDocumentTemplate)
        {
            MVCViewCheckBox checkbox = base.InitializeContractPhaseCBElement(contractPhaseColumn, item, rowIdxAdministrativeDocumentTemplate);
            // This is the same reset as in the attestation-phase box, so both boxes start from a
            // cleared state.
            checkbox.IsChecked = false;
            foreach (var adt in Model.AdministrativeDocumentTemplateListAux.Value)
            {
                if (adt.Value.RequestAttestationId == item.Value.RequestAttestationId && item.Value.DocumentTemplateSelected.HasValue)
                {
                    bool? selected = item.Value.DocumentTemplateSelected.Value;
                    if (selected != null)
                    {
                        bool? hasTemplateBeenSelected = item.Value.DocumentTemplateSelected.Value;
                        if (hasTemplateBeenSelected.Value)
                        {
                            // This mirrors the attestation-phase test. Selected true with
                            // delivered true ticks this box and leaves the attestation-phase box
                            // unticked.
                            if (item.Value.DeliveredOnAward.Value.Value)
                            {
                                checkbox.IsChecked = true;
                            }
                        }
                    }
                }
            }

            return checkbox;
        }
    }
}
