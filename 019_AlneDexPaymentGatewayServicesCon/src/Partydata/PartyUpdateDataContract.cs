using System;
using AlneDex.PaymentGateway.Services.Contracts.Partydata.Generated;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace AlneDex.PaymentGateway.Services.Contracts.Partydata
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PartyUpdate", Namespace="http://contracts.example/paymentgateway/Partydata")]
    [System.SerializableAttribute()]
    public partial class PartyUpdateDataContract : PartyUpdateDataContractGenerated
    {
    }
}
