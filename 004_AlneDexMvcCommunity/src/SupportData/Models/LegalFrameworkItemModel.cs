/*
 * Gives the legal framework item model its service calls: Persist sends a create or an update
 * depending on IsNew and writes the returned entity back into the model. Delete removes one item
 * or a batch by id, and GetById loads an item into a new model. The remaining classes are
 * concrete, empty subclasses of the item value node, collection and validator types.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AlneDex.Mvc.Community.SupportData.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.STS;
using AlneDex.Services.Community.Contracts.SupportData;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary;
namespace AlneDex.Mvc.Community.SupportData.Models
{
    [Serializable]
    public class LegalFrameworkItemModel : LegalFrameworkItemModelGenerated
    {
        #region Public Methods

        /// <summary>
        /// DefaultLanguage is set before the request is built, so the transformed create or update
        /// contract carries it.
        /// </summary>
        public void Persist(string defaultLanguage) {
            this.DefaultLanguage.Value = defaultLanguage;
            CUDLegalFrameworkItemRequestMessage request = new CUDLegalFrameworkItemRequestMessage(UserContext.CurrentUserContext);
            // Exactly one of the create or update lists is filled, chosen by IsNew.
            if (this.IsNew) {
                request.EntitiesToCreate = new CustomListDataContract<LegalFrameworkItemCreateDataContract>();
                request.EntitiesToCreate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<LegalFrameworkItemCreateDataContract>();
                request.EntitiesToCreate.Items.Add(SupportDataModelsAdapter.TransformToCreate(this));
            } else {
                request.EntitiesToUpdate = new CustomListDataContract<LegalFrameworkItemUpdateDataContract>();
                request.EntitiesToUpdate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<LegalFrameworkItemUpdateDataContract>();
                request.EntitiesToUpdate.Items.Add(SupportDataModelsAdapter.TransformToUpdate(this));
            }
            CUDLegalFrameworkItemResponseMessage response = null;
            // The using block disposes the service client as soon as the call returns.
            using (SupportDataServiceClient client = new SupportDataServiceClient()) {
                response = client.CUDLegalFrameworkItem(request);
            }
            // IsNew is checked again to choose which response list to read; First() throws
            // InvalidOperationException if that list comes back empty.
            if (this.IsNew)
                SupportDataModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
            else
                SupportDataModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
        }
        
        /// <summary>
        /// The model needs an Id value, because Id.Value.Value unwraps it before it is added to the
        /// delete list.
        /// </summary>
        public void Delete() {
            CUDLegalFrameworkItemRequestMessage request = new CUDLegalFrameworkItemRequestMessage(UserContext.CurrentUserContext);

            request.EntitiesToDelete = new CustomListDataContract<Int64>();
            request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Int64>();
            request.EntitiesToDelete.Items.Add(this.Id.Value.Value);

            using (var client = new SupportDataServiceClient()) {
                client.CUDLegalFrameworkItem(request);
            }
        }

        /// <summary>
        /// All ids go out in a single request; an empty sequence still sends a request with an
        /// empty delete list.
        /// </summary>
        public static void Delete(IEnumerable<Int64> ids) {
            CUDLegalFrameworkItemRequestMessage request = new CUDLegalFrameworkItemRequestMessage(UserContext.CurrentUserContext);

            request.EntitiesToDelete = new CustomListDataContract<Int64>();
            request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Int64>();
            request.EntitiesToDelete.Items.AddRange(ids);

            using (var client = new SupportDataServiceClient()) {
                client.CUDLegalFrameworkItem(request);
            }
        }

        /// <summary>
        /// The query result is transformed into a freshly constructed model, not into an existing
        /// instance.
        /// </summary>
        public static LegalFrameworkItemModel GetById(Int64 id) {
            LegalFrameworkItemGetByIdRequestMessage request = new LegalFrameworkItemGetByIdRequestMessage(UserContext.CurrentUserContext);
            request.Id = id;

            LegalFrameworkItemGetByIdResponseMessage response;
            using (SupportDataServiceClient client = new SupportDataServiceClient()) {
                response = client.LegalFrameworkItemGetById(request);
            }

            return SupportDataModelsAdapter.Transform(new LegalFrameworkItemModel(), response.QueryResult);
        }

        #endregion
    }

    /// <summary>
    /// Wraps a LegalFrameworkItemModel as a value node, which is the element type that the list's
    /// collection node holds.
    /// </summary>
    [Serializable]
    public class LegalFrameworkItemModelValueNode : LegalFrameworkItemModelValueNodeGenerated
    {
        public LegalFrameworkItemModelValueNode()
            : base()
        {
        }

        public LegalFrameworkItemModelValueNode(LegalFrameworkItemModel value)
            : base(value)
        {
        }
    }

    [Serializable]
    public class LegalFrameworkItemModelCollection : LegalFrameworkItemModelCollectionGenerated
    {
    }

    [Serializable]
    public class LegalFrameworkItemModelValueNodeCollectionValueNode : LegalFrameworkItemModelValueNodeCollectionValueNodeGenerated
    {
    }

    [Serializable]
    public class LegalFrameworkItemModelValidator : LegalFrameworkItemModelValidatorGenerated
    {
    }
}
