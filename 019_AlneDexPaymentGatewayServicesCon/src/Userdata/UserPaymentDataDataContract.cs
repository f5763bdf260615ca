using System;
using System.Runtime.Serialization;
using AlneDex.PaymentGateway.Services.Contracts.Userdata.Generated;
using Fenlalio.CommonLibrary.Collections;

namespace AlneDex.PaymentGateway.Services.Contracts.Userdata
{
    /// <summary>
    /// Domain Object UserPaymentData data contract
    /// </summary>
    [DataContract(Name = "UserPaymentData", Namespace = "http://www.contracts.example/paymentgateway/Userdata")]
    [Serializable]
    public class UserPaymentDataDataContract : UserPaymentDataDataContractGenerated
    { 
    }
}
