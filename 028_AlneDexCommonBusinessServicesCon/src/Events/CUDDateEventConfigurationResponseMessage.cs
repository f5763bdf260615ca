/*
 * Public name for the generated date event configuration response, adding no members of its own.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.CommonBusiness.Services.Contracts.Events
{
    [MessageContract]
    public class CUDDateEventConfigurationResponseMessage : Generated.CUDDateEventConfigurationResponseMessageGenerated
    {
    }
}
