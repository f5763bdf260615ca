/*
 * Adds nothing to the generated response, so its body is exactly the inherited RequestToCopy and
 * ModelKey parts.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using System.ServiceModel;
    using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    [MessageContract]
    public class InitCopyProcedureRequestModelResponseMessage : InitCopyProcedureRequestModelResponseMessageGenerated
    {
    }
}
