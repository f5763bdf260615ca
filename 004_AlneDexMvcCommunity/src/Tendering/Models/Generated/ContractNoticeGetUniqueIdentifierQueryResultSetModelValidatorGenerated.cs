/*
 * Generated validator base for the unique-identifier result-set model; its OnValidate accepts
 * every node.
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
    /// Abstract, so the result-set model constructor instantiates the concrete subclass instead.
    /// </summary>
    [Serializable]
    public abstract class ContractNoticeGetUniqueIdentifierQueryResultSetModelValidatorGenerated : NodeValidator<ContractNoticeGetUniqueIdentifierQueryResultSetModel>
    {
        /// <summary>
        /// The node is never read, so even an empty UniqueIdentifier passes.
        /// </summary>
        protected override bool OnValidate(ContractNoticeGetUniqueIdentifierQueryResultSetModel node)
        {
            // Starts true and is never changed, so the method always returns true.
            bool isValid = true;
            return isValid;
        }
    }
}
