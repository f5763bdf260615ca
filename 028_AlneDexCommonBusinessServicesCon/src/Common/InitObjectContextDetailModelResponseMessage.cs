/*
 * Adds nothing to the generated detail reply; it carries its own MessageContract attribute as a
 * message type.
 */
namespace AlneDex.CommonBusiness.Services.Contracts.Common
{
    using System.ServiceModel;
    
    
    [MessageContract()]
    public class InitObjectContextDetailModelResponseMessage : AlneDex.CommonBusiness.Services.Contracts.Common.Generated.InitObjectContextDetailModelResponseMessageGenerated
    {
    }
}
