/*
 * Defines a query-parameter model holding a string node for UniqueIdentifier and a boolean node
 * for GetAuditFields, with its validator, a value-node wrapper and collection types. Logic sits in
 * the abstract bases of the nested Generated namespace, and the public classes only forward to
 * them. Construction builds and registers both nodes and then installs a validator. Dirty state is
 * the base flag OR-ed with each node's flag, and validation always succeeds.
 */
namespace AlneDex.Mvc.Community.SupportData.Models
{
	using System;
	using System.ComponentModel.DataAnnotations;
	using Fenlalio.CommonLibrary.MvcBase;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Wrappers;
	using Fenlalio.CommonLibrary.Common;
	using AlneDex.Mvc.Community.SupportData.Constants.Generated;
	using AlneDex.Services.Community.Contracts.DataContracts.SupportData;

	#region  Get All Scope Of Influence Items By Unique Identifier Query Parameters Model

	#region Generated

	namespace Generated //Please don't add anything here
	{
		[Serializable]
		public abstract class GetAllScopeOfInfluenceItemsByUniqueIdentifierQueryParametersModelGenerated : MVCModelBase
		{
			private StringValueNode _uniqueIdentifier;

			/// <summary>
			/// The getter hands out the constructor's node. Replacing it through the protected
			/// setter does not register the new node with AddChildNode, because the setter only
			/// stores it.
			/// </summary>
			public virtual StringValueNode UniqueIdentifier
			{
				get
				{
					return _uniqueIdentifier;
				}
				protected set
				{
					this._uniqueIdentifier = value;
				}
			}
			private BooleanValueNode _getAuditFields;

			/// <summary>
			/// The flag's value is held inside the BooleanValueNode, so callers change it through
			/// the node rather than by reassigning this property.
			/// </summary>
			public virtual BooleanValueNode GetAuditFields
			{
				get
				{
					return _getAuditFields;
				}
				protected set
				{
					this._getAuditFields = value;
				}
			}

			/// <summary>
			/// Evaluates left to right and stops at the first true. For example, an unchanged base
			/// with a changed UniqueIdentifier returns true without reading GetAuditFields.
			/// </summary>
			public override bool IsDirty
			{
				get
				{
					// Assumes both nodes are non-null; a null node, possible only through the
					// protected setters, would throw here.
					return base.IsDirty || UniqueIdentifier.IsDirty || GetAuditFields.IsDirty;
				}
			}

			public GetAllScopeOfInfluenceItemsByUniqueIdentifierQueryParametersModelGenerated()
			{
				// Registers each node right after creating it, reading it back through the
				// property so the child list and IsDirty see the same object while the getters
				// stay as written.
				this.UniqueIdentifier = new StringValueNode();
				this.AddChildNode(this.UniqueIdentifier);
				this.GetAuditFields = new BooleanValueNode();
				this.AddChildNode(this.GetAuditFields);

				// Resolves to the concrete validator in the enclosing Models namespace. Since the
				// validator base is abstract, it could not be created here directly.
				Validator = new GetAllScopeOfInfluenceItemsByUniqueIdentifierQueryParametersModelValidator();
			}

		}

		[Serializable]
		public abstract class GetAllScopeOfInfluenceItemsByUniqueIdentifierQueryParametersModelValidatorGenerated : NodeValidator<GetAllScopeOfInfluenceItemsByUniqueIdentifierQueryParametersModel>
		{
			/// <summary>
			/// Contains no checks: allOK is never set false, so every model is accepted whatever
			/// its node values.
			/// </summary>
			protected override bool OnValidate(GetAllScopeOfInfluenceItemsByUniqueIdentifierQueryParametersModel node)
			{
				bool allOK = true;

				return allOK;
			}
		}

		/// <summary>
		/// Lets a complete model travel as a single value node; the value-taking constructor seeds
		/// the base with that model.
		/// </summary>
		[Serializable]
		public abstract class GetAllScopeOfInfluenceItemsByUniqueIdentifierQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<GetAllScopeOfInfluenceItemsByUniqueIdentifierQueryParametersModel>
		{
			public GetAllScopeOfInfluenceItemsByUniqueIdentifierQueryParametersModelValueNodeGenerated() : base() { }
			public GetAllScopeOfInfluenceItemsByUniqueIdentifierQueryParametersModelValueNodeGenerated(GetAllScopeOfInfluenceItemsByUniqueIdentifierQueryParametersModel value) : base(value) { }
		}

		[Serializable]
		public abstract class GetAllScopeOfInfluenceItemsByUniqueIdentifierQueryParametersModelCollectionGenerated : NodeBase<GetAllScopeOfInfluenceItemsByUniqueIdentifierQueryParametersModel>
		{
		}

		/// <summary>
		/// Has no members of its own; it only fixes the type arguments of
		/// MVCModelValueNodeCollectionBase to the wrapper and model types.
		/// </summary>
		[Serializable]
		public abstract class GetAllScopeOfInfluenceItemsByUniqueIdentifierQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetAllScopeOfInfluenceItemsByUniqueIdentifierQueryParametersModelValueNode, GetAllScopeOfInfluenceItemsByUniqueIdentifierQueryParametersModel>
		{
		}
	} // namespace Generated 
	#endregion

	#region Model
	/// <summary>
	/// Its only member is a constructor that forwards to the base, so nodes and validator are in
	/// place once it returns.
	/// </summary>
	[Serializable]
	public class GetAllScopeOfInfluenceItemsByUniqueIdentifierQueryParametersModel : Generated.GetAllScopeOfInfluenceItemsByUniqueIdentifierQueryParametersModelGenerated
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="GetAllScopeOfInfluenceItemsByUniqueIdentifierQueryParametersModel"/> class.
		/// </summary>
		public GetAllScopeOfInfluenceItemsByUniqueIdentifierQueryParametersModel() : base() { }
	} // class 

	[Serializable]
	public class GetAllScopeOfInfluenceItemsByUniqueIdentifierQueryParametersModelValueNode : Generated.GetAllScopeOfInfluenceItemsByUniqueIdentifierQueryParametersModelValueNodeGenerated
	{

		/// <summary>
		/// Initializes a new instance of the <see cref="GetAllScopeOfInfluenceItemsByUniqueIdentifierQueryParametersModelValueNode" /> class.
		/// </summary>
		public GetAllScopeOfInfluenceItemsByUniqueIdentifierQueryParametersModelValueNode()
			: base()
		{ }

		/// <summary>
		/// Initializes a new instance of the <see cref="GetAllScopeOfInfluenceItemsByUniqueIdentifierQueryParametersModelValueNode" /> class
		/// </summary>
		/// <param name="value">The value that is to be stored by the underlying value node.</param>
		public GetAllScopeOfInfluenceItemsByUniqueIdentifierQueryParametersModelValueNode(GetAllScopeOfInfluenceItemsByUniqueIdentifierQueryParametersModel value) : base(value) { }
	} // class GetAllScopeOfInfluenceItemsByUniqueIdentifierQueryParametersModelValueNode

	[Serializable]
	public class GetAllScopeOfInfluenceItemsByUniqueIdentifierQueryParametersModelCollection : Generated.GetAllScopeOfInfluenceItemsByUniqueIdentifierQueryParametersModelCollectionGenerated
	{
		/// <summary>
        /// Initializes a new instance of the <see cref="GetAllScopeOfInfluenceItemsByUniqueIdentifierQueryParametersModelCollection"/> class.
        /// </summary>
        public GetAllScopeOfInfluenceItemsByUniqueIdentifierQueryParametersModelCollection() : base() { }
	} // class

	[Serializable]
	public class GetAllScopeOfInfluenceItemsByUniqueIdentifierQueryParametersModelValueNodeCollectionValueNode : Generated.GetAllScopeOfInfluenceItemsByUniqueIdentifierQueryParametersModelValueNodeCollectionValueNodeGenerated
	{
		/// <summary>
        /// Initializes a new instance of the <see cref="GetAllScopeOfInfluenceItemsByUniqueIdentifierQueryParametersModelValueNodeCollectionValueNode"/> class.
        /// </summary>
        public GetAllScopeOfInfluenceItemsByUniqueIdentifierQueryParametersModelValueNodeCollectionValueNode() : base() { }
	} // class

	/// <summary>
	/// Empty concrete subclass that the model constructor can instantiate; its validation is the
	/// inherited OnValidate that returns true.
	/// </summary>
	[Serializable]
	public class GetAllScopeOfInfluenceItemsByUniqueIdentifierQueryParametersModelValidator : Generated.GetAllScopeOfInfluenceItemsByUniqueIdentifierQueryParametersModelValidatorGenerated
	{
	} // class

	#endregion // Model
	#endregion // GetAllScopeOfInfluenceItemsByUniqueIdentifierQueryParametersModel

} // namespace
