/*
 * Generated base types behind the contract search parameter model types. The model base holds one
 * typed value node per search criterion. Its constructor creates each node, registers it as a
 * child through AddChildNode and then installs the concrete validator. IsDirty reports a change
 * when the base model or any of those child nodes reports one. The validator base accepts every
 * model, and the value-node and collection bases only bind the library's generic base classes to
 * the concrete model type.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib;



namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    /// <summary>
    /// Being abstract, it is instantiated only through a subclass such as
    /// ContractSearchQueryQueryParametersModel, which takes all of this state unchanged.
    /// </summary>
    [Serializable]
    public abstract class ContractSearchQueryQueryParametersModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase
    {
        /// <summary>
        /// Backing fields for the seventeen child nodes; IsDirty reads these fields rather than the
        /// virtual properties, so an overriding setter must still store into its field or IsDirty
        /// will dereference null.
        /// </summary>
        private StringValueNode _companyCode;
		private StringValueNode _allWords2Search;
		private StringValueNode _exactPhrase2Search;
		private StringValueNode _oneOrMoreWords2Search;
		private StringValueNode _wordsToExclude2Search;
		private StringValueNode _uniqueIdentifier;
		private StringValueNode _contractUniqueIdentifier;
		private StringValueNode _market;
		/// <summary>
		/// Held as a StringValueNode here, while the result-set model holds the same name as a
		/// DateTimeValueNode; neither model converts between the two.
		/// </summary>
		private StringValueNode _dueDateForReceivingReplies;
		private StringValueNode _buyerDossierUniqueIdentifier;
		private StringValueNode _requestDescription;
		private StringValueNode _managingAuthorityCompanyCode;
		private BooleanValueNode _starred;
		/// <summary>
		/// The only collection-valued criterion; the collection node is registered as one child
		/// node, the same way as each scalar field.
		/// </summary>
		private Int64ValueNodeCollection _favoriteIds;
		private Int64ValueNode _startIdx;
		private Int64ValueNode _endIdx;
		private ContractSearchQueryOrderParamValueNode _orderParam;
        
        /// <summary>
        /// Each property is virtual with a protected setter, so outside code can read a node but
        /// not replace it; the constructor registers the first instance through AddChildNode, and a
        /// later assignment here only changes the field without registering the new node.
        /// </summary>
        public virtual StringValueNode CompanyCode
        {
            get { return _companyCode; }
            protected set {  _companyCode = value;  }
        }
        public virtual StringValueNode AllWords2Search
        {
            get { return _allWords2Search; }
            protected set {  _allWords2Search = value;  }
        }
        public virtual StringValueNode ExactPhrase2Search
        {
            get { return _exactPhrase2Search; }
            protected set {  _exactPhrase2Search = value;  }
        }
        public virtual StringValueNode OneOrMoreWords2Search
        {
            get { return _oneOrMoreWords2Search; }
            protected set {  _oneOrMoreWords2Search = value;  }
        }
        public virtual StringValueNode WordsToExclude2Search
        {
            get { return _wordsToExclude2Search; }
            protected set {  _wordsToExclude2Search = value;  }
        }
        public virtual StringValueNode UniqueIdentifier
        {
            get { return _uniqueIdentifier; }
            protected set {  _uniqueIdentifier = value;  }
        }
        public virtual StringValueNode ContractUniqueIdentifier
        {
            get { return _contractUniqueIdentifier; }
            protected set {  _contractUniqueIdentifier = value;  }
        }
        public virtual StringValueNode Market
        {
            get { return _market; }
            protected set {  _market = value;  }
        }
        public virtual StringValueNode DueDateForReceivingReplies
        {
            get { return _dueDateForReceivingReplies; }
            protected set {  _dueDateForReceivingReplies = value;  }
        }
        public virtual StringValueNode BuyerDossierUniqueIdentifier
        {
            get { return _buyerDossierUniqueIdentifier; }
            protected set {  _buyerDossierUniqueIdentifier = value;  }
        }
        public virtual StringValueNode RequestDescription
        {
            get { return _requestDescription; }
            protected set {  _requestDescription = value;  }
        }
        public virtual StringValueNode ManagingAuthorityCompanyCode
        {
            get { return _managingAuthorityCompanyCode; }
            protected set {  _managingAuthorityCompanyCode = value;  }
        }
        public virtual BooleanValueNode Starred
        {
            get { return _starred; }
            protected set {  _starred = value;  }
        }
        public virtual Int64ValueNodeCollection FavoriteIds
        {
            get { return _favoriteIds; }
            protected set {  _favoriteIds = value;  }
        }
        public virtual Int64ValueNode StartIdx
        {
            get { return _startIdx; }
            protected set {  _startIdx = value;  }
        }
        public virtual Int64ValueNode EndIdx
        {
            get { return _endIdx; }
            protected set {  _endIdx = value;  }
        }
        public virtual ContractSearchQueryOrderParamValueNode OrderParam
        {
            get { return _orderParam; }
            protected set {  _orderParam = value;  }
        }

        /// <summary>
        /// Short-circuit OR in declaration order: true at the first dirty node, false only when the
        /// base and all seventeen child nodes are clean. Example: if base.IsDirty is false and only
        /// Market has changed, the seven checks before it return false, _market.IsDirty returns
        /// true and the remaining nine are skipped.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // A new node field must be appended to this chain as well as created and
                // registered in the constructor, or its changes are not checked here.
                return 
                    base.IsDirty ||
                    _companyCode.IsDirty ||
                    _allWords2Search.IsDirty ||
                    _exactPhrase2Search.IsDirty ||
                    _oneOrMoreWords2Search.IsDirty ||
                    _wordsToExclude2Search.IsDirty ||
                    _uniqueIdentifier.IsDirty ||
                    _contractUniqueIdentifier.IsDirty ||
                    _market.IsDirty ||
                    _dueDateForReceivingReplies.IsDirty ||
                    _buyerDossierUniqueIdentifier.IsDirty ||
                    _requestDescription.IsDirty ||
                    _managingAuthorityCompanyCode.IsDirty ||
                    _starred.IsDirty ||
                    _favoriteIds.IsDirty ||
                    _startIdx.IsDirty ||
                    _endIdx.IsDirty ||
                    _orderParam.IsDirty
;
            }
        }

        /// <summary>
        /// Creates each node through its property setter and hands that same instance to
        /// AddChildNode, so the property and the registered child are one object. Because the
        /// properties are virtual and called from this base constructor, an override runs before
        /// any subclass constructor body has executed.
        /// </summary>
        public ContractSearchQueryQueryParametersModelGenerated()
        {
			CompanyCode = new StringValueNode();
            this.AddChildNode(CompanyCode);
            AllWords2Search = new StringValueNode();
            this.AddChildNode(AllWords2Search);
            ExactPhrase2Search = new StringValueNode();
            this.AddChildNode(ExactPhrase2Search);
            OneOrMoreWords2Search = new StringValueNode();
            this.AddChildNode(OneOrMoreWords2Search);
            WordsToExclude2Search = new StringValueNode();
            this.AddChildNode(WordsToExclude2Search);
            UniqueIdentifier = new StringValueNode();
            this.AddChildNode(UniqueIdentifier);
            ContractUniqueIdentifier = new StringValueNode();
            this.AddChildNode(ContractUniqueIdentifier);
            Market = new StringValueNode();
            this.AddChildNode(Market);
            DueDateForReceivingReplies = new StringValueNode();
            this.AddChildNode(DueDateForReceivingReplies);
            BuyerDossierUniqueIdentifier = new StringValueNode();
            this.AddChildNode(BuyerDossierUniqueIdentifier);
            RequestDescription = new StringValueNode();
            this.AddChildNode(RequestDescription);
            ManagingAuthorityCompanyCode = new StringValueNode();
            this.AddChildNode(ManagingAuthorityCompanyCode);
            Starred = new BooleanValueNode();
            this.AddChildNode(Starred);
            FavoriteIds = new Int64ValueNodeCollection();
            this.AddChildNode(FavoriteIds);
            StartIdx = new Int64ValueNode();
            this.AddChildNode(StartIdx);
            EndIdx = new Int64ValueNode();
            this.AddChildNode(EndIdx);
            OrderParam = new ContractSearchQueryOrderParamValueNode();
            this.AddChildNode(OrderParam);
            
            // Set after every child node exists; ContractSearchQueryQueryParametersModelValidator
            // adds nothing to the generated OnValidate, so that method rejects no parameters
            // model.
            this.Validator = new ContractSearchQueryQueryParametersModelValidator();

        }
    }

    /// <summary>
    /// Typed against the concrete model, so OnValidate receives a
    /// ContractSearchQueryQueryParametersModel rather than this generated base.
    /// </summary>
    [Serializable]
    public abstract class ContractSearchQueryQueryParametersModelValidatorGenerated: Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<ContractSearchQueryQueryParametersModel>
    {
        /// <summary>
        /// Contains no rules: isValid starts true and is returned unchanged, so every node passes,
        /// including one with all strings empty or EndIdx below StartIdx.
        /// </summary>
        protected override bool OnValidate(ContractSearchQueryQueryParametersModel node)
        {
            bool isValid = true;
	      
            return isValid;
        }
    }


    /// <summary>
    /// Binds MVCModelValueNodeBase to the concrete model so a whole parameters model can be held as
    /// the value of a single node; both constructors only forward to the base.
    /// </summary>
    [Serializable]
    public abstract class ContractSearchQueryQueryParametersModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<ContractSearchQueryQueryParametersModel>
    {
        public ContractSearchQueryQueryParametersModelValueNodeGenerated() : base()
        {
        }

        public ContractSearchQueryQueryParametersModelValueNodeGenerated(ContractSearchQueryQueryParametersModel value)
            : base(value)
        {
        }
    }

    /// <summary>
    /// Binds NodeBase to the concrete model type and declares no members.
    /// </summary>
    [Serializable]
    public abstract class ContractSearchQueryQueryParametersModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ContractSearchQueryQueryParametersModel>
    {
        
    }

    /// <summary>
    /// Pairs the value-node wrapper with the model type as the two type arguments of
    /// MVCModelValueNodeCollectionBase; declares no members.
    /// </summary>
    [Serializable]
    public abstract class ContractSearchQueryQueryParametersModelValueNodeCollectionValueNodeGenerated: Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<ContractSearchQueryQueryParametersModelValueNode, ContractSearchQueryQueryParametersModel>
    {
        
    }
}
