// Stand-in for the product's own code: the request message PlannedAcquisitionsDeleteRequestMessage of the marketplace tendering service, which no part ships (part 024's procedure edit calls it).
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Removes the listed planned acquisitions of a buyer dossier.</summary>
    [MessageContract]
    public class PlannedAcquisitionsDeleteRequestMessage : RequestMessageDataContract
    {
        public PlannedAcquisitionsDeleteRequestMessage()
        {
        }

        public PlannedAcquisitionsDeleteRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public PlannedAcquisitionsDeleteQueryParametersDataContract QueryParameters { get; set; }
    }
}
