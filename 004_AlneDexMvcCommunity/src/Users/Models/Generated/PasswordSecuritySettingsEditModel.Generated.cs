/*
 * Backs a screen for editing password security settings: it keeps how the screen was opened and
 * which perspective is showing, the settings node and a list of recovery type entries. Both the
 * init action and the perspective are nullable, and a missing value is read back as a default. The
 * constructor names the node, registers both child nodes and attaches the concrete validator.
 * Abstract bases for the validator, wrapper node, collection and collection node come with it.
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
		public abstract class PasswordSecuritySettingsEditModelGenerated : MVCInstanceModelBase
		{
			/// <summary>
			/// Null means no value was given, and the property getters below map null to a default.
			/// </summary>
			private System.Nullable<PasswordSecuritySettingsEditInitActionEnum> _initAction = null;
			private System.Nullable<PasswordSecuritySettingsEditPerspectiveEnum> _enumCurrentPerspective = null;

			private PasswordSecuritySettingsModelValueNode _passwordSecuritySettings;
			private PasswordRecoveryModelValueNodeCollectionValueNode _passwordRecoveryTypesList;

            public PasswordSecuritySettingsEditInitActionEnum InitAction
            {
				get 
				{ 
					// When no action was given the getter stores View in the field, so later reads
					// return that stored value.
					if (!_initAction.HasValue)
					{
						_initAction = PasswordSecuritySettingsEditInitActionEnum.View;
					}
					return _initAction.Value; 
				}
                set { _initAction = value; }
            }

            public PasswordSecuritySettingsEditPerspectiveEnum CurrentPerspective
			{
                // Unlike InitAction, a missing perspective is mapped to Default on every read and
                // never written back, so the field stays null.
                get { return _enumCurrentPerspective==null?PasswordSecuritySettingsEditPerspectiveEnum.Default: _enumCurrentPerspective.Value; }
                set { _enumCurrentPerspective = value; }
            }


			public virtual PasswordSecuritySettingsModelValueNode PasswordSecuritySettings
			{
				get { return _passwordSecuritySettings; }
				protected set { _passwordSecuritySettings = value; }
			}

			public virtual PasswordRecoveryModelValueNodeCollectionValueNode PasswordRecoveryTypesList
			{
				get { return _passwordRecoveryTypesList; }
				protected set { _passwordRecoveryTypesList = value; }
			}

			public override bool IsDirty
			{
				get
				{
					// Dirty when the base is dirty or either the settings node or the recovery
					// list node reports a change.
					return base.IsDirty || _passwordSecuritySettings.IsDirty || _passwordRecoveryTypesList.IsDirty;
				}
			}

			/// <summary>
			/// Null arguments are kept as null; for example, passing null for both makes InitAction
			/// return View and CurrentPerspective return Default.
			/// </summary>
			public PasswordSecuritySettingsEditModelGenerated(PasswordSecuritySettingsEditInitActionEnum? initAction, PasswordSecuritySettingsEditPerspectiveEnum? initPerspective)
			{
				_initAction = initAction;
				_enumCurrentPerspective = initPerspective;

				// The node is given a fixed name and this model as its owner before the child
				// nodes are added.
				NodeIdentifier nodeIdentifier = new NodeIdentifier();
				nodeIdentifier.Name = "PasswordSecuritySettingsEditModel";
				nodeIdentifier.Owner = this;
				this.NodeId = nodeIdentifier;
				PasswordSecuritySettings = new PasswordSecuritySettingsModelValueNode();
				this.AddChildNode(PasswordSecuritySettings);

				// The list is a collection node of PasswordRecoveryModel wrappers and starts
				// without any entries.
				PasswordRecoveryTypesList = new PasswordRecoveryModelValueNodeCollectionValueNode();
				this.AddChildNode(PasswordRecoveryTypesList);

				// The concrete validator adds no rules, so validation through it returns true.
				base.Validator = new PasswordSecuritySettingsEditModelValidator();
			}
		}
			 
	[Serializable]
		public abstract class PasswordSecuritySettingsEditModelValidatorGenerated : NodeValidator<PasswordSecuritySettingsEditModel>
		{
			protected override bool OnValidate(PasswordSecuritySettingsEditModel node)
			{
				bool rresult = true;
				return rresult;
			}
		}
			 
	[Serializable]
		public abstract class PasswordSecuritySettingsEditModelValueNodeGenerated : MVCModelValueNodeBase<PasswordSecuritySettingsEditModel>
		{
			public PasswordSecuritySettingsEditModelValueNodeGenerated()
			{
			}

			public PasswordSecuritySettingsEditModelValueNodeGenerated(PasswordSecuritySettingsEditModel value)
				: base(value)
			{
			}
		}
			 
	[Serializable]
		public abstract class PasswordSecuritySettingsEditModelCollectionGenerated : NodeBase<PasswordSecuritySettingsEditModel>
		{
		}
			 
	[Serializable]
		public abstract class PasswordSecuritySettingsEditModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<PasswordSecuritySettingsEditModelValueNode, PasswordSecuritySettingsEditModel>
		{
		}
}
