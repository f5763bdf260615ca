/*
 * Adds nothing to the generated data sheet test response, so its body is the inherited sheet,
 * sheet type, division and divisions parts.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using System.ServiceModel;
    using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
    using AlneDex.Services.Marketplace.Contracts;
    using AlneDex.Services.Marketplace.Contracts.DataSheet;
    using AlneDex.Services.Marketplace.Contracts.TenderingSupport;

    [MessageContract]
    public class InitDataSheetTestModelResponseMessage : InitDataSheetTestModelResponseMessageGenerated
    {
    }
}
