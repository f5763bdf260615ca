// Stand-in for the product's own code: the generated part of the community tendering service's client, the type the public
// message display's generated controller holds its client in (AlneDex.Services.Community.Contracts.Tendering.TenderingServiceClientGenerated,
// assigned a TenderingServiceClient). It is internal to this part and wraps the client it is given: part 024's contract notice
// management imports both the Community and the BLTemplate tendering contracts and names BLTemplate's TenderingServiceClientGenerated
// unqualified, so a public type of this name there would make that name ambiguous.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;

    internal sealed class TenderingServiceClientGenerated : IDisposable
    {
        private readonly TenderingServiceClient client;

        private TenderingServiceClientGenerated(TenderingServiceClient client)
        {
            this.client = client;
        }

        public static implicit operator TenderingServiceClientGenerated(TenderingServiceClient client)
        {
            return new TenderingServiceClientGenerated(client);
        }

        public InitPublicMessageDisplayModelResponseMessage InitPublicMessageDisplayModel(InitPublicMessageDisplayModelRequestMessage request)
        {
            return client.InitPublicMessageDisplayModel(request);
        }

        public void Dispose()
        {
            ((IDisposable)client).Dispose();
        }

        public InitContractInvoiceViewModelResponseMessage InitContractInvoiceViewModel(InitContractInvoiceViewModelRequestMessage request)
        {
            return client.InitContractInvoiceViewModel(request);
        }
    }
}
