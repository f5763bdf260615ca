/*
 * Response message that carries the created and updated categorizations, with every member
 * inherited from the generated base.
 */
namespace AlneDex.CommonBusiness.Services.Contracts.Categories
{
	using System.ServiceModel;

	using AlneDex.CommonBusiness.Services.Contracts.Categories.Generated;

	[MessageContract]
	public class CUDCategorizationResponseMessage : CUDCategorizationResponseMessageGenerated
	{
	}

}
