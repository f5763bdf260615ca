/*
 * Lists the companies whose name matches the input and that have no guaranting contract yet, as
 * code/name pairs. The remote company search runs first with the name and the StartIdx/EndIdx
 * range. The BuyerGuarantingContract repository is then asked which companies matching the same
 * name already have guaranting contracts. Each service result whose CompanyCode equals a Code in
 * that repository result is skipped. The rest are copied into Output.Companies.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;
using Fenlalio.CommonLibrary.Entities.Security;
using Fenlalio.CommonLibrary.Entities.Documents;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using AlneDex.Services.Community.Contracts.Companies;
using Fenlalio.CommonLibrary.Commands;
using Fenlalio.CommonLibrary.Templating;
using Fenlalio.CommonLibrary.Collections;
using MSCollections = System.Collections;
using AlneDex.Entities.Marketplace.Guaranting;
namespace AlneDex.Guaranting.Entities.Contracts.BusinessTransactions
{
	public class CompanySearchWithoutGuarantingBusinessTransaction : CompanySearchWithoutGuarantingBusinessTransactionGenerated
	{
		public CompanySearchWithoutGuarantingBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}
		public CompanySearchWithoutGuarantingBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
		}
		public CompanySearchWithoutGuarantingBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}
		protected override void ExecuteInternal()
		{
			// Output and its list are created before any call, so a null service response still
			// returns an empty list rather than a null one.
			this.Output = new CompanySearchWithoutGuarantingBusinessTransactionOuput();

			this.Output.Companies = new CustomList<KeyValuePair>();

			// Call to Company/Search service
			CustomList<CompanySearchQueryQueryResultSetDataContract> companies = null;
			using (CompaniesServiceClient serviceProxy = new CompaniesServiceClient())
			{
				// Configure the service request message
				CompanySearchQueryRequestMessage request = new CompanySearchQueryRequestMessage(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext);
				request.QueryParameters = new CompanySearchQueryQueryParametersDataContract();
				request.QueryParameters.Name = this.Input.CompanyName;
				request.QueryParameters.StartIdx = this.Input.StartIdx;
				request.QueryParameters.EndIdx = this.Input.EndIdx;

				// Invoke the service
				CompanySearchQueryResponseMessage response = serviceProxy.CompanySearchQuery(
					request);

				// A null response or a null QueryResult leaves companies null, and the loop below
				// then adds nothing.
				if (response != null && response.QueryResult != null)
				{
					companies = response.QueryResult.Items;
				}
			}

			// Companies that already have Guaranting contracts
			CompanyRefsSearchHasGuarantingQueryParameters parameters = new CompanyRefsSearchHasGuarantingQueryParameters();
			// Only the name is passed here, so the exclusion query is not limited by StartIdx or
			// EndIdx.
			parameters.CompanyName = this.Input.CompanyName;

			PagedList<CompanyRefsSearchHasGuarantingQueryResultSet> companiesPagedresult = BuyerGuarantingContract.Repository.CompanyRefsSearchHasGuaranting(parameters);

			// Foreach search result with <CompanyName> and without Guaranting commercial contract.
			if (companies != null)
				foreach (CompanySearchQueryQueryResultSetDataContract company in companies)
				{
					if (companiesPagedresult != null)
						if (companiesPagedresult.Exists(c => (c.Code == company.CompanyCode))) { continue; }
					KeyValuePair responseItem = new KeyValuePair();
					// Key holds the company code and Value holds the display name.
					responseItem.Key = company.CompanyCode;
					responseItem.Value = company.Name;
					this.Output.Companies.Add(responseItem);
				}
		}
	}
}
