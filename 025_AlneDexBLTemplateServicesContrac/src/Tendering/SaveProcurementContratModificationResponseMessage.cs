using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    /// <summary>
    /// Message contract implementation class for SaveProcurementContratModificationResponseMessage.
    /// </summary>
    [System.ServiceModel.MessageContract]
    public class SaveProcurementContratModificationResponseMessage : SaveProcurementContratModificationResponseMessageGenerated
    {
    }
}
