// Stand-in for the product's own code: the response message UpdateGeneralConfigurationsValuesResponseMessage of the Community Directory service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Directory
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Whether the values were stored.</summary>
    [MessageContract]
    public class UpdateGeneralConfigurationsValuesResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public bool OperationSuccess { get; set; }
    }
}
