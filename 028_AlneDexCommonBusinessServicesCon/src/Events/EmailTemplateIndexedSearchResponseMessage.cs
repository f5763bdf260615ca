/*
 * Response message whose inherited QueryResult holds the list of indexed email template search
 * rows.
 */
namespace AlneDex.CommonBusiness.Services.Contracts.Events
{
    using System.ServiceModel;

    [MessageContract()]
    public class EmailTemplateIndexedSearchResponseMessage : AlneDex.CommonBusiness.Services.Contracts.Events.Generated.EmailTemplateIndexedSearchResponseMessageGenerated
    {
    }
}
