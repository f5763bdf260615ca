/*
 * Response to opening a procedure's inbox phase. It declares nothing, so its whole shape is
 * inherited from the generated base class.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    #region Using Directives

    using System.CodeDom.Compiler;
    using System.ServiceModel;
    using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

    #endregion

    [MessageContract]
    public class CreateProcedureInboxOpeningPhaseResponseMessage : CreateProcedureInboxOpeningPhaseResponseMessageGenerated 
    {
    }
}
