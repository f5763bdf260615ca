/*
 * Defines a result-set model with a single string child node, ExternalID, plus its validator, a
 * value-node wrapper and collection types. The model constructor creates ExternalID, registers it
 * with AddChildNode and then installs a validator that accepts every model. IsDirty reports a
 * change when either the base node or ExternalID reports one. The abstract bases in the nested
 * Generated namespace hold this logic, and the public classes only forward constructors.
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

	#region  Get All Type Of Contract External ID Query Result Set Model

	#region Generated

	namespace Generated //Please don't add anything here
	{
		[Serializable]
		public abstract class GetAllTypeOfContractExternalIDQueryResultSetModelGenerated : MVCModelBase
		{
			private StringValueNode _externalID;

			/// <summary>
			/// Returns the node made in the constructor. A node assigned through the protected
			/// setter is stored but not passed to AddChildNode.
			/// </summary>
			public virtual StringValueNode ExternalID
			{
				get
				{
					return _externalID;
				}
				protected set
				{
					this._externalID = value;
				}
			}

			/// <summary>
			/// Short-circuits on the base flag. For example, base false and ExternalID dirty gives
			/// true, and both false gives false.
			/// </summary>
			public override bool IsDirty
			{
				get
				{
					// ExternalID must be non-null, as the constructor leaves it; a subclass that
					// nulls it through the protected setter makes this throw.
					return base.IsDirty || ExternalID.IsDirty;
				}
			}

			public GetAllTypeOfContractExternalIDQueryResultSetModelGenerated()
			{
				// The node is created before being registered, and it is read back through the
				// property, so with this getter the child added is the one IsDirty checks.
				this.ExternalID = new StringValueNode();
				this.AddChildNode(this.ExternalID);

				// Set after the child is registered; it refers to the concrete validator in the
				// enclosing namespace, found by normal C# lookup from the nested namespace.
				Validator = new GetAllTypeOfContractExternalIDQueryResultSetModelValidator();
			}

		}

		[Serializable]
		public abstract class GetAllTypeOfContractExternalIDQueryResultSetModelValidatorGenerated : NodeValidator<GetAllTypeOfContractExternalIDQueryResultSetModel>
		{
			/// <summary>
			/// Contains no rule, so a model is valid even when ExternalID holds an empty value.
			/// </summary>
			protected override bool OnValidate(GetAllTypeOfContractExternalIDQueryResultSetModel node)
			{
				bool allOK = true;

				return allOK;
			}
		}

		/// <summary>
		/// Carries a whole result-set model as one value node; the value constructor forwards the
		/// model to the base.
		/// </summary>
		[Serializable]
		public abstract class GetAllTypeOfContractExternalIDQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetAllTypeOfContractExternalIDQueryResultSetModel>
		{
			public GetAllTypeOfContractExternalIDQueryResultSetModelValueNodeGenerated() : base() { }
			public GetAllTypeOfContractExternalIDQueryResultSetModelValueNodeGenerated(GetAllTypeOfContractExternalIDQueryResultSetModel value) : base(value) { }
		}

		[Serializable]
		public abstract class GetAllTypeOfContractExternalIDQueryResultSetModelCollectionGenerated : NodeBase<GetAllTypeOfContractExternalIDQueryResultSetModel>
		{
		}

		/// <summary>
		/// Adds nothing to MVCModelValueNodeCollectionBase beyond choosing the wrapper and model
		/// type arguments.
		/// </summary>
		[Serializable]
		public abstract class GetAllTypeOfContractExternalIDQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetAllTypeOfContractExternalIDQueryResultSetModelValueNode, GetAllTypeOfContractExternalIDQueryResultSetModel>
		{
		}
	} // namespace Generated 
	#endregion

	#region Model
	/// <summary>
	/// Only forwards to the base constructor, which builds ExternalID and the validator.
	/// </summary>
	[Serializable]
	public class GetAllTypeOfContractExternalIDQueryResultSetModel : Generated.GetAllTypeOfContractExternalIDQueryResultSetModelGenerated
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="GetAllTypeOfContractExternalIDQueryResultSetModel"/> class.
		/// </summary>
		public GetAllTypeOfContractExternalIDQueryResultSetModel() : base() { }
	} // class 

	[Serializable]
	public class GetAllTypeOfContractExternalIDQueryResultSetModelValueNode : Generated.GetAllTypeOfContractExternalIDQueryResultSetModelValueNodeGenerated
	{

		/// <summary>
		/// Initializes a new instance of the <see cref="GetAllTypeOfContractExternalIDQueryResultSetModelValueNode" /> class.
		/// </summary>
		public GetAllTypeOfContractExternalIDQueryResultSetModelValueNode()
			: base()
		{ }

		/// <summary>
		/// Initializes a new instance of the <see cref="GetAllTypeOfContractExternalIDQueryResultSetModelValueNode" /> class
		/// </summary>
		/// <param name="value">The value that is to be stored by the underlying value node.</param>
		public GetAllTypeOfContractExternalIDQueryResultSetModelValueNode(GetAllTypeOfContractExternalIDQueryResultSetModel value) : base(value) { }
	} // class GetAllTypeOfContractExternalIDQueryResultSetModelValueNode

	[Serializable]
	public class GetAllTypeOfContractExternalIDQueryResultSetModelCollection : Generated.GetAllTypeOfContractExternalIDQueryResultSetModelCollectionGenerated
	{
		/// <summary>
        /// Initializes a new instance of the <see cref="GetAllTypeOfContractExternalIDQueryResultSetModelCollection"/> class.
        /// </summary>
        public GetAllTypeOfContractExternalIDQueryResultSetModelCollection() : base() { }
	} // class

	[Serializable]
	public class GetAllTypeOfContractExternalIDQueryResultSetModelValueNodeCollectionValueNode : Generated.GetAllTypeOfContractExternalIDQueryResultSetModelValueNodeCollectionValueNodeGenerated
	{
		/// <summary>
        /// Initializes a new instance of the <see cref="GetAllTypeOfContractExternalIDQueryResultSetModelValueNodeCollectionValueNode"/> class.
        /// </summary>
        public GetAllTypeOfContractExternalIDQueryResultSetModelValueNodeCollectionValueNode() : base() { }
	} // class

	/// <summary>
	/// Non-abstract validator the model constructor creates; all of its behaviour is the inherited
	/// OnValidate that returns true.
	/// </summary>
	[Serializable]
	public class GetAllTypeOfContractExternalIDQueryResultSetModelValidator : Generated.GetAllTypeOfContractExternalIDQueryResultSetModelValidatorGenerated
	{
	} // class

	#endregion // Model
	#endregion // GetAllTypeOfContractExternalIDQueryResultSetModel

} // namespace
