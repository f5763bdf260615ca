/*
 * Builds the parameter model for the business-indicators indexed search as a tree of value nodes.
 * It holds supplier and buyer text filters, replies and award date pairs, request reference and
 * name, StartIdx and EndIdx Int64 nodes, and an order-parameter node. The constructor creates one
 * child per field and registers each through AddChildNode, so the tree contains all twelve and
 * IsDirty can read them without null checks. Dirtiness rolls up from the base and from every
 * child. The remaining abstract classes validate the model, wrap one model as a value node, or
 * hold several.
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
    public abstract class BusinessIndicatorsIndexedSearchQueryParametersModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCManSearchQueryParametersModelBase
    {
        /// <summary>
        /// Each backing field holds a child created once in the constructor. The protected setters
        /// only assign the field and do not register the new node with AddChildNode, and a null
        /// assigned here would make IsDirty throw a NullReferenceException.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _supplierCode;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _buyerName;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _buyerVat;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _repliesDateFrom;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _repliesDateTo;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _awardDateFrom;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _awardDateTo;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _requestReference;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _requestName;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _startIdx;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _endIdx;
        /// <summary>
        /// This node can be compared directly with an enum member name through its string == and !=
        /// operators.
        /// </summary>
        private BusinessIndicatorsIndexedSearchOrderParamValueNode _orderParam;



        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode SupplierCode
        {
            get { return _supplierCode; }
            protected set { _supplierCode = value; }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode BuyerName
        {
            get { return _buyerName; }
            protected set { _buyerName = value; }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode BuyerVat
        {
            get { return _buyerVat; }
            protected set { _buyerVat = value; }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode RepliesDateFrom
        {
            get { return _repliesDateFrom; }
            protected set { _repliesDateFrom = value; }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode RepliesDateTo
        {
            get { return _repliesDateTo; }
            protected set { _repliesDateTo = value; }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode AwardDateFrom
        {
            get { return _awardDateFrom; }
            protected set { _awardDateFrom = value; }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode AwardDateTo
        {
            get { return _awardDateTo; }
            protected set { _awardDateTo = value; }
        }
        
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
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode StartIdx
        {
            get { return _startIdx; }
            protected set { _startIdx = value; }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode EndIdx
        {
            get { return _endIdx; }
            protected set { _endIdx = value; }
        }
        
        public virtual BusinessIndicatorsIndexedSearchOrderParamValueNode OrderParam
        {
            get { return _orderParam; }
            protected set { _orderParam = value; }
        }
        

        /// <summary>
        /// True when the base is dirty or any of the twelve children is. Because || short-circuits,
        /// children after the first dirty one are not queried. A field added to the class must be
        /// added here as well as in the constructor, or edits to it will not mark the model dirty.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty || _supplierCode.IsDirty  || _buyerName.IsDirty  || _buyerVat.IsDirty  || _repliesDateFrom.IsDirty  || _repliesDateTo.IsDirty  || _awardDateFrom.IsDirty  || _awardDateTo.IsDirty  || _requestReference.IsDirty  || _requestName.IsDirty  || _startIdx.IsDirty  || _endIdx.IsDirty  || _orderParam.IsDirty ;
            }
        }


        /// <summary>
        /// Sets each property before calling AddChildNode, so the registered child is the same
        /// instance the field holds. Children are registered in field-declaration order.
        /// </summary>
        public BusinessIndicatorsIndexedSearchQueryParametersModelGenerated()
            : base()
        {
			SupplierCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(SupplierCode);

            BuyerName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(BuyerName);

            BuyerVat = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(BuyerVat);

            RepliesDateFrom = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
            this.AddChildNode(RepliesDateFrom);

            RepliesDateTo = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
            this.AddChildNode(RepliesDateTo);

            AwardDateFrom = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
            this.AddChildNode(AwardDateFrom);

            AwardDateTo = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
            this.AddChildNode(AwardDateTo);

            RequestReference = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(RequestReference);

            RequestName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(RequestName);

            StartIdx = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode(StartIdx);

            EndIdx = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode(EndIdx);

            // The order node starts empty, so its == operator reports equal to null or whitespace
            // strings until a value is set.
            OrderParam = new BusinessIndicatorsIndexedSearchOrderParamValueNode();
            this.AddChildNode(OrderParam);



			// Uses the concrete validator subclass. Unless that subclass overrides it, checks run
			// through OnValidate in the abstract validator below.
			Validator = new AlneDex.Mvc.Community.Tendering.Models.BusinessIndicatorsIndexedSearchQueryParametersModelValidator();


        }
    }
    
    
    
    /// <summary>
    /// OnValidate returns true without reading the node, so every parameters model passes until a
    /// subclass overrides it.
    /// </summary>
    [Serializable()]
    public abstract class BusinessIndicatorsIndexedSearchQueryParametersModelValidatorGenerated : NodeValidator<BusinessIndicatorsIndexedSearchQueryParametersModel>
    {
        protected  override bool OnValidate(BusinessIndicatorsIndexedSearchQueryParametersModel node)
        {
            bool returnValue = true;
            return returnValue;
        }
    
    }
    
	
	/// <summary>
	/// Holds a whole parameters model as the value of one node, so the model can sit inside a
	/// larger tree. The second constructor starts with a given model instead of none.
	/// </summary>
	[Serializable()]
	public abstract class BusinessIndicatorsIndexedSearchQueryParametersModelValueNodeGenerated :
		Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<BusinessIndicatorsIndexedSearchQueryParametersModel>
	{
		public BusinessIndicatorsIndexedSearchQueryParametersModelValueNodeGenerated()
			: base()
		{
		}

		public BusinessIndicatorsIndexedSearchQueryParametersModelValueNodeGenerated(BusinessIndicatorsIndexedSearchQueryParametersModel value)
			: base(value)
		{
		}
    }

    
    
    /// <summary>
    /// Derives from NodeBase of the model type and has a protected constructor, so only its
    /// concrete subclass can be created.
    /// </summary>
    [Serializable()]
    public abstract class BusinessIndicatorsIndexedSearchQueryParametersModelCollectionGenerated :
    NodeBase<BusinessIndicatorsIndexedSearchQueryParametersModel>
	
	{
        
        protected BusinessIndicatorsIndexedSearchQueryParametersModelCollectionGenerated() : base()
        {
        }
         
    }

    

    
    /// <summary>
    /// Typed by both the node class and the model it wraps, so its items are parameters-model value
    /// nodes. The protected constructor leaves creation to the concrete subclass.
    /// </summary>
    [Serializable()]
    public abstract class BusinessIndicatorsIndexedSearchQueryParametersModelValueNodeCollectionValueNodeGenerated :
    Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<BusinessIndicatorsIndexedSearchQueryParametersModelValueNode, BusinessIndicatorsIndexedSearchQueryParametersModel>
    {
        protected BusinessIndicatorsIndexedSearchQueryParametersModelValueNodeCollectionValueNodeGenerated() : base()
        {
        }
        
    }
    
}
