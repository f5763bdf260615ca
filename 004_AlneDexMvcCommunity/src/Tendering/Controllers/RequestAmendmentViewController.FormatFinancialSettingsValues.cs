/*
 * Turns the old and new raw string values of one amendment notice detail into display text,
 * choosing the treatment by the detail's target field type. The first group of field types shows
 * translated yes/no text for the exact strings "true" and "false". The second group is formatted
 * as a number with a trailing percent sign, the third as a two-decimal number followed by the
 * model's currency code, and the fourth as a bare number. Any other field type, and any value that
 * is empty or fails the decimal check, is returned unchanged.
 */
using System;
using AlneDex.Mvc.Community.Helpers;
using AlneDex.Mvc.Community.Tendering.Controllers.Generated;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Routing;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.Translator.Services.Contracts.Core;

namespace AlneDex.Mvc.Community.Tendering.Controllers
{
    /// <summary>
    /// Controller for the RequestAmendment Views.
    /// </summary>
    public partial class RequestAmendmentViewController : RequestAmendmentViewControllerGenerated
    {
        /// <summary>
        /// Appends the correct translatable value in case of boolean setting or percentage setting.
        /// </summary>
        /// <param name="item">AmendmentNoticeDetailModel node.</param>
        /// <param name="oldValue">Old value of the given node.</param>
        /// <param name="newValue">New value of the given node.</param>
        private void FormatFinancialSettingsValues(AmendmentNoticeDetailModelValueNode item, out string oldValue, out string newValue)
        {
            // The culture code from the user context takes priority. When it returns null, the
            // name of the current MVC culture is used instead, so FormatNumber is always given
            // some culture.
            var cultureCode = CurrentUserContext.GetCultureCode() ?? MvcCultureHelper.Current.Name;
            // These two settings are the defaults for the percentage and score groups; only the
            // currency group overwrites them. Because they are locals set again on each call, that
            // override never carries over to the next detail.
            int? decimalPoints = 0;
            NumberFormatOptions formatOption = NumberFormatOptions.ThousandSeparatorWithNoDecimalPoints;


            // Every case group assigns both out values itself, which the compiler requires on
            // every path before the method returns.
            switch (item.Value.TargetFieldName.Value.Value)
            {
                // For these field types the stored values are handled as boolean flags, whatever
                // the field name suggests; the switch groups cases by how they are displayed, not
                // by their meaning.
                case AmendmentNoticeDetailFieldTypeDataContract.AnnualTurnover:
                case AmendmentNoticeDetailFieldTypeDataContract.BasedOnCommisionedProducts:
                case AmendmentNoticeDetailFieldTypeDataContract.BasedOnExecutedWorks:
                case AmendmentNoticeDetailFieldTypeDataContract.BasedOnLargestCompletedProject:
                case AmendmentNoticeDetailFieldTypeDataContract.BasedOnLargestCompletedProducts:
                case AmendmentNoticeDetailFieldTypeDataContract.BasedOnLargestCompletedWorks:
                case AmendmentNoticeDetailFieldTypeDataContract.CoOwnerCompanySelected:
                case AmendmentNoticeDetailFieldTypeDataContract.FrameworkAgreement:
                case AmendmentNoticeDetailFieldTypeDataContract.HasConferencesQualification:
                case AmendmentNoticeDetailFieldTypeDataContract.HasTrainingCenterQualification:
                case AmendmentNoticeDetailFieldTypeDataContract.IsCompanyOwnerPubliclyTraded:
                case AmendmentNoticeDetailFieldTypeDataContract.IsContact:
                case AmendmentNoticeDetailFieldTypeDataContract.IsIndemniteTender:
                case AmendmentNoticeDetailFieldTypeDataContract.IsVatNumberMandatory:
                case AmendmentNoticeDetailFieldTypeDataContract.MinimumAnnualTurnoverRequired:
                case AmendmentNoticeDetailFieldTypeDataContract.MinimumFees:
                case AmendmentNoticeDetailFieldTypeDataContract.PaidOnlyToWinner:
                case AmendmentNoticeDetailFieldTypeDataContract.PercentageOfJointTradingVolumeRequired:
                    {
                        // Appending true/false values is enough, no number formatting.

                        if (item.Value.NewValue.Value == "true")
                        {
                            // The match is an exact, case-sensitive string comparison, so "True"
                            // or "1" is not translated and falls to the raw branch below. The
                            // sentence lookup takes the screen code, the sentence type and the
                            // default text that the message class defines for this sentence.
                            newValue = TranslatorManager.GetSentenceValue(
                                CommunitySentences.TenderingMessages.FinancialSettingsYesText.ScreenCode,
                                (SentenceTypeDataContract)14,
                                CommunitySentences.TenderingMessages.FinancialSettingsYesText.DefaultValue.Value);
                        }
                        else if (item.Value.NewValue.Value == "false")
                        {
                            newValue = TranslatorManager.GetSentenceValue(
                                CommunitySentences.TenderingMessages.FinancialSettingsNoText.ScreenCode,
                                (SentenceTypeDataContract)14,
                                CommunitySentences.TenderingMessages.FinancialSettingsNoText.DefaultValue.Value);
                        }
                        else
                        {
                            // Anything other than the two literals, including null or empty, is
                            // passed through unchanged, so the view still gets whatever was
                            // stored.
                            newValue = item.Value.NewValue.Value;
                        }

                        // The old value is resolved independently of the new one by the same
                        // rules, so a detail can show translated text on one side and raw text on
                        // the other.
                        if (item.Value.OldValue.Value == "true")
                        {
                            oldValue = TranslatorManager.GetSentenceValue(
                                CommunitySentences.TenderingMessages.FinancialSettingsYesText.ScreenCode,
                                (SentenceTypeDataContract)14,
                                CommunitySentences.TenderingMessages.FinancialSettingsYesText.DefaultValue.Value);
                        }
                        else if (item.Value.OldValue.Value == "false")
                        {
                            oldValue = TranslatorManager.GetSentenceValue(
                                CommunitySentences.TenderingMessages.FinancialSettingsNoText.ScreenCode,
                                (SentenceTypeDataContract)14,
                                CommunitySentences.TenderingMessages.FinancialSettingsNoText.DefaultValue.Value);
                        }
                        else
                        {
                            oldValue = item.Value.OldValue.Value;
                        }
                        break;
                    }
                // Values for these field types are shown as percentages using the default options
                // set above: zero decimal points with a thousand separator.
                case AmendmentNoticeDetailFieldTypeDataContract.FixedFeePercentage:
                case AmendmentNoticeDetailFieldTypeDataContract.HasConferencesTaxPercentage:
                case AmendmentNoticeDetailFieldTypeDataContract.HasTrainingCenterTaxPercentage:
                case AmendmentNoticeDetailFieldTypeDataContract.MinimumCommisionedProductsTurnoverRequired:
                case AmendmentNoticeDetailFieldTypeDataContract.MinimumCommisionedWorksTurnoverRequired:
                case AmendmentNoticeDetailFieldTypeDataContract.MinimumSignedProjectsTurnoverRequired:
                case AmendmentNoticeDetailFieldTypeDataContract.MinimumSignedProjectsWorksTurnoverRequired:
                case AmendmentNoticeDetailFieldTypeDataContract.MinimumSignedProjectsProductsTurnoverRequired:
                case AmendmentNoticeDetailFieldTypeDataContract.PerformancesTax:
                case AmendmentNoticeDetailFieldTypeDataContract.SuccessFeePercentage:
                case AmendmentNoticeDetailFieldTypeDataContract.TraineeshipsTaxPercentage:
                    {
                        // A value is formatted only when it is non-empty and passes the decimal
                        // check; otherwise the else branch returns it as stored, so text such as
                        // "n/a" is displayed rather than parsed. The number that TryParse produces
                        // is not used afterwards, because the string is parsed again on the next
                        // line.
                        if (!string.IsNullOrEmpty(item.Value.NewValue.Value) && decimal.TryParse(item.Value.NewValue.Value, out decimal decimalNumber))
                        {
                            // Parsing with the invariant culture reads the stored string with a
                            // period as the decimal separator regardless of the user's culture, so
                            // "12.5" becomes 12.5. The user's culture is applied only when
                            // FormatNumber writes the number back out.
                            var decimalObj = Decimal.Parse(item.Value.NewValue.Value, CommonCultureHelper.Invariant);
                            string formattedNumber = DataFormatServiceBase.Instance.FormatNumber(
                                decimalObj,
                                cultureCode,
                                decimalPoints,
                                NumberDataMask.Decimal,
                                formatOption);
                            // The percent sign is appended after a space, so a formatted 15 is
                            // displayed as "15 %"; the formatter itself adds no unit.
                            newValue = $"{formattedNumber} %";
                        }
                        else
                        {
                            newValue = item.Value.NewValue.Value;
                        }

                        // The old value gets the same check and formatting as the new one. Its out
                        // variable is overwritten by the invariant parse on the next line before
                        // it is used.
                        if (!string.IsNullOrEmpty(item.Value.OldValue.Value) && decimal.TryParse(item.Value.OldValue.Value, out decimal decimalNumberOV))
                        {
                            decimalNumberOV = Decimal.Parse(item.Value.OldValue.Value, CommonCultureHelper.Invariant);
                            var decimalObj = decimalNumberOV;
                            string formattedNumber = DataFormatServiceBase.Instance.FormatNumber(
                                decimalObj,
                                cultureCode,
                                decimalPoints,
                                NumberDataMask.Decimal,
                                formatOption);
                            oldValue = $"{formattedNumber} %";
                        }
                        else
                        {
                            oldValue = item.Value.OldValue.Value;
                        }
                        break;
                    }
                // These field types, including the count fields in this group, are all shown as
                // amounts in the tender's currency, because the code treats them alike.
                case AmendmentNoticeDetailFieldTypeDataContract.CostPerConferenceParticipant:
                case AmendmentNoticeDetailFieldTypeDataContract.CostPerTrainee:
                case AmendmentNoticeDetailFieldTypeDataContract.CostPerTraining:
                case AmendmentNoticeDetailFieldTypeDataContract.CostPerTrainingSession:
                case AmendmentNoticeDetailFieldTypeDataContract.DocumentPrice:
                case AmendmentNoticeDetailFieldTypeDataContract.ExclusiveOptionValue:
                case AmendmentNoticeDetailFieldTypeDataContract.NumberOfConferences:
                case AmendmentNoticeDetailFieldTypeDataContract.NumberOfTraineeships:
                case AmendmentNoticeDetailFieldTypeDataContract.NumberOfTrainings:
                case AmendmentNoticeDetailFieldTypeDataContract.NumberOfTrainingSessions:
                    {
                        // Overriding the defaults here asks the formatter for two decimal points
                        // and no thousand separator, so a stored "1250.5" is written with two
                        // decimals and without grouping.
                        decimalPoints = 2;
                        formatOption = NumberFormatOptions.NoThousandSeperator;

                        if (!string.IsNullOrEmpty(item.Value.NewValue.Value) && decimal.TryParse(item.Value.NewValue.Value, out decimal decimalNumber))
                        {
                            var decimalObj = Decimal.Parse(item.Value.NewValue.Value, CommonCultureHelper.Invariant);

                            string formattedNumber = DataFormatServiceBase.Instance.FormatNumber(
                                decimalObj,
                                cultureCode,
                                decimalPoints,
                                NumberDataMask.Decimal,
                                formatOption);

                            // The text is the formatted number, a space and the currency code read
                            // from the controller's Model, which is cast to string. For example,
                            // the result ends in " EUR" when that code is EUR.
                            newValue = $"{formattedNumber} {(string)Model.CurrencyCode}";
                        }
                        else
                        {
                            newValue = item.Value.NewValue.Value;
                        }

                        // The old value follows the same rules: it stays raw when empty or not
                        // numeric, and is otherwise formatted and suffixed with the currency code.
                        if (!string.IsNullOrEmpty(item.Value.OldValue.Value) && decimal.TryParse(item.Value.OldValue.Value, out decimal decimalNumberOV))
                        {
                            decimalNumberOV = Decimal.Parse(item.Value.OldValue.Value, CommonCultureHelper.Invariant);
                            var decimalObj = decimalNumberOV;
                            string formattedNumber = DataFormatServiceBase.Instance.FormatNumber(
                                decimalObj,
                                cultureCode,
                                decimalPoints,
                                NumberDataMask.Decimal,
                                formatOption);
                            oldValue = $"{formattedNumber} {(string)Model.CurrencyCode}";
                        }
                        else
                        {
                            oldValue = item.Value.OldValue.Value;
                        }
                        break;
                    }
                // Score limits use the default format options and get no suffix, so they read as
                // plain numbers.
                case AmendmentNoticeDetailFieldTypeDataContract.ApplicantEvaluationCriteriaMaximumScore:
                case AmendmentNoticeDetailFieldTypeDataContract.ApplicantEvaluationCriteriaMinimumScore:
                    {
                        if (!string.IsNullOrEmpty(item.Value.NewValue.Value) && decimal.TryParse(item.Value.NewValue.Value, out decimal decimalNumber))
                        {
                            var decimalObj = Decimal.Parse(item.Value.NewValue.Value, CommonCultureHelper.Invariant);
                            string formattedNumber = DataFormatServiceBase.Instance.FormatNumber(
                                decimalObj,
                                cultureCode,
                                decimalPoints,
                                NumberDataMask.Decimal,
                                formatOption);
                            // The interpolation adds nothing around the formatted string; no unit
                            // is attached to scores.
                            newValue = $"{formattedNumber}";
                        }
                        else
                        {
                            newValue = item.Value.NewValue.Value;
                        }

                        if (!string.IsNullOrEmpty(item.Value.OldValue.Value) && decimal.TryParse(item.Value.OldValue.Value, out decimal decimalNumberOV))
                        {
                            decimalNumberOV = Decimal.Parse(item.Value.OldValue.Value, CommonCultureHelper.Invariant);
                            var decimalObj = decimalNumberOV;
                            string formattedNumber = DataFormatServiceBase.Instance.FormatNumber(
                                decimalObj,
                                cultureCode,
                                decimalPoints,
                                NumberDataMask.Decimal,
                                formatOption);
                            oldValue = $"{formattedNumber}";
                        }
                        else
                        {
                            oldValue = item.Value.OldValue.Value;
                        }
                        break;
                    }
                // Any field type not listed above keeps both values exactly as stored, with no
                // translation or number formatting.
                default:
                    oldValue = item.Value.OldValue.Value;
                    newValue = item.Value.NewValue.Value;
                    break;
            }
        }
    }
}
