/*
 * Saves, deletes and loads a categories group model through the categories service. Each method
 * opens a fresh service client for a single call and disposes it right after. Persist and the
 * instance Delete act on the current model, while the static Delete and GetById work from ids.
 * Persist and GetById pass the service reply through CategoriesModelsAdapter, so the model ends up
 * holding what the service returned.
 */
using AlneDex.Mvc.Community.Categories.Models.Generated;
using AlneDex.Services.Community.Contracts.Categories;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.SOA;


namespace AlneDex.Mvc.Community.Categories.Models
{
	[Serializable]
	public partial class CategoriesGroupModel : CategoriesGroupModelGenerated
	{
		#region Methods

        /// <summary>
        /// Sends either a create or an update for this model, chosen by IsNew, then overwrites the
        /// model's fields with the entity the service echoes back. IsNew is read again after the
        /// call, so it must not change in between, or the wrong response list is read.
        /// </summary>
        public void Persist()
        {
            var reqMessage = new CUDCategoriesGroupRequestMessage(UserContext.CurrentUserContext);

            if (IsNew)
            {
                reqMessage.EntitiesToCreate = new CustomListDataContract<CategoriesGroupCreateDataContract>();
                reqMessage.EntitiesToCreate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CategoriesGroupCreateDataContract>();
                reqMessage.EntitiesToCreate.Items.Add(CategoriesModelsAdapter.TransformToCreate(this));
            }
            else
            {
                reqMessage.EntitiesToUpdate = new CustomListDataContract<CategoriesGroupUpdateDataContract>();
                reqMessage.EntitiesToUpdate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CategoriesGroupUpdateDataContract>();
                reqMessage.EntitiesToUpdate.Items.Add(CategoriesModelsAdapter.TransformToUpdate(this));
            }

            CUDCategoriesGroupResponseMessage resMessage = null;
            using (CategoriesServiceClient client = new CategoriesServiceClient())
            {
                resMessage = client.CUDCategoriesGroup(reqMessage);
            }

            if (IsNew)
            {
                // First throws if the reply lists no created entity, so an empty list ends Persist
                // with an exception.
                CategoriesModelsAdapter.Transform(this, resMessage.CreatedEntities.Items.First());
            }
            else
            {
                CategoriesModelsAdapter.Transform(this, resMessage.UpdatedEntities.Items.First());
            }
        }

        public void Delete()
        {
            CUDCategoriesGroupRequestMessage reqMessage = new CUDCategoriesGroupRequestMessage(UserContext.CurrentUserContext);
            reqMessage.EntitiesToDelete = new CustomListDataContract<long>();
            reqMessage.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
            // The model must already carry an id, and only this one id goes into the delete list.
            reqMessage.EntitiesToDelete.Items.Add(base.Id.Value.Value);

            using (CategoriesServiceClient client = new CategoriesServiceClient())
            {
                client.CUDCategoriesGroup(reqMessage);
            }
        }

        public static void Delete(IEnumerable<long> ids)
        {
            CUDCategoriesGroupRequestMessage reqMessage = new CUDCategoriesGroupRequestMessage(UserContext.CurrentUserContext);
            reqMessage.EntitiesToDelete = new CustomListDataContract<long>();
            reqMessage.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
            // All ids go into one request in the given order, duplicates included. An empty
            // sequence still makes a service call, with an empty delete list.
            reqMessage.EntitiesToDelete.Items.AddRange(ids);

            using (CategoriesServiceClient client = new CategoriesServiceClient())
            {
                client.CUDCategoriesGroup(reqMessage);
            }
        }

		public static CategoriesGroupModel GetById(long id)
		{
			CategoriesGroupGetByIdRequestMessage requestMessage = new CategoriesGroupGetByIdRequestMessage(UserContext.CurrentUserContext);
			requestMessage.Id = id;

			CategoriesGroupGetByIdResponseMessage responseMessage;
			using (CategoriesServiceClient client = new CategoriesServiceClient())
			{
				responseMessage = client.CategoriesGroupGetById(requestMessage);
			}

			// The reply's QueryResult is mapped into a newly constructed model, and the adapter's
			// return value is handed back.
			return CategoriesModelsAdapter.Transform(new CategoriesGroupModel(), responseMessage.QueryResult);
		}
		#endregion
	}
}
