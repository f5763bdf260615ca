using System;
using System.Runtime.Serialization;
using AlneDex.PaymentGateway.Services.Contracts.Userdata.Generated;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.PaymentGateway.Services.Contracts.Userdata
{
    /// <summary>
    /// Domain Object UserPaymentData  update data Contract
    /// </summary>
    [DataContract(Name = "UserPaymentDataUpdate", Namespace = "http://www.contracts.example/paymentgateway/Userdata")]
    [Serializable]
    public class UserPaymentDataUpdateDataContract : UserPaymentDataUpdateDataContractGenerated
    { 
    }
}
