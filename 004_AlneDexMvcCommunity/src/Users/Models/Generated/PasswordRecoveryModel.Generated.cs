/*
 * Models one password recovery entry as an entity with an id and a recovery type, and can copy
 * itself either with the same id or as a new entry. Abstract bases for its validator, wrapper
 * node, collection and collection node come with it. Each is closed by the concrete class in the
 * Users models namespace. The constructor registers the recovery type node as a child and attaches
 * the concrete validator.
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
		public abstract class PasswordRecoveryModelGenerated : MVCEntityModelBase
		{
			private PasswordRecoveryTypeValueNode _recoveryType;

			public virtual PasswordRecoveryTypeValueNode RecoveryType
			{
				get { return _recoveryType; }
				protected set { _recoveryType = value; }
			}

			public override bool IsDirty
			{
				get
				{
					// Combines the base entity's dirty state with the recovery type node.
					return base.IsDirty || _recoveryType.IsDirty;
				}
			}

			public PasswordRecoveryModelGenerated()
			{
				RecoveryType = new PasswordRecoveryTypeValueNode();
				this.AddChildNode(RecoveryType);

				base.Validator = new PasswordRecoveryModelValidator();
			}
			
			public override object Clone()
			{
				// The plain clone keeps the same id and does not mark the copy as new.
				return Clone(false);
			}

			public virtual PasswordRecoveryModel Clone(bool markAsNew)
			{
				// The copy is built with the concrete PasswordRecoveryModel, and only node values
				// are copied, not the nodes themselves.
				PasswordRecoveryModel clone = new PasswordRecoveryModel();
				clone.RecoveryType.Value = this.RecoveryType.Value;


				clone.Id.Value = this.Id.Value;

				// With markAsNew the copy is flagged new and its Id node is replaced by the one
				// from GenerateRandomId, so the id copied just above does not survive.
				if (markAsNew)
				{
					clone.MarkNew();
					clone.Id = PasswordRecoveryModel.GenerateRandomId();
				}

				return clone;
			}
		}
			 
	[Serializable]
		public abstract class PasswordRecoveryModelValidatorGenerated : NodeValidator<PasswordRecoveryModel>
		{
			protected override bool OnValidate(PasswordRecoveryModel node)
			{
				// No checks are made here; the result is true.
				bool rresult = true;
				return rresult;
			}
		}
			 
	[Serializable]
		public abstract class PasswordRecoveryModelValueNodeGenerated : MVCEntityModelValueNodeBase<PasswordRecoveryModel>
		{
			public PasswordRecoveryModelValueNodeGenerated()
			{
			}

			public PasswordRecoveryModelValueNodeGenerated(PasswordRecoveryModel value)
				: base(value)
			{
			}
		}
			 
	[Serializable]
		public abstract class PasswordRecoveryModelCollectionGenerated : NodeBase<PasswordRecoveryModel>
		{
		}
			 
	[Serializable]
		public abstract class PasswordRecoveryModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<PasswordRecoveryModelValueNode, PasswordRecoveryModel>
		{
		}
}
