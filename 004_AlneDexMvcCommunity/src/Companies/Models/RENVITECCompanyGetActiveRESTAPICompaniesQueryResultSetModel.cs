using System;
using AlneDex.Mvc.Community.Companies.Models.Generated;

namespace AlneDex.Mvc.Community.Companies.Models
{
	/// <summary>
	/// The model class <see cref="RENVITECCompanyGetActiveRESTAPICompaniesQueryResultSetModel"/> implementation its task is
	/// to delegate the task of implementation to its generated counterpart <see cref="RENVITECCompanyGetActiveRESTAPICompaniesQueryResultSetModelGenerated"/>.
	/// </summary>
	[Serializable]
	public class RENVITECCompanyGetActiveRESTAPICompaniesQueryResultSetModel : RENVITECCompanyGetActiveRESTAPICompaniesQueryResultSetModelGenerated
	{
		/// <summary>
		/// The children and the validator come from the generated base constructor.
		/// </summary>
		public RENVITECCompanyGetActiveRESTAPICompaniesQueryResultSetModel()
			: base()
		{
		}
	}

	/// <summary>
	/// The value node class <see cref="RENVITECCompanyGetActiveRESTAPICompaniesQueryResultSetModelValueNode"/> implementation its task is
	/// to delegate the task of implementation to its generated counterpart <see cref="RENVITECCompanyGetActiveRESTAPICompaniesQueryResultSetModelValueNodeGenerated"/>.
	/// </summary>
	[Serializable]
	public class RENVITECCompanyGetActiveRESTAPICompaniesQueryResultSetModelValueNode : RENVITECCompanyGetActiveRESTAPICompaniesQueryResultSetModelValueNodeGenerated
	{
		/// <summary>
		/// Builds the node empty, with no model value yet.
		/// </summary>
		public RENVITECCompanyGetActiveRESTAPICompaniesQueryResultSetModelValueNode()
			: base()
		{
		}
		/// <summary>
		/// Wraps the given company row.
		/// </summary>
		public RENVITECCompanyGetActiveRESTAPICompaniesQueryResultSetModelValueNode(RENVITECCompanyGetActiveRESTAPICompaniesQueryResultSetModel value)
			: base(value)
		{
		}
	}

	/// <summary>
	/// The collection class <see cref="RENVITECCompanyGetActiveRESTAPICompaniesQueryResultSetModelCollection"/> implementation just instantiates
	/// its generated counterpart <see cref="RENVITECCompanyGetActiveRESTAPICompaniesQueryResultSetModelCollectionGenerated"/>.
	/// </summary>
	[Serializable]
	public class RENVITECCompanyGetActiveRESTAPICompaniesQueryResultSetModelCollection : RENVITECCompanyGetActiveRESTAPICompaniesQueryResultSetModelCollectionGenerated
	{
		/// <summary>
		/// Adds nothing to the generated collection class.
		/// </summary>
		public RENVITECCompanyGetActiveRESTAPICompaniesQueryResultSetModelCollection()
			: base()
		{
		}
	}

	/// <summary>
	/// The collection classes value node <see cref="RENVITECCompanyGetActiveRESTAPICompaniesQueryResultSetModelValueNodeCollectionValueNode"/> implementation its task is
	/// to delegate the task of implementation to its generated counterpart <see cref="RENVITECCompanyGetActiveRESTAPICompaniesQueryResultSetModelValueNodeCollectionValueNodeGenerated"/>.
	/// </summary>
	[Serializable]
	public class RENVITECCompanyGetActiveRESTAPICompaniesQueryResultSetModelValueNodeCollectionValueNode : RENVITECCompanyGetActiveRESTAPICompaniesQueryResultSetModelValueNodeCollectionValueNodeGenerated
	{
		/// <summary>
		/// Adds nothing to the generated collection value node.
		/// </summary>
		public RENVITECCompanyGetActiveRESTAPICompaniesQueryResultSetModelValueNodeCollectionValueNode()
			: base()
		{
		}
	}

	/// <summary>
	/// The validator class <see cref="RENVITECCompanyGetActiveRESTAPICompaniesQueryResultSetModelValidator"/> is responsible for all validation. 
	/// </summary>
	[Serializable]
	public class RENVITECCompanyGetActiveRESTAPICompaniesQueryResultSetModelValidator : RENVITECCompanyGetActiveRESTAPICompaniesQueryResultSetModelValidatorGenerated
	{
		/// <summary>
		/// Rules added here run beside the generated OnValidate, which at present accepts every
		/// row.
		/// </summary>
		public RENVITECCompanyGetActiveRESTAPICompaniesQueryResultSetModelValidator()
			: base()
		{
		}
	}
}
