/*
 * Defines a query-parameter model with three child value nodes: string nodes for UniqueIdentifier
 * and ParentCode, and a boolean node for GetAuditFields. The file also defines its validator and
 * an abstract collection base typed to the model. The constructor creates and registers the three
 * nodes in order, then installs a validator that accepts every model. IsDirty is true when the
 * base or any of the three nodes reports a change. The only concrete types are the model and its
 * validator.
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

	#region  Get All Type Of Contract Items By Unique Identifier Query Parameters Model

	#region Generated

	namespace Generated //Please don't add anything here
	{
		[Serializable]
		public abstract class GetAllTypeOfContractItemsByUniqueIdentifierQueryParametersModelGenerated : MVCModelBase
		{
			private StringValueNode _uniqueIdentifier;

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
			private StringValueNode _parentCode;

			/// <summary>
			/// Same pattern as UniqueIdentifier. The node comes from the constructor, and the
			/// protected setter stores a replacement without registering it as a child.
			/// </summary>
			public virtual StringValueNode ParentCode
			{
				get
				{
					return _parentCode;
				}
				protected set
				{
					this._parentCode = value;
				}
			}
			private BooleanValueNode _getAuditFields;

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
			/// Checks the base, then UniqueIdentifier, ParentCode and GetAuditFields, stopping at
			/// the first true. With only ParentCode changed it returns true and GetAuditFields is
			/// not read.
			/// </summary>
			public override bool IsDirty
			{
				get
				{
					return base.IsDirty || UniqueIdentifier.IsDirty || ParentCode.IsDirty || GetAuditFields.IsDirty;
				}
			}

			public GetAllTypeOfContractItemsByUniqueIdentifierQueryParametersModelGenerated()
			{
				// Creates each node and registers it before moving on, reading it back through the
				// property so the child list and IsDirty refer to the same instances.
				this.UniqueIdentifier = new StringValueNode();
				this.AddChildNode(this.UniqueIdentifier);
				this.ParentCode = new StringValueNode();
				this.AddChildNode(this.ParentCode);
				this.GetAuditFields = new BooleanValueNode();
				this.AddChildNode(this.GetAuditFields);

				Validator = new GetAllTypeOfContractItemsByUniqueIdentifierQueryParametersModelValidator();
			}

		}

		[Serializable]
		public abstract class GetAllTypeOfContractItemsByUniqueIdentifierQueryParametersModelValidatorGenerated : NodeValidator<GetAllTypeOfContractItemsByUniqueIdentifierQueryParametersModel>
		{
			/// <summary>
			/// allOK is never cleared, so every combination of node values, empty ones included,
			/// validates.
			/// </summary>
			protected override bool OnValidate(GetAllTypeOfContractItemsByUniqueIdentifierQueryParametersModel node)
			{
				bool allOK = true;

				return allOK;
			}
		}

		[Serializable]
		public abstract class GetAllTypeOfContractItemsByUniqueIdentifierQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<GetAllTypeOfContractItemsByUniqueIdentifierQueryParametersModel>
		{
			public GetAllTypeOfContractItemsByUniqueIdentifierQueryParametersModelValueNodeGenerated() : base() { }
			public GetAllTypeOfContractItemsByUniqueIdentifierQueryParametersModelValueNodeGenerated(GetAllTypeOfContractItemsByUniqueIdentifierQueryParametersModel value) : base(value) { }
		}

		[Serializable]
		public abstract class GetAllTypeOfContractItemsByUniqueIdentifierQueryParametersModelCollectionGenerated : NodeBase<GetAllTypeOfContractItemsByUniqueIdentifierQueryParametersModel>
		{
		}
	} // namespace Generated 
	#endregion

	#region Model
	/// <summary>
	/// Its constructor forwards to the base, so instances start with all three child nodes and the
	/// validator.
	/// </summary>
	[Serializable]
	public class GetAllTypeOfContractItemsByUniqueIdentifierQueryParametersModel : Generated.GetAllTypeOfContractItemsByUniqueIdentifierQueryParametersModelGenerated
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="GetAllTypeOfContractItemsByUniqueIdentifierQueryParametersModel"/> class.
		/// </summary>
		public GetAllTypeOfContractItemsByUniqueIdentifierQueryParametersModel() : base() { }
	} // class 

	/// <summary>
	/// Concrete type the model constructor instantiates, since its base is abstract; it inherits
	/// the always-true OnValidate.
	/// </summary>
	[Serializable]
	public class GetAllTypeOfContractItemsByUniqueIdentifierQueryParametersModelValidator : Generated.GetAllTypeOfContractItemsByUniqueIdentifierQueryParametersModelValidatorGenerated
	{
	} // class

	#endregion // Model
	#endregion // GetAllTypeOfContractItemsByUniqueIdentifierQueryParametersModel

} // namespace
