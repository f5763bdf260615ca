/*
 * Holds rule search criteria as a tree of value nodes. These are four word-filter strings; name,
 * provider and event unique id strings; a state node; Int64 start and end indexes; and an order
 * parameter node. The constructor creates each node, registers it with AddChildNode and then
 * attaches a TSARuleSearchQueryParametersModelValidator, whose generated OnValidate returns true.
 * IsDirty is true when the base model or any of the eleven nodes is dirty. The class derives from
 * MVCModelBase rather than MVCEntityModelBase.
 */
using AlneDex.Mvc.Community.Tsaproxy.Models;
using AlneDex.Services.Community.Contracts.Tsaproxy;
using System;

namespace AlneDex.Mvc.Community.Tsaproxy.Models.Generated
{
    /// <summary>
    /// Generated model 'TSARuleSearchQueryParametersModel' - Base Class Definition.
    /// Copy this class to parent directory and enhance it with desired functionality
    /// </summary>
    [Serializable]
    public abstract class TSARuleSearchQueryParametersModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase
    {
        #region Child Node Declaration
        /// <summary>
        /// The four word-filter strings are separate nodes. Nothing in this class combines them or
        /// requires any of them to be filled in.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _allWords2Search;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _exactPhrase2Search;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _oneOrMoreWords2Search;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _wordsToExclude2Search;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _name;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _provider;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _eventUniqueId;
        
        /// <summary>
        /// State uses BaseStateValueNode from the MvcBase library instead of a plain string or
        /// Int64 node, so its value type is defined there.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode _state;
        
        /// <summary>
        /// StartIdx and EndIdx are independent Int64 nodes. Neither this class nor the generated
        /// validator relates one to the other or bounds either, so any ordering between them is
        /// left to the code that fills them.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _startIdx;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _endIdx;
        
        /// <summary>
        /// OrderParam is a node type from this namespace. The matching
        /// TSARuleSearchOrderParamValueNodeCollection pairs such nodes with a nullable
        /// TSARuleSearchOrderParamDataContract.
        /// </summary>
        private TSARuleSearchOrderParamValueNode _orderParam;
        #endregion
        
        
        #region Child Node Accessors
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode AllWords2Search
        {
             get
            {
                return _allWords2Search;
            }
            protected set
            {
                _allWords2Search = value;
            }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ExactPhrase2Search
        {
             get
            {
                return _exactPhrase2Search;
            }
            protected set
            {
                _exactPhrase2Search = value;
            }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode OneOrMoreWords2Search
        {
             get
            {
                return _oneOrMoreWords2Search;
            }
            protected set
            {
                _oneOrMoreWords2Search = value;
            }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode WordsToExclude2Search
        {
             get
            {
                return _wordsToExclude2Search;
            }
            protected set
            {
                _wordsToExclude2Search = value;
            }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Name
        {
             get
            {
                return _name;
            }
            protected set
            {
                _name = value;
            }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Provider
        {
             get
            {
                return _provider;
            }
            protected set
            {
                _provider = value;
            }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode EventUniqueId
        {
             get
            {
                return _eventUniqueId;
            }
            protected set
            {
                _eventUniqueId = value;
            }
        }
        
        /// <summary>
        /// Every accessor is virtual with a protected setter, so only this class and its subclasses
        /// can replace a node object.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode State
        {
             get
            {
                return _state;
            }
            protected set
            {
                _state = value;
            }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode StartIdx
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
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode EndIdx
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
        
        public virtual TSARuleSearchOrderParamValueNode OrderParam
        {
             get
            {
                return _orderParam;
            }
            protected set
            {
                _orderParam = value;
            }
        }
        #endregion
        
        
        /// <summary>
        /// Node state - dirty (unsaved changes) or clean
        /// </summary>
        public override bool IsDirty
        {
			get
            {
				// Evaluates left to right with short-circuit, starting with base.IsDirty and then
				// the nodes in declaration order. Example: if only EndIdx changed, the nine node
				// checks before it are false, _endIdx returns true, and _orderParam is never read.
				// Each field is dereferenced directly, so all eleven must be non-null. The
				// constructor ensures this as long as the virtual setters store the value.
				return base.IsDirty
                || _allWords2Search.IsDirty
                || _exactPhrase2Search.IsDirty
                || _oneOrMoreWords2Search.IsDirty
                || _wordsToExclude2Search.IsDirty
                || _name.IsDirty
                || _provider.IsDirty
                || _eventUniqueId.IsDirty
                || _state.IsDirty
                || _startIdx.IsDirty
                || _endIdx.IsDirty
                || _orderParam.IsDirty;
				}
        }
        
        /// <summary>
        /// Public constructor. Initializes all child nodes as well as validator for the current node
        /// </summary>
        public TSARuleSearchQueryParametersModelGenerated()
        {
            #region Child Nodes Instantiation
            // Nodes are created and registered in field order. The value passed to AddChildNode is
            // read back through the virtual getter, so a subclass override alters what is
            // registered.
            AllWords2Search = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(AllWords2Search);
            
            ExactPhrase2Search = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(ExactPhrase2Search);
            
            OneOrMoreWords2Search = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(OneOrMoreWords2Search);
            
            WordsToExclude2Search = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(WordsToExclude2Search);
            
            Name = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(Name);
            
            Provider = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(Provider);
            
            EventUniqueId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(EventUniqueId);
            
            // The state node comes from its parameterless constructor, so its starting value is
            // whatever BaseStateValueNode defaults to.
            State = new Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode();
            this.AddChildNode(State);
            
            StartIdx = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode(StartIdx);
            
            EndIdx = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode(EndIdx);
            
            OrderParam = new TSARuleSearchOrderParamValueNode();
            this.AddChildNode(OrderParam);
            #endregion
            
            // The validator is assigned after all eleven nodes exist. The concrete
            // TSARuleSearchQueryParametersModelValidator adds nothing to the generated OnValidate,
            // which accepts any node.
            this.Validator = new TSARuleSearchQueryParametersModelValidator();
        }
    }
}
