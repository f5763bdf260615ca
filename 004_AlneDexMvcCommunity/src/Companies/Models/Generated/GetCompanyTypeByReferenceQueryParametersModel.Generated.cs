/*
 * Defines abstract bases for a query parameters model carrying a string Reference node and a
 * BooleanValueNode GetAuditFields flag. It also defines the model's validator, value-node wrapper
 * and collection types. The constructor builds and registers both nodes before assigning the
 * concrete validator. IsDirty combines the base flag with both nodes, and the validator accepts
 * any input.
 */
using System; 
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel; 
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes; 
using Fenlalio.CommonLibrary.MvcLib.Bundling; 
using Fenlalio.CommonLibrary.MvcLib.Models; 
using Fenlalio.CommonLibrary.MvcLib.Utils;
using AlneDex.Mvc.Community.Companies.Models;


namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
	[Serializable]
	public abstract class GetCompanyTypeByReferenceQueryParametersModelGenerated : MVCModelBase
	{
		private StringValueNode _reference;
		/// <summary>
		/// Unlike the other nodes in this file, this flag is a BooleanValueNode, but IsDirty treats
		/// it the same way as the string node.
		/// </summary>
		private BooleanValueNode _getAuditFields;


		#region Node Accessors

		public virtual StringValueNode Reference
		{
			get { return _reference; }
			protected set { _reference = value; }
		}

		public virtual BooleanValueNode GetAuditFields
		{
			get { return _getAuditFields; }
			protected set { _getAuditFields = value; }
		}
		#endregion

		public override bool IsDirty
		{
			// Changing only GetAuditFields still makes the model dirty, because each operand is
			// ORed. A node set to null through a protected setter throws here unless an earlier
			// operand is already true.
			get { return base.IsDirty || _reference.IsDirty || _getAuditFields.IsDirty; }
		}
		public GetCompanyTypeByReferenceQueryParametersModelGenerated()
		{
			// The virtual accessors run during base construction, so derived overrides execute
			// before the derived constructor body.
			Reference = new StringValueNode();
			this.AddChildNode(Reference);

			GetAuditFields = new BooleanValueNode();
			this.AddChildNode(GetAuditFields);

			// Assigned after both children are registered; the concrete validator must stay
			// non-abstract with a parameterless constructor.
			Validator = new GetCompanyTypeByReferenceQueryParametersModelValidator();
		}
	}


	[Serializable]
	public abstract class GetCompanyTypeByReferenceQueryParametersModelValidatorGenerated : NodeValidator<GetCompanyTypeByReferenceQueryParametersModel>
	{
		/// <summary>
		/// Returns true for any node, whatever Reference or GetAuditFields hold.
		/// </summary>
		protected override bool OnValidate(GetCompanyTypeByReferenceQueryParametersModel node)
		{
			bool isValid = true;

			return isValid;
		}
	}

	[Serializable]
	public abstract class GetCompanyTypeByReferenceQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<GetCompanyTypeByReferenceQueryParametersModel>
	{
		public GetCompanyTypeByReferenceQueryParametersModelValueNodeGenerated() {}
		public GetCompanyTypeByReferenceQueryParametersModelValueNodeGenerated(GetCompanyTypeByReferenceQueryParametersModel value) : base(value) { }
	}

	[Serializable]
	public abstract class GetCompanyTypeByReferenceQueryParametersModelCollectionGenerated : NodeBase<GetCompanyTypeByReferenceQueryParametersModel>
	{
	}

	[Serializable]
	public abstract class GetCompanyTypeByReferenceQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetCompanyTypeByReferenceQueryParametersModelValueNode, GetCompanyTypeByReferenceQueryParametersModel>
	{
	}
}
