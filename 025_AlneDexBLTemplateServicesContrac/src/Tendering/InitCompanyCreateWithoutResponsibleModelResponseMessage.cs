/*
 * Derives from InitCompanyCreateWithoutResponsibleModelResponseMessageGenerated and adds no
 * members. Its empty constructor runs the base one, so all five body members start null.
 */
using System.ServiceModel;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using AlneDex.BLTemplate.Services.Contracts.Tendering;


namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [MessageContract]
    public class InitCompanyCreateWithoutResponsibleModelResponseMessage : InitCompanyCreateWithoutResponsibleModelResponseMessageGenerated
    {
        #region Class Construction
        public InitCompanyCreateWithoutResponsibleModelResponseMessage()
        {
        }
        #endregion
    }
}
