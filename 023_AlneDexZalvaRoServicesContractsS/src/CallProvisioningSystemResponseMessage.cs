/*
 * Response message identical to its generated base, which declares no body members of its own.
 */
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using AlneDex.ZalvaRo.Services.Contracts.Store.Generated;

namespace AlneDex.ZalvaRo.Services.Contracts.Store
{
    [MessageContract]
    public class CallProvisioningSystemResponseMessage : CallProvisioningSystemResponseMessageGenerated
    {

    }

}
