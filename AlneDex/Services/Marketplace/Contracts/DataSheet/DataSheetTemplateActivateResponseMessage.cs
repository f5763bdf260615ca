// Stand-in for the product's own contracts (no part ships them): the response message AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetTemplateActivateResponseMessage.
namespace AlneDex.Services.Marketplace.Contracts.DataSheet
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The response of the data sheet template activate operation.</summary>
    [MessageContract]
    public class DataSheetTemplateActivateResponseMessage : ResponseMessageDataContract
    {
    }
}
