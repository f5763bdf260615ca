/*
 * Response message for CreateContractDetailFronorneRiaContract; callers read the inherited Success
 * flag and ErrorMessage alongside CreatedContractDetail.
 */
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.Services.Community.Contracts.Tendering;
using System.ServiceModel;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;


namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [MessageContract]
	public class CreateContractDetailFronorneRiaContractResponseMessage : CreateContractDetailFronorneRiaContractResponseMessageGenerated
	{
	
	}

}
