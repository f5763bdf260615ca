// Stand-in for the product's own contracts (no part ships them): the request message AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetTemplateIndexedSearchRequestMessage.
namespace AlneDex.Services.Marketplace.Contracts.DataSheet
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The request of the data sheet template indexed search operation.</summary>
    [MessageContract]
    public class DataSheetTemplateIndexedSearchRequestMessage : RequestMessageDataContract
    {
    }
}
