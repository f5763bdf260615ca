/*
 * Response to reply creation from a budget. It is empty, so the created reply identifier and step
 * data come from the generated base.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    #region Using Directives

    using System.CodeDom.Compiler;
    using System.ServiceModel;
    using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;

    #endregion

    [MessageContract]
    public class CreateProcedureReplyFromBudgetResponseMessage : CreateProcedureReplyFromBudgetResponseMessageGenerated 
    {
    }
}
