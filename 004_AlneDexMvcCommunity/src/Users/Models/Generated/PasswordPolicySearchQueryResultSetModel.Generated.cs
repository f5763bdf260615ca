/*
 * Holds one row of a password policy search result (an id, a name, three text columns and a state)
 * as value nodes inside a model tree, plus abstract bases for its validator, a wrapper node, a
 * collection and a collection node. Each base is closed by a same-named concrete class without the
 * Generated suffix in the Users models namespace. The model's constructor builds every child node
 * and attaches the concrete validator, so the fields are filled as soon as an instance exists.
 */
using System;
using Fenlalio.CommonLibrary.Common.Validations;
using Fenlalio.CommonLibrary.MvcBase.Masters.Models;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using AlneDex.Services.Community.Contracts.Users;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.ExtensionMethods;


namespace AlneDex.Mvc.Community.Users.Models.Generated
{
	 
	[Serializable]
		public abstract class PasswordPolicySearchQueryResultSetModelGenerated : MVCModelBase
		{
			/// <summary>
			/// Each field is set once by the constructor through the protected setter, and the same
			/// instance is also registered as a child node.
			/// </summary>
			private Int64ValueNode _id;
			private StringValueNode _name;
			private StringValueNode _portals;
			private StringValueNode _marketplaces;
			private StringValueNode _companies;
			private BaseStateValueNode _state;

			public virtual Int64ValueNode Id
			{
				get { return _id; }
				protected set { _id = value; }
			}

			public virtual StringValueNode Name
			{
				get { return _name; }
				protected set { _name = value; }
			}

			public virtual StringValueNode Portals
			{
				get { return _portals; }
				protected set { _portals = value; }
			}

			public virtual StringValueNode Marketplaces
			{
				get { return _marketplaces; }
				protected set { _marketplaces = value; }
			}

			public virtual StringValueNode Companies
			{
				get { return _companies; }
				protected set { _companies = value; }
			}

			public virtual BaseStateValueNode State
			{
				get { return _state; }
				protected set { _state = value; }
			}

			public override bool IsDirty
			{
				get
				{
					// The model counts as changed when the base reports a change or any one of the
					// six nodes does; a new node field must also be added here, or edits to it go
					// unnoticed.
					return base.IsDirty || _id.IsDirty || _name.IsDirty || _portals.IsDirty || _marketplaces.IsDirty || _companies.IsDirty || _state.IsDirty;
				}
			}

			public PasswordPolicySearchQueryResultSetModelGenerated()
			{
				// Each node is created and then passed to AddChildNode, which ties it into the
				// base tree next to the property that exposes it.
				Id = new Int64ValueNode();
				this.AddChildNode(Id);

				Name = new StringValueNode();
				this.AddChildNode(Name);

				Portals = new StringValueNode();
				this.AddChildNode(Portals);

				Marketplaces = new StringValueNode();
				this.AddChildNode(Marketplaces);

				Companies = new StringValueNode();
				this.AddChildNode(Companies);

				State = new BaseStateValueNode();
				this.AddChildNode(State);

				// The validator is the concrete subclass, whose OnValidate is the one below.
				base.Validator = new PasswordPolicySearchQueryResultSetModelValidator();
			}
		}
			 
	[Serializable]
		public abstract class PasswordPolicySearchQueryResultSetModelValidatorGenerated : NodeValidator<PasswordPolicySearchQueryResultSetModel>
		{
			protected override bool OnValidate(PasswordPolicySearchQueryResultSetModel node)
			{
				// No rule is checked, so validation through this class passes for every row.
				bool rresult = true;
				return rresult;
			}
		}
			 
	[Serializable]
		public abstract class PasswordPolicySearchQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<PasswordPolicySearchQueryResultSetModel>
		{
			public PasswordPolicySearchQueryResultSetModelValueNodeGenerated()
			{
			}

			public PasswordPolicySearchQueryResultSetModelValueNodeGenerated(PasswordPolicySearchQueryResultSetModel value)
				: base(value)
			{
			}
		}
			 
	[Serializable]
		public abstract class PasswordPolicySearchQueryResultSetModelCollectionGenerated : NodeBase<PasswordPolicySearchQueryResultSetModel>
		{
		}
			 
	/// <summary>
	/// Typed over the wrapper node and the model, so it can hold rows as nodes inside another
	/// model.
	/// </summary>
	[Serializable]
		public abstract class PasswordPolicySearchQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<PasswordPolicySearchQueryResultSetModelValueNode, PasswordPolicySearchQueryResultSetModel>
		{
		}
}
