/*
 * Exposes the generated response under its final name and adds no members, so its body parts are
 * exactly the inherited ones.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Common;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
    


    [MessageContract()]
    public class InitWidgetSuppliersInterestedModelResponseMessage : InitWidgetSuppliersInterestedModelResponseMessageGenerated
                                                                              {


    }
}
