/*
 * WCF message contract; every member it carries is inherited from the generated base class.
 */
using AlneDex.CommonBusiness.Services.Contracts.Events.Enum;
using System.ServiceModel;

namespace AlneDex.CommonBusiness.Services.Contracts.Events
{
    [MessageContract]
    public class EventCatalogGetByUIDResponseMessage : Generated.EventCatalogGetByUIDResponseMessageGenerated
    {

    }
}
