/*
 * Response message whose inherited QueryResult holds a list of categorizations that answers the
 * delete-item request.
 */
namespace AlneDex.CommonBusiness.Services.Contracts.Categories
{
	using System.ServiceModel;

	using AlneDex.CommonBusiness.Services.Contracts.Categories.Generated;

	[MessageContract]
	public class DeleteAcquisitionCategoryItemResponseMessage : DeleteAcquisitionCategoryItemResponseMessageGenerated
	{
	}

}
