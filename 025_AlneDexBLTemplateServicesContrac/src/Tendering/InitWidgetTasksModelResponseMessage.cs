/*
 * Exposes the generated response under its final name with no added members, so its body parts are
 * the inherited ones.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Common;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
    


    [MessageContract()]
    public class InitWidgetTasksModelResponseMessage : InitWidgetTasksModelResponseMessageGenerated
                                                               {


    }
}
