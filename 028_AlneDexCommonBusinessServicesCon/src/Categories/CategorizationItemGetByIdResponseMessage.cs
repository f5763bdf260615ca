/*
 * Response message that holds a single categorization item in QueryResult, a member inherited from
 * the generated base class.
 */
namespace AlneDex.CommonBusiness.Services.Contracts.Categories
{
	using System.ServiceModel;

	using AlneDex.CommonBusiness.Services.Contracts.Categories.Generated;

	[MessageContract]
	public class CategorizationItemGetByIdResponseMessage : CategorizationItemGetByIdResponseMessageGenerated
	{
	}

}
