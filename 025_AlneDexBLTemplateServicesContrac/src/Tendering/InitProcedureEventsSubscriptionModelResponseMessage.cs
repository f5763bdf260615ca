/*
 * Concrete response message for the events subscription model. Its body is empty, so every body
 * part comes from InitProcedureEventsSubscriptionModelResponseMessageGenerated.
 */
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using System.Xml.Serialization;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [MessageContract]

    public class InitProcedureEventsSubscriptionModelResponseMessage : InitProcedureEventsSubscriptionModelResponseMessageGenerated
    {
    }
}
