/*
 * Publishes the generated PayPal update members, VersionNumber included, under the contract name
 * PayPalUserDataUpdate without adding any.
 */
using System.Runtime.Serialization;
using AlneDex.PaymentGateway.Services.Contracts.Userdata.Generated;

namespace AlneDex.PaymentGateway.Services.Contracts.Userdata
{
    [System.Serializable]
    [DataContract(Name = "PayPalUserDataUpdate", Namespace = "http://www.alnedex.example/paymentgateway/Userdata")]
    public class PayPalUserDataUpdateDataContract : PayPalUserDataUpdateDataContractGenerated
    {
    }
}
