/*
 * Saves, deletes and loads clarification question type models through the support data service.
 * Each operation builds a request that carries the current user context and sends it on a
 * SupportDataServiceClient, which is disposed right after the single call. Saves and loads then
 * copy the returned data contract back into a model through SupportDataModelsAdapter. Persist
 * chooses between create and update by IsNew and writes the service's reply into the same
 * instance, so callers keep using that object after saving.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.MvcAdapter;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.DocumentsManager;
using System.Linq;

using AlneDex.Services.Community.Contracts.SupportData;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    /// <summary>
    /// Adds service persistence to the field tree its base class builds. Persist and both Delete
    /// overloads share one CUD service operation and differ only in which entity list of the
    /// request they fill.
    /// </summary>
    [Serializable]
    public class ClarificationQuestionTypeModel : AlneDex.Mvc.Community.SupportData.Models.Generated.ClarificationQuestionTypeModelGenerated
    {


        /// <summary>
        /// Sends this model to the service and refreshes it from the reply. defaultLanguage is
        /// stored before the adapter runs, so it is part of the create or update contract, and each
        /// branch puts exactly one contract in its list.
        /// </summary>
        public void Persist(string defaultLanguage)
        {
            DefaultLanguage.Value = defaultLanguage;
            CUDClarificationQuestionTypeRequestMessage request = new CUDClarificationQuestionTypeRequestMessage(UserContext.CurrentUserContext);

            //Create or update
            if (IsNew)
            {
                // Only the create list is filled, so the service receives one new entity and no
                // updates or deletes.
                request.EntitiesToCreate = new CustomListDataContract<ClarificationQuestionTypeCreateDataContract>();
                request.EntitiesToCreate.Items = new CustomList<ClarificationQuestionTypeCreateDataContract>();

                request.EntitiesToCreate.Items.Add(SupportDataModelsAdapter.TransformToCreate(this));
            }
            else
            {
                // Only the update list is filled, so the service receives this one existing
                // entity.
                request.EntitiesToUpdate = new CustomListDataContract<ClarificationQuestionTypeUpdateDataContract>();
                request.EntitiesToUpdate.Items = new CustomList<ClarificationQuestionTypeUpdateDataContract>();

                request.EntitiesToUpdate.Items.Add(SupportDataModelsAdapter.TransformToUpdate(this));
            }

            //Call service
            CUDClarificationQuestionTypeResponseMessage response = null;
            // The client is disposed when the block ends, and only the response is used after
            // that.
            using (SupportDataServiceClient serviceClient = new SupportDataServiceClient())
            {
                response = serviceClient.CUDClarificationQuestionType(request);
            }

            //Transform
            if (IsNew)
            {
                // IsNew is read again to pick the reply list that matches the list filled in the
                // request, which relies on IsNew being unchanged since the request was built.
                // First throws InvalidOperationException if that list is empty, and the model then
                // keeps only the new DefaultLanguage.
                SupportDataModelsAdapter.Transform(this, (from ent in response.CreatedEntities.Items
                    select ent).First());
            }
            else
            {
                SupportDataModelsAdapter.Transform(this, (from ent in response.UpdatedEntities.Items
                    select ent).First());
            }
        }

        /// <summary>
        /// Deletes this entity by its id. Id must hold a value, because its inner Value is read
        /// directly.
        /// </summary>
        public void Delete()
        {
            CUDClarificationQuestionTypeRequestMessage request = new CUDClarificationQuestionTypeRequestMessage(UserContext.CurrentUserContext);
            request.EntitiesToDelete = new CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new CustomList<long>();
            request.EntitiesToDelete.Items.Add(this.Id.Value.Value);

            //Call service
            using (SupportDataServiceClient serviceClient = new SupportDataServiceClient())
            {
                serviceClient.CUDClarificationQuestionType(request);
            }
        }

        /// <summary>
        /// Deletes several entities in one service call. An empty sequence still sends a request,
        /// with an empty delete list, and duplicate ids are passed on unchanged.
        /// </summary>
        public static void Delete(IEnumerable<long> ids)
        {
            CUDClarificationQuestionTypeRequestMessage request = new CUDClarificationQuestionTypeRequestMessage(UserContext.CurrentUserContext);
            request.EntitiesToDelete = new CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new CustomList<long>();
            request.EntitiesToDelete.Items.AddRange(ids);

            //Call service
            using (SupportDataServiceClient serviceClient = new SupportDataServiceClient())
            {
                serviceClient.CUDClarificationQuestionType(request);
            }
        }

        /// <summary>
        /// Loads one entity by id, maps the query result onto a fresh model and returns whatever
        /// the adapter returns.
        /// </summary>
        public static ClarificationQuestionTypeModel GetById(long id)
        {
            ClarificationQuestionTypeGetByIdRequestMessage request = new ClarificationQuestionTypeGetByIdRequestMessage(UserContext.CurrentUserContext);
            request.Id = id;

            //Call service
            ClarificationQuestionTypeGetByIdResponseMessage response;
            using (SupportDataServiceClient serviceClient = new SupportDataServiceClient())
            {
                response = serviceClient.ClarificationQuestionTypeGetById(request);
            }

            //Transform
            return SupportDataModelsAdapter.Transform(new ClarificationQuestionTypeModel(), response.QueryResult);
        }
    }
}
