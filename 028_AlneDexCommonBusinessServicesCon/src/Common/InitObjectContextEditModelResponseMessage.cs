/*
 * Adds nothing to the generated edit reply; it carries its own MessageContract attribute as a
 * message type.
 */
namespace AlneDex.CommonBusiness.Services.Contracts.Common
{
    using System.ServiceModel;
    
    
    [MessageContract()]
    public class InitObjectContextEditModelResponseMessage : AlneDex.CommonBusiness.Services.Contracts.Common.Generated.InitObjectContextEditModelResponseMessageGenerated
    {
    }
}
