/*
 * Generated value-node base wrapping one between-due-date parameters model; both constructors
 * forward directly to MVCModelValueNodeBase without adding state.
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
    /// Abstract, so nodes are created through the concrete subclass, whose constructors call these
    /// two.
    /// </summary>
    [Serializable]
    public abstract class ContractNoticeGetUniqueIdentifiersBetweenDueDateForRepliesQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<ContractNoticeGetUniqueIdentifiersBetweenDueDateForRepliesQueryParametersModel>
    {
        /// <summary>
        /// Creates a node without a parameters model; its initial state is set entirely by
        /// MVCModelValueNodeBase.
        /// </summary>
        public ContractNoticeGetUniqueIdentifiersBetweenDueDateForRepliesQueryParametersModelValueNodeGenerated() : base()
        {
        }

        /// <summary>
        /// Passes the given parameters model on unchanged; no null or validity check is made here,
        /// so any checks depend on the base class.
        /// </summary>
        public ContractNoticeGetUniqueIdentifiersBetweenDueDateForRepliesQueryParametersModelValueNodeGenerated(ContractNoticeGetUniqueIdentifiersBetweenDueDateForRepliesQueryParametersModel value) : base(value)
        {
        }
    }
}
