/*
 * Saves, deletes and loads company branch list entries through the support-data service. Persist
 * and both Delete overloads each build one CUDCompanyBranchListRequestMessage that carries the
 * current user context. Each fills only its create, update or delete list and sends the request
 * with a new SupportDataServiceClient that is disposed after that one call. Persist and GetById
 * then pass the entity the service returned, together with a model, to
 * SupportDataModelsAdapter.Transform. The delete methods ignore the response.
 */
namespace AlneDex.Mvc.Community.SupportData.Models
{
    using System.Linq;

    [global::System.Serializable]
    public class CompanyBranchListModel : Generated.CompanyBranchListModelGenerated
    {
        public void Persist(string defaultLanguage)
		{
			// The language is stored on the model before any request is built, so the model handed
			// to TransformToCreate or TransformToUpdate already carries it.
			this.DefaultLanguage.Value = defaultLanguage;

			Services.Community.Contracts.SupportData.CUDCompanyBranchListRequestMessage request = new Services.Community.Contracts.SupportData.CUDCompanyBranchListRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
			// IsNew picks the branch: a new model goes into EntitiesToCreate, an existing one into
			// EntitiesToUpdate. The chosen list holds exactly this one entity, and the other list
			// is not touched here.
			if (this.IsNew)
			{
				request.EntitiesToCreate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Services.Community.Contracts.SupportData.CompanyBranchListCreateDataContract>();
                request.EntitiesToCreate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Services.Community.Contracts.SupportData.CompanyBranchListCreateDataContract>();
				request.EntitiesToCreate.Items.Add(SupportDataModelsAdapter.TransformToCreate(this));
			}
			else
			{
				request.EntitiesToUpdate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Services.Community.Contracts.SupportData.CompanyBranchListUpdateDataContract>();
                request.EntitiesToUpdate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Services.Community.Contracts.SupportData.CompanyBranchListUpdateDataContract>();
				request.EntitiesToUpdate.Items.Add(SupportDataModelsAdapter.TransformToUpdate(this));
			}

			Services.Community.Contracts.SupportData.CUDCompanyBranchListResponseMessage response = null;
			// The response variable is declared outside the using block, so it can still be read
			// after the client is disposed.
			using (Services.Community.Contracts.SupportData.SupportDataServiceClient client = new Services.Community.Contracts.SupportData.SupportDataServiceClient())
			{
				response = client.CUDCompanyBranchList(request);
			}
            
            
			// IsNew is tested again to read the result list that matches what was sent. Between
			// the two tests only the request is sent, and the model is not touched. First() takes
			// the single returned entity and throws InvalidOperationException if the service
			// returned an empty list, in which case Transform is never reached.
			if (this.IsNew)
			{
				SupportDataModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
			}
			else
			{
				SupportDataModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
			}
		}
        public void Delete()
        {
            Services.Community.Contracts.SupportData.CUDCompanyBranchListRequestMessage request = new Services.Community.Contracts.SupportData.CUDCompanyBranchListRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
            request.EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
            // Id.Value.Value unwraps the id stored on the model, so the model must already carry
            // an Id. The request asks for just this one id to be deleted.
            request.EntitiesToDelete.Items.Add(this.Id.Value.Value);

            Services.Community.Contracts.SupportData.SupportDataServiceClient client = new Services.Community.Contracts.SupportData.SupportDataServiceClient();
            // The finally block disposes the client whether or not the call throws. Any response
            // is discarded.
            try
            {
                client.CUDCompanyBranchList(request);
            }
            finally
            {
                if (client != null)
                {
                    ((global::System.IDisposable)client).Dispose();
                }
            }
        }
        /// <summary>
        /// Every given id goes into one request and one service call. An empty sequence still
        /// produces a call, with an empty delete list.
        /// </summary>
        public static void Delete(global::System.Collections.Generic.IEnumerable<long> ids)
        {
            Services.Community.Contracts.SupportData.CUDCompanyBranchListRequestMessage request = new Services.Community.Contracts.SupportData.CUDCompanyBranchListRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
            request.EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
            request.EntitiesToDelete.Items.AddRange(ids);

            using (Services.Community.Contracts.SupportData.SupportDataServiceClient client = new Services.Community.Contracts.SupportData.SupportDataServiceClient())
            {
                client.CUDCompanyBranchList(request);
            }
        }
		public static CompanyBranchListModel GetById(long id)
		{
			Services.Community.Contracts.SupportData.CompanyBranchListGetByIdRequestMessage request = new Services.Community.Contracts.SupportData.CompanyBranchListGetByIdRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
			request.Id = id;

			Services.Community.Contracts.SupportData.CompanyBranchListGetByIdResponseMessage response;
			using (Services.Community.Contracts.SupportData.SupportDataServiceClient client = new Services.Community.Contracts.SupportData.SupportDataServiceClient())
			{
				response = client.CompanyBranchListGetById(request);
			}

			// A fresh model is passed with QueryResult to Transform, and whatever Transform
			// returns goes back to the caller.
			return SupportDataModelsAdapter.Transform(new CompanyBranchListModel(), response.QueryResult);
		}
    }
}
