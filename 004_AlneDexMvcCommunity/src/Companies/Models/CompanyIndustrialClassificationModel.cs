/*
 * Saves, deletes and loads industrial classification entries through CompaniesServiceClient.
 * Persist and both Delete methods build one CUDCompanyIndustrialClassificationRequestMessage for
 * the current user context and fill only its create, update or delete list, while GetById sends a
 * CompanyIndustrialClassificationGetByIdRequestMessage. CompaniesModelsAdapter turns the model
 * into create or update contracts on the way out and copies returned contracts back into a model
 * on the way in. Each call opens its own client in a using block, so the client is disposed as
 * soon as the reply arrives.
 */
using System;
using System.Linq;
using AlneDex.Mvc.Community.Companies.Models.Generated;
using AlneDex.Services.Community.Contracts.Companies;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.STS;

namespace AlneDex.Mvc.Community.Companies.Models
{
    [Serializable]
    public class CompanyIndustrialClassificationModel : CompanyIndustrialClassificationModelGenerated
    {
// Partial user code
		public void Persist()
        {
            // One CUD message can carry creates, updates and deletes; Persist fills exactly one of
            // the first two, chosen by IsNew.
            var request = new CUDCompanyIndustrialClassificationRequestMessage(UserContext.CurrentUserContext);
				

            if (IsNew)
            {            
                    request.EntitiesToCreate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<CompanyIndustrialClassificationCreateDataContract>();
                    request.EntitiesToCreate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CompanyIndustrialClassificationCreateDataContract>();
                    request.EntitiesToCreate.Items.Add(CompaniesModelsAdapter.TransformToCreate(this));
				
            }
            else
            {
                    request.EntitiesToUpdate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<CompanyIndustrialClassificationUpdateDataContract>();
                    request.EntitiesToUpdate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CompanyIndustrialClassificationUpdateDataContract>();
                    request.EntitiesToUpdate.Items.Add(CompaniesModelsAdapter.TransformToUpdate(this));
				
            }

            CUDCompanyIndustrialClassificationResponseMessage response = null;
            // The response is declared outside the using block so it is still available after the
            // client has been disposed.
            using (var serviceClient = new CompaniesServiceClient())
            {
                response = serviceClient.CUDCompanyIndustrialClassification(request);
			}

            // IsNew is read a second time to pick the matching response list, so it must not
            // change between the two checks; First throws if that list comes back empty, and
            // otherwise the saved entity's values are copied back into this model.
            if (IsNew)
                CompaniesModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
            else
                CompaniesModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
			
		}
		
		/// <summary>
		/// Deletes only this entry by putting its key, read through Id.Value.Value, into the delete
		/// list, so the model must already hold an Id.
		/// </summary>
		public void Delete()
        {
            //Prepare request message
            var request = new CUDCompanyIndustrialClassificationRequestMessage(UserContext.CurrentUserContext);
            request.EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
            request.EntitiesToDelete.Items.Add(Id.Value.Value);

            //Do service client call
            using (var serviceClient = new CompaniesServiceClient())
            {
                serviceClient.CUDCompanyIndustrialClassification(request);
			}
        }

		/// <summary>
		/// Deletes many entries in a single service call without needing any model instance; every
		/// id from the sequence goes into the same delete list.
		/// </summary>
		public static void Delete(System.Collections.Generic.IEnumerable<long> ids)
        {
            //Prepare request message
            var request = new CUDCompanyIndustrialClassificationRequestMessage(UserContext.CurrentUserContext);
            request.EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
            request.EntitiesToDelete.Items.AddRange(ids);

            //Do service client call
            using (var serviceClient = new CompaniesServiceClient())
            {
                serviceClient.CUDCompanyIndustrialClassification(request);
			}
        }

        /// <summary>
        /// Fetches one entry by key and copies the QueryResult contract into a fresh model, which
        /// is what the caller receives.
        /// </summary>
        public static CompanyIndustrialClassificationModel GetById(long id)
        {
            //Prepare request message
            var request = new CompanyIndustrialClassificationGetByIdRequestMessage(UserContext.CurrentUserContext);
            request.Id = id;

            //Do service client call
            CompanyIndustrialClassificationGetByIdResponseMessage response;
            using (var serviceClient = new CompaniesServiceClient())
            {
                response = serviceClient.CompanyIndustrialClassificationGetById(request);
            }

            //Return data contract to view model and return it
            return CompaniesModelsAdapter.Transform(new CompanyIndustrialClassificationModel(), response.QueryResult);
        }
#region Server operations
#endregion
    
#region Client operations
#endregion
		
#region Getters
#endregion
    }
}
