/*
 * Checks a company feedback model for required fields and date order, and declares the abstract
 * node types that carry that model through the tree framework. The validator tests each field only
 * when NodeValidationContext enables both the field node and the named rule, so the calling
 * context can switch individual checks off. A failed check attaches its message to the field's own
 * node and clears a success flag instead of returning, so one pass reports every failure. Most
 * rules apply only when Type is Sanction, and some further depend on SanctionType. The value node
 * and collection classes add nothing beyond their base types.
 */
using System;
using System.Collections.Generic;
using System.Web;

using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Models;

using AlneDex.Services.Community.Contracts.Directory;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.DocumentsManager.DataContracts;
namespace AlneDex.Mvc.Community.Directory.Models.Generated
{
    #region CompanyFeedbackModelValidatorGenerated

    /// <summary>
    /// Abstract validator for CompanyFeedbackModel; its single override holds all of the field
    /// rules.
    /// </summary>
    [Serializable()]
    public abstract class CompanyFeedbackModelValidatorGenerated : NodeValidator<CompanyFeedbackModel>
    {
        /// <summary>
        /// Returns true only if no rule below added a message; each check stands alone, and their
        /// order only sets the order in which messages are added.
        /// </summary>
        protected override bool OnValidate(CompanyFeedbackModel node)
        {
            // Starts true and is only ever set to false, so one failure decides the result.
            bool success = true; 
            // The conditions short-circuit left to right, so a node or rule disabled by the
            // context is never tested for a value; Motive is required whatever the Type.
            if (Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidationContext.ShouldValidateNode(node.Motive) && Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidationContext.ShouldValidateNodeRule(node.Motive, "requiredMotive") && !node.Motive.HasValue) {
                success = false;
                // Required-field failures use the Revalidation category with fixed text naming the
                // field.
                Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationHelper.AddValidationErrorMessage(node.Motive, Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationMessagesTypeEnum.Revalidation, "Fix this node.Motive"); 
            }
            // Type is required unconditionally. Every Sanction-only rule below first needs
            // Type.HasValue, so a missing Type yields only this message and skips all of them.
            if (Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidationContext.ShouldValidateNode(node.Type) && Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidationContext.ShouldValidateNodeRule(node.Type, "requiredType") && !node.Type.HasValue) {
                success = false;
                Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationHelper.AddValidationErrorMessage(node.Type, Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationMessagesTypeEnum.Revalidation, "Fix this node.Type"); 
            }
            // One node-level gate covers both EndDate rules, the required check and the
            // comparison.
            if (Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidationContext.ShouldValidateNode(node.EndDate)) {
                // EndDate is required for every Type, not only for sanctions.
                if (Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidationContext.ShouldValidateNodeRule(node.EndDate, "requiredEndDate") && !node.EndDate.HasValue) {
                    success = false;
                    Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationHelper.AddValidationErrorMessage(node.EndDate, Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationMessagesTypeEnum.Revalidation, "Fix this node.EndDate"); 
                }
                // The ordering rule has its own name, so the context can disable it while keeping
                // the required check.
                if (Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidationContext.ShouldValidateNodeRule(node.EndDate, "EndDateGreaterThanOrEqual")) { 
                    // The comparison runs only for a Sanction with both dates present; a missing
                    // date is left to the required rules, and IssueDate is required for sanctions
                    // further down.
                    if (node.Type.HasValue && node.Type.Value == CompanyFeedbackTypeDataContract.Sanction && node.EndDate.HasValue && node.IssueDate.HasValue) {
                        #region specFillFromCode('MVC.CompanyFeedback.Validators.EndDate.EndDateGreaterThanOrEqual', 34, 32, 664)
                        // The outer Value unwraps the node's value; the comparison below reads a
                        // further Value from each local.
                        var endDate_17 = node.EndDate.Value;
                        var issueDate_18 = node.IssueDate.Value;
                        // Only a strictly earlier end fails; equal values pass, so an end on the
                        // same value as the issue date is accepted.
                        if (!(endDate_17.Value >= issueDate_18.Value)) {
                            success = false;
                            // The message text is fixed here and refers to the two fields as 'Due
                            // Date' and 'Act Date'.
                            IValueWrapper<string> msg_19 = (new StringValueWrapper("'Due Date' must be greater than or equal 'Act Date'"));
                            List<object> tempValues = new List<object>();
                            // Only a format wrapper carries substitution values; for any other
                            // wrapper tempValues stays empty.
                            if (msg_19 is StringFormatValueWrapper) {
                                ((StringFormatValueWrapper)msg_19).Values.ForEach((IValueWrapper<string> v) => { 
                                    // Each format value is stored as a pair whose first item is
                                    // empty and whose second is the value's text.
                                    tempValues.Add(new Tuple<string, string>(string.Empty, v.Value));
                                });
                            }
                            // Unlike the required checks, this uses the LocalFilters category,
                            // passes the message text twice, and adds a resource key plus the
                            // collected format values.
                            ValidationHelper.AddValidationErrorMessage(node.EndDate, ValidationMessagesTypeEnum.LocalFilters, msg_19.Value, msg_19.Value, null, null, "Community.Directory.CompanyFeedback.ValidationMessages.EndDate.EndDateGreaterThanOrEqual", tempValues);
                        }
                        #endregion
                    }
                }
            }
            // ActNumber is required only when Type is Sanction.
            if (Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidationContext.ShouldValidateNode(node.ActNumber) && Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidationContext.ShouldValidateNodeRule(node.ActNumber, "requiredActNumber") && node.Type.HasValue && node.Type.Value == CompanyFeedbackTypeDataContract.Sanction && !node.ActNumber.HasValue) {
                success = false;
                Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationHelper.AddValidationErrorMessage(node.ActNumber, Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationMessagesTypeEnum.Revalidation, "Fix this node.ActNumber"); 
            }
            // FineValue is required only for a Sanction whose SanctionType is FinancialPenalty or
            // Compensation; if SanctionType is missing this rule is skipped and the SanctionType
            // rule reports it.
            if (Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidationContext.ShouldValidateNode(node.FineValue) && Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidationContext.ShouldValidateNodeRule(node.FineValue, "requiredFineValue") && node.Type.HasValue && node.Type.Value == CompanyFeedbackTypeDataContract.Sanction && node.SanctionType.HasValue && (node.SanctionType.Value == CompanyFeedbackSanctionTypeDataContract.FinancialPenalty || node.SanctionType.Value == CompanyFeedbackSanctionTypeDataContract.Compensation) && !node.FineValue.HasValue) {
                success = false;
                Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationHelper.AddValidationErrorMessage(node.FineValue, Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationMessagesTypeEnum.Revalidation, "Fix this node.FineValue"); 
            }
            // Same Sanction and sanction-type condition as FineValue, applied to the fine's
            // currency code.
            if (Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidationContext.ShouldValidateNode(node.FineCurrencyCode) && Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidationContext.ShouldValidateNodeRule(node.FineCurrencyCode, "requiredFineCurrencyCode") && node.Type.HasValue && node.Type.Value == CompanyFeedbackTypeDataContract.Sanction && node.SanctionType.HasValue && (node.SanctionType.Value == CompanyFeedbackSanctionTypeDataContract.FinancialPenalty || node.SanctionType.Value == CompanyFeedbackSanctionTypeDataContract.Compensation) && !node.FineCurrencyCode.HasValue) {
                success = false;
                Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationHelper.AddValidationErrorMessage(node.FineCurrencyCode, Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationMessagesTypeEnum.Revalidation, "Fix this node.FineCurrencyCode"); 
            }
            // PaidValue follows the same condition, so a penalty or compensation needs both fine
            // and paid amounts.
            if (Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidationContext.ShouldValidateNode(node.PaidValue) && Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidationContext.ShouldValidateNodeRule(node.PaidValue, "requiredPaidValue") && node.Type.HasValue && node.Type.Value == CompanyFeedbackTypeDataContract.Sanction && node.SanctionType.HasValue && (node.SanctionType.Value == CompanyFeedbackSanctionTypeDataContract.FinancialPenalty || node.SanctionType.Value == CompanyFeedbackSanctionTypeDataContract.Compensation) && !node.PaidValue.HasValue) {
                success = false;
                Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationHelper.AddValidationErrorMessage(node.PaidValue, Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationMessagesTypeEnum.Revalidation, "Fix this node.PaidValue"); 
            }
            // The paid currency code is required under that same condition.
            if (Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidationContext.ShouldValidateNode(node.PaidCurrencyCode) && Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidationContext.ShouldValidateNodeRule(node.PaidCurrencyCode, "requiredPaidCurrencyCode") && node.Type.HasValue && node.Type.Value == CompanyFeedbackTypeDataContract.Sanction && node.SanctionType.HasValue && (node.SanctionType.Value == CompanyFeedbackSanctionTypeDataContract.FinancialPenalty || node.SanctionType.Value == CompanyFeedbackSanctionTypeDataContract.Compensation) && !node.PaidCurrencyCode.HasValue) {
                success = false;
                Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationHelper.AddValidationErrorMessage(node.PaidCurrencyCode, Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationMessagesTypeEnum.Revalidation, "Fix this node.PaidCurrencyCode"); 
            }
            // The description is required only for a Sanction whose SanctionType is Other; the
            // rule name tested here decides whether the context enables it.
            if (Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidationContext.ShouldValidateNode(node.SanctionOtherTypeDescription) && Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidationContext.ShouldValidateNodeRule(node.SanctionOtherTypeDescription, "requiredFineValue") && node.Type.HasValue && node.Type.Value == CompanyFeedbackTypeDataContract.Sanction && node.SanctionType.HasValue && node.SanctionType.Value == CompanyFeedbackSanctionTypeDataContract.Other && !node.SanctionOtherTypeDescription.HasValue) {
                success = false;
                Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationHelper.AddValidationErrorMessage(node.SanctionOtherTypeDescription, Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationMessagesTypeEnum.Revalidation, "Fix this node.SanctionOtherTypeDescription"); 
            }
            // SelectedCompany is required for every Type.
            if (Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidationContext.ShouldValidateNode(node.SelectedCompany) && Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidationContext.ShouldValidateNodeRule(node.SelectedCompany, "requiredSelectedCompany") && !node.SelectedCompany.HasValue) {
                success = false;
                Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationHelper.AddValidationErrorMessage(node.SelectedCompany, Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationMessagesTypeEnum.Revalidation, "Fix this node.SelectedCompany"); 
            }
            // SanctionType is required for sanctions; the fine, paid and description rules above
            // depend on it being set.
            if (Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidationContext.ShouldValidateNode(node.SanctionType) && Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidationContext.ShouldValidateNodeRule(node.SanctionType, "requiredSanctionType") && node.Type.HasValue && node.Type.Value == CompanyFeedbackTypeDataContract.Sanction && !node.SanctionType.HasValue) {
                success = false;
                Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationHelper.AddValidationErrorMessage(node.SanctionType, Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationMessagesTypeEnum.Revalidation, "Fix this node.SanctionType"); 
            }
            // IssueDate is required for sanctions; together with the required EndDate this ensures
            // the date comparison can run for a valid sanction.
            if (Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidationContext.ShouldValidateNode(node.IssueDate) && Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidationContext.ShouldValidateNodeRule(node.IssueDate, "requiredIssueDate") && node.Type.HasValue && node.Type.Value == CompanyFeedbackTypeDataContract.Sanction && !node.IssueDate.HasValue) {
                success = false;
                Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationHelper.AddValidationErrorMessage(node.IssueDate, Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationMessagesTypeEnum.Revalidation, "Fix this node.IssueDate"); 
            }
            // IsConsideredForCalculation must hold a value for sanctions.
            if (Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidationContext.ShouldValidateNode(node.IsConsideredForCalculation) && Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidationContext.ShouldValidateNodeRule(node.IsConsideredForCalculation, "requiredIsConsideredForCalculation") && node.Type.HasValue && node.Type.Value == CompanyFeedbackTypeDataContract.Sanction && !node.IsConsideredForCalculation.HasValue) {
                success = false;
                Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationHelper.AddValidationErrorMessage(node.IsConsideredForCalculation, Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationMessagesTypeEnum.Revalidation, "Fix this node.IsConsideredForCalculation"); 
            }
            // False if any check above added a message.
            return success;
        }
    }

    #endregion

    #region CompanyFeedbackModelValueNodeGenerated

    /// <summary>
    /// Value node holding a CompanyFeedbackModel; both constructors only forward to
    /// MVCEntityModelValueNodeBase.
    /// </summary>
    [Serializable()]
    public abstract class CompanyFeedbackModelValueNodeGenerated : MVCEntityModelValueNodeBase<CompanyFeedbackModel>
    {
        /// <summary>
        /// Creates the node through the base default constructor.
        /// </summary>
        public CompanyFeedbackModelValueNodeGenerated() : base() { }

        /// <summary>
        /// Passes the given model to the base constructor.
        /// </summary>
        public CompanyFeedbackModelValueNodeGenerated(CompanyFeedbackModel value) : base(value) { }
    }

    #endregion

    #region CompanyFeedbackModelCollectionGenerated

    /// <summary>
    /// Declares no members; all behavior comes from NodeBase over CompanyFeedbackModel.
    /// </summary>
    [Serializable()]
    public abstract class CompanyFeedbackModelCollectionGenerated : NodeBase<CompanyFeedbackModel>
    {

    }

    #endregion


    #region CompanyFeedbackModelValueNodeCollectionValueNodeGenerated

    /// <summary>
    /// Collection of CompanyFeedbackModelValueNode items over CompanyFeedbackModel; it declares no
    /// members of its own.
    /// </summary>
    [Serializable()]
    public abstract class CompanyFeedbackModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<CompanyFeedbackModelValueNode, CompanyFeedbackModel>
    {

    }
    #endregion


    
}
