namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    /// <summary>
    /// This is the class that is responsible for containing the model data GetContractNoticeReceiptsQueryQueryParametersModel
    /// </summary>
	[Serializable]
	public abstract class GetContractNoticeReceiptsQueryQueryParametersModelGenerated : MVCManSearchQueryParametersModelBase
    {
        #region Fields
        
        
        private StringValueNode _contractUniqueIdentifier;
        
        private Int64ValueNode _startIdx;
        
        private Int64ValueNode _endIdx;
        
		private GetContractNoticeReceiptsQueryOrderParamValueNode _orderParam;
		#endregion Fields
		
		#region Properties
		
        /// <summary>
        /// This is a receipt unique identifier
        /// </summary>
        public virtual StringValueNode ContractUniqueIdentifier
        {
            get
            {
                return _contractUniqueIdentifier;
            }
            protected set
            {
                _contractUniqueIdentifier = value;
            }
        }
        
        /// <summary>
        /// StartIdx and EndIdx are 64-bit nodes and nothing here checks that StartIdx is not above
        /// EndIdx or that either is not negative; this validator accepts any pair.
        /// </summary>
        public virtual Int64ValueNode StartIdx
        {
            get
            {
                return _startIdx;
            }
            protected set
            {
                _startIdx = value;
            }
        }
        
        public virtual Int64ValueNode EndIdx
        {
            get
            {
                return _endIdx;
            }
            protected set
            {
                _endIdx = value;
            }
        }
        
        /// <summary>
        /// 0: None, 
        /// 1: CreatedOn, 
        /// 2: CreationDateCreatedOnDescending, 
        /// 3: DocumentReferenceCreatedOn, 
        /// 4: DocumentReferenceCreatedOnDescending, 
        /// 5: UniqueIdentifierCreatedOn, 
        /// 6: UniqueIdentifierCreatedOnDescending, 
        /// 7: CreationDate, 
        /// 8: CreationDateDescending, 
        /// 9: DocumentReference, 
        /// 10: DocumentReferenceDescending, 
        /// 11: UniqueIdentifier, 
        /// 12: UniqueIdentifierDescending, 
        /// 13: DocumentDescription, 
        /// 14: DocumentDescriptionDescending, 
        /// 15: DocumentDescriptionCreatedOn, 
        /// 16: DocumentDescriptionCreatedOnDescending, 
        /// 17: DocumentDescriptionCreatedOnAisc, 
        /// 18: CreatedOnAsc, 
        /// 19: CreationDateCreatedOnAsc, 
        /// 20: DocumentReferenceCreatedOnAsc, 
        /// 21: UniqueIdentifierCreatedOnAsc, 
        /// 22: CreationDateAsc, 
        /// 23: DocumentReferenceAsc, 
        /// 24: UniqueIdentifierAsc, 
        /// 25: DocumentDescriptionAsc, 
        /// 26: DocumentDescriptionCreatedOnAsc
        /// </summary>
        public virtual GetContractNoticeReceiptsQueryOrderParamValueNode OrderParam
        {
            // Each number in the summary above is the value that matches the member name beside
            // it; the string operators on the node accept either the member name or its number.
            get
            {
                return _orderParam;
            }
            protected set
            {
                _orderParam = value;
            }
        }
		
		#endregion Properties
		
		#region Methods
		
        /// <summary>
        /// Determines whether this instance is dirty.
        /// </summary>
        /// <returns>
        ///   <c>true</c> if this instance is dirty; otherwise, <c>false</c>.
        /// </returns>
        public override bool IsDirty
        {
            get
            {
                // The parameters are dirty when the base search model or any of the four nodes has
                // changed.
                return
                    base.IsDirty || 
                    _contractUniqueIdentifier.IsDirty || 
                    _startIdx.IsDirty || 
                    _endIdx.IsDirty || 
					_orderParam.IsDirty;
			}
		}
		
		#endregion Methods

        #region Constructors
        
        /// <summary>
        /// Initializes a new instance of the <see cref="GetContractNoticeReceiptsQueryQueryParametersModelGenerated"/> class.
        /// </summary>
        public GetContractNoticeReceiptsQueryQueryParametersModelGenerated()
        {
            // All four parameter nodes are created and registered before the validator is
            // assigned, so IsDirty can read every field without a null check.
            ContractUniqueIdentifier = new StringValueNode();
            this.AddChildNode(ContractUniqueIdentifier);
            StartIdx = new Int64ValueNode();
            this.AddChildNode(StartIdx);
            EndIdx = new Int64ValueNode();
            this.AddChildNode(EndIdx);
            // The order node starts without a value, which compares equal to a blank string
            // through its == operator until an order is chosen.
            OrderParam = new GetContractNoticeReceiptsQueryOrderParamValueNode();
			this.AddChildNode(OrderParam);
            Validator = new GetContractNoticeReceiptsQueryQueryParametersModelValidator();
        }
        #endregion Constructors
	}
	
    /// <summary>
    /// GetContractNoticeReceiptsQueryQueryParametersModel Validator containing all the custom validators of the model
    /// </summary>
	[Serializable]
	public abstract class GetContractNoticeReceiptsQueryQueryParametersModelValidatorGenerated : NodeValidator<GetContractNoticeReceiptsQueryQueryParametersModel>
	{
	
        /// <summary>
        /// We do validation on this string fields
        /// </summary>
        /// <param name="node">The GetContractNoticeReceiptsQueryQueryParametersModel that is to be validated</param>
        /// <returns>true if the current GetContractNoticeReceiptsQueryQueryParametersModel is free of any validations; otherwise false</returns>
        protected override bool OnValidate(GetContractNoticeReceiptsQueryQueryParametersModel node)
        {
            // The validator accepts every parameter set, including one with no contract
            // identifier.
            bool result = true;
            
            return result;
        }
	}
	
    /// <summary>
    /// GetContractNoticeReceiptsQueryQueryParametersModel ValueNode
    /// </summary>
	[Serializable]
	public abstract class GetContractNoticeReceiptsQueryQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<GetContractNoticeReceiptsQueryQueryParametersModel>
	{
	
        #region Constructors
        
        /// <summary>
        /// Initializes a new instance of the <see cref="GetContractNoticeReceiptsQueryQueryParametersModelValueNodeGenerated"/> class.
        /// </summary>
        public GetContractNoticeReceiptsQueryQueryParametersModelValueNodeGenerated()
        {
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="GetContractNoticeReceiptsQueryQueryParametersModelValueNodeGenerated"/> class.
        /// </summary>
        /// <param name="value">The GetContractNoticeReceiptsQueryQueryParametersModel value of the value node</param>
        public GetContractNoticeReceiptsQueryQueryParametersModelValueNodeGenerated(GetContractNoticeReceiptsQueryQueryParametersModel value) : 
                base(value)
        {
        }
        #endregion Constructors
	}
	
	
	
    /// <summary>
    /// GetContractNoticeReceiptsQueryQueryParametersModel collection
    /// </summary>
	[Serializable]
	public abstract class GetContractNoticeReceiptsQueryQueryParametersModelCollectionGenerated : NodeBase<GetContractNoticeReceiptsQueryQueryParametersModel>
	{

        #region Constructors
        
        /// <summary>
        /// Initializes a new instance of the <see cref="GetContractNoticeReceiptsQueryQueryParametersModelCollectionGenerated"/> class.
        /// </summary>
        protected GetContractNoticeReceiptsQueryQueryParametersModelCollectionGenerated()
        {
        }
        #endregion Constructors
	}
	
    /// <summary>
    /// GetContractNoticeReceiptsQueryQueryParametersModelValueNode collection
    /// </summary>
	[Serializable]
	public abstract class GetContractNoticeReceiptsQueryQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetContractNoticeReceiptsQueryQueryParametersModelValueNode, GetContractNoticeReceiptsQueryQueryParametersModel>
	{

        #region Constructors
        
        /// <summary>
        /// Initializes a new instance of the <see cref="GetContractNoticeReceiptsQueryQueryParametersModelValueNodeCollectionValueNodeGenerated"/> class.
        /// </summary>
        protected GetContractNoticeReceiptsQueryQueryParametersModelValueNodeCollectionValueNodeGenerated()
        {
        }
        #endregion Constructors
	}
	
}
