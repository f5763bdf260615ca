using System.ServiceModel;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;


namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    /// <summary>
    /// Response message holding the buyer dossier workspace model.
    /// </summary>
    [MessageContract()]
    public class InitBuyerDossierWorkspaceModelResponseMessage : InitBuyerDossierWorkspaceModelResponseMessageGenerated
    { }
}
