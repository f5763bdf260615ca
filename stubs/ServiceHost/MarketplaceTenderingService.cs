// Stand-in for the Marketplace Tendering backend (AlneDex.Services.Marketplace.Contracts.Tendering.ITenderingService), which no part
// ships: the counters of a procedure request's suppliers that part 024's buyer work area shows in its bubble chart answer none of
// each (the host keeps no request's invitations, interests or replies). A lot asked for by its id is the one the host keeps (ProcedureLots:
// the lots the business-line Tendering stand-in added to a request), none when it keeps none. The buyer catalogue search (part 024's
// catalogue management's) finds the catalogues the business-line Tendering stand-in keeps, as its own search does. The backend's other operations answer empty.
namespace ServiceHost.Marketplace
{
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    public class TenderingService
    {
        public LotGetByIdResponseMessage LotGetById(LotGetByIdRequestMessage request)
        {
            return new LotGetByIdResponseMessage { QueryResult = global::ServiceHost.ProcedureLots.Get(request.Id) };
        }

        public BuyerCatalogIndexedSearchResponseMessage BuyerCatalogIndexedSearch(BuyerCatalogIndexedSearchRequestMessage request)
        {
            return new global::ServiceHost.BLTemplate.TenderingService().BuyerCatalogIndexedSearch(request);
        }

        public BubbleChartCountersByRequestUniqueIdentifierResponseMessage BubbleChartCountersByRequestUniqueIdentifier(BubbleChartCountersByRequestUniqueIdentifierRequestMessage request)
        {
            return new BubbleChartCountersByRequestUniqueIdentifierResponseMessage
            {
                QueryResult = new BubbleChartCountersByRequestUniqueIdentifierQueryResultSetDataContract
                {
                    InterestedCounter = 0,
                    InvitedCounter = 0,
                    CompetitorsCounter = 0,
                    ConfirmedInterestedCounter = 0,
                    InvitedTotalCounter = 0
                }
            };
        }
    }
}
