/*
 * Provides the concrete specific legal framework item model and its service operations, together
 * with the concrete value node, collection and validator types built on the generated bases.
 * Persist sends the model as a single create or update request and then writes the returned entity
 * back into the same instance. The instance Delete sends this item's Id, the static Delete sends a
 * batch of Ids, and GetById loads one item into a new model. Every call builds its request from
 * the current user context and disposes the service client once it finishes.
 */
using Fenlalio.CommonLibrary.SOA;
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.EXTJS;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Global;
using Fenlalio.CommonLibrary.MvcLib.Kendo;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.LocalizedValueNodes;
using Fenlalio.CommonLibrary.MvcLib.HtmlControls;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.Notifications;
using Fenlalio.CommonLibrary.MvcBase.Globalization;
using System.Collections;


using System.Linq.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MetaModels.Attributes;
using Fenlalio.CommonLibrary.MvcBase.Models;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Legislation;
using System.Xml.Serialization;
using AlneDex.Services.Community.Contracts.SupportData;
using AlneDex.Mvc.Community.SupportData.Models;
using AlneDex.Mvc.Community.SupportData.Models.Generated;
using AlneDex.Mvc.Community.Legislation.Models.Generated;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    [Serializable]
	public class SpecificLegalFrameworkItemModel : SpecificLegalFrameworkItemModelGenerated
    {
        #region service methods

        /// <summary>
        /// The language passed in is stored on the model first, so the adapter transforms that
        /// value and not any earlier one.
        /// </summary>
        public void Persist(string defaultLanguage)
        {
            this.DefaultLanguage.Value = defaultLanguage;

            CUDSpecificLegalFrameworkItemRequestMessage requestMessage = new CUDSpecificLegalFrameworkItemRequestMessage(UserContext.CurrentUserContext);
            
            // A request holds either the create list or the update list, never both, and each list
            // has exactly one entry built from this model by the adapter.
            if (IsNew)
            {
                requestMessage.EntitiesToCreate = new CustomListDataContract<SpecificLegalFrameworkItemCreateDataContract>();
                requestMessage.EntitiesToCreate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<SpecificLegalFrameworkItemCreateDataContract>();

                requestMessage.EntitiesToCreate.Items.Add(SupportDataModelsAdapter.TransformToCreate(this));
            }
            else
            {
                requestMessage.EntitiesToUpdate = new CustomListDataContract<SpecificLegalFrameworkItemUpdateDataContract>();
                requestMessage.EntitiesToUpdate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<SpecificLegalFrameworkItemUpdateDataContract>();

                requestMessage.EntitiesToUpdate.Items.Add(SupportDataModelsAdapter.TransformToUpdate(this));
            }

            CUDSpecificLegalFrameworkItemResponseMessage result;
           
            // The client is disposed as soon as the call returns, so the response must be fully
            // received before the block ends.
            using (SupportDataServiceClient serviceClient = new SupportDataServiceClient())
                result = serviceClient.CUDSpecificLegalFrameworkItem(requestMessage);

            // IsNew is checked again to pick the matching response list. First() throws if the
            // service returns that list empty. Transform then writes the returned data, such as a
            // server-assigned Id, into this instance.
            if (IsNew)
                SupportDataModelsAdapter.Transform(this, result.CreatedEntities.Items.First());
            else            
                SupportDataModelsAdapter.Transform(this, result.UpdatedEntities.Items.First());
        }

        /// <summary>
        /// Sends a delete request holding only this item's Id and ignores the response.
        /// </summary>
        public void Delete()
        {
            CUDSpecificLegalFrameworkItemRequestMessage requestMessage = new CUDSpecificLegalFrameworkItemRequestMessage(UserContext.CurrentUserContext);
            requestMessage.EntitiesToDelete = new CustomListDataContract<long>();
            requestMessage.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();

            // Id.Value.Value unwraps the Id node's value, so the model must hold an Id before it
            // can be deleted this way.
            requestMessage.EntitiesToDelete.Items.Add(Id.Value.Value);

            using (SupportDataServiceClient serviceClient = new SupportDataServiceClient())
                serviceClient.CUDSpecificLegalFrameworkItem(requestMessage); 
        }

        /// <summary>
        /// All Ids go into one request, so deleting a thousand items costs a single service call.
        /// An empty sequence still sends a request, with an empty delete list, and duplicate Ids
        /// are passed through unchanged.
        /// </summary>
        public static void Delete(IEnumerable<long> ids)
        {
            CUDSpecificLegalFrameworkItemRequestMessage requestMessage = new CUDSpecificLegalFrameworkItemRequestMessage(UserContext.CurrentUserContext);
            requestMessage.EntitiesToDelete = new CustomListDataContract<long>();
            requestMessage.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
            
            requestMessage.EntitiesToDelete.Items.AddRange(ids);

            using (SupportDataServiceClient serviceClient = new SupportDataServiceClient())
                serviceClient.CUDSpecificLegalFrameworkItem(requestMessage);
        }

        /// <summary>
        /// The response's QueryResult is transformed into a freshly constructed model, so each call
        /// returns a new instance and never one shared with other callers.
        /// </summary>
        static public SpecificLegalFrameworkItemModel GetById(long id)
        {
            SpecificLegalFrameworkItemGetByIdResponseMessage result;
            SpecificLegalFrameworkItemGetByIdRequestMessage requestMessage = new SpecificLegalFrameworkItemGetByIdRequestMessage(UserContext.CurrentUserContext);

            requestMessage.Id = id;

            using (SupportDataServiceClient serviceClient = new SupportDataServiceClient())
                result = serviceClient.SpecificLegalFrameworkItemGetById(requestMessage);

            return SupportDataModelsAdapter.Transform(new SpecificLegalFrameworkItemModel(), result.QueryResult);
        }

        #endregion service methods
    }

    /// <summary>
    /// Concrete value node for a whole item model. Its parameterless constructor leaves the value
    /// unset, while the other passes the model to the base as the starting value.
    /// </summary>
    [Serializable]
    public class SpecificLegalFrameworkItemModelValueNode : SpecificLegalFrameworkItemModelValueNodeGenerated
    {
        public SpecificLegalFrameworkItemModelValueNode()
        {
        }

        public SpecificLegalFrameworkItemModelValueNode(SpecificLegalFrameworkItemModel value)
            : base(value)
        {
        }
    }

    /// <summary>
    /// Concrete collection type; all behaviour comes from
    /// SpecificLegalFrameworkItemModelCollectionGenerated and NodeBase.
    /// </summary>
    [Serializable]
    public class SpecificLegalFrameworkItemModelCollection : SpecificLegalFrameworkItemModelCollectionGenerated
    {
    }

    /// <summary>
    /// Concrete counterpart of
    /// SpecificLegalFrameworkItemModelValueNodeCollectionValueNodeGenerated; it adds no members of
    /// its own.
    /// </summary>
    [Serializable]
    public class SpecificLegalFrameworkItemModelValueNodeCollectionValueNode : SpecificLegalFrameworkItemModelValueNodeCollectionValueNodeGenerated
    {
    }

    /// <summary>
    /// This concrete validator is instantiated in the generated model constructor, and its only
    /// rule is the inherited Description check.
    /// </summary>
    [Serializable]
    public class SpecificLegalFrameworkItemModelValidator : SpecificLegalFrameworkItemModelValidatorGenerated
    {
    }
}
