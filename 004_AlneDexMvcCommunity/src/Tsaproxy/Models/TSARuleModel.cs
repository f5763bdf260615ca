/*
 * Adds persistence and validation to the rule model. Persist and the two Delete methods each build
 * one create, update and delete request and send it through a service client that is disposed
 * after the call. Persist then copies the service's returned entity back into the model. The
 * validator overrides Validate with its own name and parameter checks.
 */
using AlneDex.Mvc.Community.Tsaproxy.Models.Generated;
using AlneDex.Services.Community.Contracts.Tsaproxy;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.STS;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System;

namespace AlneDex.Mvc.Community.Tsaproxy.Models
{
    [Serializable]
    public class TSARuleModel : TSARuleModelGenerated
    {
        /// <summary>
        /// Saves or creates changes related to this data model.
        /// </summary>
        public void Persist()
        {
            // The request carries the current user context.
            CUDTSARuleRequestMessage request = new CUDTSARuleRequestMessage(UserContext.CurrentUserContext);
            // IsNew chooses between the create and update lists, so the request holds exactly one
            // entity.
            if (IsNew)
            {
                request.EntitiesToCreate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Tsaproxy.TSARuleCreateDataContract>();
                request.EntitiesToCreate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Tsaproxy.TSARuleCreateDataContract>();
                request.EntitiesToCreate.Items.Add(TsaproxyModelsAdapter.TransformToCreate(this));
            }
            else
            {
                request.EntitiesToUpdate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Tsaproxy.TSARuleUpdateDataContract>();
                request.EntitiesToUpdate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Tsaproxy.TSARuleUpdateDataContract>();
                request.EntitiesToUpdate.Items.Add(TsaproxyModelsAdapter.TransformToUpdate(this));
            }
            CUDTSARuleResponseMessage response = null;
            // The client is disposed right after the call, before the response is applied.
            using (TsaproxyServiceClient svc = new TsaproxyServiceClient())
            {
                response = svc.CUDTSARule(request);
            }
            // IsNew is checked again to choose which returned list to read. First throws if that
            // list has no items.
            if (IsNew)
            {
                // Copying the returned entity back into this model picks up values set by the
                // service.
                TsaproxyModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
            }
            else
            {
                TsaproxyModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
            }
        }

        /// <summary>
        /// Deletes current instance from persistence storage.
        /// </summary>
        public void Delete()
        {
            CUDTSARuleRequestMessage request = new CUDTSARuleRequestMessage(UserContext.CurrentUserContext);
            request.EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
            // Only this model's Id is sent.
            request.EntitiesToDelete.Items.Add(this.Id.Value.Value);
            TsaproxyServiceClient svc = new TsaproxyServiceClient();
            try
            {
                svc.CUDTSARule(request);
            }
            finally
            {
                ((IDisposable)svc).Dispose();
            }
        }

        /// <summary>
        /// Deletes the specified entities from persistence storage.
        /// </summary>
        public static void Delete(System.Collections.Generic.IEnumerable<long> ids)
        {
            CUDTSARuleRequestMessage request = new CUDTSARuleRequestMessage(UserContext.CurrentUserContext);
            request.EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
            // All ids go into a single request and a single service call. An empty sequence sends
            // a request with an empty delete list.
            request.EntitiesToDelete.Items.AddRange(ids);
            using (TsaproxyServiceClient svc = new TsaproxyServiceClient())
            {
                svc.CUDTSARule(request);
            }
        }

        public TSARuleModel() : base() { }
    }

    [Serializable]
    public class TSARuleModelValueNode : TSARuleModelValueNodeGenerated
    {
        public TSARuleModelValueNode() : base() { }

        public TSARuleModelValueNode(TSARuleModel value) : base(value) { }
    }

    [Serializable]
    public class TSARuleModelCollection : TSARuleModelCollectionGenerated
    {
        public TSARuleModelCollection() : base() { }
    }

    [Serializable]
    public class TSARuleModelValueNodeCollectionValueNode : TSARuleModelValueNodeCollectionValueNodeGenerated
    {
        public TSARuleModelValueNodeCollectionValueNode() : base() { }
    }

    /// <summary>
    /// Validator used by the model; it overrides Validate with two checks that both run, so their
    /// messages accumulate.
    /// </summary>
    [Serializable]
    public class TSARuleModelValidator : TSARuleModelValidatorGenerated
    {

        #region Generation

        /// <summary>
        /// Performs data validation for TSARuleModel.
        /// </summary>
        public override bool Validate(TSARuleModel node)
        {
            bool valid = true;

            // Parameters are checked before the name, so a model failing both gets two messages in
            // that order.
            var result = TSARuleParamsIsValid(node.TSARuleParameters);

            if (result == false)
            {
                valid = false;
                // The message text is the literal node path string, with no resource key.
                ValidationHelper.AddValidationErrorMessage(node.TSARuleParameters, ValidationMessagesTypeEnum.CheckFailed, "node.TSARuleParameters", null, null, null, null, null);
            }

            // IsNullOrEmpty treats an empty string as missing too, which is stricter than a
            // HasValue check.
            result = string.IsNullOrEmpty(node.Name.Value);

            if (result)
            {
                valid = false;
                ValidationHelper.AddValidationErrorMessage(node.Name, ValidationMessagesTypeEnum.CheckFailed, "node.Name", null, null, null, null, null);
            }

            return valid;
        }
        #endregion

        #region TSARuleParamsIsValid

        /// <summary>
        /// Tsa rule param is valid to group them correctly
        /// </summary>
        protected override bool TSARuleParamsIsValid(INode node)
        {
            var result = false;
            //No need to check for null values since we do not allow to have null parameters.
            if (node.HasChildNodes && node.GetChildNodeAt(0).HasChildNodes)
            {
                result = true;
            }
            return result;
        }
        #endregion
    }
}
