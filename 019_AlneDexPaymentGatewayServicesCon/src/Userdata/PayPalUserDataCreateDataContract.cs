/*
 * Names the generated PayPal create contract PayPalUserDataCreate on the wire, and declares
 * PayPalUserDataCUDListDataContract, which is CUDListDataContract closed over the PayPal create
 * and update contracts.
 */
using System.Runtime.Serialization;
using AlneDex.PaymentGateway.Services.Contracts.Userdata.Generated;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.PaymentGateway.Services.Contracts.Userdata {
    [System.Serializable]
    [DataContract(Name = "PayPalUserDataCreate", Namespace = "http://www.alnedex.example/paymentgateway/Userdata")]
    public class PayPalUserDataCreateDataContract : PayPalUserDataCreateDataContractGenerated {
    }

    /// <summary>
    /// The contract name defaults to the class name because Name is unset.
    /// </summary>
    [System.Serializable]
    [DataContract(Namespace = "http://www.alnedex.example/paymentgateway/Userdata")]
    public class PayPalUserDataCUDListDataContract
        : CUDListDataContract<PayPalUserDataCreateDataContract, PayPalUserDataUpdateDataContract> {
    }
}
