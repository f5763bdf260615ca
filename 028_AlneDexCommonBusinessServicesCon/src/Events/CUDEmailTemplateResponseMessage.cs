/*
 * Public name for the generated email template response, with no added members.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.CommonBusiness.Services.Contracts.Events
{
    [MessageContract]
    public class CUDEmailTemplateResponseMessage : Generated.CUDEmailTemplateResponseMessageGenerated
    {
    }
}
