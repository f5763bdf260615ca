using System;
using System.Runtime.Serialization;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;


namespace AlneDex.CommonBusiness.Services.Contracts.Events
{
    [Serializable()]
    [DataContractAttribute(Namespace = "http://www.contoso.example/commonbusiness/Events")]
    public partial class EventSubscriptionAttachmentCUDListDataContract
        : CUDListDataContract<EventSubscriptionAttachmentCreateDataContract, EventSubscriptionAttachmentUpdateDataContract>
    { }
}
