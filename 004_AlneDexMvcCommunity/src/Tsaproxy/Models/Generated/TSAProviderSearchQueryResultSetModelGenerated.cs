using System;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using AlneDex.Mvc.Community.Models;

namespace AlneDex.Mvc.Community.Tsaproxy.Models.Generated
{
    /// <summary>
    /// Class generated from its XML model specification.
    /// </summary>
    [Serializable]
    public abstract class TSAProviderSearchQueryResultSetModelGenerated : MVCModelBase
    {       
        /// <summary>
        /// Holds value for the Id.
        /// </summary>
        private Int64ValueNode _id;
        
        /// <summary>
        /// Holds value for the ProviderName.
        /// </summary>
        private StringValueNode _providerName;
        
        /// <summary>
        /// Holds value for the ProviderCountryCode.
        /// </summary>
        private StringValueNode _providerCountryCode;
        
        /// <summary>
        /// Holds value for the ServerURL.
        /// </summary>
        private StringValueNode _serverURL;
        
        /// <summary>
        /// Holds value for the TimeStampMode.
        /// </summary>
        private TimeStampModesValueNode _timeStampMode;
        
        /// <summary>
        /// Holds value for the State.
        /// </summary>
        private BaseStateValueNode _state;
        
        /// <summary>
        /// Holds value for the BackupProviderName1.
        /// </summary>
        private StringValueNode _backupProviderName1;
        
        /// <summary>
        /// Holds value for the BackupProviderName2.
        /// </summary>
        private StringValueNode _backupProviderName2;
        
        /// <summary>
        /// Gets or sets value for Id.
        /// </summary>
        public virtual Int64ValueNode Id
        {
            get
            {
                return this._id;
            }
            protected set
            {
                this._id = value;
            }
        }
        
        /// <summary>
        /// Gets or sets value for ProviderName.
        /// </summary>
        public virtual StringValueNode ProviderName
        {
            get
            {
                return this._providerName;
            }
            protected set
            {
                this._providerName = value;
            }
        }
        
        /// <summary>
        /// Gets or sets value for ProviderCountryCode.
        /// </summary>
        public virtual StringValueNode ProviderCountryCode
        {
            get
            {
                return this._providerCountryCode;
            }
            protected set
            {
                this._providerCountryCode = value;
            }
        }
        
        /// <summary>
        /// Gets or sets value for ServerURL.
        /// </summary>
        public virtual StringValueNode ServerURL
        {
            get
            {
                return this._serverURL;
            }
            protected set
            {
                this._serverURL = value;
            }
        }
        
        /// <summary>
        /// Gets or sets value for TimeStampMode.
        /// </summary>
        public virtual TimeStampModesValueNode TimeStampMode
        {
            get
            {
                return this._timeStampMode;
            }
            protected set
            {
                this._timeStampMode = value;
            }
        }
        
        /// <summary>
        /// Gets or sets value for State.
        /// </summary>
        public virtual BaseStateValueNode State
        {
            get
            {
                return this._state;
            }
            protected set
            {
                this._state = value;
            }
        }
        
        /// <summary>
        /// Gets or sets value for BackupProviderName1.
        /// </summary>
        public virtual StringValueNode BackupProviderName1
        {
            get
            {
                return this._backupProviderName1;
            }
            protected set
            {
                this._backupProviderName1 = value;
            }
        }
        
        /// <summary>
        /// Gets or sets value for BackupProviderName2.
        /// </summary>
        public virtual StringValueNode BackupProviderName2
        {
            get
            {
                return this._backupProviderName2;
            }
            protected set
            {
                this._backupProviderName2 = value;
            }
        }

        /// <summary>
        /// True when the row's own state or any of its eight child nodes has changed. Every field
        /// must have been created by the constructor, or a null one would throw here.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // A new field added to the constructor must also be added to this chain, or its
                // edits will not mark the row dirty.
                return base.IsDirty ||
                    this._id.IsDirty ||
                    this._providerName.IsDirty ||
                    this._providerCountryCode.IsDirty ||
                    this._serverURL.IsDirty ||
                    this._timeStampMode.IsDirty ||
                    this._state.IsDirty ||
                    this._backupProviderName1.IsDirty ||
                    this._backupProviderName2.IsDirty;
            }
        }

        /// <summary>
        /// Initializes an instance of TSAProviderSearchQueryResultSetModelGenerated.
        /// This class is abstract and can be instantiated only through its subclasses.
        /// </summary>
        public TSAProviderSearchQueryResultSetModelGenerated()
        {
            // Each node is created and then registered as a child, in declaration order, so the
            // tree and the properties share the same instances.
            this.Id = new Int64ValueNode();
            this.AddChildNode(this.Id);
                        
            this.ProviderName = new StringValueNode();
            this.AddChildNode(this.ProviderName);
                        
            this.ProviderCountryCode = new StringValueNode();
            this.AddChildNode(this.ProviderCountryCode);
                        
            this.ServerURL = new StringValueNode();
            this.AddChildNode(this.ServerURL);
                        
            this.TimeStampMode = new TimeStampModesValueNode();
            this.AddChildNode(this.TimeStampMode);
                        
            this.State = new BaseStateValueNode();
            this.AddChildNode(this.State);
                        
            // The two backup provider names are separate string nodes. A row may leave either one
            // empty.
            this.BackupProviderName1 = new StringValueNode();
            this.AddChildNode(this.BackupProviderName1);
                        
            this.BackupProviderName2 = new StringValueNode();
            this.AddChildNode(this.BackupProviderName2);
            
            // The validator is attached only after all child nodes are registered.
            this.Validator = new TSAProviderSearchQueryResultSetModelValidator();
        }
    }
}
