/*
 * Derives from InitCancelProcedureRequestBeforePublishModelResponseMessageGenerated without adding
 * members. Its empty public constructor runs the base one, so every body member comes from the
 * base and starts null.
 */
using System.ServiceModel;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using AlneDex.BLTemplate.Services.Contracts.Tendering;


namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [MessageContract]
    public class InitCancelProcedureRequestBeforePublishModelResponseMessage : InitCancelProcedureRequestBeforePublishModelResponseMessageGenerated
    {
        #region Class Construction
        public InitCancelProcedureRequestBeforePublishModelResponseMessage()
        {
        }
        #endregion
    }
}
