/*
 * Generated bases for a contract notice lot: a lot model built from twelve typed value nodes, plus
 * its validator, value node and collection bases. The constructor creates each node, stores it
 * through its property and hands it to AddChildNode, then attaches the concrete validator. IsDirty
 * reads all twelve nodes, and Clone copies their values into a fresh model, cloning the category
 * model. The field list, the constructor, IsDirty and Clone each name the nodes separately, so
 * adding or removing a node means editing all four together.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.CommonBusiness.Mvc.Categories.Models;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
   [Serializable]
    public abstract class ContractNoticeLotModelValidatorGenerated : NodeValidator<ContractNoticeLotModel>
    {
	    /// <summary>
	    /// This makes no checks, so every lot passes validation.
	    /// </summary>
	    protected override bool OnValidate(ContractNoticeLotModel node)
        {
            bool valid = true;

            return valid;

		}
    }
    
    [Serializable]
	public abstract class ContractNoticeLotModelValueNodeGenerated : MVCEntityModelValueNodeBase<ContractNoticeLotModel>
	{
		public ContractNoticeLotModelValueNodeGenerated()
			: base() { }

		public ContractNoticeLotModelValueNodeGenerated(ContractNoticeLotModel value)
			: base(value) { }
	}

	[Serializable]
	public abstract class ContractNoticeLotModelCollectionGenerated : NodeBase<ContractNoticeLotModel>
	{
		protected ContractNoticeLotModelCollectionGenerated()
			: base() { }
	}

	[Serializable]
	public abstract class ContractNoticeLotModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<ContractNoticeLotModelValueNode, ContractNoticeLotModel>
	{
		protected ContractNoticeLotModelValueNodeCollectionValueNodeGenerated()
			: base() { }
	}

	
	[Serializable]
	public abstract class ContractNoticeLotModelGenerated : MVCEntityModelBase
    {
	    #region Node Declarations
            /// <summary>
            /// Backing fields for the child nodes. Each one is assigned by the constructor and read
            /// directly by IsDirty, which would throw on a null field, so every field must be
            /// assigned there.
            /// </summary>
            private StringValueNode                              _name;
            private StringValueNode                              _description;
            private DecimalValueNode                             _basePrice;
            private DecimalValueNode                             _minimumPrice;
            private DecimalValueNode                             _value;
            private Int32ValueNode                               _lotNumber;
            /// <summary>
            /// The category is held twice: as a plain Id here and as a CategorizationModel node
            /// below. Clone copies each of them on its own.
            /// </summary>
            private Int64ValueNode                               _categoryId;
            private CategorizationModelValueNode                 _virtualCategory;
            private BooleanValueNode                             _limitRepliesToSmallCompanies;
            private StringValueNode                              _uniqueIdentifier;
            private Int64ValueNode                               _negotiationRoundNoticeLotsId;
            private Int64ValueNode                               _contractNoticeLotsId;
        #endregion
        #region Node Properties
	
	    /// <summary>
	    /// The properties expose the node objects themselves. Callers read and write through the
	    /// node's Value, and the protected setter limits replacing a node to subclasses.
	    /// </summary>
	    public virtual StringValueNode                                Name                                          
		{
			get { return _name; }
			protected set { _name = value; }
		}

		public virtual StringValueNode                                Description                                   
		{
			get { return _description; }
			protected set { _description = value; }
		}

		public virtual DecimalValueNode                               BasePrice                                     
		{
			get { return _basePrice; }
			protected set { _basePrice = value; }
		}

		public virtual DecimalValueNode                               MinimumPrice                                  
		{
			get { return _minimumPrice; }
			protected set { _minimumPrice = value; }
		}

		public virtual DecimalValueNode                               Value                                         
		{
			get { return _value; }
			protected set { _value = value; }
		}

		public virtual Int32ValueNode                                 LotNumber                                     
		{
			get { return _lotNumber; }
			protected set { _lotNumber = value; }
		}

		public virtual Int64ValueNode                                 CategoryId                                    
		{
			get { return _categoryId; }
			protected set { _categoryId = value; }
		}

		public virtual CategorizationModelValueNode                   VirtualCategory                               
		{
			get { return _virtualCategory; }
			protected set 
			{
				// The assignment is skipped when the incoming node equals the current one, and the
				// end state is the same either way.
				if (_virtualCategory != value)
				{
					_virtualCategory = value;
				}
			}
		}

		public virtual BooleanValueNode                               LimitRepliesToSmallCompanies                  
		{
			get { return _limitRepliesToSmallCompanies; }
			protected set { _limitRepliesToSmallCompanies = value; }
		}

		public virtual StringValueNode                                UniqueIdentifier                              
		{
			get { return _uniqueIdentifier; }
			protected set { _uniqueIdentifier = value; }
		}

		public virtual Int64ValueNode                                 NegotiationRoundNoticeLotsId                  
		{
			get { return _negotiationRoundNoticeLotsId; }
			protected set { _negotiationRoundNoticeLotsId = value; }
		}

		public virtual Int64ValueNode                                 ContractNoticeLotsId                          
		{
			get { return _contractNoticeLotsId; }
			protected set { _contractNoticeLotsId = value; }
		}

		/// <summary>
		/// True when the base reports dirty or any one child node is dirty. The || stops at the
		/// first dirty node; for example, a change to Name alone makes the whole lot dirty. A node
		/// that is not listed here is not tracked.
		/// </summary>
		public override Boolean IsDirty
        {
            get { return base.IsDirty
				|| _name.IsDirty
				|| _description.IsDirty
				|| _basePrice.IsDirty
				|| _minimumPrice.IsDirty
				|| _value.IsDirty
				|| _lotNumber.IsDirty
				|| _categoryId.IsDirty
				|| _virtualCategory.IsDirty
				|| _limitRepliesToSmallCompanies.IsDirty
				|| _uniqueIdentifier.IsDirty
				|| _negotiationRoundNoticeLotsId.IsDirty
				|| _contractNoticeLotsId.IsDirty;
            }
        }
        #endregion
        #region Constructors
        
        /// <summary>
        /// Nodes are created in declaration order. Each one is assigned through its property and
        /// then passed to AddChildNode, so the field, the property and the registered child are the
        /// same object.
        /// </summary>
        public ContractNoticeLotModelGenerated()
        {
			Name = new StringValueNode();
			this.AddChildNode(Name);

			Description = new StringValueNode();
			this.AddChildNode(Description);

			BasePrice = new DecimalValueNode();
			this.AddChildNode(BasePrice);

			MinimumPrice = new DecimalValueNode();
			this.AddChildNode(MinimumPrice);

			Value = new DecimalValueNode();
			this.AddChildNode(Value);

			LotNumber = new Int32ValueNode();
			this.AddChildNode(LotNumber);

			CategoryId = new Int64ValueNode();
			this.AddChildNode(CategoryId);

			VirtualCategory = new CategorizationModelValueNode();
			this.AddChildNode(VirtualCategory);

			LimitRepliesToSmallCompanies = new BooleanValueNode();
			this.AddChildNode(LimitRepliesToSmallCompanies);

			UniqueIdentifier = new StringValueNode();
			this.AddChildNode(UniqueIdentifier);

			NegotiationRoundNoticeLotsId = new Int64ValueNode();
			this.AddChildNode(NegotiationRoundNoticeLotsId);

			ContractNoticeLotsId = new Int64ValueNode();
			this.AddChildNode(ContractNoticeLotsId);

             // The concrete validator runs the OnValidate above, which accepts every lot.
             this.Validator = new AlneDex.Mvc.Community.Tendering.Models.ContractNoticeLotModelValidator();

        }

        #endregion

        public override Object Clone()
        {
            return Clone(false);
        }

        /// <summary>
        /// Builds a fresh model, whose constructor makes new nodes, then copies each Value across.
        /// With markAsNew false the Id is kept. With true, the copy is marked new and its Id node
        /// is replaced by a random Id; for example, a lot with Id 42 cloned with true no longer has
        /// 42.
        /// </summary>
        public virtual ContractNoticeLotModel Clone(bool markAsNew)
        {
			ContractNoticeLotModel ContractNoticeLotModel = new ContractNoticeLotModel();
			ContractNoticeLotModel.Name.Value = Name.Value;
			ContractNoticeLotModel.Description.Value = Description.Value;
			ContractNoticeLotModel.BasePrice.Value = BasePrice.Value;
			ContractNoticeLotModel.MinimumPrice.Value = MinimumPrice.Value;
			ContractNoticeLotModel.Value.Value = Value.Value;
			ContractNoticeLotModel.LotNumber.Value = LotNumber.Value;
			ContractNoticeLotModel.CategoryId.Value = CategoryId.Value;
			// The category model is cloned with the same markAsNew flag rather than assigned. An
			// absent category (HasValue false) stays null, so Clone is never called on it.
			ContractNoticeLotModel.VirtualCategory.Value = VirtualCategory.HasValue ? (CategorizationModel)VirtualCategory.Value.Clone(markAsNew) : null;
			ContractNoticeLotModel.LimitRepliesToSmallCompanies.Value = LimitRepliesToSmallCompanies.Value;
			// The Id is copied even when markAsNew is true, and the block below then overwrites
			// it.
			ContractNoticeLotModel.Id.Value = Id.Value;
			ContractNoticeLotModel.UniqueIdentifier.Value = UniqueIdentifier.Value;
			ContractNoticeLotModel.NegotiationRoundNoticeLotsId.Value = NegotiationRoundNoticeLotsId.Value;
			ContractNoticeLotModel.ContractNoticeLotsId.Value = ContractNoticeLotsId.Value;
			if (markAsNew)
			{
				ContractNoticeLotModel.MarkNew();
				ContractNoticeLotModel.Id = MVCEntityModelBase.GenerateRandomId();
			}

			return ContractNoticeLotModel;
		}
	}
}
