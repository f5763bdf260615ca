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
    public abstract class ContractNoticeGetByInterestFiltersQueryResultSetModelGenerated : MVCModelBase
    {
        private StringValueNode _description;
        private StringValueNode _province;
        private StringValueNode _locationUniqueIdentifier;
        private StringValueNode _requestType;
        private DateTimeValueNode _requestStartDate;
        private DateTimeValueNode _dueDateForReceivingReplies;
        private StringValueNode _uniqueIdentifier;
        private StringValueNode _requestUniqueIdentifier;
        private StringValueNode _buyerDossierUniqueIdentifier;
        private StringValueNode _pPI;
        private DateTimeValueNode _requestOnlinePublishingDate;
        private StringValueNode _procedureProfileName;
        private Int32ValueNode _procedureProfileVersion;
        private StringValueNode _profileDocUniqueName;

        /// <summary>
        /// 
        ///
        /// WARNING: This is generated code -- do not edit directly
        ///
        /// </summary>
        public virtual StringValueNode Description { get { return _description; } protected set { _description = value; } }
        /// <summary>
        /// 
        ///
        /// WARNING: This is generated code -- do not edit directly
        ///
        /// </summary>
        public virtual StringValueNode Province { get { return _province; } protected set { _province = value; } }
        /// <summary>
        /// 
        ///
        /// WARNING: This is generated code -- do not edit directly
        ///
        /// </summary>
        public virtual StringValueNode LocationUniqueIdentifier { get { return _locationUniqueIdentifier; } protected set { _locationUniqueIdentifier = value; } }
        /// <summary>
        /// 
        ///
        /// WARNING: This is generated code -- do not edit directly
        ///
        /// </summary>
        public virtual StringValueNode RequestType { get { return _requestType; } protected set { _requestType = value; } }
        /// <summary>
        /// 
        ///
        /// WARNING: This is generated code -- do not edit directly
        ///
        /// </summary>
        public virtual DateTimeValueNode RequestStartDate { get { return _requestStartDate; } protected set { _requestStartDate = value; } }
        /// <summary>
        /// 
        ///
        /// WARNING: This is generated code -- do not edit directly
        ///
        /// </summary>
        public virtual DateTimeValueNode DueDateForReceivingReplies { get { return _dueDateForReceivingReplies; } protected set { _dueDateForReceivingReplies = value; } }
        /// <summary>
        /// 
        ///
        /// WARNING: This is generated code -- do not edit directly
        ///
        /// </summary>
        public virtual StringValueNode UniqueIdentifier { get { return _uniqueIdentifier; } protected set { _uniqueIdentifier = value; } }
        /// <summary>
        /// 
        ///
        /// WARNING: This is generated code -- do not edit directly
        ///
        /// </summary>
        public virtual StringValueNode RequestUniqueIdentifier { get { return _requestUniqueIdentifier; } protected set { _requestUniqueIdentifier = value; } }
        /// <summary>
        /// 
        ///
        /// WARNING: This is generated code -- do not edit directly
        ///
        /// </summary>
        public virtual StringValueNode BuyerDossierUniqueIdentifier { get { return _buyerDossierUniqueIdentifier; } protected set { _buyerDossierUniqueIdentifier = value; } }
        /// <summary>
        /// 
        ///
        /// WARNING: This is generated code -- do not edit directly
        ///
        /// </summary>
        public virtual StringValueNode PPI { get { return _pPI; } protected set { _pPI = value; } }
        /// <summary>
        /// 
        ///
        /// WARNING: This is generated code -- do not edit directly
        ///
        /// </summary>
        public virtual DateTimeValueNode RequestOnlinePublishingDate { get { return _requestOnlinePublishingDate; } protected set { _requestOnlinePublishingDate = value; } }
        /// <summary>
        /// 
        ///
        /// WARNING: This is generated code -- do not edit directly
        ///
        /// </summary>
        public virtual StringValueNode ProcedureProfileName { get { return _procedureProfileName; } protected set { _procedureProfileName = value; } }
        /// <summary>
        /// 
        ///
        /// WARNING: This is generated code -- do not edit directly
        ///
        /// </summary>
        public virtual Int32ValueNode ProcedureProfileVersion { get { return _procedureProfileVersion; } protected set { _procedureProfileVersion = value; } }
        /// <summary>
        /// 
        ///
        /// WARNING: This is generated code -- do not edit directly
        ///
        /// </summary>
        public virtual StringValueNode ProfileDocUniqueName { get { return _profileDocUniqueName; } protected set { _profileDocUniqueName = value; } }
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
                         || _description.IsDirty
                         || _province.IsDirty
                         || _locationUniqueIdentifier.IsDirty
                         || _requestType.IsDirty
                         || _requestStartDate.IsDirty
                         || _dueDateForReceivingReplies.IsDirty
                         || _uniqueIdentifier.IsDirty
                         || _requestUniqueIdentifier.IsDirty
                         || _buyerDossierUniqueIdentifier.IsDirty
                         || _pPI.IsDirty
                         || _requestOnlinePublishingDate.IsDirty
                         || _procedureProfileName.IsDirty
                         || _procedureProfileVersion.IsDirty
                         || _profileDocUniqueName.IsDirty;
            }
        }

        /// <summary>
        /// 
        ///
        /// WARNING: This is generated code -- do not edit directly
        ///
        /// </summary>
        public ContractNoticeGetByInterestFiltersQueryResultSetModelGenerated()
        {
            Description = new StringValueNode();
            AddChildNode(Description);

            Province = new StringValueNode();
            AddChildNode(Province);

            LocationUniqueIdentifier = new StringValueNode();
            AddChildNode(LocationUniqueIdentifier);

            RequestType = new StringValueNode();
            AddChildNode(RequestType);

            RequestStartDate = new DateTimeValueNode();
            AddChildNode(RequestStartDate);

            DueDateForReceivingReplies = new DateTimeValueNode();
            AddChildNode(DueDateForReceivingReplies);

            UniqueIdentifier = new StringValueNode();
            AddChildNode(UniqueIdentifier);

            RequestUniqueIdentifier = new StringValueNode();
            AddChildNode(RequestUniqueIdentifier);

            BuyerDossierUniqueIdentifier = new StringValueNode();
            AddChildNode(BuyerDossierUniqueIdentifier);

            PPI = new StringValueNode();
            AddChildNode(PPI);

            RequestOnlinePublishingDate = new DateTimeValueNode();
            AddChildNode(RequestOnlinePublishingDate);

            ProcedureProfileName = new StringValueNode();
            AddChildNode(ProcedureProfileName);

            ProcedureProfileVersion = new Int32ValueNode();
            AddChildNode(ProcedureProfileVersion);

            ProfileDocUniqueName = new StringValueNode();
            AddChildNode(ProfileDocUniqueName);

            Validator = new ContractNoticeGetByInterestFiltersQueryResultSetModelValidator();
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
    public abstract class ContractNoticeGetByInterestFiltersQueryResultSetModelValidatorGenerated : NodeValidator<ContractNoticeGetByInterestFiltersQueryResultSetModel>
    {
        /// <summary>
        /// This method performs all the validation checks on the given <paramref name="node"/> instance.
        /// </summary>
        /// <param name="node"> Instance of the <see cref="Node{TValue}"/> which contains the data for validation. </param>
        /// <returns>True or False to denote the outcome of the validation operation.</returns>
        protected override bool OnValidate(ContractNoticeGetByInterestFiltersQueryResultSetModel node)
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
    public abstract class ContractNoticeGetByInterestFiltersQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<ContractNoticeGetByInterestFiltersQueryResultSetModel>
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public ContractNoticeGetByInterestFiltersQueryResultSetModelValueNodeGenerated()
        {
        }

        /// <summary>
        /// Insatantiates a <see cref="ContractNoticeGetByInterestFiltersQueryResultSetModelValueNode"/> with the given model as its value
        /// </summary>
        /// <param name="value">The <see cref="ContractNoticeGetByInterestFiltersQueryResultSetModel"/> to be used as value</param>
        public ContractNoticeGetByInterestFiltersQueryResultSetModelValueNodeGenerated(ContractNoticeGetByInterestFiltersQueryResultSetModel value) : base(value)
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
    public abstract class ContractNoticeGetByInterestFiltersQueryResultSetModelCollectionGenerated : NodeBase<ContractNoticeGetByInterestFiltersQueryResultSetModel>
    {
    }

    /// <summary>
    /// Value node collection for <see cref="ContractNoticeGetByInterestFiltersQueryResultSetModel"/>
    /// </summary>
    [Serializable]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("StyleCop.CSharp.OrderingRules", "SA1202:ElementsMustBeOrderedByAccess", Justification = "Reviewed. Suppression OK.")]
    public abstract class ContractNoticeGetByInterestFiltersQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<ContractNoticeGetByInterestFiltersQueryResultSetModelValueNode, ContractNoticeGetByInterestFiltersQueryResultSetModel>
    {
    }
}
