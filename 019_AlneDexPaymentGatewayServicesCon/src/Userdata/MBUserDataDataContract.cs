/*
 * Exposes the inherited MB user data members under the contract name MBUserData and adds nothing
 * of its own.
 */
using System.Runtime.Serialization;
using AlneDex.PaymentGateway.Services.Contracts.Userdata.Generated;

namespace AlneDex.PaymentGateway.Services.Contracts.Userdata
{
    [System.Serializable]
    [DataContract(Name = "MBUserData", Namespace = "http://www.alnedex.example/paymentgateway/Userdata")]
    public class MBUserDataDataContract : MBUserDataDataContractGenerated
    {
    }
}
