/*
 * Renames the generated credit-card update contract to CreditCardUserDataUpdate on the wire; all
 * nine data members come from CreditCardUserDataUpdateDataContractGenerated.
 */
using System.Runtime.Serialization;
using AlneDex.PaymentGateway.Services.Contracts.Userdata.Generated;

namespace AlneDex.PaymentGateway.Services.Contracts.Userdata
{
    [System.Serializable]
    [DataContract(Name = "CreditCardUserDataUpdate", Namespace = "http://www.alnedex.example/paymentgateway/Userdata")]
    public class CreditCardUserDataUpdateDataContract : CreditCardUserDataUpdateDataContractGenerated
    {
    }
}
