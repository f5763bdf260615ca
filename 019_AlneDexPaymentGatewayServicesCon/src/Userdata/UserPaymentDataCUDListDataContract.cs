using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.PaymentGateway.Services.Contracts.Core;
using System.Runtime.Serialization;
using System;

namespace AlneDex.PaymentGateway.Services.Contracts.Userdata
{
    /// <summary>
    /// Domain Object UserPaymentData data contract for CUD lists
    /// </summary>
    [DataContract( Namespace = "http://www.contracts.example/paymentgateway/Userdata")]
    [Serializable]
    public class UserPaymentDataCUDListDataContract : Fenlalio.CommonLibrary.SOA.CUDListDataContract<UserPaymentDataCreateDataContract, UserPaymentDataUpdateDataContract>
    {}
}
