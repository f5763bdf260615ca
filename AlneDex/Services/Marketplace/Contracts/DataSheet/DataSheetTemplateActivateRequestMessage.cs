// Stand-in for the product's own contracts (no part ships them): the request message AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetTemplateActivateRequestMessage.
namespace AlneDex.Services.Marketplace.Contracts.DataSheet
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The request of the data sheet template activate operation.</summary>
    [MessageContract]
    public class DataSheetTemplateActivateRequestMessage : RequestMessageDataContract
    {
    }
}
