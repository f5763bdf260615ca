/*
 * Persists, deletes and loads a company evaluation questionnaire through
 * SimpleQuestionnaireServiceClient, and every request message is stamped with
 * UserContext.CurrentUserContext. Persist and both Delete methods share the single CUD operation,
 * each filling only its own create, update or delete list, while GetById uses a separate request.
 * SimpleQuestionnaireModelsAdapter converts in both directions: TransformToCreate or
 * TransformToUpdate turns the model into a contract before the call, and Transform copies a
 * returned contract back into a model afterwards. Each method opens its own client and disposes it
 * once the call returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.SimpleQuestionnaire;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Mvc.Community.SimpleQuestionnaire.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.STS;

namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models
{
    [Serializable]
    public class CompanyEvaluationQuestionnaireModel : CompanyEvaluationQuestionnaireModelGenerated
    {
        #region Methods

        public void Persist()
        {
            // Only one of the create or update lists is filled below, so a single Persist request
            // never mixes both.
            CUDCompanyEvaluationQuestionnaireRequestMessage crm = new CUDCompanyEvaluationQuestionnaireRequestMessage(UserContext.CurrentUserContext);

            if (IsNew)
            {
                crm.EntitiesToCreate = new CustomListDataContract<CompanyEvaluationQuestionnaireCreateDataContract>();
                crm.EntitiesToCreate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CompanyEvaluationQuestionnaireCreateDataContract>();
                crm.EntitiesToCreate.Items.Add(SimpleQuestionnaireModelsAdapter.TransformToCreate(this));
            }
            else
            {
                crm.EntitiesToUpdate = new CustomListDataContract<CompanyEvaluationQuestionnaireUpdateDataContract>();
                crm.EntitiesToUpdate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CompanyEvaluationQuestionnaireUpdateDataContract>();
                crm.EntitiesToUpdate.Items.Add(SimpleQuestionnaireModelsAdapter.TransformToUpdate(this));
            }

            CUDCompanyEvaluationQuestionnaireResponseMessage crpm = null;

            using (SimpleQuestionnaireServiceClient client = new SimpleQuestionnaireServiceClient())
            {
                crpm = client.CUDCompanyEvaluationQuestionnaire(crm);
            }
            // IsNew is read again to pick the matching response list, so it must not change during
            // the call. First throws InvalidOperationException if the service returns an empty
            // list. Copying the returned entity back makes the model hold what the service
            // returned for the saved record.
            if (IsNew)
                SimpleQuestionnaireModelsAdapter.Transform(this, crpm.CreatedEntities.Items.First());
            else
                SimpleQuestionnaireModelsAdapter.Transform(this, crpm.UpdatedEntities.Items.First());
        }

        /// <summary>
        /// Declared with new, so it hides the base Delete. It runs only when called through this
        /// type, and a call through a base-class reference gets the base method.
        /// </summary>
        public new void Delete()
        {
            CUDCompanyEvaluationQuestionnaireRequestMessage crm = new CUDCompanyEvaluationQuestionnaireRequestMessage(UserContext.CurrentUserContext);
            crm.EntitiesToDelete = new CustomListDataContract<long>();
            crm.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
            // Sends this model's own Id, read through Id.Value.Value, as the only entry in the
            // delete list.
            crm.EntitiesToDelete.Items.Add(base.Id.Value.Value);

            SimpleQuestionnaireServiceClient client = null;

            // try/finally disposes the client just as a using block would, including when the
            // service call throws.
            try
            {
                client = new SimpleQuestionnaireServiceClient();
                CUDCompanyEvaluationQuestionnaireResponseMessage crpm = client.CUDCompanyEvaluationQuestionnaire(crm);
            }
            finally
            {
                if (client != null)
                {
                    client.Dispose();
                }
            }
        }
        
        /// <summary>
        /// Sends every id from the sequence in one request. An empty sequence still makes the call
        /// with an empty delete list, and duplicates are passed on as given.
        /// </summary>
        public static void Delete(IEnumerable<long> ids)
        {
            CUDCompanyEvaluationQuestionnaireRequestMessage crm = new CUDCompanyEvaluationQuestionnaireRequestMessage(UserContext.CurrentUserContext);
            crm.EntitiesToDelete = new CustomListDataContract<long>();
            crm.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
            crm.EntitiesToDelete.Items.AddRange(ids);

            using (SimpleQuestionnaireServiceClient client = new SimpleQuestionnaireServiceClient())
            {
                CUDCompanyEvaluationQuestionnaireResponseMessage crpm = client.CUDCompanyEvaluationQuestionnaire(crm);
            }
        }

        public static CompanyEvaluationQuestionnaireModel GetById(long id)
        {
            CompanyEvaluationQuestionnaireGetByIdRequestMessage rm = new CompanyEvaluationQuestionnaireGetByIdRequestMessage(UserContext.CurrentUserContext);
            rm.Id = id;

            CompanyEvaluationQuestionnaireGetByIdResponseMessage rpm = null;

            using (SimpleQuestionnaireServiceClient client = new SimpleQuestionnaireServiceClient())
            {
                rpm = client.CompanyEvaluationQuestionnaireGetById(rm);
            }

            // The client is already disposed here, and only the received QueryResult is copied
            // into a freshly constructed model.
            CompanyEvaluationQuestionnaireModel result = SimpleQuestionnaireModelsAdapter.Transform(new CompanyEvaluationQuestionnaireModel(), rpm.QueryResult);

            return result;
        }

        #endregion
    }
}
