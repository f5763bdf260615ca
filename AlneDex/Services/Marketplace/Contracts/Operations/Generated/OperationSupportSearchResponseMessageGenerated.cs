// Stand-in for the product's own code: the generated base of the response message of the marketplace operations service's OperationSupportSearch (the operations a user may choose), which no
// part ships.
namespace AlneDex.Services.Marketplace.Contracts.Operations.Generated
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class OperationSupportSearchResponseMessageGenerated : ResponseMessageDataContract
    {
        public OperationSupportSearchResponseMessageGenerated()
        {
        }

        // The operations found, as the search lists them (its callers read them as display data).
        [MessageBodyMember]
        public CustomListDataContract<OperationDisplayDataDataContract> QueryResult { get; set; }
    }
}
