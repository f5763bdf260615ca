/*
 * Response message whose inherited QueryResult lists the matching items as flat simple-view
 * contracts, with no child item lists.
 */
namespace AlneDex.CommonBusiness.Services.Contracts.Categories
{
	using System.ServiceModel;

	using AlneDex.CommonBusiness.Services.Contracts.Categories.Generated;

	[MessageContract]
	public class GetComplexCategorizationItemsFromCategorizationIdResponseMessage : GetComplexCategorizationItemsFromCategorizationIdResponseMessageGenerated
	{
	}

}
