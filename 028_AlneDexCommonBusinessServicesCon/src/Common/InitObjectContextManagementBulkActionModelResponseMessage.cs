/*
 * Adds no members to the generated bulk-action reply; it carries its own MessageContract attribute
 * as a message type.
 */
namespace AlneDex.CommonBusiness.Services.Contracts.Common
{
    using System.ServiceModel;
    
    
    [MessageContract()]
    public class InitObjectContextManagementBulkActionModelResponseMessage : AlneDex.CommonBusiness.Services.Contracts.Common.Generated.InitObjectContextManagementBulkActionModelResponseMessageGenerated
    {
    }
}
