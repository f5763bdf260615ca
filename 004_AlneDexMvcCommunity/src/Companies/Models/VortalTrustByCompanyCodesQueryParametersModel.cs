using System;
using AlneDex.Mvc.Community.Companies.Models.Generated;

namespace AlneDex.Mvc.Community.Companies.Models
{
	/// <summary>
	/// The model class <see cref="VortalTrustByCompanyCodesQueryParametersModel"/> implementation its task is
	/// to delegate the task of implementation to its generated counterpart <see cref="VortalTrustByCompanyCodesQueryParametersModelGenerated"/>.
	/// </summary>
	[Serializable]
	public class VortalTrustByCompanyCodesQueryParametersModel : VortalTrustByCompanyCodesQueryParametersModelGenerated
	{
		/// <summary>
		/// Unlike the result set models in these files, its generated base is not shown here, so
		/// its children and validator come from there.
		/// </summary>
		public VortalTrustByCompanyCodesQueryParametersModel()
			: base()
		{
		}
	}

	/// <summary>
	/// The value node class <see cref="VortalTrustByCompanyCodesQueryParametersModelValueNode"/> implementation its task is
	/// to delegate the task of implementation to its generated counterpart <see cref="VortalTrustByCompanyCodesQueryParametersModelValueNodeGenerated"/>.
	/// </summary>
	[Serializable]
	public class VortalTrustByCompanyCodesQueryParametersModelValueNode : VortalTrustByCompanyCodesQueryParametersModelValueNodeGenerated
	{
		/// <summary>
		/// Builds the node empty, with no model value yet.
		/// </summary>
		public VortalTrustByCompanyCodesQueryParametersModelValueNode()
			: base()
		{
		}
		/// <summary>
		/// Wraps the given parameters model; the base constructor does the work.
		/// </summary>
		public VortalTrustByCompanyCodesQueryParametersModelValueNode(VortalTrustByCompanyCodesQueryParametersModel value)
			: base(value)
		{
		}
	}

	/// <summary>
	/// The collection class <see cref="VortalTrustByCompanyCodesQueryParametersModelCollection"/> implementation just instantiates
	/// its generated counterpart <see cref="VortalTrustByCompanyCodesQueryParametersModelCollectionGenerated"/>.
	/// </summary>
	[Serializable]
	public class VortalTrustByCompanyCodesQueryParametersModelCollection : VortalTrustByCompanyCodesQueryParametersModelCollectionGenerated
	{
		/// <summary>
		/// Adds nothing to the generated collection, so any rule for holding items belongs in a
		/// partial or override here.
		/// </summary>
		public VortalTrustByCompanyCodesQueryParametersModelCollection()
			: base()
		{
		}
	}

	/// <summary>
	/// The collection classes value node <see cref="VortalTrustByCompanyCodesQueryParametersModelValueNodeCollectionValueNode"/> implementation its task is
	/// to delegate the task of implementation to its generated counterpart <see cref="VortalTrustByCompanyCodesQueryParametersModelValueNodeCollectionValueNodeGenerated"/>.
	/// </summary>
	[Serializable]
	public class VortalTrustByCompanyCodesQueryParametersModelValueNodeCollectionValueNode : VortalTrustByCompanyCodesQueryParametersModelValueNodeCollectionValueNodeGenerated
	{
		/// <summary>
		/// Adds nothing to the generated collection value node.
		/// </summary>
		public VortalTrustByCompanyCodesQueryParametersModelValueNodeCollectionValueNode()
			: base()
		{
		}
	}

	/// <summary>
	/// The validator class <see cref="VortalTrustByCompanyCodesQueryParametersModelValidator"/> is responsible for all validation. 
	/// </summary>
	[Serializable]
	public class VortalTrustByCompanyCodesQueryParametersModelValidator : VortalTrustByCompanyCodesQueryParametersModelValidatorGenerated
	{
		/// <summary>
		/// Validation rules added here run beside the generated OnValidate, which at present
		/// accepts every model.
		/// </summary>
		public VortalTrustByCompanyCodesQueryParametersModelValidator()
			: base()
		{
		}
	}
}
