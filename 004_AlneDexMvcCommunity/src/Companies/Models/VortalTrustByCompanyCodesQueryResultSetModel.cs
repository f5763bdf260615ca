using System;
using AlneDex.Mvc.Community.Companies.Models.Generated;

namespace AlneDex.Mvc.Community.Companies.Models
{
	/// <summary>
	/// The model class <see cref="VortalTrustByCompanyCodesQueryResultSetModel"/> implementation its task is
	/// to delegate the task of implementation to its generated counterpart <see cref="VortalTrustByCompanyCodesQueryResultSetModelGenerated"/>.
	/// </summary>
	[Serializable]
	public class VortalTrustByCompanyCodesQueryResultSetModel : VortalTrustByCompanyCodesQueryResultSetModelGenerated
	{
		/// <summary>
		/// Every child node and the validator are set up in the generated base constructor.
		/// </summary>
		public VortalTrustByCompanyCodesQueryResultSetModel()
			: base()
		{
		}
	}

	/// <summary>
	/// The value node class <see cref="VortalTrustByCompanyCodesQueryResultSetModelValueNode"/> implementation its task is
	/// to delegate the task of implementation to its generated counterpart <see cref="VortalTrustByCompanyCodesQueryResultSetModelValueNodeGenerated"/>.
	/// </summary>
	[Serializable]
	public class VortalTrustByCompanyCodesQueryResultSetModelValueNode : VortalTrustByCompanyCodesQueryResultSetModelValueNodeGenerated
	{
		/// <summary>
		/// Builds the node empty, with no model value yet.
		/// </summary>
		public VortalTrustByCompanyCodesQueryResultSetModelValueNode()
			: base()
		{
		}
		/// <summary>
		/// Wraps the given trust result row.
		/// </summary>
		public VortalTrustByCompanyCodesQueryResultSetModelValueNode(VortalTrustByCompanyCodesQueryResultSetModel value)
			: base(value)
		{
		}
	}

	/// <summary>
	/// The collection class <see cref="VortalTrustByCompanyCodesQueryResultSetModelCollection"/> implementation just instantiates
	/// its generated counterpart <see cref="VortalTrustByCompanyCodesQueryResultSetModelCollectionGenerated"/>.
	/// </summary>
	[Serializable]
	public class VortalTrustByCompanyCodesQueryResultSetModelCollection : VortalTrustByCompanyCodesQueryResultSetModelCollectionGenerated
	{
		/// <summary>
		/// Adds nothing to the generated collection class.
		/// </summary>
		public VortalTrustByCompanyCodesQueryResultSetModelCollection()
			: base()
		{
		}
	}

	/// <summary>
	/// The collection classes value node <see cref="VortalTrustByCompanyCodesQueryResultSetModelValueNodeCollectionValueNode"/> implementation its task is
	/// to delegate the task of implementation to its generated counterpart <see cref="VortalTrustByCompanyCodesQueryResultSetModelValueNodeCollectionValueNodeGenerated"/>.
	/// </summary>
	[Serializable]
	public class VortalTrustByCompanyCodesQueryResultSetModelValueNodeCollectionValueNode : VortalTrustByCompanyCodesQueryResultSetModelValueNodeCollectionValueNodeGenerated
	{
		/// <summary>
		/// Adds nothing to the generated collection value node.
		/// </summary>
		public VortalTrustByCompanyCodesQueryResultSetModelValueNodeCollectionValueNode()
			: base()
		{
		}
	}

	/// <summary>
	/// The validator class <see cref="VortalTrustByCompanyCodesQueryResultSetModelValidator"/> is responsible for all validation. 
	/// </summary>
	[Serializable]
	public class VortalTrustByCompanyCodesQueryResultSetModelValidator : VortalTrustByCompanyCodesQueryResultSetModelValidatorGenerated
	{
		/// <summary>
		/// Rules added here run beside the generated OnValidate, which at present accepts every
		/// row.
		/// </summary>
		public VortalTrustByCompanyCodesQueryResultSetModelValidator()
			: base()
		{
		}
	}
}
