using System;
using System.Runtime.Serialization;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;


namespace AlneDex.CommonBusiness.Services.Contracts.Events
{
    [Serializable()]
    [DataContractAttribute(Name = "EventSubscriptionAttachment", Namespace = "http://www.contoso.example/commonbusiness/Events")]
    public partial class EventSubscriptionAttachmentDataContract: 
        AlneDex.CommonBusiness.Services.Contracts.Events.Generated.EventSubscriptionAttachmentDataContractGenerated
    {

    }
}
