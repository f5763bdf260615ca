// Stand-in for the product's own code: the request message PlannedAcquisitionsDeleteAllRequestMessage of the marketplace tendering service, which no part ships (part 024's procedure edit calls it).
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Removes every planned acquisition of a buyer dossier but the excluded ones.</summary>
    [MessageContract]
    public class PlannedAcquisitionsDeleteAllRequestMessage : RequestMessageDataContract
    {
        public PlannedAcquisitionsDeleteAllRequestMessage()
        {
        }

        public PlannedAcquisitionsDeleteAllRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public PlannedAcquisitionsDeleteAllQueryParametersDataContract QueryParameters { get; set; }
    }
}
