/*
 * Response message for fetching an email template's HTML by id; its QueryResult body member is
 * inherited from the base class.
 */
namespace AlneDex.CommonBusiness.Services.Contracts.Events
{
    using System.ServiceModel;

    [MessageContract()]
    public class EmailTemplateGetHtmlCodeByIdResponseMessage : AlneDex.CommonBusiness.Services.Contracts.Events.Generated.EmailTemplateGetHtmlCodeByIdResponseMessageGenerated
    {
    }
}
