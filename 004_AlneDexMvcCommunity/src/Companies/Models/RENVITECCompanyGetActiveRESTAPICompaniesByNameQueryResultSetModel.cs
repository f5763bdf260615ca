using System;
using AlneDex.Mvc.Community.Companies.Models.Generated;

namespace AlneDex.Mvc.Community.Companies.Models
{
	/// <summary>
	/// The model class <see cref="RENVITECCompanyGetActiveRESTAPICompaniesByNameQueryResultSetModel"/> implementation its task is
	/// to delegate the task of implementation to its generated counterpart <see cref="RENVITECCompanyGetActiveRESTAPICompaniesByNameQueryResultSetModelGenerated"/>.
	/// </summary>
	[Serializable]
	public class RENVITECCompanyGetActiveRESTAPICompaniesByNameQueryResultSetModel : RENVITECCompanyGetActiveRESTAPICompaniesByNameQueryResultSetModelGenerated
	{
		/// <summary>
		/// The name and code nodes and the validator are created in the generated base constructor.
		/// </summary>
		public RENVITECCompanyGetActiveRESTAPICompaniesByNameQueryResultSetModel()
			: base()
		{
		}
	}

	/// <summary>
	/// The value node class <see cref="RENVITECCompanyGetActiveRESTAPICompaniesByNameQueryResultSetModelValueNode"/> implementation its task is
	/// to delegate the task of implementation to its generated counterpart <see cref="RENVITECCompanyGetActiveRESTAPICompaniesByNameQueryResultSetModelValueNodeGenerated"/>.
	/// </summary>
	[Serializable]
	public class RENVITECCompanyGetActiveRESTAPICompaniesByNameQueryResultSetModelValueNode : RENVITECCompanyGetActiveRESTAPICompaniesByNameQueryResultSetModelValueNodeGenerated
	{
		/// <summary>
		/// Builds the node empty, with no model value yet.
		/// </summary>
		public RENVITECCompanyGetActiveRESTAPICompaniesByNameQueryResultSetModelValueNode()
			: base()
		{
		}
		/// <summary>
		/// Wraps the given name and code row.
		/// </summary>
		public RENVITECCompanyGetActiveRESTAPICompaniesByNameQueryResultSetModelValueNode(RENVITECCompanyGetActiveRESTAPICompaniesByNameQueryResultSetModel value)
			: base(value)
		{
		}
	}

	/// <summary>
	/// The collection class <see cref="RENVITECCompanyGetActiveRESTAPICompaniesByNameQueryResultSetModelCollection"/> implementation just instantiates
	/// its generated counterpart <see cref="RENVITECCompanyGetActiveRESTAPICompaniesByNameQueryResultSetModelCollectionGenerated"/>.
	/// </summary>
	[Serializable]
	public class RENVITECCompanyGetActiveRESTAPICompaniesByNameQueryResultSetModelCollection : RENVITECCompanyGetActiveRESTAPICompaniesByNameQueryResultSetModelCollectionGenerated
	{
		/// <summary>
		/// Adds nothing to the generated collection class.
		/// </summary>
		public RENVITECCompanyGetActiveRESTAPICompaniesByNameQueryResultSetModelCollection()
			: base()
		{
		}
	}

	/// <summary>
	/// The collection classes value node <see cref="RENVITECCompanyGetActiveRESTAPICompaniesByNameQueryResultSetModelValueNodeCollectionValueNode"/> implementation its task is
	/// to delegate the task of implementation to its generated counterpart <see cref="RENVITECCompanyGetActiveRESTAPICompaniesByNameQueryResultSetModelValueNodeCollectionValueNodeGenerated"/>.
	/// </summary>
	[Serializable]
	public class RENVITECCompanyGetActiveRESTAPICompaniesByNameQueryResultSetModelValueNodeCollectionValueNode : RENVITECCompanyGetActiveRESTAPICompaniesByNameQueryResultSetModelValueNodeCollectionValueNodeGenerated
	{
		/// <summary>
		/// Adds nothing to the generated collection value node.
		/// </summary>
		public RENVITECCompanyGetActiveRESTAPICompaniesByNameQueryResultSetModelValueNodeCollectionValueNode()
			: base()
		{
		}
	}

	/// <summary>
	/// The validator class <see cref="RENVITECCompanyGetActiveRESTAPICompaniesByNameQueryResultSetModelValidator"/> is responsible for all validation. 
	/// </summary>
	[Serializable]
	public class RENVITECCompanyGetActiveRESTAPICompaniesByNameQueryResultSetModelValidator : RENVITECCompanyGetActiveRESTAPICompaniesByNameQueryResultSetModelValidatorGenerated
	{
		/// <summary>
		/// Rules added here run beside the generated OnValidate, which at present accepts every
		/// row.
		/// </summary>
		public RENVITECCompanyGetActiveRESTAPICompaniesByNameQueryResultSetModelValidator()
			: base()
		{
		}
	}
}
