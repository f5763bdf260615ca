// Stand-in for the product's own contracts (no part ships them): the response message AlneDex.Services.Marketplace.Contracts.App.AcquisitionsNeedsGetTotalErrorsResponseMessage.
namespace AlneDex.Services.Marketplace.Contracts.App
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The response of the plan's acquisitions' or needs' rows in error count operation.</summary>
    [MessageContract]
    public class AcquisitionsNeedsGetTotalErrorsResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<AcquisitionsNeedsGetTotalErrorsQueryResultSetDataContract> QueryResult { get; set; }
    }
}
