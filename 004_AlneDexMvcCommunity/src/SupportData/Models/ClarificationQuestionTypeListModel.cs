/*
 * Sends create, update and delete requests for clarification question type list models to
 * SupportDataServiceClient, and loads one model by id. Each call builds a request message carrying
 * UserContext.CurrentUserContext and opens a client in a using block, so the client is disposed
 * after that one call. Service results are handed to SupportDataModelsAdapter. Persist uses IsNew
 * to choose between the create list and the update list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AlneDex.Mvc.Community.SupportData.Models.Generated;
using AlneDex.Services.Community.Contracts.SupportData;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    [Serializable]
    public class ClarificationQuestionTypeListModel : ClarificationQuestionTypeListModelGenerated
    {
        /// <summary>
        /// Fills only the create list or the update list, with this single model, then gives this
        /// model and the first returned entity to the adapter.
        /// </summary>
        public void Persist(String defaultLanguage)
        {
            CUDClarificationQuestionTypeListRequestMessage msg = new CUDClarificationQuestionTypeListRequestMessage(UserContext.CurrentUserContext);

            // Set before TransformToCreate or TransformToUpdate runs, so the caller's language is
            // part of the model the adapter reads.
            DefaultLanguage.Value = defaultLanguage;

            if (IsNew)
            {
                msg.EntitiesToCreate = new CustomListDataContract<ClarificationQuestionTypeListCreateDataContract>();
                msg.EntitiesToCreate.Items = new CustomList<ClarificationQuestionTypeListCreateDataContract>();

                msg.EntitiesToCreate.Items.Add(SupportDataModelsAdapter.TransformToCreate(this));
            }
            else
            {
                msg.EntitiesToUpdate = new CustomListDataContract<ClarificationQuestionTypeListUpdateDataContract>();
                msg.EntitiesToUpdate.Items = new CustomList<ClarificationQuestionTypeListUpdateDataContract>();

                msg.EntitiesToUpdate.Items.Add(SupportDataModelsAdapter.TransformToUpdate(this));
            }


            CUDClarificationQuestionTypeListResponseMessage result;
            using (SupportDataServiceClient client = new SupportDataServiceClient())
            {
                result = client.CUDClarificationQuestionTypeList(msg);
            }

            // IsNew is read again to pick the matching response list; First throws
            // InvalidOperationException if that list is empty.
            if (IsNew)
                SupportDataModelsAdapter.Transform(this, result.CreatedEntities.Items.First());
            else
                SupportDataModelsAdapter.Transform(this, result.UpdatedEntities.Items.First());
        }

        public void Delete()
        {
            CUDClarificationQuestionTypeListRequestMessage msg = new CUDClarificationQuestionTypeListRequestMessage(UserContext.CurrentUserContext);

            msg.EntitiesToDelete = new CustomListDataContract<Int64>();
            msg.EntitiesToDelete.Items = new CustomList<Int64>();

            // Unwraps the stored id, so the model must already carry one; the service response is
            // not read.
            msg.EntitiesToDelete.Items.Add(Id.Value.Value);

            using (SupportDataServiceClient client = new SupportDataServiceClient())
            {
                client.CUDClarificationQuestionTypeList(msg);
            }
        }

        /// <summary>
        /// All ids go out in one request, added in a single AddRange call, so duplicates are not
        /// filtered here; an empty sequence still makes a service call.
        /// </summary>
        public static void Delete(IEnumerable<Int64> ids)
        {
            CUDClarificationQuestionTypeListRequestMessage msg = new CUDClarificationQuestionTypeListRequestMessage(UserContext.CurrentUserContext);

            msg.EntitiesToDelete = new CustomListDataContract<Int64>();
            msg.EntitiesToDelete.Items = new CustomList<Int64>();

            msg.EntitiesToDelete.Items.AddRange(ids);

            using (SupportDataServiceClient client = new SupportDataServiceClient())
            {
                client.CUDClarificationQuestionTypeList(msg);
            }
        }

        public static ClarificationQuestionTypeListModel GetById(Int64 id)
        {
            ClarificationQuestionTypeListGetByIdRequestMessage msg = new ClarificationQuestionTypeListGetByIdRequestMessage(UserContext.CurrentUserContext);

            msg.Id = id;

            ClarificationQuestionTypeListGetByIdResponseMessage result;
            using (SupportDataServiceClient client = new SupportDataServiceClient())
            {
                result = client.ClarificationQuestionTypeListGetById(msg);
            }

            // Returns what the adapter produces from a new, empty model and the query result.
            return SupportDataModelsAdapter.Transform(new ClarificationQuestionTypeListModel(), result.QueryResult);
        }
    }
}
