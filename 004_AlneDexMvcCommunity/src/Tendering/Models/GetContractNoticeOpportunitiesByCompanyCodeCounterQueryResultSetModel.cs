/*
 * Supplies the concrete classes for the company opportunity counter, each only forwarding its
 * constructors to the generated base. Constructing the model runs the generated constructor, which
 * creates and registers the Int32 counter node and creates the validator declared at the end of
 * this file. Dirty tracking and validation are inherited unchanged.
 */
using System;

namespace AlneDex.Mvc.Community.Tendering.Models
{
	/// <summary>
	/// The implicit base constructor call leaves the counter node created and registered before
	/// this body runs.
	/// </summary>
	[Serializable]
	public class GetContractNoticeOpportunitiesByCompanyCodeCounterQueryResultSetModel : AlneDex.Mvc.Community.Tendering.Models.Generated.GetContractNoticeOpportunitiesByCompanyCodeCounterQueryResultSetModelGenerated
	{
		#region Constructors
		// Public Constructors
		public GetContractNoticeOpportunitiesByCompanyCodeCounterQueryResultSetModel()
		{
		}
		#endregion Constructors
	}
	[Serializable]
	public class GetContractNoticeOpportunitiesByCompanyCodeCounterQueryResultSetModelValueNode : AlneDex.Mvc.Community.Tendering.Models.Generated.GetContractNoticeOpportunitiesByCompanyCodeCounterQueryResultSetModelValueNodeGenerated
	{
		#region Constructors
		// Public Constructors
		public GetContractNoticeOpportunitiesByCompanyCodeCounterQueryResultSetModelValueNode()
			:base()
		{
		}
		/// <summary>
		/// Hands the given counter model straight to the generated base.
		/// </summary>
		public GetContractNoticeOpportunitiesByCompanyCodeCounterQueryResultSetModelValueNode(GetContractNoticeOpportunitiesByCompanyCodeCounterQueryResultSetModel value) 
			:base(value)
		{
		}
		#endregion Constructors
	}
	/// <summary>
	/// Public constructor over a collection base that adds no members.
	/// </summary>
	[Serializable]
	public class GetContractNoticeOpportunitiesByCompanyCodeCounterQueryResultSetModelCollection : AlneDex.Mvc.Community.Tendering.Models.Generated.GetContractNoticeOpportunitiesByCompanyCodeCounterQueryResultSetModelCollectionGenerated
	{
		#region Constructors
		public GetContractNoticeOpportunitiesByCompanyCodeCounterQueryResultSetModelCollection()
			:base()
		{
		}
		#endregion Constructors
	}
	/// <summary>
	/// Makes the value-node collection creatable, since its generated base has only a protected
	/// constructor.
	/// </summary>
	[Serializable]
	public class GetContractNoticeOpportunitiesByCompanyCodeCounterQueryResultSetModelValueNodeCollectionValueNode : AlneDex.Mvc.Community.Tendering.Models.Generated.GetContractNoticeOpportunitiesByCompanyCodeCounterQueryResultSetModelValueNodeCollectionValueNodeGenerated
	{
		#region Constructors
		// Public Constructors
		public GetContractNoticeOpportunitiesByCompanyCodeCounterQueryResultSetModelValueNodeCollectionValueNode()
			:base()
		{
		}
		#endregion Constructors
	}
	/// <summary>
	/// Created by the generated model constructor; with no override here, OnValidate accepts every
	/// counter model.
	/// </summary>
	[Serializable]
	public class GetContractNoticeOpportunitiesByCompanyCodeCounterQueryResultSetModelValidator : AlneDex.Mvc.Community.Tendering.Models.Generated.GetContractNoticeOpportunitiesByCompanyCodeCounterQueryResultSetModelValidatorGenerated
	{
		#region Constructors
		// Public Constructors
		public GetContractNoticeOpportunitiesByCompanyCodeCounterQueryResultSetModelValidator()
		{
		}
		#endregion Constructors
	}
}
