// Stand-in for the product's own code: the request message GetUnitOfMeasurementByUniqueIdentifierRequestMessage of the Community support data service, which no part ships.
namespace AlneDex.Services.Community.Contracts.SupportData
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Reads the unit of measurement of a unique identifier.</summary>
    [MessageContract]
    public class GetUnitOfMeasurementByUniqueIdentifierRequestMessage : RequestMessageDataContract
    {
        public GetUnitOfMeasurementByUniqueIdentifierRequestMessage()
        {
        }

        public GetUnitOfMeasurementByUniqueIdentifierRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string UniqueIdentifier { get; set; }
    }
}
