/*
 * Defines the abstract base of a contract-notice info row as nine typed value nodes. Among them
 * are an Int64 Id, two unique-identifier strings, an Int32 ProcedureProfileVersion, an IsPublic
 * Boolean, an invitation-scope node and a contract-notice-state node. The constructor creates and
 * registers each node with AddChildNode, then attaches a
 * ContractNoticeInfoByPPIQueryResultSetModelValidator. IsDirty is true when the base reports a
 * change or any of the nine nodes does.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;


namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	[Serializable]
	public abstract class ContractNoticeInfoByPPIQueryResultSetModelGenerated : MVCModelBase
	{
		private Int64ValueNode _id;
		public virtual Int64ValueNode Id
		{
			get { return _id; }
			protected set { _id = value; }
		}
		private StringValueNode _requestUniqueIdentifier;
		public virtual StringValueNode RequestUniqueIdentifier
		{
			get { return _requestUniqueIdentifier; }
			protected set { _requestUniqueIdentifier = value; }
		}
		private StringValueNode _uniqueIdentifier;
		public virtual StringValueNode UniqueIdentifier
		{
			get { return _uniqueIdentifier; }
			protected set { _uniqueIdentifier = value; }
		}
		private StringValueNode _procedureProfileName;
		public virtual StringValueNode ProcedureProfileName
		{
			get { return _procedureProfileName; }
			protected set { _procedureProfileName = value; }
		}
		private Int32ValueNode _procedureProfileVersion;
		public virtual Int32ValueNode ProcedureProfileVersion
		{
			get { return _procedureProfileVersion; }
			protected set { _procedureProfileVersion = value; }
		}
		private StringValueNode _profileDocUniqueName;
		public virtual StringValueNode ProfileDocUniqueName
		{
			get { return _profileDocUniqueName; }
			protected set { _profileDocUniqueName = value; }
		}
		private BooleanValueNode _isPublic;
		public virtual BooleanValueNode IsPublic
		{
			get { return _isPublic; }
			protected set { _isPublic = value; }
		}
		private InvitationScopeTypeValueNode _invitationScope;
		public virtual InvitationScopeTypeValueNode InvitationScope
		{
			get { return _invitationScope; }
			protected set { _invitationScope = value; }
		}
		/// <summary>
		/// This is the same node type as ContractNoticeState in the indexed-search model, so both
		/// row models carry notice state with one type.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcBase.Common.Models.ContractNoticeStateValueNode _baseState;
		public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.ContractNoticeStateValueNode BaseState
		{
			get { return _baseState; }
			protected set { _baseState = value; }
		}

		///<inheritdoc/>
		public override bool IsDirty
		{
			// Reads the nine backing fields directly and stops at the first dirty one. Each field
			// must be non-null, which the constructor guarantees, and a field left out of this
			// chain would never mark the row dirty.
			get{ return base.IsDirty || this._id.IsDirty  || this._requestUniqueIdentifier.IsDirty  || this._uniqueIdentifier.IsDirty  || this._procedureProfileName.IsDirty  || this._procedureProfileVersion.IsDirty  || this._profileDocUniqueName.IsDirty  || this._isPublic.IsDirty  || this._invitationScope.IsDirty  || this._baseState.IsDirty ; }
		}

		/// <inheritdoc/>
		public ContractNoticeInfoByPPIQueryResultSetModelGenerated()
		{
			// Assigns each node through its protected property before passing it to AddChildNode,
			// in field-declaration order, so any derived setter override runs during base
			// construction.
			Id = new Int64ValueNode();
			this.AddChildNode(Id);
			RequestUniqueIdentifier = new StringValueNode();
			this.AddChildNode(RequestUniqueIdentifier);
			UniqueIdentifier = new StringValueNode();
			this.AddChildNode(UniqueIdentifier);
			ProcedureProfileName = new StringValueNode();
			this.AddChildNode(ProcedureProfileName);
			ProcedureProfileVersion = new Int32ValueNode();
			this.AddChildNode(ProcedureProfileVersion);
			ProfileDocUniqueName = new StringValueNode();
			this.AddChildNode(ProfileDocUniqueName);
			IsPublic = new BooleanValueNode();
			this.AddChildNode(IsPublic);
			InvitationScope = new InvitationScopeTypeValueNode();
			this.AddChildNode(InvitationScope);
			BaseState = new Fenlalio.CommonLibrary.MvcBase.Common.Models.ContractNoticeStateValueNode();
			this.AddChildNode(BaseState);

			// Attached after all nine children exist; its inherited OnValidate always returns
			// true.
			this.Validator = new ContractNoticeInfoByPPIQueryResultSetModelValidator();
		}
	}
}
