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
    public class ContractNoticeGetDueDateForReceivingRepliesQueryParametersModel : AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeGetDueDateForReceivingRepliesQueryParametersModelGenerated
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public ContractNoticeGetDueDateForReceivingRepliesQueryParametersModel()
        {
        }
    }

    /// <summary>
    /// ValueNode type for <see cref="ContractNoticeGetDueDateForReceivingRepliesQueryParametersModel"/>
    /// </summary>
    [Serializable]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("StyleCop.CSharp.OrderingRules", "SA1202:ElementsMustBeOrderedByAccess", Justification = "Reviewed. Suppression OK.")]
    public class ContractNoticeGetDueDateForReceivingRepliesQueryParametersModelValueNode : AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeGetDueDateForReceivingRepliesQueryParametersModelValueNodeGenerated
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public ContractNoticeGetDueDateForReceivingRepliesQueryParametersModelValueNode()
        {
        }

        /// <summary>
        /// Insatantiates a <see cref="ContractNoticeGetDueDateForReceivingRepliesQueryParametersModelValueNode"/> with the given model as its value
        /// </summary>
        /// <param name="value">The <see cref="ContractNoticeGetDueDateForReceivingRepliesQueryParametersModel"/> to be used as value</param>
        public ContractNoticeGetDueDateForReceivingRepliesQueryParametersModelValueNode(ContractNoticeGetDueDateForReceivingRepliesQueryParametersModel value) : base(value)
        {
        }
    }

    /// <summary>
    /// Collection of <see cref="ContractNoticeGetDueDateForReceivingRepliesQueryParametersModel"/> nodes.
    /// </summary>
    [Serializable]
    public class ContractNoticeGetDueDateForReceivingRepliesQueryParametersModelCollection : AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeGetDueDateForReceivingRepliesQueryParametersModelCollectionGenerated
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public ContractNoticeGetDueDateForReceivingRepliesQueryParametersModelCollection()
        {
        }
    }

    /// <summary>
    /// Collection ValueNode type for <see cref="ContractNoticeGetDueDateForReceivingRepliesQueryParametersModel"/>.
    /// </summary>
    [Serializable]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("StyleCop.CSharp.OrderingRules", "SA1202:ElementsMustBeOrderedByAccess", Justification = "Reviewed. Suppression OK.")]
    public class ContractNoticeGetDueDateForReceivingRepliesQueryParametersModelValueNodeCollectionValueNode : AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeGetDueDateForReceivingRepliesQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public ContractNoticeGetDueDateForReceivingRepliesQueryParametersModelValueNodeCollectionValueNode()
        {
        }
    }

    /// <summary>
    /// Validator for <see cref="ContractNoticeGetDueDateForReceivingRepliesQueryParametersModel"/> instances.
    /// </summary>
    [Serializable]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("StyleCop.CSharp.OrderingRules", "SA1202:ElementsMustBeOrderedByAccess", Justification = "Reviewed. Suppression OK.")]
    public class ContractNoticeGetDueDateForReceivingRepliesQueryParametersModelValidator : AlneDex.Mvc.Community.Tendering.Models.Generated.ContractNoticeGetDueDateForReceivingRepliesQueryParametersModelValidatorGenerated
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public ContractNoticeGetDueDateForReceivingRepliesQueryParametersModelValidator()
        {
        }
    }
}
