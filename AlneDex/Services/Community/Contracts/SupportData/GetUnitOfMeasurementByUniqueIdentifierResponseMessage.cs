// Stand-in for the product's own code: the response message GetUnitOfMeasurementByUniqueIdentifierResponseMessage of the Community support data service, which no part ships.
namespace AlneDex.Services.Community.Contracts.SupportData
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The unit of measurement of the unique identifier asked (none when the service holds none).</summary>
    [MessageContract]
    public class GetUnitOfMeasurementByUniqueIdentifierResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public UnitOfMeasurementDataContract QueryResult { get; set; }
    }
}
