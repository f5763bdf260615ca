/*
 * Derives from InitChooseProcedureEditModelResponseMessageGenerated without adding members. Its
 * empty constructor runs the base one, so every body member starts null.
 */
using System.ServiceModel;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using AlneDex.BLTemplate.Services.Contracts.Tendering;


namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [MessageContract]
    public class InitChooseProcedureEditModelResponseMessage : InitChooseProcedureEditModelResponseMessageGenerated
    {
        #region Class Construction
        public InitChooseProcedureEditModelResponseMessage()
        {
        }
        #endregion
    }
}
