/*
 * Generated value-node base wrapping one unique-identifier result-set model; both constructors
 * forward directly to MVCModelValueNodeBase.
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
    /// Abstract, so nodes are created through the concrete subclass, whose constructors call these.
    /// </summary>
    [Serializable]
    public abstract class ContractNoticeGetUniqueIdentifierQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<ContractNoticeGetUniqueIdentifierQueryResultSetModel>
    {
        /// <summary>
        /// Creates a node without a model; its initial state is set by MVCModelValueNodeBase.
        /// </summary>
        public ContractNoticeGetUniqueIdentifierQueryResultSetModelValueNodeGenerated() : base()
        {
        }

        /// <summary>
        /// Passes the result-set model on unchanged; no null check is made here.
        /// </summary>
        public ContractNoticeGetUniqueIdentifierQueryResultSetModelValueNodeGenerated(ContractNoticeGetUniqueIdentifierQueryResultSetModel value) : base(value)
        {
        }
    }
}
