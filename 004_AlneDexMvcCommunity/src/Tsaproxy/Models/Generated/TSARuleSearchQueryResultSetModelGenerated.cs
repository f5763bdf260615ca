/*
 * Represents one row of a rule search result as a tree model with four child nodes: an Int64 Id, a
 * name, a provider and a state. The constructor creates and registers each node, then attaches a
 * TSARuleSearchQueryResultSetModelValidator, whose generated OnValidate returns true for any node.
 * IsDirty is true when the base model or any of the four nodes is dirty.
 */
using AlneDex.Mvc.Community.Tsaproxy.Models;
using AlneDex.Services.Community.Contracts.Tsaproxy;
using System;

namespace AlneDex.Mvc.Community.Tsaproxy.Models.Generated
{
    /// <summary>
    /// Generated model 'TSARuleSearchQueryResultSetModel' - Base Class Definition.
    /// Copy this class to parent directory and enhance it with desired functionality
    /// </summary>
    [Serializable]
    public abstract class TSARuleSearchQueryResultSetModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase
    {
        #region Child Node Declaration
        /// <summary>
        /// This model derives from MVCModelBase and declares its own Id node. By contrast, the rule
        /// parameter model uses an Id that it does not declare itself.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _id;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _name;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _provider;
        
        private Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode _state;
        #endregion
        
        
        #region Child Node Accessors
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode Id
        {
             get
            {
                return _id;
            }
            protected set
            {
                _id = value;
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
        #endregion
        
        
        /// <summary>
        /// Node state - dirty (unsaved changes) or clean
        /// </summary>
        public override bool IsDirty
        {
			get
            {
				// Short-circuits in the order base, Id, name, provider, state. Every field is
				// dereferenced without a null check, so a node added here must be both constructed
				// and appended to this chain.
				return base.IsDirty
                || _id.IsDirty
                || _name.IsDirty
                || _provider.IsDirty
                || _state.IsDirty;
				}
        }
        
        /// <summary>
        /// Public constructor. Initializes all child nodes as well as validator for the current node
        /// </summary>
        public TSARuleSearchQueryResultSetModelGenerated()
        {
            #region Child Nodes Instantiation
            // Id starts as a freshly created node with its default value. Nothing here assigns an
            // identifier, so the row's Id comes from whatever later sets Id.Value.
            Id = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode(Id);
            
            Name = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(Name);
            
            Provider = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(Provider);
            
            State = new Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode();
            this.AddChildNode(State);
            #endregion
            
            // The validator is set last, after all four nodes are registered. It accepts any node,
            // since the concrete class keeps the generated OnValidate.
            this.Validator = new TSARuleSearchQueryResultSetModelValidator();
        }
    }
}
