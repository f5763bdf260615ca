/*
 * Carries the result of a query for the active password recovery types as a single enum-backed
 * value node inside a model tree. Abstract bases for its validator, a wrapper node, a collection
 * and a collection node sit alongside. Each is closed by the matching concrete class in the Users
 * models namespace. The constructor creates the node, registers it as a child and attaches the
 * concrete validator.
 */
using System;
using Fenlalio.CommonLibrary.Common.Validations;
using Fenlalio.CommonLibrary.MvcBase.Masters.Models;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Community.Contracts.Users;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.ExtensionMethods;


namespace AlneDex.Mvc.Community.Users.Models.Generated
{
	 
	[Serializable]
		public abstract class PasswordRecoveryActiveTypesQueryResultSetModelGenerated : MVCModelBase
		{
			/// <summary>
			/// One PasswordRecoveryTypeValueNode holds the value.
			/// </summary>
			private PasswordRecoveryTypeValueNode _activePasswordRecoveryTypes;

			public virtual PasswordRecoveryTypeValueNode ActivePasswordRecoveryTypes
			{
				get { return _activePasswordRecoveryTypes; }
				protected set { _activePasswordRecoveryTypes = value; }
			}

			public override bool IsDirty
			{
				get
				{
					// Dirty when the base is dirty or the single recovery type node has changed.
					return base.IsDirty || _activePasswordRecoveryTypes.IsDirty;
				}
			}

			public PasswordRecoveryActiveTypesQueryResultSetModelGenerated()
			{
				// The node has to be added as a child, or the base tree does not see it.
				ActivePasswordRecoveryTypes = new PasswordRecoveryTypeValueNode();
				this.AddChildNode(ActivePasswordRecoveryTypes);

				// The concrete validator adds no rules, so validation falls through to the
				// OnValidate below.
				base.Validator = new PasswordRecoveryActiveTypesQueryResultSetModelValidator();
			}
		}
			 
	[Serializable]
		public abstract class PasswordRecoveryActiveTypesQueryResultSetModelValidatorGenerated : NodeValidator<PasswordRecoveryActiveTypesQueryResultSetModel>
		{
			protected override bool OnValidate(PasswordRecoveryActiveTypesQueryResultSetModel node)
			{
				// Returns true with no checks, so every instance validates.
				bool rresult = true;
				return rresult;
			}
		}
			 
	[Serializable]
		public abstract class PasswordRecoveryActiveTypesQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<PasswordRecoveryActiveTypesQueryResultSetModel>
		{
			public PasswordRecoveryActiveTypesQueryResultSetModelValueNodeGenerated()
			{
			}

			public PasswordRecoveryActiveTypesQueryResultSetModelValueNodeGenerated(PasswordRecoveryActiveTypesQueryResultSetModel value)
				: base(value)
			{
			}
		}
			 
	[Serializable]
		public abstract class PasswordRecoveryActiveTypesQueryResultSetModelCollectionGenerated : NodeBase<PasswordRecoveryActiveTypesQueryResultSetModel>
		{
		}
			 
	[Serializable]
		public abstract class PasswordRecoveryActiveTypesQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<PasswordRecoveryActiveTypesQueryResultSetModelValueNode, PasswordRecoveryActiveTypesQueryResultSetModel>
		{
		}
}
