/*
 * Defines the abstract result-set model for a TSA provider as eight value nodes: id, provider
 * name, country code, server URL, timestamp mode, state and two backup provider names. Each node
 * is kept in a private field behind a virtual property with a protected setter. The constructor
 * creates every node, registers it with AddChildNode in declaration order and then attaches the
 * result-set validator. IsDirty combines the base flag with each node's own flag, so a change to
 * any single node marks the whole model dirty.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Common;

namespace AlneDex.Mvc.Community.Tsaproxy.Models.Generated
{
    [Serializable]
    public abstract class TSAProviderIndexedSearchQueryResultSetModelGenerated : MVCModelBase
    {
        /// <summary>
        /// Every one of these fields is filled by the constructor, added as a child and read by
        /// IsDirty; a new field needs all three steps or its changes go unnoticed.
        /// </summary>
        private Int64ValueNode _id;
        private StringValueNode _providerName;
        private StringValueNode _providerCountryCode;
        private StringValueNode _serverURL;
        private TimeStampModesValueNode _timeStampMode;
        private Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode _state;
        private StringValueNode _backupProviderName1;
        private StringValueNode _backupProviderName2;

        public virtual Int64ValueNode Id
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
				public virtual StringValueNode ProviderName
        {
            get
            {
                return _providerName;
            }
            protected set
            {
                _providerName = value;
            }
        }
				public virtual StringValueNode ProviderCountryCode
        {
            get
            {
                return _providerCountryCode;
            }
            protected set
            {
                _providerCountryCode = value;
            }
        }
				public virtual StringValueNode ServerURL
        {
            get
            {
                return _serverURL;
            }
            protected set
            {
                _serverURL = value;
            }
        }
			public virtual TimeStampModesValueNode TimeStampMode
    	{
      	get
      	{
        	return _timeStampMode;
      	}
      	protected set
      	{
        	_timeStampMode = value;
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
				public virtual StringValueNode BackupProviderName1
        {
            get
            {
                return _backupProviderName1;
            }
            protected set
            {
                _backupProviderName1 = value;
            }
        }
				public virtual StringValueNode BackupProviderName2
        {
            get
            {
                return _backupProviderName2;
            }
            protected set
            {
                _backupProviderName2 = value;
            }
        }

		/// <summary>
		/// Evaluates left to right and stops at the first true flag, starting with base.IsDirty. It
		/// dereferences every field, so each must be non-null, which the constructor guarantees
		/// unless a subclass setter skips storing the value.
		/// </summary>
		public override bool IsDirty => 
			base.IsDirty || _id.IsDirty || _providerName.IsDirty || _providerCountryCode.IsDirty || _serverURL.IsDirty || _timeStampMode.IsDirty || _state.IsDirty || _backupProviderName1.IsDirty || _backupProviderName2.IsDirty;

		/// <summary>
		/// Nodes are assigned through the virtual properties, so a subclass that overrides a setter
		/// must still store into the base field, or AddChildNode and IsDirty receive or read null.
		/// </summary>
		public TSAProviderIndexedSearchQueryResultSetModelGenerated()
        {
			Id = new Int64ValueNode();
			AddChildNode(Id);
			ProviderName = new StringValueNode();
			AddChildNode(ProviderName);
			ProviderCountryCode = new StringValueNode();
			AddChildNode(ProviderCountryCode);
			ServerURL = new StringValueNode();
			AddChildNode(ServerURL);
			TimeStampMode = new TimeStampModesValueNode();
			AddChildNode(TimeStampMode);
			State = new Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode();
			AddChildNode(State);
			BackupProviderName1 = new StringValueNode();
			AddChildNode(BackupProviderName1);
			BackupProviderName2 = new StringValueNode();
			AddChildNode(BackupProviderName2);
			// The concrete validator inherits an OnValidate that returns true for every node, so
			// this model adds no rule of its own.
			Validator = new TSAProviderIndexedSearchQueryResultSetModelValidator();
		}
}
}
