namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using System.ServiceModel;
    using System.CodeDom.Compiler;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Community.Contracts;
    using AlneDex.Services.Marketplace.Contracts.References;
    using System.Linq;
    using Fenlalio.CommonLibrary.Common;
    using AlneDex.Services.Marketplace.Contracts.Operations;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;

    /// <summary>
    /// This message contains data from the client controller.
    /// </summary>
    [MessageContract()]
    public partial class InitBuyerDossierQuickPreviewModelResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.InitBuyerDossierQuickPreviewModelResponseMessageGenerated
    {
    }
}
