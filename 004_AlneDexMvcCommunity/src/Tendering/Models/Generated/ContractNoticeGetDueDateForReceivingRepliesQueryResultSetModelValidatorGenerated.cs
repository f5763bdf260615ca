/*
 * Generated validator base for the due-date result-set model; its OnValidate accepts every node,
 * and the concrete subclass adds no rules.
 */
using System;
using System.Xml.Serialization;
using AlneDex.CommonBusiness.Shared.Classes.Exceptions;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Logging;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TranslationManager;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;


namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    /// <summary>
    /// Abstract, so only the concrete subclass can be instantiated.
    /// </summary>
    [Serializable]
    public abstract class ContractNoticeGetDueDateForReceivingRepliesQueryResultSetModelValidatorGenerated : NodeValidator<ContractNoticeGetDueDateForReceivingRepliesQueryResultSetModel>
    {
        /// <summary>
        /// Never looks at the node and never fails; any rules added here would make the check fail
        /// for models that pass today.
        /// </summary>
        protected override bool OnValidate(ContractNoticeGetDueDateForReceivingRepliesQueryResultSetModel node)
        {
            // Starts true and is never changed, so the method returns true.
            bool isValid = true;
            return isValid;
        }
    }
}
