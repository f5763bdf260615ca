using System;
using System.Linq;
using AlneDex.Services.Community.Contracts.Tsaproxy;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Service;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Utilities;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Tsaproxy.Models.Generated {
    /// <summary>
    /// Read-only row of the recently modified providers list, holding id, name, server URL and
    /// time-stamp mode. Setters are protected, so only this type and its subclasses replace the
    /// nodes.
    /// </summary>
    [Serializable]
    public abstract class TSAProviderRecentlyModifiedQueryResultSetModelGenerated: MVCModelBase{
        #region Member variables
        private Int64ValueNode _id;
        private StringValueNode _providerName;
        private StringValueNode _serverURL;
        private StringValueNode _timeStampMode;
        #endregion
        #region Properties

        /// <summary>
        /// Property for the wrapped Id
        /// </summary>
        public virtual Int64ValueNode Id {
            get{return _id;}
            protected set{_id = value;}
        }

        /// <summary>
        /// Property for the wrapped ProviderName
        /// </summary>
        public virtual StringValueNode ProviderName {
            get{return _providerName;}
            protected set{_providerName = value;}
        }

        /// <summary>
        /// Property for the wrapped ServerURL
        /// </summary>
        public virtual StringValueNode ServerURL {
            get{return _serverURL;}
            protected set{_serverURL = value;}
        }

        /// <summary>
        /// Property for the wrapped TimeStampMode
        /// </summary>
        public virtual StringValueNode TimeStampMode {
            get{return _timeStampMode;}
            protected set{_timeStampMode = value;}
        }

        #endregion
        #region Constructors

        /// <summary>
        /// Each value node is created and registered as a child so the tree sees it. The validator
        /// is set last, after all children exist.
        /// </summary>
        public TSAProviderRecentlyModifiedQueryResultSetModelGenerated(){
            Id = new Int64ValueNode();
            AddChildNode(Id);
            ProviderName = new StringValueNode();
            AddChildNode(ProviderName);
            ServerURL = new StringValueNode();
            AddChildNode(ServerURL);
            TimeStampMode = new StringValueNode();
            AddChildNode(TimeStampMode);
            // The validator this class uses accepts every row, so these rows never fail
            // validation.
            Validator = new TSAProviderRecentlyModifiedQueryResultSetModelValidator();
        }
        
        #endregion
        #region State properties
        
        /// <summary>
        /// If true the TSAProviderRecentlyModifiedQueryResultSetModel and its children have been changed since fetched from the backend system or added from code
        /// </summary>
        public override bool IsDirty{
            // Dirty if the model itself or any of the four field nodes changed. A field added to
            // the class must be added here too, or its edits go unseen.
            get{ return base.IsDirty || _id.IsDirty || _providerName.IsDirty || _serverURL.IsDirty || _timeStampMode.IsDirty;}
        }
        
        #endregion
    }
    /// <summary>
    /// Custom validator class for TSAProviderRecentlyModifiedQueryResultSetModel.
    /// This is the class where custom validation logic for e.g. business rules should be implemented
    /// </summary>
    [Serializable]
    public abstract class TSAProviderRecentlyModifiedQueryResultSetModelValidatorGenerated: NodeValidator<TSAProviderRecentlyModifiedQueryResultSetModel>{
        /// <summary>
        /// There are no rules for this result row; the method always returns true.
        /// </summary>
        protected override bool OnValidate(TSAProviderRecentlyModifiedQueryResultSetModel node){
            bool valid = true;
    
            return valid;
        }
    }

    /// <summary>
    /// A Model ValueNode for TSAProviderRecentlyModifiedQueryResultSetModel. This ValueNode exposes the further wrapped TSAProviderRecentlyModifiedQueryResultSetModel value of the ValueNode
    /// </summary>
    [Serializable]
    public abstract class TSAProviderRecentlyModifiedQueryResultSetModelValueNodeGenerated: MVCModelValueNodeBase<TSAProviderRecentlyModifiedQueryResultSetModel>{
        #region Constructors

        /// <summary>
        /// Default constructor
        /// </summary>
        public TSAProviderRecentlyModifiedQueryResultSetModelValueNodeGenerated(){
        }
        
        /// <summary>
        /// Wraps an existing result row as the node's value.
        /// </summary>
        public TSAProviderRecentlyModifiedQueryResultSetModelValueNodeGenerated(TSAProviderRecentlyModifiedQueryResultSetModel value): base(value){
        }
        
        #endregion
    }

    /// <summary>
    /// A Collection ValueNodeBase for TSAProviderRecentlyModifiedQueryResultSetModel. This ValueNode class holds a generic collection of TSAProviderRecentlyModifiedQueryResultSetModel.
    /// </summary>
    [Serializable]
    public abstract class TSAProviderRecentlyModifiedQueryResultSetModelCollectionGenerated: NodeBase<TSAProviderRecentlyModifiedQueryResultSetModel>{
    }
    /// <summary>
    /// A Model ValueNodeCollection ValueNode for TSAProviderRecentlyModifiedQueryResultSetModel.
    /// </summary>
    [Serializable]
    public abstract class TSAProviderRecentlyModifiedQueryResultSetModelValueNodeCollectionValueNodeGenerated: MVCModelValueNodeCollectionBase<TSAProviderRecentlyModifiedQueryResultSetModelValueNode, TSAProviderRecentlyModifiedQueryResultSetModel>{        
    }
}
