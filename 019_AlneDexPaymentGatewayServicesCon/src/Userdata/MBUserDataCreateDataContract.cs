/*
 * Gives the generated MB create contract the wire name MBUserDataCreate, and declares
 * MBUserDataCUDListDataContract, which is CUDListDataContract closed over the MB create and update
 * contracts.
 */
using System.Runtime.Serialization;
using AlneDex.PaymentGateway.Services.Contracts.Userdata.Generated;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.PaymentGateway.Services.Contracts.Userdata {
    [System.Serializable]
    [DataContract(Name = "MBUserDataCreate", Namespace = "http://www.alnedex.example/paymentgateway/Userdata")]
    public class MBUserDataCreateDataContract : MBUserDataCreateDataContractGenerated {
    }

    /// <summary>
    /// SerializableAttribute is not inherited, so each subclass repeats it.
    /// </summary>
    [System.Serializable]
    [DataContract(Namespace = "http://www.alnedex.example/paymentgateway/Userdata")]
    public class MBUserDataCUDListDataContract
        : CUDListDataContract<MBUserDataCreateDataContract, MBUserDataUpdateDataContract> {
    }
}
