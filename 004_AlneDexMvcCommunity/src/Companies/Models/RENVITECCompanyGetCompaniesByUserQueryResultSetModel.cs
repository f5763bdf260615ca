using System;
using AlneDex.Mvc.Community.Companies.Models.Generated;

namespace AlneDex.Mvc.Community.Companies.Models
{
	/// <summary>
	/// The model class <see cref="RENVITECCompanyGetCompaniesByUserQueryResultSetModel"/> implementation its task is
	/// to delegate the task of implementation to its generated counterpart <see cref="RENVITECCompanyGetCompaniesByUserQueryResultSetModelGenerated"/>.
	/// </summary>
	[Serializable]
	public class RENVITECCompanyGetCompaniesByUserQueryResultSetModel : RENVITECCompanyGetCompaniesByUserQueryResultSetModelGenerated
	{
		/// <summary>
		/// The children and the validator come from the generated base constructor.
		/// </summary>
		public RENVITECCompanyGetCompaniesByUserQueryResultSetModel()
			: base()
		{
		}
	}

	/// <summary>
	/// The value node class <see cref="RENVITECCompanyGetCompaniesByUserQueryResultSetModelValueNode"/> implementation its task is
	/// to delegate the task of implementation to its generated counterpart <see cref="RENVITECCompanyGetCompaniesByUserQueryResultSetModelValueNodeGenerated"/>.
	/// </summary>
	[Serializable]
	public class RENVITECCompanyGetCompaniesByUserQueryResultSetModelValueNode : RENVITECCompanyGetCompaniesByUserQueryResultSetModelValueNodeGenerated
	{
		/// <summary>
		/// Builds the node empty, with no model value yet.
		/// </summary>
		public RENVITECCompanyGetCompaniesByUserQueryResultSetModelValueNode()
			: base()
		{
		}
		/// <summary>
		/// Wraps the given company row.
		/// </summary>
		public RENVITECCompanyGetCompaniesByUserQueryResultSetModelValueNode(RENVITECCompanyGetCompaniesByUserQueryResultSetModel value)
			: base(value)
		{
		}
	}

	/// <summary>
	/// The collection class <see cref="RENVITECCompanyGetCompaniesByUserQueryResultSetModelCollection"/> implementation just instantiates
	/// its generated counterpart <see cref="RENVITECCompanyGetCompaniesByUserQueryResultSetModelCollectionGenerated"/>.
	/// </summary>
	[Serializable]
	public class RENVITECCompanyGetCompaniesByUserQueryResultSetModelCollection : RENVITECCompanyGetCompaniesByUserQueryResultSetModelCollectionGenerated
	{
		/// <summary>
		/// Adds nothing to the generated collection class.
		/// </summary>
		public RENVITECCompanyGetCompaniesByUserQueryResultSetModelCollection()
			: base()
		{
		}
	}

	/// <summary>
	/// The collection classes value node <see cref="RENVITECCompanyGetCompaniesByUserQueryResultSetModelValueNodeCollectionValueNode"/> implementation its task is
	/// to delegate the task of implementation to its generated counterpart <see cref="RENVITECCompanyGetCompaniesByUserQueryResultSetModelValueNodeCollectionValueNodeGenerated"/>.
	/// </summary>
	[Serializable]
	public class RENVITECCompanyGetCompaniesByUserQueryResultSetModelValueNodeCollectionValueNode : RENVITECCompanyGetCompaniesByUserQueryResultSetModelValueNodeCollectionValueNodeGenerated
	{
		/// <summary>
		/// Adds nothing to the generated collection value node.
		/// </summary>
		public RENVITECCompanyGetCompaniesByUserQueryResultSetModelValueNodeCollectionValueNode()
			: base()
		{
		}
	}

	/// <summary>
	/// The validator class <see cref="RENVITECCompanyGetCompaniesByUserQueryResultSetModelValidator"/> is responsible for all validation. 
	/// </summary>
	[Serializable]
	public class RENVITECCompanyGetCompaniesByUserQueryResultSetModelValidator : RENVITECCompanyGetCompaniesByUserQueryResultSetModelValidatorGenerated
	{
		/// <summary>
		/// Rules added here run beside the generated OnValidate, which at present accepts every
		/// row.
		/// </summary>
		public RENVITECCompanyGetCompaniesByUserQueryResultSetModelValidator()
			: base()
		{
		}
	}
}
