/*
 * Defines a query-parameter model carrying two child value nodes, UniqueIdentifier as a string and
 * GetAuditFields as a boolean, plus its validator, a value-node wrapper and collection types. The
 * abstract types in the nested Generated namespace do the work, and each public type below derives
 * from one of them and only forwards constructors. The model constructor creates the nodes, adds
 * them as children and sets the validator, in that order. IsDirty combines the base flag with both
 * nodes, and validation accepts every model.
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

	#region  Get All Sub Procedure Type Items By Unique Identifier Query Parameters Model

	#region Generated

	namespace Generated //Please don't add anything here
	{
		[Serializable]
		public abstract class GetAllSubProcedureTypeItemsByUniqueIdentifierQueryParametersModelGenerated : MVCModelBase
		{
			private StringValueNode _uniqueIdentifier;

			/// <summary>
			/// Backed by a private field set once in the constructor. The setter is protected,
			/// stores the value only, and leaves child registration to the caller.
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
			/// Same arrangement as UniqueIdentifier, with a BooleanValueNode carrying the flag.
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
			/// True if the base node or either child node is dirty. With nothing changed it is
			/// false; with only UniqueIdentifier changed it is true and the remaining operand is
			/// skipped.
			/// </summary>
			public override bool IsDirty
			{
				get
				{
					// Requires both nodes to be non-null, which holds unless a subclass clears one
					// through a protected setter.
					return base.IsDirty || UniqueIdentifier.IsDirty || GetAuditFields.IsDirty;
				}
			}

			public GetAllSubProcedureTypeItemsByUniqueIdentifierQueryParametersModelGenerated()
			{
				// Order matters: a node must exist before it can be passed to AddChildNode, and
				// the property is read back so the registered child matches what IsDirty inspects.
				this.UniqueIdentifier = new StringValueNode();
				this.AddChildNode(this.UniqueIdentifier);
				this.GetAuditFields = new BooleanValueNode();
				this.AddChildNode(this.GetAuditFields);

				// Instantiates the concrete validator declared in the enclosing namespace; the
				// name resolves from inside the nested Generated namespace by C# lookup rules.
				Validator = new GetAllSubProcedureTypeItemsByUniqueIdentifierQueryParametersModelValidator();
			}

		}

		[Serializable]
		public abstract class GetAllSubProcedureTypeItemsByUniqueIdentifierQueryParametersModelValidatorGenerated : NodeValidator<GetAllSubProcedureTypeItemsByUniqueIdentifierQueryParametersModel>
		{
			/// <summary>
			/// Returns true unconditionally because allOK is never cleared; any rule that rejects a
			/// model has to set it false before the return.
			/// </summary>
			protected override bool OnValidate(GetAllSubProcedureTypeItemsByUniqueIdentifierQueryParametersModel node)
			{
				bool allOK = true;

				return allOK;
			}
		}

		/// <summary>
		/// Holds an entire model as the value of one node; the parameterised constructor passes
		/// that model straight to the base.
		/// </summary>
		[Serializable]
		public abstract class GetAllSubProcedureTypeItemsByUniqueIdentifierQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<GetAllSubProcedureTypeItemsByUniqueIdentifierQueryParametersModel>
		{
			public GetAllSubProcedureTypeItemsByUniqueIdentifierQueryParametersModelValueNodeGenerated() : base() { }
			public GetAllSubProcedureTypeItemsByUniqueIdentifierQueryParametersModelValueNodeGenerated(GetAllSubProcedureTypeItemsByUniqueIdentifierQueryParametersModel value) : base(value) { }
		}

		[Serializable]
		public abstract class GetAllSubProcedureTypeItemsByUniqueIdentifierQueryParametersModelCollectionGenerated : NodeBase<GetAllSubProcedureTypeItemsByUniqueIdentifierQueryParametersModel>
		{
		}

		/// <summary>
		/// Binds MVCModelValueNodeCollectionBase to the wrapper and model types and adds nothing
		/// else.
		/// </summary>
		[Serializable]
		public abstract class GetAllSubProcedureTypeItemsByUniqueIdentifierQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetAllSubProcedureTypeItemsByUniqueIdentifierQueryParametersModelValueNode, GetAllSubProcedureTypeItemsByUniqueIdentifierQueryParametersModel>
		{
		}
	} // namespace Generated 
	#endregion

	#region Model
	/// <summary>
	/// Adds only a forwarding constructor, so a new instance already has both child nodes and a
	/// validator.
	/// </summary>
	[Serializable]
	public class GetAllSubProcedureTypeItemsByUniqueIdentifierQueryParametersModel : Generated.GetAllSubProcedureTypeItemsByUniqueIdentifierQueryParametersModelGenerated
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="GetAllSubProcedureTypeItemsByUniqueIdentifierQueryParametersModel"/> class.
		/// </summary>
		public GetAllSubProcedureTypeItemsByUniqueIdentifierQueryParametersModel() : base() { }
	} // class 

	[Serializable]
	public class GetAllSubProcedureTypeItemsByUniqueIdentifierQueryParametersModelValueNode : Generated.GetAllSubProcedureTypeItemsByUniqueIdentifierQueryParametersModelValueNodeGenerated
	{

		/// <summary>
		/// Initializes a new instance of the <see cref="GetAllSubProcedureTypeItemsByUniqueIdentifierQueryParametersModelValueNode" /> class.
		/// </summary>
		public GetAllSubProcedureTypeItemsByUniqueIdentifierQueryParametersModelValueNode()
			: base()
		{ }

		/// <summary>
		/// Initializes a new instance of the <see cref="GetAllSubProcedureTypeItemsByUniqueIdentifierQueryParametersModelValueNode" /> class
		/// </summary>
		/// <param name="value">The value that is to be stored by the underlying value node.</param>
		public GetAllSubProcedureTypeItemsByUniqueIdentifierQueryParametersModelValueNode(GetAllSubProcedureTypeItemsByUniqueIdentifierQueryParametersModel value) : base(value) { }
	} // class GetAllSubProcedureTypeItemsByUniqueIdentifierQueryParametersModelValueNode

	[Serializable]
	public class GetAllSubProcedureTypeItemsByUniqueIdentifierQueryParametersModelCollection : Generated.GetAllSubProcedureTypeItemsByUniqueIdentifierQueryParametersModelCollectionGenerated
	{
		/// <summary>
        /// Initializes a new instance of the <see cref="GetAllSubProcedureTypeItemsByUniqueIdentifierQueryParametersModelCollection"/> class.
        /// </summary>
        public GetAllSubProcedureTypeItemsByUniqueIdentifierQueryParametersModelCollection() : base() { }
	} // class

	[Serializable]
	public class GetAllSubProcedureTypeItemsByUniqueIdentifierQueryParametersModelValueNodeCollectionValueNode : Generated.GetAllSubProcedureTypeItemsByUniqueIdentifierQueryParametersModelValueNodeCollectionValueNodeGenerated
	{
		/// <summary>
        /// Initializes a new instance of the <see cref="GetAllSubProcedureTypeItemsByUniqueIdentifierQueryParametersModelValueNodeCollectionValueNode"/> class.
        /// </summary>
        public GetAllSubProcedureTypeItemsByUniqueIdentifierQueryParametersModelValueNodeCollectionValueNode() : base() { }
	} // class

	/// <summary>
	/// Concrete, instantiable form of the abstract validator base that the model constructor needs;
	/// it inherits the always-true OnValidate.
	/// </summary>
	[Serializable]
	public class GetAllSubProcedureTypeItemsByUniqueIdentifierQueryParametersModelValidator : Generated.GetAllSubProcedureTypeItemsByUniqueIdentifierQueryParametersModelValidatorGenerated
	{
	} // class

	#endregion // Model
	#endregion // GetAllSubProcedureTypeItemsByUniqueIdentifierQueryParametersModel

} // namespace
