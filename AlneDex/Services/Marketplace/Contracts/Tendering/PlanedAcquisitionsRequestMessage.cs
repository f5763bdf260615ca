// Stand-in for the product's own code: the request message PlanedAcquisitionsRequestMessage of the marketplace tendering service, which no part ships (part 024's procedure edit calls it).
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Asks for a page of a buyer dossier's planned acquisitions.</summary>
    [MessageContract]
    public class PlanedAcquisitionsRequestMessage : RequestMessageDataContract
    {
        public PlanedAcquisitionsRequestMessage()
        {
        }

        public PlanedAcquisitionsRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public PlanedAcquisitionsQueryParametersDataContract QueryParameters { get; set; }
    }
}
