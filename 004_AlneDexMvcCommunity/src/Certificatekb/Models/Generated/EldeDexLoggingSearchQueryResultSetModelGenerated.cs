/*
 * Generated base for one row of a logging search result. It builds one node per column, registers
 * each node as a child of the model, and reports the row dirty when the base or any column node is
 * dirty. The constructor is the only place where nodes are created and registered. IsDirty
 * dereferences every field and relies on the constructor having filled them all.
 */
namespace AlneDex.Mvc.Community.Certificatekb.Models.Generated
{	
	using System;
	using System.Linq.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.CommonLibrary.MvcBase.Common.Models;
	using Fenlalio.CommonLibrary.MvcBase.Common.Models.ValueNodes;
	using Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models;
	using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
	using Fenlalio.CommonLibrary.Common.Extensions;
	using AlneDex.Mvc.Community.Certificatekb.Models;

	/// <summary>
	/// Derives from MVCModelBase; each column is exposed as a virtual property with a protected
	/// setter, so callers can read nodes but only subclasses can swap them.
	/// </summary>
	[Serializable]
	public abstract class EldeDexLoggingSearchQueryResultSetModelGenerated : MVCModelBase
	{
		public EldeDexLoggingSearchQueryResultSetModelGenerated()
		{
			// Eight nodes are created here, and each is passed to AddChildNode right after it is
			// built; IsDirty names every field explicitly, so a node added here also needs a
			// matching term there.
			UserDisplayName = new StringValueNode();
			this.AddChildNode(UserDisplayName);
			UserCode = new StringValueNode();
			this.AddChildNode(UserCode);
			DocumentReference = new StringValueNode();
			this.AddChildNode(DocumentReference);
			DocumentUniqueIdentifier = new StringValueNode();
			this.AddChildNode(DocumentUniqueIdentifier);
			ActionDescription = new StringValueNode();
			this.AddChildNode(ActionDescription);
			LogDate = new DateTimeValueNode();
			this.AddChildNode(LogDate);
			DocumentType = new DocumentTypeValueNode();
			this.AddChildNode(DocumentType);
			ActionType = new ActionTypeLoggingValueNode();
			this.AddChildNode(ActionType);
			// The validator is installed after all children exist; its OnValidate accepts every
			// row.
			this.Validator = new EldeDexLoggingSearchQueryResultSetModelValidator();
		}
		StringValueNode _userDisplayName;
		public virtual StringValueNode UserDisplayName
		{
			get
			{
				return _userDisplayName;
			}
			// The setter only stores the field; unlike the constructor it does not call
			// AddChildNode, so a replacement node is not registered as a child.
			protected set
			{
				_userDisplayName = value;
			}
		}
		
		StringValueNode _userCode;
		public virtual StringValueNode UserCode
		{
			get
			{
				return _userCode;
			}
			protected set
			{
				_userCode = value;
			}
		}
		
		StringValueNode _documentReference;
		public virtual StringValueNode DocumentReference
		{
			get
			{
				return _documentReference;
			}
			protected set
			{
				_documentReference = value;
			}
		}
		
		StringValueNode _documentUniqueIdentifier;
		public virtual StringValueNode DocumentUniqueIdentifier
		{
			get
			{
				return _documentUniqueIdentifier;
			}
			protected set
			{
				_documentUniqueIdentifier = value;
			}
		}
		
		StringValueNode _actionDescription;
		public virtual StringValueNode ActionDescription
		{
			get
			{
				return _actionDescription;
			}
			protected set
			{
				_actionDescription = value;
			}
		}
		
		DateTimeValueNode _logDate;
		public virtual DateTimeValueNode LogDate
		{
			get
			{
				return _logDate;
			}
			protected set
			{
				_logDate = value;
			}
		}
		
		DocumentTypeValueNode _documentType;
		public virtual DocumentTypeValueNode DocumentType
		{
			get
			{
				return _documentType;
			}
			protected set
			{
				_documentType = value;
			}
		}
		
		ActionTypeLoggingValueNode _actionType;
		public virtual ActionTypeLoggingValueNode ActionType
		{
			get
			{
				return _actionType;
			}
			protected set
			{
				_actionType = value;
			}
		}
		

		public override bool IsDirty
		{
			get
			{
				// Short-circuit OR: the base flag is checked first, then each column node in
				// constructor order, and the first dirty one ends the check.
				bool calculatedValue = base.IsDirty
					|| _userDisplayName.IsDirty
					|| _userCode.IsDirty
					|| _documentReference.IsDirty
					|| _documentUniqueIdentifier.IsDirty
					|| _actionDescription.IsDirty
					|| _logDate.IsDirty
					|| _documentType.IsDirty
					|| _actionType.IsDirty
				;
				return calculatedValue;
			}
		}
	}
}
