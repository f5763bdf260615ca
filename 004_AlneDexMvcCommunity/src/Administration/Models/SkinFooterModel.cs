/*
 * Saves and deletes skin footers through the administration service and supplies the concrete
 * types that the generated bases name. Persist stamps the default language and builds one CUD
 * request that holds either a create or an update contract, chosen by IsNew. It sends the request
 * through a client that is disposed right after the call, then writes the first returned entity
 * back onto the model. Both Delete overloads send the same request type with only the delete list
 * filled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AlneDex.Mvc.Community.Administration.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Services.Community.Contracts.Administration;
using Fenlalio.CommonLibrary.MvcLib.STS;

namespace AlneDex.Mvc.Community.Administration.Models
{
    [Serializable]
    public class SkinFooterModel : SkinFooterModelGenerated
    {
        /// <summary>
        /// The service must return at least one created or updated entity, since First() throws
        /// InvalidOperationException on an empty list. Example: a new footer goes out in
        /// EntitiesToCreate, and the first CreatedEntities item is then passed to Transform with
        /// this model.
        /// </summary>
        public void Persist(string defaultLanguage)
        {
            // Assigned before TransformToCreate or TransformToUpdate receive this model, so the
            // model they read already carries the caller's language.
            DefaultLanguage.Value = defaultLanguage;

            var contract = new CUDSkinFooterRequestMessage(UserContext.CurrentUserContext);

            // Only one of the two lists is filled; the other stays unset on the request.
            if (this.IsNew)
            {
                contract.EntitiesToCreate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<SkinFooterCreateDataContract>();
                contract.EntitiesToCreate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<SkinFooterCreateDataContract>();
                contract.EntitiesToCreate.Items.Add(AdministrationModelsAdapter.TransformToCreate(this));
            }
            else
            {
                contract.EntitiesToUpdate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<SkinFooterUpdateDataContract>();
                contract.EntitiesToUpdate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<SkinFooterUpdateDataContract>();
                contract.EntitiesToUpdate.Items.Add(AdministrationModelsAdapter.TransformToUpdate(this));
            }

            CUDSkinFooterResponseMessage response = null;
            // The client is disposed when the block ends, before the response is applied. An
            // exception from the call skips the write-back entirely.
            using (var client = new AdministrationServiceClient())
            {
                response = client.CUDSkinFooter(contract);
            }
            // IsNew is tested again to choose the matching response list: CreatedEntities after a
            // create, UpdatedEntities after an update.
            if (this.IsNew)
            {
                AdministrationModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
            } 
            else
            {
                AdministrationModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
            }
            
        }

        /// <summary>
        /// Deletes this footer by its Id. Id.Value.Value throws InvalidOperationException if the
        /// nullable Id holds no value, so the Id must be set first. The response is not read.
        /// </summary>
        public void Delete()
        {
            CUDSkinFooterRequestMessage contract = new CUDSkinFooterRequestMessage(UserContext.CurrentUserContext);
            contract.EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
            contract.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
            contract.EntitiesToDelete.Items.Add(this.Id.Value.Value);

            using (var client = new AdministrationServiceClient())
            {
                client.CUDSkinFooter(contract);
            }
        }

        /// <summary>
        /// Batch form that puts every id in one request. An empty sequence still sends a request,
        /// with an empty delete list. The response is not read.
        /// </summary>
        public static void Delete(IEnumerable<long> ids)
        {
            CUDSkinFooterRequestMessage contract = new CUDSkinFooterRequestMessage(UserContext.CurrentUserContext);
            contract.EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
            contract.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
            contract.EntitiesToDelete.Items.AddRange(ids);

            using (var client = new AdministrationServiceClient())
            {
                client.CUDSkinFooter(contract);
            }
        }

        /// <summary>
        /// Clone does not copy this and Persist does not set it.
        /// </summary>
        public IValueWrapper<string> Label { get; set; }
    }//class

    [Serializable]
    public class SkinFooterModelValueNode : SkinFooterModelValueNodeGenerated
    {
        public SkinFooterModelValueNode() { }
        public SkinFooterModelValueNode(SkinFooterModel value) : base(value) { }
    }//class

    /// <summary>
    /// Adds nothing to its generated base.
    /// </summary>
    [Serializable]
    public class SkinFooterModelCollection : SkinFooterModelCollectionGenerated
    {
    }//class

    [Serializable]
    public class SkinFooterModelValueNodeCollectionValueNode : SkinFooterModelValueNodeCollectionValueNodeGenerated
    {
    }//class

    /// <summary>
    /// The generated model constructor instantiates this class. It inherits an OnValidate that
    /// accepts every model.
    /// </summary>
    [Serializable]
    public class SkinFooterModelValidator : SkinFooterModelValidatorGenerated
    {
    }//class
}
