namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using System.ServiceModel;
    using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
    
    
    [MessageContractAttribute()]
    public partial class ReplyImportResponseMessage : ReplyImportResponseMessageGenerated
    {
    }
}
