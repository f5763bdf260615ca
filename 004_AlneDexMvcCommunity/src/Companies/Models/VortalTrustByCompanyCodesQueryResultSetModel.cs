using System;
using AlneDex.Mvc.Community.Companies.Models.Generated;

namespace AlneDex.Mvc.Community.Companies.Models
{
	/// <summary>
	/// The model class <see cref="FenlalioTrustByCompanyCodesQueryResultSetModel"/> implementation its task is
	/// to delegate the task of implementation to its generated counterpart <see cref="FenlalioTrustByCompanyCodesQueryResultSetModelGenerated"/>.
	/// </summary>
	[Serializable]
	public class FenlalioTrustByCompanyCodesQueryResultSetModel : FenlalioTrustByCompanyCodesQueryResultSetModelGenerated
	{
		/// <summary>
		/// Every child node and the validator are set up in the generated base constructor.
		/// </summary>
		public FenlalioTrustByCompanyCodesQueryResultSetModel()
			: base()
		{
		}
	}

	/// <summary>
	/// The value node class <see cref="FenlalioTrustByCompanyCodesQueryResultSetModelValueNode"/> implementation its task is
	/// to delegate the task of implementation to its generated counterpart <see cref="FenlalioTrustByCompanyCodesQueryResultSetModelValueNodeGenerated"/>.
	/// </summary>
	[Serializable]
	public class FenlalioTrustByCompanyCodesQueryResultSetModelValueNode : FenlalioTrustByCompanyCodesQueryResultSetModelValueNodeGenerated
	{
		/// <summary>
		/// Builds the node empty, with no model value yet.
		/// </summary>
		public FenlalioTrustByCompanyCodesQueryResultSetModelValueNode()
			: base()
		{
		}
		/// <summary>
		/// Wraps the given trust result row.
		/// </summary>
		public FenlalioTrustByCompanyCodesQueryResultSetModelValueNode(FenlalioTrustByCompanyCodesQueryResultSetModel value)
			: base(value)
		{
		}
	}

	/// <summary>
	/// The collection class <see cref="FenlalioTrustByCompanyCodesQueryResultSetModelCollection"/> implementation just instantiates
	/// its generated counterpart <see cref="FenlalioTrustByCompanyCodesQueryResultSetModelCollectionGenerated"/>.
	/// </summary>
	[Serializable]
	public class FenlalioTrustByCompanyCodesQueryResultSetModelCollection : FenlalioTrustByCompanyCodesQueryResultSetModelCollectionGenerated
	{
		/// <summary>
		/// Adds nothing to the generated collection class.
		/// </summary>
		public FenlalioTrustByCompanyCodesQueryResultSetModelCollection()
			: base()
		{
		}
	}

	/// <summary>
	/// The collection classes value node <see cref="FenlalioTrustByCompanyCodesQueryResultSetModelValueNodeCollectionValueNode"/> implementation its task is
	/// to delegate the task of implementation to its generated counterpart <see cref="FenlalioTrustByCompanyCodesQueryResultSetModelValueNodeCollectionValueNodeGenerated"/>.
	/// </summary>
	[Serializable]
	public class FenlalioTrustByCompanyCodesQueryResultSetModelValueNodeCollectionValueNode : FenlalioTrustByCompanyCodesQueryResultSetModelValueNodeCollectionValueNodeGenerated
	{
		/// <summary>
		/// Adds nothing to the generated collection value node.
		/// </summary>
		public FenlalioTrustByCompanyCodesQueryResultSetModelValueNodeCollectionValueNode()
			: base()
		{
		}
	}

	/// <summary>
	/// The validator class <see cref="FenlalioTrustByCompanyCodesQueryResultSetModelValidator"/> is responsible for all validation. 
	/// </summary>
	[Serializable]
	public class FenlalioTrustByCompanyCodesQueryResultSetModelValidator : FenlalioTrustByCompanyCodesQueryResultSetModelValidatorGenerated
	{
		/// <summary>
		/// Rules added here run beside the generated OnValidate, which at present accepts every
		/// row.
		/// </summary>
		public FenlalioTrustByCompanyCodesQueryResultSetModelValidator()
			: base()
		{
		}
	}
}
