/*
 * Publishes the generated MB update members, VersionNumber included, under the contract name
 * MBUserDataUpdate, with no additions.
 */
using System.Runtime.Serialization;
using AlneDex.PaymentGateway.Services.Contracts.Userdata.Generated;

namespace AlneDex.PaymentGateway.Services.Contracts.Userdata
{
    [System.Serializable]
    [DataContract(Name = "MBUserDataUpdate", Namespace = "http://www.alnedex.example/paymentgateway/Userdata")]
    public class MBUserDataUpdateDataContract : MBUserDataUpdateDataContractGenerated
    {
    }
}
