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
    public abstract class ContractNoticeGetDueDateForReceivingRepliesQueryParametersModelGenerated : MVCModelBase
    {
        private StringValueNodeCollection _listContractNoticesIdentifiers;

        /// <summary>
        /// 
        ///
        /// WARNING: This is generated code -- do not edit directly
        ///
        /// </summary>
        public virtual StringValueNodeCollection ListContractNoticesIdentifiers { get { return _listContractNoticesIdentifiers; } protected set { _listContractNoticesIdentifiers = value; } }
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
                         || _listContractNoticesIdentifiers.IsDirty;
            }
        }

        /// <summary>
        /// 
        ///
        /// WARNING: This is generated code -- do not edit directly
        ///
        /// </summary>
        public ContractNoticeGetDueDateForReceivingRepliesQueryParametersModelGenerated()
        {
            ListContractNoticesIdentifiers = new StringValueNodeCollection();
            AddChildNode(ListContractNoticesIdentifiers);

            Validator = new ContractNoticeGetDueDateForReceivingRepliesQueryParametersModelValidator();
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
    public abstract class ContractNoticeGetDueDateForReceivingRepliesQueryParametersModelValidatorGenerated : NodeValidator<ContractNoticeGetDueDateForReceivingRepliesQueryParametersModel>
    {
        /// <summary>
        /// This method performs all the validation checks on the given <paramref name="node"/> instance.
        /// </summary>
        /// <param name="node"> Instance of the <see cref="Node{TValue}"/> which contains the data for validation. </param>
        /// <returns>True or False to denote the outcome of the validation operation.</returns>
        protected override bool OnValidate(ContractNoticeGetDueDateForReceivingRepliesQueryParametersModel node)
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
    public abstract class ContractNoticeGetDueDateForReceivingRepliesQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<ContractNoticeGetDueDateForReceivingRepliesQueryParametersModel>
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public ContractNoticeGetDueDateForReceivingRepliesQueryParametersModelValueNodeGenerated()
        {
        }

        /// <summary>
        /// Insatantiates a <see cref="ContractNoticeGetDueDateForReceivingRepliesQueryParametersModelValueNode"/> with the given model as its value
        /// </summary>
        /// <param name="value">The <see cref="ContractNoticeGetDueDateForReceivingRepliesQueryParametersModel"/> to be used as value</param>
        public ContractNoticeGetDueDateForReceivingRepliesQueryParametersModelValueNodeGenerated(ContractNoticeGetDueDateForReceivingRepliesQueryParametersModel value) : base(value)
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
    public abstract class ContractNoticeGetDueDateForReceivingRepliesQueryParametersModelCollectionGenerated : NodeBase<ContractNoticeGetDueDateForReceivingRepliesQueryParametersModel>
    {
    }

    /// <summary>
    /// Value node collection for <see cref="ContractNoticeGetDueDateForReceivingRepliesQueryParametersModel"/>
    /// </summary>
    [Serializable]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("StyleCop.CSharp.OrderingRules", "SA1202:ElementsMustBeOrderedByAccess", Justification = "Reviewed. Suppression OK.")]
    public abstract class ContractNoticeGetDueDateForReceivingRepliesQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<ContractNoticeGetDueDateForReceivingRepliesQueryParametersModelValueNode, ContractNoticeGetDueDateForReceivingRepliesQueryParametersModel>
    {
    }
}
