/*
 * Response to opportunity dossier creation. It adds nothing, so its body parts and extension data
 * all come from the generated base class.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    #region Using Directives

    using System.CodeDom.Compiler;
    using System.ServiceModel;
    using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

    #endregion

    [MessageContract]
    public class CreateOpportunityDossierResponseMessage : CreateOpportunityDossierResponseMessageGenerated 
    {
    }
}
