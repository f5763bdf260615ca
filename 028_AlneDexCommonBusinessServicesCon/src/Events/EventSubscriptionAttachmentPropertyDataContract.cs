using System;
using System.Runtime.Serialization;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;


namespace AlneDex.CommonBusiness.Services.Contracts.Events
{
    [Serializable()]
    [DataContractAttribute(Name = "EventSubscriptionAttachmentProperty", Namespace = "http://www.contoso.example/commonbusiness/Events")]
    public partial class EventSubscriptionAttachmentPropertyDataContract: 
        AlneDex.CommonBusiness.Services.Contracts.Events.Generated.EventSubscriptionAttachmentPropertyDataContractGenerated
    {

    }
}
