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
using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    /// <summary>
    /// 
    ///
    /// WARNING: This is generated code -- do not edit directly
    ///
    /// </summary>
    [Serializable]
    [SuppressMessage("StyleCop.CSharp.NamingRules", "SA1300:ElementMustBeginWithUpperCaseLetter", Justification = "Reviewed. Suppression OK.")]
    public abstract class ContractNoticeGetDueDateForReceivingRepliesQueryResultSetModelGenerated : MVCModelBase
    {
        private StringValueNode _contractNoticeUniqueIdentifier;
        private DateTimeValueNode _dueDateForReceiveingReplies;

        /// <summary>
        /// 
        ///
        /// WARNING: This is generated code -- do not edit directly
        ///
        /// </summary>
        public virtual StringValueNode ContractNoticeUniqueIdentifier { get { return _contractNoticeUniqueIdentifier; } protected set { _contractNoticeUniqueIdentifier = value; } }
        /// <summary>
        /// 
        ///
        /// WARNING: This is generated code -- do not edit directly
        ///
        /// </summary>
        public virtual DateTimeValueNode DueDateForReceiveingReplies { get { return _dueDateForReceiveingReplies; } protected set { _dueDateForReceiveingReplies = value; } }
        /// <summary>
        /// 
        ///
        /// WARNING: This is generated code -- do not edit directly
        ///
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty
                         || _contractNoticeUniqueIdentifier.IsDirty
                         || _dueDateForReceiveingReplies.IsDirty;
            }
        }

        /// <summary>
        /// 
        ///
        /// WARNING: This is generated code -- do not edit directly
        ///
        /// </summary>
        public ContractNoticeGetDueDateForReceivingRepliesQueryResultSetModelGenerated()
        {
            ContractNoticeUniqueIdentifier = new StringValueNode();
            AddChildNode(ContractNoticeUniqueIdentifier);

            DueDateForReceiveingReplies = new DateTimeValueNode();
            AddChildNode(DueDateForReceiveingReplies);

            Validator = new ContractNoticeGetDueDateForReceivingRepliesQueryResultSetModelValidator();
        }
    }

    /// <summary>
    /// 
    ///
    /// WARNING: This is generated code -- do not edit directly
    ///
    /// </summary>
    [Serializable]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("StyleCop.CSharp.OrderingRules", "SA1202:ElementsMustBeOrderedByAccess", Justification = "Reviewed. Suppression OK.")]
    public abstract class ContractNoticeGetDueDateForReceivingRepliesQueryResultSetModelValidatorGenerated : NodeValidator<ContractNoticeGetDueDateForReceivingRepliesQueryResultSetModel>
    {
        /// <summary>
        /// This method performs all the validation checks on the given <paramref name="node"/> instance.
        /// </summary>
        /// <param name="node"> Instance of the <see cref="Node{TValue}"/> which contains the data for validation. </param>
        /// <returns>True or False to denote the outcome of the validation operation.</returns>
        protected override bool OnValidate(ContractNoticeGetDueDateForReceivingRepliesQueryResultSetModel node)
        {
            var returnValue = true;
           
            return returnValue;
        }
    }

    /// <summary>
    /// 
    ///
    /// WARNING: This is generated code -- do not edit directly
    ///
    /// </summary>
    [Serializable]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("StyleCop.CSharp.OrderingRules", "SA1202:ElementsMustBeOrderedByAccess", Justification = "Reviewed. Suppression OK.")]
    public abstract class ContractNoticeGetDueDateForReceivingRepliesQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<ContractNoticeGetDueDateForReceivingRepliesQueryResultSetModel>
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public ContractNoticeGetDueDateForReceivingRepliesQueryResultSetModelValueNodeGenerated()
        {
        }

        /// <summary>
        /// Insatantiates a <see cref="ContractNoticeGetDueDateForReceivingRepliesQueryResultSetModelValueNode"/> with the given model as its value
        /// </summary>
        /// <param name="value">The <see cref="ContractNoticeGetDueDateForReceivingRepliesQueryResultSetModel"/> to be used as value</param>
        public ContractNoticeGetDueDateForReceivingRepliesQueryResultSetModelValueNodeGenerated(ContractNoticeGetDueDateForReceivingRepliesQueryResultSetModel value) : base(value)
        {
        }
    }

    /// <summary>
    /// 
    ///
    /// WARNING: This is generated code -- do not edit directly
    ///
    /// </summary>
    [Serializable]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("StyleCop.CSharp.OrderingRules", "SA1202:ElementsMustBeOrderedByAccess", Justification = "Reviewed. Suppression OK.")]
    public abstract class ContractNoticeGetDueDateForReceivingRepliesQueryResultSetModelCollectionGenerated : NodeBase<ContractNoticeGetDueDateForReceivingRepliesQueryResultSetModel>
    {
    }

    /// <summary>
    /// Value node collection for <see cref="ContractNoticeGetDueDateForReceivingRepliesQueryResultSetModel"/>
    /// </summary>
    [Serializable]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("StyleCop.CSharp.OrderingRules", "SA1202:ElementsMustBeOrderedByAccess", Justification = "Reviewed. Suppression OK.")]
    public abstract class ContractNoticeGetDueDateForReceivingRepliesQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<ContractNoticeGetDueDateForReceivingRepliesQueryResultSetModelValueNode, ContractNoticeGetDueDateForReceivingRepliesQueryResultSetModel>
    {
    }
}
