/*
 * Defines a query-parameter model with no fields of its own, together with its validator, a
 * value-node wrapper and collection types. Because there are no child nodes, construction only
 * installs a validator, and IsDirty simply passes through the base node's flag. The validator
 * accepts every model. As elsewhere, the abstract bases in the nested Generated namespace carry
 * the behaviour, and the public classes only forward constructors.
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

	#region  Get All Type Of Contract External ID Query Parameters Model

	#region Generated

	namespace Generated //Please don't add anything here
	{
		[Serializable]
		public abstract class GetAllTypeOfContractExternalIDQueryParametersModelGenerated : MVCModelBase
		{
			/// <summary>
			/// With no child nodes there is nothing to combine, so the model is dirty exactly when
			/// the base node says it is. Any field added later needs its node OR-ed in here as
			/// well.
			/// </summary>
			public override bool IsDirty
			{
				get
				{
					return base.IsDirty;
				}
			}

			/// <summary>
			/// No child nodes are created or registered; the only setup is installing the
			/// validator.
			/// </summary>
			public GetAllTypeOfContractExternalIDQueryParametersModelGenerated()
			{

				// Names the concrete validator in the enclosing namespace, since its base is
				// abstract and cannot be instantiated.
				Validator = new GetAllTypeOfContractExternalIDQueryParametersModelValidator();
			}

		}

		[Serializable]
		public abstract class GetAllTypeOfContractExternalIDQueryParametersModelValidatorGenerated : NodeValidator<GetAllTypeOfContractExternalIDQueryParametersModel>
		{
			/// <summary>
			/// allOK is never cleared, and the model has no fields to inspect, so the result is
			/// always true.
			/// </summary>
			protected override bool OnValidate(GetAllTypeOfContractExternalIDQueryParametersModel node)
			{
				bool allOK = true;

				return allOK;
			}
		}

		/// <summary>
		/// Wraps one model instance as a value node; the second constructor supplies that instance
		/// to the base.
		/// </summary>
		[Serializable]
		public abstract class GetAllTypeOfContractExternalIDQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<GetAllTypeOfContractExternalIDQueryParametersModel>
		{
			public GetAllTypeOfContractExternalIDQueryParametersModelValueNodeGenerated() : base() { }
			public GetAllTypeOfContractExternalIDQueryParametersModelValueNodeGenerated(GetAllTypeOfContractExternalIDQueryParametersModel value) : base(value) { }
		}

		/// <summary>
		/// Empty collection base, specialised to this model through NodeBase.
		/// </summary>
		[Serializable]
		public abstract class GetAllTypeOfContractExternalIDQueryParametersModelCollectionGenerated : NodeBase<GetAllTypeOfContractExternalIDQueryParametersModel>
		{
		}

		/// <summary>
		/// Declares no members; it only fixes the wrapper and model type arguments of
		/// MVCModelValueNodeCollectionBase.
		/// </summary>
		[Serializable]
		public abstract class GetAllTypeOfContractExternalIDQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetAllTypeOfContractExternalIDQueryParametersModelValueNode, GetAllTypeOfContractExternalIDQueryParametersModel>
		{
		}
	} // namespace Generated 
	#endregion

	#region Model
	/// <summary>
	/// Forwards to the base constructor, which only sets the validator, so a new instance has no
	/// children.
	/// </summary>
	[Serializable]
	public class GetAllTypeOfContractExternalIDQueryParametersModel : Generated.GetAllTypeOfContractExternalIDQueryParametersModelGenerated
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="GetAllTypeOfContractExternalIDQueryParametersModel"/> class.
		/// </summary>
		public GetAllTypeOfContractExternalIDQueryParametersModel() : base() { }
	} // class 

	[Serializable]
	public class GetAllTypeOfContractExternalIDQueryParametersModelValueNode : Generated.GetAllTypeOfContractExternalIDQueryParametersModelValueNodeGenerated
	{

		/// <summary>
		/// Initializes a new instance of the <see cref="GetAllTypeOfContractExternalIDQueryParametersModelValueNode" /> class.
		/// </summary>
		public GetAllTypeOfContractExternalIDQueryParametersModelValueNode()
			: base()
		{ }

		/// <summary>
		/// Initializes a new instance of the <see cref="GetAllTypeOfContractExternalIDQueryParametersModelValueNode" /> class
		/// </summary>
		/// <param name="value">The value that is to be stored by the underlying value node.</param>
		public GetAllTypeOfContractExternalIDQueryParametersModelValueNode(GetAllTypeOfContractExternalIDQueryParametersModel value) : base(value) { }
	} // class GetAllTypeOfContractExternalIDQueryParametersModelValueNode

	[Serializable]
	public class GetAllTypeOfContractExternalIDQueryParametersModelCollection : Generated.GetAllTypeOfContractExternalIDQueryParametersModelCollectionGenerated
	{
		/// <summary>
        /// Initializes a new instance of the <see cref="GetAllTypeOfContractExternalIDQueryParametersModelCollection"/> class.
        /// </summary>
        public GetAllTypeOfContractExternalIDQueryParametersModelCollection() : base() { }
	} // class

	[Serializable]
	public class GetAllTypeOfContractExternalIDQueryParametersModelValueNodeCollectionValueNode : Generated.GetAllTypeOfContractExternalIDQueryParametersModelValueNodeCollectionValueNodeGenerated
	{
		/// <summary>
        /// Initializes a new instance of the <see cref="GetAllTypeOfContractExternalIDQueryParametersModelValueNodeCollectionValueNode"/> class.
        /// </summary>
        public GetAllTypeOfContractExternalIDQueryParametersModelValueNodeCollectionValueNode() : base() { }
	} // class

	/// <summary>
	/// Empty concrete validator; it exists as the type the model constructor instantiates and
	/// inherits the always-true OnValidate.
	/// </summary>
	[Serializable]
	public class GetAllTypeOfContractExternalIDQueryParametersModelValidator : Generated.GetAllTypeOfContractExternalIDQueryParametersModelValidatorGenerated
	{
	} // class

	#endregion // Model
	#endregion // GetAllTypeOfContractExternalIDQueryParametersModel

} // namespace
