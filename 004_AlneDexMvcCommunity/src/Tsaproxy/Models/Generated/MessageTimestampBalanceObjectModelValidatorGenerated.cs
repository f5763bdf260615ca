/*
 * Generated validator base for the message timestamp balance model, built on NodeValidator.
 * OnValidate starts from true and applies no rule before returning it, so every node passes
 * validation at this level.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Utilities;
using AlneDex.Services.Community.Contracts.Tsaproxy;

namespace AlneDex.Mvc.Community.Tsaproxy.Models.Generated
{
    /// <summary>
    /// Represents a model validtor with validation rules for MessageTimestampBalanceObject
    /// </summary>
    [Serializable]
    public abstract class MessageTimestampBalanceObjectModelValidatorGenerated
        : NodeValidator<MessageTimestampBalanceObjectModel>
    {
        #region Methods

        protected override Boolean OnValidate(MessageTimestampBalanceObjectModel node)
        {
            Boolean isValid = true;
            
            
            return isValid;



        }

        #endregion
    }
}
