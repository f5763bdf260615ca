// Stand-in for the product's own code: the client of the Marketplace App service.
namespace AlneDex.Services.Marketplace.Contracts.App
{
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The client of <see cref="IAppService"/>; the endpoint comes from the configuration.</summary>
    public class AppServiceClient : ServiceClientBase<IAppService>, IAppService
    {
        public AppServiceClient()
        {
        }

        public AcquisitionsSearchForProceduresResponseMessage AcquisitionsSearchForProcedures(AcquisitionsSearchForProceduresRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Marketplace.App.AcquisitionsSearchForProcedures", request);
                return Channel.Service.AcquisitionsSearchForProcedures(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Marketplace.App.AcquisitionsSearchForProcedures", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Marketplace.App.AcquisitionsSearchForProcedures", request);
            }
        }

        public AcquisitionsSearchTotalRowsForProceduresResponseMessage AcquisitionsSearchTotalRowsForProcedures(AcquisitionsSearchTotalRowsForProceduresRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Marketplace.App.AcquisitionsSearchTotalRowsForProcedures", request);
                return Channel.Service.AcquisitionsSearchTotalRowsForProcedures(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Marketplace.App.AcquisitionsSearchTotalRowsForProcedures", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Marketplace.App.AcquisitionsSearchTotalRowsForProcedures", request);
            }
        }

        public AddPlannedAcquisitionToBuyerDossierResponseMessage AddPlannedAcquisitionToBuyerDossier(AddPlannedAcquisitionToBuyerDossierRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Marketplace.App.AddPlannedAcquisitionToBuyerDossier", request);
                return Channel.Service.AddPlannedAcquisitionToBuyerDossier(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Marketplace.App.AddPlannedAcquisitionToBuyerDossier", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Marketplace.App.AddPlannedAcquisitionToBuyerDossier", request);
            }
        }

        // A company's published annual purchasing plan of a year (part 024's procedure edit).
        public GetPublishedPAAInCurrentYearResponseMessage GetPublishedPAAInCurrentYear(GetPublishedPAAInCurrentYearRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Marketplace.App.GetPublishedPAAInCurrentYear", request);
                return Channel.Service.GetPublishedPAAInCurrentYear(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Marketplace.App.GetPublishedPAAInCurrentYear", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Marketplace.App.GetPublishedPAAInCurrentYear", request);
            }
        }

        // An annual purchasing plan by its id (part 024's procedure edit).
        public AnnualPurchasingPlanGetByIdResponseMessage AnnualPurchasingPlanGetById(AnnualPurchasingPlanGetByIdRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Marketplace.App.AnnualPurchasingPlanGetById", request);
                return Channel.Service.AnnualPurchasingPlanGetById(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Marketplace.App.AnnualPurchasingPlanGetById", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Marketplace.App.AnnualPurchasingPlanGetById", request);
            }
        }

        // How many acquisitions match a search (part 024's procedure edit counts the planned acquisitions with it).
        public AcquisitionsSearchTotalRowsResponseMessage AcquisitionsSearchTotalRows(AcquisitionsSearchTotalRowsRequestMessage request)
        {
            try
            {
                Channel.BeforeRequest("Marketplace.App.AcquisitionsSearchTotalRows", request);
                return Channel.Service.AcquisitionsSearchTotalRows(request);
            }
            catch (System.Exception e)
            {
                Channel.OnError("Marketplace.App.AcquisitionsSearchTotalRows", request, e);
                throw;
            }
            finally
            {
                Channel.AfterRequest("Marketplace.App.AcquisitionsSearchTotalRows", request);
            }
        }
    }
}
