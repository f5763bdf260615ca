using System;
using System.Diagnostics.CodeAnalysis;
using System.Resources;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Services.Community;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// Model to be used on Views, Structure of all data used in Views.
    /// </summary>
    [Serializable]
    [SuppressMessage("StyleCop.CSharp.NamingRules", "SA1300:ElementMustBeginWithUpperCaseLetter", Justification = "Reviewed. Suppression OK.")]
    public class ContractNoticeGetDueDateForReceivingRepliesQueryResultSetModel : AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeGetDueDateForReceivingRepliesQueryResultSetModelGenerated
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public ContractNoticeGetDueDateForReceivingRepliesQueryResultSetModel()
        {
        }
    }

    /// <summary>
    /// ValueNode type for <see cref="ContractNoticeGetDueDateForReceivingRepliesQueryResultSetModel"/>
    /// </summary>
    [Serializable]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("StyleCop.CSharp.OrderingRules", "SA1202:ElementsMustBeOrderedByAccess", Justification = "Reviewed. Suppression OK.")]
    public class ContractNoticeGetDueDateForReceivingRepliesQueryResultSetModelValueNode : AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeGetDueDateForReceivingRepliesQueryResultSetModelValueNodeGenerated
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public ContractNoticeGetDueDateForReceivingRepliesQueryResultSetModelValueNode()
        {
        }

        /// <summary>
        /// Insatantiates a <see cref="ContractNoticeGetDueDateForReceivingRepliesQueryResultSetModelValueNode"/> with the given model as its value
        /// </summary>
        /// <param name="value">The <see cref="ContractNoticeGetDueDateForReceivingRepliesQueryResultSetModel"/> to be used as value</param>
        public ContractNoticeGetDueDateForReceivingRepliesQueryResultSetModelValueNode(ContractNoticeGetDueDateForReceivingRepliesQueryResultSetModel value) : base(value)
        {
        }
    }

    /// <summary>
    /// Collection of <see cref="ContractNoticeGetDueDateForReceivingRepliesQueryResultSetModel"/> nodes.
    /// </summary>
    [Serializable]
    public class ContractNoticeGetDueDateForReceivingRepliesQueryResultSetModelCollection : AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeGetDueDateForReceivingRepliesQueryResultSetModelCollectionGenerated
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public ContractNoticeGetDueDateForReceivingRepliesQueryResultSetModelCollection()
        {
        }
    }
}
