/*
 * Generated validator base for the between-due-date parameters model; its OnValidate accepts every
 * node.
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
    /// Abstract, so the parameters model constructor instantiates the concrete subclass instead.
    /// </summary>
    [Serializable]
    public abstract class ContractNoticeGetUniqueIdentifiersBetweenDueDateForRepliesQueryParametersModelValidatorGenerated : NodeValidator<ContractNoticeGetUniqueIdentifiersBetweenDueDateForRepliesQueryParametersModel>
    {
        /// <summary>
        /// The node is never read, so an empty company code or a From date after the To date still
        /// passes; rules added here would reject models that pass today.
        /// </summary>
        protected override bool OnValidate(ContractNoticeGetUniqueIdentifiersBetweenDueDateForRepliesQueryParametersModel node)
        {
            // Starts true and is never changed, so the method always returns true.
            bool isValid = true;
            return isValid;
        }
    }
}
