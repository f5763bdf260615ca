/*
 * Derives from InitCancelProcedureRequestAfterPublishModelResponseMessageGenerated without adding
 * members. Its empty public constructor runs the base one, so all body members come from the base
 * and start null.
 */
using System.ServiceModel;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using AlneDex.BLTemplate.Services.Contracts.Tendering;


namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [MessageContract]
    public class InitCancelProcedureRequestAfterPublishModelResponseMessage : InitCancelProcedureRequestAfterPublishModelResponseMessageGenerated
    {
        #region Class Construction
        public InitCancelProcedureRequestAfterPublishModelResponseMessage()
        {
        }
        #endregion
    }
}
