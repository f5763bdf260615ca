/*
 * Supplies the concrete classes for opportunities by category and company, each only forwarding
 * its constructors to the generated base. Constructing the model runs the generated constructor,
 * which creates and registers all nine string and date nodes and creates the validator declared at
 * the end of this file. Dirty tracking and validation are inherited unchanged.
 */
using System;

namespace AlneDex.Mvc.Community.Tendering.Models
{
	/// <summary>
	/// Construction implicitly runs the generated base constructor, so every node property is
	/// non-null once this returns.
	/// </summary>
	[Serializable]
	public class GetContractNoticeOpportunitiesByCategoryByCompanyQueryResultSetModel : AlneDex.Mvc.Community.Tendering.Models.Generated.GetContractNoticeOpportunitiesByCategoryByCompanyQueryResultSetModelGenerated
	{
		#region Constructors
		// Public Constructors
		public GetContractNoticeOpportunitiesByCategoryByCompanyQueryResultSetModel()
		{
		}
		#endregion Constructors
	}
	[Serializable]
	public class GetContractNoticeOpportunitiesByCategoryByCompanyQueryResultSetModelValueNode : AlneDex.Mvc.Community.Tendering.Models.Generated.GetContractNoticeOpportunitiesByCategoryByCompanyQueryResultSetModelValueNodeGenerated
	{
		#region Constructors
		// Public Constructors
		public GetContractNoticeOpportunitiesByCategoryByCompanyQueryResultSetModelValueNode()
			:base()
		{
		}
		/// <summary>
		/// Forwards the given model to the generated base without changes.
		/// </summary>
		public GetContractNoticeOpportunitiesByCategoryByCompanyQueryResultSetModelValueNode(GetContractNoticeOpportunitiesByCategoryByCompanyQueryResultSetModel value) 
			:base(value)
		{
		}
		#endregion Constructors
	}
	/// <summary>
	/// Public constructor for a collection type whose bases add no members.
	/// </summary>
	[Serializable]
	public class GetContractNoticeOpportunitiesByCategoryByCompanyQueryResultSetModelCollection : AlneDex.Mvc.Community.Tendering.Models.Generated.GetContractNoticeOpportunitiesByCategoryByCompanyQueryResultSetModelCollectionGenerated
	{
		#region Constructors
		public GetContractNoticeOpportunitiesByCategoryByCompanyQueryResultSetModelCollection()
			:base()
		{
		}
		#endregion Constructors
	}
	/// <summary>
	/// Provides the public constructor that the protected generated base lacks, so this is the
	/// creatable form.
	/// </summary>
	[Serializable]
	public class GetContractNoticeOpportunitiesByCategoryByCompanyQueryResultSetModelValueNodeCollectionValueNode : AlneDex.Mvc.Community.Tendering.Models.Generated.GetContractNoticeOpportunitiesByCategoryByCompanyQueryResultSetModelValueNodeCollectionValueNodeGenerated
	{
		#region Constructors
		// Public Constructors
		public GetContractNoticeOpportunitiesByCategoryByCompanyQueryResultSetModelValueNodeCollectionValueNode()
			:base()
		{
		}
		#endregion Constructors
	}
	/// <summary>
	/// Instantiated by the generated model constructor; it adds no rules, so OnValidate still
	/// returns true for every model.
	/// </summary>
	[Serializable]
	public class GetContractNoticeOpportunitiesByCategoryByCompanyQueryResultSetModelValidator : AlneDex.Mvc.Community.Tendering.Models.Generated.GetContractNoticeOpportunitiesByCategoryByCompanyQueryResultSetModelValidatorGenerated
	{
		#region Constructors
		// Public Constructors
		public GetContractNoticeOpportunitiesByCategoryByCompanyQueryResultSetModelValidator()
		{
		}
		#endregion Constructors
	}
}
