/*
 * Turns the stored old and new text of one amendment detail into display strings, choosing the
 * treatment from the detail's target field type. Fields in the first group map the literal texts
 * "true" and "false" to translated yes/no sentences. Three numeric groups parse the text with
 * invariant culture and reformat it in the user's culture: percentage fields get a " %" suffix,
 * amount fields get separator options plus the model's currency code, and grade fields get no
 * suffix. Text that is empty or will not parse, and any unlisted field type, is returned
 * unchanged. The method depends on CurrentUserContext, TranslatorManager,
 * DataFormatServiceBase.Instance and this.Model being available on the controller.
 */
using System.Globalization;
using System.Web;
using System.Web.Mvc;

using Newtonsoft.Json.Linq;
using Fenlalio.CommonLibrary.MvcLib.Security.Services.Attributes;
using Fenlalio.CommonLibrary.NLoggerLib;
using Fenlalio.BI.ReportViewerLib.Services.Contracts.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.BusinessGridHelpers;
using Fenlalio.CommonLibrary.MvcLib.Converters;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers.ControllerModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Indexing.DataContracts;
using Fenlalio.ReferenceData.Mvc.TreeModel.Models;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.CommonLibrary.Services.Contracts.Parameter;
using Fenlalio.CommonLibrary.Services.Contracts.Logging;

using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MetaModels.Entities.Parameter;
using Fenlalio.CommonLibrary.MetaModels.Entities.Reference;
using Fenlalio.BI.ReportViewerLib.Services.Contracts;
using AlneDex.BLTemplate.Mvc.Helpers;
using Fenlalio.CommonLibrary.MvcLib.PluginHelpers;
using Fenlalio.BI.ReportViewerLib.Services;
using Fenlalio.CommonLibrary.MvcLib.Locale;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.Views.Common;
using Fenlalio.CommonLibrary.BusinessGridHelper;
using Fenlalio.CommonLibrary.MvcLib.Services.Events;
using Fenlalio.CommonLibrary.MvcLib.Base;
using Fenlalio.CommonLibrary.Base;
using Fenlalio.CommonLibrary.Services.Contracts.Validation.DataContracts;
using Fenlalio.CommonLibrary.DocumentsManager.TemplateEngines.Globals;
using Fenlalio.BI.CommonVisualLib.Helpers;
using AlneDex.BLTemplate.Mvc.Models.GlobalNode;
using Fenlalio.CommonLibrary.MvcLib.Services.Events.Management;
using Fenlalio.ReferenceData.Mvc.TreeModel.Models.Reference;
using Fenlalio.ReferenceData.Mvc.Views.Reference;
using Fenlalio.CommonLibrary.Services;
using AlneDex.Archive.Client.Helpers;
using AlneDex.CommonBusiness.Mvc.Reference.Models;
using AlneDex.Archive.Client.Services;
using Fenlalio.CommonLibrary.MvcLib.Completeness;
using Fenlalio.CommonLibrary.MvcLib.String;
using Fenlalio.CommonLibrary.MvcLib.Mail;
using System.Net.Mail;

using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Mvc.Marketplace.Tendering.Views.TenderStageProcess;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.DataAccess.Tendering;
using AlneDex.Services.Marketplace.Contracts.Tendering.DataContracts;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Process.Tendering.Plans;
using AlneDex.BusinessItemLibrary.MVC.DataAccess.BOEngine;
using AlneDex.Services.Marketplace.Contracts.Tendering.Common.DataContracts;
using AlneDex.BusinessItemLibrary.MVC.Models.GlobalNode.BOEngine;
using AlneDex.BusinessItemLibrary.MVC.Views.BOEngine;
using AlneDex.BusinessItemLibrary.MVC.Resources;
using AlneDex.BLTemplate.Mvc.Models.GlobalNode.BLBOEngine;
using AlneDex.Mvc.Marketplace.Tendering.DataAccess.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Views.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Views.Tendering.AmendmentRequests;
using AlneDex.BLTemplate.Mvc.Models.GlobalNode.ReferenceData;
using AlneDex.Services.Marketplace.Contracts.TemplateSetting;
using AlneDex.Mvc.Marketplace.Tendering.DataAccess.TemplateSetting;
using AlneDex.Services.Marketplace.Contracts.Tendering.Common;
using AlneDex.Mvc.Marketplace.DataSheetManagers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class RequestAmendmentViewController : Generated.RequestAmendmentViewControllerGenerated
    {
        private void FormatFinancialSettingsValues(RequestAmendmentDetailModelValueNode item, out string oldValue, out string newValue)
        {
            // The user's own culture code is preferred; when it returns null the current MVC
            // culture name is used instead, so formatting always receives some culture string.
            string culture = this.CurrentUserContext.GetCultureCode() ?? MvcCultureHelper.Current.Name;

            // Holds the number passed to the formatter; it is reassigned before each FormatNumber
            // call, so no value carries over between the new and old branches.
            decimal? valueDecimal;

            // These receive the TryParse results; the formatter input is taken from the separate
            // Parse call below.
            decimal valueNum;
            decimal valueNumNew;


            string formattedValue;

            // Starting values for the formatting options: zero and Default stay in force for the
            // percentage and grade cases, and only the amount case changes them. Because they are
            // locals, every call starts again from these values.
            int? maxFracDigits = 0;
            NumberFormatOptions numberFormatOption = NumberFormatOptions.Default;

            // The field type decides the branch; item.Value and TargetFieldName must be non-null
            // here, or this line throws before any value is produced.
            var targetFieldName = item.Value.TargetFieldName.Value;

            // Every case assigns both out parameters before it breaks, as C# requires for out
            // values; a new case must do the same or the method will not compile.
            switch (targetFieldName.Value)
            {
                // Flag-style fields: only the exact lowercase texts "true" and "false" are
                // translated. Any other text, such as "True", "1" or an empty string, is shown as
                // stored.
                case RequestAmendmentDetailFieldTypeDataContract.RequestsForQuotation__CanGenerateQuotationsOrProformaInvoices:
                case RequestAmendmentDetailFieldTypeDataContract.RequestsForQuotation__AmountAdvaceMoreThan50:
                case RequestAmendmentDetailFieldTypeDataContract.RequestsForQuotation__SpecifyCeilingPercentageRate:
                case RequestAmendmentDetailFieldTypeDataContract.RequestsForQuotation__SpecifyCeilingPercentageTotalAmount:
                case RequestAmendmentDetailFieldTypeDataContract.RequestsForQuotation__SpecifyLowerLevelPercentageForNextPaymentInAdvance:
                case RequestAmendmentDetailFieldTypeDataContract.RequestsForQuotation__SpecifyLowerLevelPercentageForAmountInAdvance:
                case RequestAmendmentDetailFieldTypeDataContract.RequestsForQuotation__SpecifyLowerLevelPercentageForAmountDifference:
                case RequestAmendmentDetailFieldTypeDataContract.RequestsForQuotation__SpecifyLowerLevelPercentageForAdditionalServicesAmount:
                case RequestAmendmentDetailFieldTypeDataContract.RequestsForQuotation__SpecifyLowerLevelPercentageForReducedAmount:
                case RequestAmendmentDetailFieldTypeDataContract.RequestsForQuotation__SpecifyLowerLevelPercentageForRetentionAmount:
                case RequestAmendmentDetailFieldTypeDataContract.RequestsForQuotation__SpecifyLowerLevelAmountForPurchaseItem:
                case RequestAmendmentDetailFieldTypeDataContract.RequestsForQuotation__SpecifyUpperLevelAmountForPurchaseItem:
                case RequestAmendmentDetailFieldTypeDataContract.RequestsForQuotation__SpecifyLowerLevelAmountForTotalRequestGoods:
                case RequestAmendmentDetailFieldTypeDataContract.RequestsForQuotation__SpecifyUpperLevelAmountForTotalGoods:
                case RequestAmendmentDetailFieldTypeDataContract.RequestsForQuotation__SpecifyLowerLevelAmountForTotalRequestServices:
                case RequestAmendmentDetailFieldTypeDataContract.RequestsForQuotation__SpecifyUpperLevelAmountForTotalServices:
                case RequestAmendmentDetailFieldTypeDataContract.RequestsForQuotation__SpecifyLowerLevelAmountForNextPaymentInAdvance:
                case RequestAmendmentDetailFieldTypeDataContract.RequestsForQuotation__SpecifyLowerLevelAmountForAmountInAdvance:
                {
                    // Each sentence lookup passes its default text, which presumably serves when
                    // no translation exists; the nested conditional checks "true" first, then
                    // "false", then falls back to the raw new value.
                    newValue = item.Value.NewValue.Value == "true"
                                    ? TranslatorManager.GetSentenceValue(BusinessLineSentences.TenderingMessages.FinancialSettingsYesText.ScreenCode, SentenceTypeDataContract.Message, BusinessLineSentences.TenderingMessages.FinancialSettingsYesText.DefaultValue.Value)
                                    : (item.Value.NewValue.Value == "false"
                                        ? TranslatorManager.GetSentenceValue(BusinessLineSentences.TenderingMessages.FinancialSettingsNoText.ScreenCode, SentenceTypeDataContract.Message, BusinessLineSentences.TenderingMessages.FinancialSettingsNoText.DefaultValue.Value)
                                        : item.Value.NewValue.Value);
                    // The old value goes through the same mapping on its own, so one side can be
                    // translated while the other stays raw, for example old "false" shown as the
                    // No sentence and new "" shown as empty.
                    oldValue = item.Value.OldValue.Value == "true"
                                    ? TranslatorManager.GetSentenceValue(BusinessLineSentences.TenderingMessages.FinancialSettingsYesText.ScreenCode, SentenceTypeDataContract.Message, BusinessLineSentences.TenderingMessages.FinancialSettingsYesText.DefaultValue.Value)
                                    : (item.Value.OldValue.Value == "false"
                                        ? TranslatorManager.GetSentenceValue(BusinessLineSentences.TenderingMessages.FinancialSettingsNoText.ScreenCode, SentenceTypeDataContract.Message, BusinessLineSentences.TenderingMessages.FinancialSettingsNoText.DefaultValue.Value)
                                        : item.Value.OldValue.Value);

                    break;
                }
                // Percentage fields: formatted with the initial options, zero passed as
                // maxFracDigits and Default as the option set, then suffixed with " %".
                case RequestAmendmentDetailFieldTypeDataContract.RequestsForQuotation__DefinesLimitPercentageRateForUsageOfRetentionAmount:
                case RequestAmendmentDetailFieldTypeDataContract.RequestsForQuotation__DefinesLimitPercentageRateForUsageOfAmountInAdvance:
                case RequestAmendmentDetailFieldTypeDataContract.RequestsForQuotation__DefinesLimitPercentageRateForUsageOfAmountDifference:
                case RequestAmendmentDetailFieldTypeDataContract.RequestsForQuotation__DefinesLimitPercentageRateForUsageOfReducedAmount:
                case RequestAmendmentDetailFieldTypeDataContract.RequestsForQuotation__DefinesLimitPercentageRateForUsageOfAdditionalServicesAmount:
                case RequestAmendmentDetailFieldTypeDataContract.RequestsForQuotation__CeilingPercentage:
                case RequestAmendmentDetailFieldTypeDataContract.RequestsForQuotation__PreviousYearApprovedPercentageLaw:
                case RequestAmendmentDetailFieldTypeDataContract.RequestsForQuotation__PreviousYearSuccessfulPercentageLaw:
                case RequestAmendmentDetailFieldTypeDataContract.RequestsForQuotation__PreviousYearApprovedPercentageAsset:
                case RequestAmendmentDetailFieldTypeDataContract.RequestsForQuotation__PreviousYearSuccessfulPercentageAsset:
                case RequestAmendmentDetailFieldTypeDataContract.RequestsForQuotation__TechnicalProposalPercentageOfFullProposal:
                {
                    // The empty check avoids a parse attempt on null or "", and TryParse guards
                    // the Parse below so that it cannot throw. Stored text must use invariant
                    // format: "12.5" parses as 12.5, while commas count as group separators, so
                    // "12,5" parses as 125.
                    if (!string.IsNullOrEmpty(item.Value.NewValue.Value) && decimal.TryParse(item.Value.NewValue.Value, NumberStyles.Number, CommonCultureHelper.Invariant, out valueNumNew))
                    {
                        // decimal.Parse with a format provider uses the same NumberStyles.Number
                        // as the TryParse above, so any text accepted there is accepted here.
                        valueDecimal = decimal.Parse(item.Value.NewValue.Value, CommonCultureHelper.Invariant);

                        // The invariant number is rendered in the user's culture; the exact digits
                        // and separators come from the formatter with the options chosen above.
                        formattedValue = DataFormatServiceBase.Instance.FormatNumber(
                            valueDecimal,
                            culture,
                            maxFracDigits,
                            NumberDataMask.Number,
                            numberFormatOption);

                        // A space comes before the percent sign; for input "15" the result is the
                        // formatter's text for 15 followed by " %".
                        newValue = formattedValue + " %";
                    }
                    else
                    {
                        // Unparseable text, such as "n/a", is shown as stored with no suffix.
                        newValue = item.Value.NewValue.Value;
                    }

                    // The old value is parsed and formatted independently of the new one, so a
                    // valid new value next to an invalid old one still yields one formatted and
                    // one raw string.
                    if (!string.IsNullOrEmpty(item.Value.OldValue.Value) && decimal.TryParse(item.Value.OldValue.Value, NumberStyles.Number, CommonCultureHelper.Invariant, out valueNum))
                    {
                        valueDecimal = decimal.Parse(item.Value.OldValue.Value, CommonCultureHelper.Invariant);

                        formattedValue = DataFormatServiceBase.Instance.FormatNumber(
                            valueDecimal,
                            culture,
                            maxFracDigits,
                            NumberDataMask.Number,
                            numberFormatOption);

                        oldValue = formattedValue + " %";
                    }
                    else
                    {
                        oldValue = item.Value.OldValue.Value;
                    }

                    break;
                }
                // Amount fields: the only case that changes the formatting options, which must be
                // set before either value is formatted.
                case RequestAmendmentDetailFieldTypeDataContract.RequestsForQuotation__SpecifyLowerLevelAmountForAmountDifference:
                case RequestAmendmentDetailFieldTypeDataContract.RequestsForQuotation__SpecifyLowerLevelAmountForAdditionalServicesAmount:
                case RequestAmendmentDetailFieldTypeDataContract.RequestsForQuotation__SpecifyLowerLevelAmountForReducedAmount:
                case RequestAmendmentDetailFieldTypeDataContract.RequestsForQuotation__SpecifyLowerLevelAmountForRetentionAmount:
                case RequestAmendmentDetailFieldTypeDataContract.RequestsForQuotation__PurchaseItemMaximumAmountWithoutOffer:
                case RequestAmendmentDetailFieldTypeDataContract.RequestsForQuotation__AverageStockRate:
                case RequestAmendmentDetailFieldTypeDataContract.RequestsForQuotation__LowerLevelAmountForPurchaseItem:
                case RequestAmendmentDetailFieldTypeDataContract.RequestsForQuotation__UpperLevelAmountForPurchaseItem:
                case RequestAmendmentDetailFieldTypeDataContract.RequestsForQuotation__LowerLevelAmountForTotalRequestGoods:
                case RequestAmendmentDetailFieldTypeDataContract.RequestsForQuotation__UpperLevelAmountForTotalGoods:
                {
                    // Passed to the formatter as maxFracDigits for both the new and the old amount
                    // in this case.
                    maxFracDigits = 2;
                    // Group and decimal separator flags are combined here, whereas the other
                    // numeric cases keep Default.
                    numberFormatOption = NumberFormatOptions.GroupSeparator | NumberFormatOptions.DecimalSeparator;

                    if (!string.IsNullOrEmpty(item.Value.NewValue.Value) && decimal.TryParse(item.Value.NewValue.Value, NumberStyles.Number, CommonCultureHelper.Invariant, out valueNumNew))
                    {
                        valueDecimal = decimal.Parse(item.Value.NewValue.Value, CommonCultureHelper.Invariant);

                        formattedValue = DataFormatServiceBase.Instance.FormatNumber(
                            valueDecimal,
                            culture,
                            maxFracDigits,
                            NumberDataMask.Number,
                            numberFormatOption);

                        // The currency code from the view model is appended after a space; if the
                        // cast yields null, concatenation adds nothing after the space, giving the
                        // number and a trailing space.
                        newValue = formattedValue + " " + (string)this.Model.CurrencyCode;
                    }
                    else
                    {
                        // Text that is not a number is returned without the currency code, so the
                        // suffix marks values that were parsed.
                        newValue = item.Value.NewValue.Value;
                    }

                    if (!string.IsNullOrEmpty(item.Value.OldValue.Value) && decimal.TryParse(item.Value.OldValue.Value, NumberStyles.Number, CommonCultureHelper.Invariant, out valueNum))
                    {
                        valueDecimal = decimal.Parse(item.Value.OldValue.Value, CommonCultureHelper.Invariant);

                        formattedValue = DataFormatServiceBase.Instance.FormatNumber(
                            valueDecimal,
                            culture,
                            maxFracDigits,
                            NumberDataMask.Number,
                            numberFormatOption);

                        // Old amounts use the same options and currency code as new amounts, so
                        // both columns display in one format.
                        oldValue = formattedValue + " " + (string)this.Model.CurrencyCode;
                    }
                    else
                    {
                        oldValue = item.Value.OldValue.Value;
                    }

                    break;
                }
                // Grade percentage fields are formatted with the initial zero and Default options,
                // like the percentage case, but without any suffix.
                case RequestAmendmentDetailFieldTypeDataContract.RequestsForQuotation__ReserveListMinimumTechnicalGradePercentage:
                case RequestAmendmentDetailFieldTypeDataContract.RequestsForQuotation__ReserveListMinimumLegalAssetsGradePercentage:
                {
                    // Same guard as the other numeric cases: only non-empty text in invariant
                    // number format is reformatted.
                    if (!string.IsNullOrEmpty(item.Value.NewValue.Value) && decimal.TryParse(item.Value.NewValue.Value, NumberStyles.Number, CommonCultureHelper.Invariant, out valueNumNew))
                    {
                        valueDecimal = decimal.Parse(item.Value.NewValue.Value, CommonCultureHelper.Invariant);

                        formattedValue = DataFormatServiceBase.Instance.FormatNumber(
                            valueDecimal,
                            culture,
                            maxFracDigits,
                            NumberDataMask.Number,
                            numberFormatOption);

                        // Only the culture-formatted number is shown here, with no " %" or
                        // currency text.
                        newValue = formattedValue;
                    }
                    else
                    {
                        newValue = item.Value.NewValue.Value;
                    }

                    // The old grade value is checked on its own, so its fallback to raw text does
                    // not depend on the new value.
                    if (!string.IsNullOrEmpty(item.Value.OldValue.Value) && decimal.TryParse(item.Value.OldValue.Value, NumberStyles.Number, CommonCultureHelper.Invariant, out valueNum))
                    {
                        valueDecimal = decimal.Parse(item.Value.OldValue.Value, CommonCultureHelper.Invariant);

                        formattedValue = DataFormatServiceBase.Instance.FormatNumber(
                            valueDecimal,
                            culture,
                            maxFracDigits,
                            NumberDataMask.Number,
                            numberFormatOption);

                        // Mirrors the new-value branch, so matching inputs give matching display
                        // strings.
                        oldValue = formattedValue;
                    }
                    else
                    {
                        oldValue = item.Value.OldValue.Value;
                    }

                    break;
                }
                // Field types not listed above get no translation or number formatting.
                default:
                {
                    // The stored texts pass through unchanged, including null or empty values.
                    oldValue = item.Value.OldValue.Value;
                    newValue = item.Value.NewValue.Value;

                    break;
                }
            }
        }
    }
}
