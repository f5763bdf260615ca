/*
 * Builds the result-set model for the business-indicators indexed search as a tree of value nodes.
 * Each result carries request reference and name, replies and award dates, a decimal award value,
 * buyer name, an Int64 contract notice id, a string unique identifier and a procedure currency
 * code. The constructor creates all nine children and registers each with AddChildNode, and
 * IsDirty then reports dirty if the base or any child is. The other abstract classes supply an
 * always-passing validator, a node wrapping one result model, and a collection of such nodes.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Common.Json;
using AlneDex.Services.Community.Contracts.Tendering;


namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    [Serializable]
    public abstract class BusinessIndicatorsIndexedSearchQueryResultSetModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase
    {
        /// <summary>
        /// Every field is filled once by the constructor. Replacing one through its protected
        /// setter changes only the field, not the registered child, and a null breaks IsDirty.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _requestReference;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _requestName;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _repliesDate;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _awardDate;
        /// <summary>
        /// AwardValue is a DecimalValueNode, unlike the string, date and Int64 nodes around it.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode _awardValue;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _buyerName;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _contractNoticeId;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _contractNoticeUniqueIdentifier;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _procedureCurrencyCode;



        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode RequestReference
        {
            get { return _requestReference; }
            protected set { _requestReference = value; }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode RequestName
        {
            get { return _requestName; }
            protected set { _requestName = value; }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode RepliesDate
        {
            get { return _repliesDate; }
            protected set { _repliesDate = value; }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode AwardDate
        {
            get { return _awardDate; }
            protected set { _awardDate = value; }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode AwardValue
        {
            get { return _awardValue; }
            protected set { _awardValue = value; }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode BuyerName
        {
            get { return _buyerName; }
            protected set { _buyerName = value; }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode ContractNoticeId
        {
            get { return _contractNoticeId; }
            protected set { _contractNoticeId = value; }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ContractNoticeUniqueIdentifier
        {
            get { return _contractNoticeUniqueIdentifier; }
            protected set { _contractNoticeUniqueIdentifier = value; }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ProcedureCurrencyCode
        {
            get { return _procedureCurrencyCode; }
            protected set { _procedureCurrencyCode = value; }
        }
        

        /// <summary>
        /// Combines base.IsDirty with all nine children, stopping at the first dirty one. A new
        /// field must be added both here and in the constructor to count toward the model's dirty
        /// state.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty || _requestReference.IsDirty  || _requestName.IsDirty  || _repliesDate.IsDirty  || _awardDate.IsDirty  || _awardValue.IsDirty  || _buyerName.IsDirty  || _contractNoticeId.IsDirty  || _contractNoticeUniqueIdentifier.IsDirty  || _procedureCurrencyCode.IsDirty ;
            }
        }


        /// <summary>
        /// Assigns each property and then registers that same instance as a child, in
        /// field-declaration order.
        /// </summary>
        public BusinessIndicatorsIndexedSearchQueryResultSetModelGenerated()
            : base()
        {
			RequestReference = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(RequestReference);

            RequestName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(RequestName);

            RepliesDate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
            this.AddChildNode(RepliesDate);

            AwardDate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
            this.AddChildNode(AwardDate);

            AwardValue = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DecimalValueNode();
            this.AddChildNode(AwardValue);

            BuyerName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(BuyerName);

            ContractNoticeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode(ContractNoticeId);

            ContractNoticeUniqueIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(ContractNoticeUniqueIdentifier);

            ProcedureCurrencyCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(ProcedureCurrencyCode);



			// Uses the concrete validator subclass, whose checks come from the OnValidate below
			// unless that subclass overrides it.
			Validator = new AlneDex.Mvc.Community.Tendering.Models.BusinessIndicatorsIndexedSearchQueryResultSetModelValidator();


        }
    }
    
    
    
    [Serializable()]
    public abstract class BusinessIndicatorsIndexedSearchQueryResultSetModelValidatorGenerated : NodeValidator<BusinessIndicatorsIndexedSearchQueryResultSetModel>
    {
        /// <summary>
        /// Returns true without looking at the node, so every result model is accepted.
        /// </summary>
        protected  override bool OnValidate(BusinessIndicatorsIndexedSearchQueryResultSetModel node)
        {
            bool returnValue = true;
            return returnValue;
        }
    
    }
    
	
	/// <summary>
	/// Lets a single result-set model act as the value of one node. The parameterised constructor
	/// seeds it with an existing model.
	/// </summary>
	[Serializable()]
	public abstract class BusinessIndicatorsIndexedSearchQueryResultSetModelValueNodeGenerated :
		Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<BusinessIndicatorsIndexedSearchQueryResultSetModel>
	{
		public BusinessIndicatorsIndexedSearchQueryResultSetModelValueNodeGenerated()
			: base()
		{
		}

		public BusinessIndicatorsIndexedSearchQueryResultSetModelValueNodeGenerated(BusinessIndicatorsIndexedSearchQueryResultSetModel value)
			: base(value)
		{
		}
    }

    
    
    /// <summary>
    /// Has a protected constructor over NodeBase of the result model type, so only its concrete
    /// subclass is instantiated.
    /// </summary>
    [Serializable()]
    public abstract class BusinessIndicatorsIndexedSearchQueryResultSetModelCollectionGenerated :
    NodeBase<BusinessIndicatorsIndexedSearchQueryResultSetModel>
	
	{
        
        protected BusinessIndicatorsIndexedSearchQueryResultSetModelCollectionGenerated() : base()
        {
        }
         
    }

    

    
    /// <summary>
    /// Its items are result-set value nodes, each wrapping one result model. Instances come only
    /// from the concrete subclass because the constructor is protected.
    /// </summary>
    [Serializable()]
    public abstract class BusinessIndicatorsIndexedSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated :
    Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<BusinessIndicatorsIndexedSearchQueryResultSetModelValueNode, BusinessIndicatorsIndexedSearchQueryResultSetModel>
    {
        protected BusinessIndicatorsIndexedSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated() : base()
        {
        }
        
    }
    
}
