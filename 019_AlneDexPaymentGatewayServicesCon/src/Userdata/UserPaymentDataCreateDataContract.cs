using System;
using System.Runtime.Serialization;
using AlneDex.PaymentGateway.Services.Contracts.Userdata.Generated;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.PaymentGateway.Services.Contracts.Userdata
{
    /// <summary>
    /// Domain Object UserPaymentData  create data contract
    /// </summary>
    [DataContract(Name = "UserPaymentDataCreate", Namespace = "http://www.contracts.example/paymentgateway/Userdata")]
    [Serializable]
    public class UserPaymentDataCreateDataContract : UserPaymentDataCreateDataContractGenerated
    { 
    }
}
