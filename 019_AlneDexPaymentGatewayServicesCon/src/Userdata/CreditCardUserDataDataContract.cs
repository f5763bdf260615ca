/*
 * Exposes the inherited credit-card user data members under the contract name CreditCardUserData
 * in the Userdata namespace, and adds none of its own.
 */
using System.Runtime.Serialization;
using AlneDex.PaymentGateway.Services.Contracts.Userdata.Generated;

namespace AlneDex.PaymentGateway.Services.Contracts.Userdata
{
    [System.Serializable]
    [DataContract(Name = "CreditCardUserData", Namespace = "http://www.alnedex.example/paymentgateway/Userdata")]
    public class CreditCardUserDataDataContract : CreditCardUserDataDataContractGenerated
    {
    }
}
