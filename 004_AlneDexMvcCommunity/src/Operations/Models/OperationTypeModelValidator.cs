/*
 * Runs the inherited validation of an OperationTypeModel, then adds two checks of its own: the
 * market list and the portal list must each hold at least one entry. When a check fails, a
 * translated error message is attached to the failing list node and the overall result becomes
 * false.
 */
using System;
using System.Linq;
using AlneDex.Mvc.Community.Operations.Models.Generated;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace AlneDex.Mvc.Community.Operations.Models
{
    /// <summary>
    /// Represents the validator for <see cref="OperationTypeModel"/>.
    /// </summary>
    [Serializable]
    public partial class OperationTypeModelValidator : OperationTypeModelValidatorGenerated
    {
        /// <summary>
        /// Executes model validation logic.
        /// </summary>
        /// <remarks>
        /// Returns true if the validation passes, otherwise returns false with appropriate validation messages filled.
        /// </remarks>
        /// <param name="node">The model that is validated.</param>
        /// <returns>True if the validation passes, otherwise false.</returns>
        public override bool Validate(OperationTypeModel node)
        {
            //Execute auto generated validation logic
            bool valid = base.Validate(node);

            // This is the prefix of the translation keys. Each message below appends its own
            // suffix to it.
            var screenCode = "Cumminity.Operations.OperationTypeEdit";

            // An absent value and an empty collection fail the same way. Because of the
            // short-circuit, Value is enumerated only when HasValue is true.
            if (!node.MarketsIds.HasValue || !node.MarketsIds.Value.AsEnumerable().Any())
            {
                valid = false;
                // The text comes from a translator wrapper that carries an English default and the
                // screen-specific key.
                string message = new TranslatorValueWrapper
                {
                    DefaultValue=new StringValueWrapper("At least one market is required."),                    
                    ScreenCode = $"{screenCode}.MarketsIdsValidationMessage",
                    ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.TextLabel
                }.Value;

                // The message is attached to the MarketsIds node itself, even when that node holds
                // no value.
                node.MarketsIds.AddValidationMessage(new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewMessage
                {
                    Text = message,
                    MessageType = Fenlalio.CommonLibrary.Messages.MessageType.Error
                });
            }

            // Same check and message handling as for markets, applied to PortalsIds.
            if (!node.PortalsIds.HasValue || !node.PortalsIds.Value.AsEnumerable().Any())
            {
                valid = false;
                string message = new TranslatorValueWrapper
                {
                    DefaultValue = new StringValueWrapper("At least one portal is required."),
                    ScreenCode = $"{screenCode}.PortalsIdsValidationMessage",
                    ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.TextLabel
                }.Value;

                node.PortalsIds.AddValidationMessage(new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewMessage
                {
                    Text = message,
                    MessageType = Fenlalio.CommonLibrary.Messages.MessageType.Error
                });
            }

            // False if the inherited validation failed or if either list check failed.
            return valid;
        }
    }
}
