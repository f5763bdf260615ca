/*
 * Derives from InitBuyerWorkAreaSpecificAreaGridsModelResponseMessageGenerated and adds no
 * members. The empty public constructor only runs the base one, so every member it carries comes
 * from that base.
 */
using System.ServiceModel;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;


namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [MessageContract]
    public class InitBuyerWorkAreaSpecificAreaGridsModelResponseMessage : InitBuyerWorkAreaSpecificAreaGridsModelResponseMessageGenerated
    {
        public InitBuyerWorkAreaSpecificAreaGridsModelResponseMessage(){}
    }
}
