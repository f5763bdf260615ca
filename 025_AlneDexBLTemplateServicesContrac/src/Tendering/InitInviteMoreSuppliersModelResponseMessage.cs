namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using System.ServiceModel;
    using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

    [MessageContract]
    public partial class InitInviteMoreSuppliersModelResponseMessage : InitInviteMoreSuppliersModelResponseMessageGenerated
    {
    }
}
