using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    /// <summary>
    /// Wrapper class for message contract RemoveWarrantyDocumentsResponseMessage.
    /// </summary>
    [MessageContract]
    public class RemoveWarrantyDocumentsResponseMessage : Generated.RemoveWarrantyDocumentsResponseMessageGenerated
    {
    }
}
