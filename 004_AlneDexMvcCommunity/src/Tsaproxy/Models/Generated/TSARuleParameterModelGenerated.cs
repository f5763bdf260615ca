/*
 * Defines the editable tree model for one rule parameter. It has four value nodes: the event
 * unique id, the event description, the provider name, and a related Int64 id. The constructor
 * creates each node, registers it as a child and then attaches a TSARuleParameterModelValidator,
 * whose generated OnValidate returns true. IsDirty combines the base flag with the flag of each of
 * the four nodes. Clone builds a fresh TSARuleParameterModel, copies the node values across, and
 * can mark the copy as new with a generated Id.
 */
using AlneDex.Mvc.Community.Tsaproxy.Models;
using AlneDex.Services.Community.Contracts.Tsaproxy;
using System;

namespace AlneDex.Mvc.Community.Tsaproxy.Models.Generated
{
    /// <summary>
    /// Generated model 'TSARuleParameterModel' - Base Class Definition.
    /// Copy this class to parent directory and enhance it with desired functionality
    /// </summary>
    [Serializable]
    public abstract class TSARuleParameterModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase
    {
        #region Child Node Declaration
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _eventUniqueId;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _eventDescription;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _tSAProviderName;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _tSARuleTSARuleParametersId;
        #endregion
        
        
        #region Child Node Accessors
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
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode EventDescription
        {
             get
            {
                return _eventDescription;
            }
            protected set
            {
                _eventDescription = value;
            }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode TSAProviderName
        {
             get
            {
                return _tSAProviderName;
            }
            protected set
            {
                _tSAProviderName = value;
            }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode TSARuleTSARuleParametersId
        {
             get
            {
                return _tSARuleTSARuleParametersId;
            }
            protected set
            {
                _tSARuleTSARuleParametersId = value;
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
				// Short-circuits left to right, with base state first and then each node. Every
				// field is dereferenced without a null check, so this relies on the constructor
				// having set all four. A node added to this class must also be appended here for
				// this getter to report its changes.
				return base.IsDirty
                || _eventUniqueId.IsDirty
                || _eventDescription.IsDirty
                || _tSAProviderName.IsDirty
                || _tSARuleTSARuleParametersId.IsDirty;
				}
        }
        
        /// <summary>
        /// Public constructor. Initializes all child nodes as well as validator for the current node
        /// </summary>
        public TSARuleParameterModelGenerated()
        {
            #region Child Nodes Instantiation
            // Each node is assigned through the virtual setter and then read back through the
            // virtual getter for AddChildNode, so a subclass overriding either accessor changes
            // what gets registered.
            EventUniqueId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(EventUniqueId);
            
            EventDescription = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(EventDescription);
            
            TSAProviderName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(TSAProviderName);
            
            TSARuleTSARuleParametersId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode(TSARuleTSARuleParametersId);
            #endregion
            
            // The validator is set after the child nodes exist. The concrete validator class keeps
            // the generated OnValidate, which accepts any node.
            this.Validator = new TSARuleParameterModelValidator();
        }

        /// <summary>
        /// The parameterless clone delegates with markAsNew false, so it keeps the source's Id
        /// value.
        /// </summary>
        public override object Clone()
        {
            return this.Clone(false);
        }
        
        public virtual TSARuleParameterModel Clone(bool markAsNew)
        {
            // Creating the concrete subclass gives the copy its own child nodes and validator.
            // Only each node's Value is assigned onto them, not the node objects themselves.
            var baseClone = new TSARuleParameterModel();
            baseClone.EventUniqueId.Value = this.EventUniqueId.Value;
            baseClone.EventDescription.Value = this.EventDescription.Value;
            baseClone.TSAProviderName.Value = this.TSAProviderName.Value;
            // Id is not declared in this class. Its Value is copied like the others, even when it
            // is replaced below.
            baseClone.Id.Value = this.Id.Value;
            baseClone.TSARuleTSARuleParametersId.Value = this.TSARuleTSARuleParametersId.Value;
            // Example: cloning a model whose Id.Value is 42 with markAsNew true first copies 42.
            // Then MarkNew runs and the Id property itself is replaced by the result of
            // GenerateRandomId.
            if (markAsNew)
            {
                baseClone.MarkNew();
                baseClone.Id = GenerateRandomId();
            }
            
            return baseClone;
        }
    }
}
