using System;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace AlneDex.PaymentGateway.Services.Contracts.Receiverdata
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://contracts.example/paymentgateway/Receiverdata")]
    [System.SerializableAttribute()]
    public partial class CashReceiverDataCUDListDataContract : Fenlalio.CommonLibrary.SOA.CUDListDataContract<CashReceiverDataCreateDataContract, CashReceiverDataUpdateDataContract>
    {
    }
}
