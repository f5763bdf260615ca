// Stand-in for the product's own contracts (no part ships them): the response message AlneDex.Services.Marketplace.Contracts.App.VerifyPPAExistingYearBTResponseMessage.
namespace AlneDex.Services.Marketplace.Contracts.App
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The response of the plan of the same year check operation.</summary>
    [MessageContract]
    public class VerifyPPAExistingYearBTResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public int APPYearExists { get; set; }
    }
}
