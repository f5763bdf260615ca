/*
 * Defines a query-parameter model whose state lives in two child value nodes: a string node for
 * UniqueIdentifier and a boolean node for GetAuditFields. The file also defines a validator, a
 * value-node wrapper and collection types around that model. The abstract bases in the nested
 * Generated namespace hold all the logic, and the concrete classes below only forward
 * constructors, so behaviour changes belong in the bases or in overrides. The model constructor
 * creates both nodes, registers each with AddChildNode and installs a validator whose OnValidate
 * accepts every model. IsDirty is true when the base node or either child reports a change.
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

	#region  Get All Justification Type Of Contract Items By Unique Identifier Query Parameters Model

	#region Generated

	namespace Generated //Please don't add anything here
	{
		[Serializable]
		public abstract class GetAllJustificationTypeOfContractItemsByUniqueIdentifierQueryParametersModelGenerated : MVCModelBase
		{
			private StringValueNode _uniqueIdentifier;

			/// <summary>
			/// Returns the node the constructor created. The protected setter lets only this type
			/// and subclasses swap it, and the setter does not pass a replacement node to
			/// AddChildNode.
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
			/// Follows the same pattern with a BooleanValueNode, so the flag's value is read and
			/// written through the node, not through this property.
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
			/// Uses short-circuit OR over the base flag and both children. With base false,
			/// UniqueIdentifier false and GetAuditFields true, the result is true; once
			/// base.IsDirty is true, neither child is read.
			/// </summary>
			public override bool IsDirty
			{
				get
				{
					// Both properties must be non-null here, which the constructor ensures; a
					// subclass that sets either to null through the protected setter makes this
					// getter throw NullReferenceException.
					return base.IsDirty || UniqueIdentifier.IsDirty || GetAuditFields.IsDirty;
				}
			}

			public GetAllJustificationTypeOfContractItemsByUniqueIdentifierQueryParametersModelGenerated()
			{
				// Each node is assigned and then registered by reading the property back, so with
				// these getters the registered child is the same instance IsDirty reads.
				this.UniqueIdentifier = new StringValueNode();
				this.AddChildNode(this.UniqueIdentifier);
				this.GetAuditFields = new BooleanValueNode();
				this.AddChildNode(this.GetAuditFields);

				// The concrete validator lives in the enclosing namespace, which C# searches from
				// inside the nested Generated namespace, so no using directive is needed.
				Validator = new GetAllJustificationTypeOfContractItemsByUniqueIdentifierQueryParametersModelValidator();
			}

		}

		[Serializable]
		public abstract class GetAllJustificationTypeOfContractItemsByUniqueIdentifierQueryParametersModelValidatorGenerated : NodeValidator<GetAllJustificationTypeOfContractItemsByUniqueIdentifierQueryParametersModel>
		{
			/// <summary>
			/// allOK starts true and nothing clears it, so every model passes, including one whose
			/// UniqueIdentifier is empty.
			/// </summary>
			protected override bool OnValidate(GetAllJustificationTypeOfContractItemsByUniqueIdentifierQueryParametersModel node)
			{
				bool allOK = true;

				return allOK;
			}
		}

		/// <summary>
		/// Wraps a whole model as one value node; the second constructor passes an initial model to
		/// the base.
		/// </summary>
		[Serializable]
		public abstract class GetAllJustificationTypeOfContractItemsByUniqueIdentifierQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<GetAllJustificationTypeOfContractItemsByUniqueIdentifierQueryParametersModel>
		{
			public GetAllJustificationTypeOfContractItemsByUniqueIdentifierQueryParametersModelValueNodeGenerated() : base() { }
			public GetAllJustificationTypeOfContractItemsByUniqueIdentifierQueryParametersModelValueNodeGenerated(GetAllJustificationTypeOfContractItemsByUniqueIdentifierQueryParametersModel value) : base(value) { }
		}

		[Serializable]
		public abstract class GetAllJustificationTypeOfContractItemsByUniqueIdentifierQueryParametersModelCollectionGenerated : NodeBase<GetAllJustificationTypeOfContractItemsByUniqueIdentifierQueryParametersModel>
		{
		}

		/// <summary>
		/// Pairs the wrapper type with the model type; all behaviour comes from
		/// MVCModelValueNodeCollectionBase.
		/// </summary>
		[Serializable]
		public abstract class GetAllJustificationTypeOfContractItemsByUniqueIdentifierQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetAllJustificationTypeOfContractItemsByUniqueIdentifierQueryParametersModelValueNode, GetAllJustificationTypeOfContractItemsByUniqueIdentifierQueryParametersModel>
		{
		}
	} // namespace Generated 
	#endregion

	#region Model
	/// <summary>
	/// Adds nothing of its own; its constructor runs the base constructor that builds the child
	/// nodes and the validator.
	/// </summary>
	[Serializable]
	public class GetAllJustificationTypeOfContractItemsByUniqueIdentifierQueryParametersModel : Generated.GetAllJustificationTypeOfContractItemsByUniqueIdentifierQueryParametersModelGenerated
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="GetAllJustificationTypeOfContractItemsByUniqueIdentifierQueryParametersModel"/> class.
		/// </summary>
		public GetAllJustificationTypeOfContractItemsByUniqueIdentifierQueryParametersModel() : base() { }
	} // class 

	[Serializable]
	public class GetAllJustificationTypeOfContractItemsByUniqueIdentifierQueryParametersModelValueNode : Generated.GetAllJustificationTypeOfContractItemsByUniqueIdentifierQueryParametersModelValueNodeGenerated
	{

		/// <summary>
		/// Initializes a new instance of the <see cref="GetAllJustificationTypeOfContractItemsByUniqueIdentifierQueryParametersModelValueNode" /> class.
		/// </summary>
		public GetAllJustificationTypeOfContractItemsByUniqueIdentifierQueryParametersModelValueNode()
			: base()
		{ }

		/// <summary>
		/// Initializes a new instance of the <see cref="GetAllJustificationTypeOfContractItemsByUniqueIdentifierQueryParametersModelValueNode" /> class
		/// </summary>
		/// <param name="value">The value that is to be stored by the underlying value node.</param>
		public GetAllJustificationTypeOfContractItemsByUniqueIdentifierQueryParametersModelValueNode(GetAllJustificationTypeOfContractItemsByUniqueIdentifierQueryParametersModel value) : base(value) { }
	} // class GetAllJustificationTypeOfContractItemsByUniqueIdentifierQueryParametersModelValueNode

	[Serializable]
	public class GetAllJustificationTypeOfContractItemsByUniqueIdentifierQueryParametersModelCollection : Generated.GetAllJustificationTypeOfContractItemsByUniqueIdentifierQueryParametersModelCollectionGenerated
	{
		/// <summary>
        /// Initializes a new instance of the <see cref="GetAllJustificationTypeOfContractItemsByUniqueIdentifierQueryParametersModelCollection"/> class.
        /// </summary>
        public GetAllJustificationTypeOfContractItemsByUniqueIdentifierQueryParametersModelCollection() : base() { }
	} // class

	[Serializable]
	public class GetAllJustificationTypeOfContractItemsByUniqueIdentifierQueryParametersModelValueNodeCollectionValueNode : Generated.GetAllJustificationTypeOfContractItemsByUniqueIdentifierQueryParametersModelValueNodeCollectionValueNodeGenerated
	{
		/// <summary>
        /// Initializes a new instance of the <see cref="GetAllJustificationTypeOfContractItemsByUniqueIdentifierQueryParametersModelValueNodeCollectionValueNode"/> class.
        /// </summary>
        public GetAllJustificationTypeOfContractItemsByUniqueIdentifierQueryParametersModelValueNodeCollectionValueNode() : base() { }
	} // class

	/// <summary>
	/// Needed as the non-abstract type the model constructor instantiates, because its base is
	/// abstract; it inherits the always-true OnValidate.
	/// </summary>
	[Serializable]
	public class GetAllJustificationTypeOfContractItemsByUniqueIdentifierQueryParametersModelValidator : Generated.GetAllJustificationTypeOfContractItemsByUniqueIdentifierQueryParametersModelValidatorGenerated
	{
	} // class

	#endregion // Model
	#endregion // GetAllJustificationTypeOfContractItemsByUniqueIdentifierQueryParametersModel

} // namespace
