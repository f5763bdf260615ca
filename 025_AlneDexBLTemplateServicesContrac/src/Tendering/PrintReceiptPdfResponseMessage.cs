/*
 * Reply type for receipt PDF printing; inherits its only member, ExtensionData, unchanged.
 */
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [MessageContract(IsWrapped = false)]
    public class PrintReceiptPdfResponseMessage : PrintReceiptPdfResponseMessageGenerated
    {
    }
}
