/*
 * Exposes the PayPal user data members Id and UserPaymentDataPayPalId under the contract name
 * PayPalUserData and adds none.
 */
using System.Runtime.Serialization;
using AlneDex.PaymentGateway.Services.Contracts.Userdata.Generated;

namespace AlneDex.PaymentGateway.Services.Contracts.Userdata
{
    [System.Serializable]
    [DataContract(Name = "PayPalUserData", Namespace = "http://www.alnedex.example/paymentgateway/Userdata")]
    public class PayPalUserDataDataContract : PayPalUserDataDataContractGenerated
    {
    }
}
