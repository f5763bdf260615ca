// Stand-in for the product's own contracts (no part ships them): the response message AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetTemplateIndexedSearchResponseMessage.
namespace AlneDex.Services.Marketplace.Contracts.DataSheet
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The response of the data sheet template indexed search operation.</summary>
    [MessageContract]
    public class DataSheetTemplateIndexedSearchResponseMessage : ResponseMessageDataContract
    {
    }
}
