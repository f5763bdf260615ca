/*
 * Adds no members to the generated management reply; it carries its own MessageContract attribute
 * as a message type.
 */
namespace AlneDex.CommonBusiness.Services.Contracts.Common
{
    using System.ServiceModel;
    
    
    [MessageContract()]
    public class InitObjectContextManagementModelResponseMessage : AlneDex.CommonBusiness.Services.Contracts.Common.Generated.InitObjectContextManagementModelResponseMessageGenerated
    {
    }
}
