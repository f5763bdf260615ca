/*
 * Model-side access to justification-type-of-contract items. Instance methods create, update or
 * delete one item through a single CUD service request per call, and static methods load an item
 * by id, delete several ids, or build value-node lists from the support data cache. Persist sends
 * a create or an update depending on IsNew, then copies the entity the service returns back into
 * this model. GetRestrictedCompanyList narrows the cached company list to the justifications a
 * selected type of contract allows, and returns the full list when no restriction applies.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.SupportData.Models.Generated;
using AlneDex.Services.Community.Contracts.Caching;
using AlneDex.Services.Community.Contracts.SupportData;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib.Caching;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    [Serializable]
    public class JustificationTypeOfContractItemModel : JustificationTypeOfContractItemModelGenerated
    {
        public void Persist(string defaultLanguage)
        {

            // Set before the request is built, so the value is already on the model when the
            // adapter transforms it.
            DefaultLanguage.Value = defaultLanguage;

            CUDJustificationTypeOfContractItemRequestMessage req = new CUDJustificationTypeOfContractItemRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);

            // IsNew decides which list is filled, so each call sends either a create or an update,
            // never both.
            if (this.IsNew)
            {
                req.EntitiesToCreate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<JustificationTypeOfContractItemCreateDataContract>();
                req.EntitiesToCreate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<JustificationTypeOfContractItemCreateDataContract>();

                req.EntitiesToCreate.Items.Add(SupportDataModelsAdapter.TransformToCreate(this));
            }
            else
            {
                req.EntitiesToUpdate = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<JustificationTypeOfContractItemUpdateDataContract>();
                req.EntitiesToUpdate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<JustificationTypeOfContractItemUpdateDataContract>();

                req.EntitiesToUpdate.Items.Add(SupportDataModelsAdapter.TransformToUpdate(this));
            }

            CUDJustificationTypeOfContractItemResponseMessage res = null;

            // The client is disposed at the end of the using block, before the response is read.
            using (var service = new SupportDataServiceClient())
            {
                res = service.CUDJustificationTypeOfContractItem(req);
            }

            // The returned entity is copied back over this model, so values set by the service
            // come back into it. First() throws if the response list is empty.
            if (this.IsNew)
            {
                SupportDataModelsAdapter.Transform(this, res.CreatedEntities.Items.First());
            }
            else
            {
                SupportDataModelsAdapter.Transform(this, res.UpdatedEntities.Items.First());
            }
        }

        public void Delete()
        {

            CUDJustificationTypeOfContractItemRequestMessage req = new CUDJustificationTypeOfContractItemRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
            req.EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
            req.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();

            // Requires an assigned id; a model whose id has no value cannot be deleted this way.
            req.EntitiesToDelete.Items.Add(this.Id.Value.Value);

            using (var service = new SupportDataServiceClient())
            {
                service.CUDJustificationTypeOfContractItem(req);
            }

        }

        public static void Delete(IEnumerable<long> ids)
        {
            CUDJustificationTypeOfContractItemRequestMessage req = new CUDJustificationTypeOfContractItemRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
            req.EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
            req.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();

            // All ids go into one request. An empty sequence still sends a request with an empty
            // delete list.
            req.EntitiesToDelete.Items.AddRange(ids);

            using (var service = new SupportDataServiceClient())
            {
                service.CUDJustificationTypeOfContractItem(req);
            }
        }

        public static JustificationTypeOfContractItemModel GetById(long id)
        {
            JustificationTypeOfContractItemGetByIdRequestMessage req = new JustificationTypeOfContractItemGetByIdRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
            req.Id = id;

            JustificationTypeOfContractItemGetByIdResponseMessage res = null;

            using (var service = new SupportDataServiceClient())
            {
                res = service.JustificationTypeOfContractItemGetById(req);
            }

            // A fresh model is filled from the query result rather than reusing an existing
            // instance.
            return SupportDataModelsAdapter.Transform(new JustificationTypeOfContractItemModel(), res.QueryResult);
        }

    }

    
    /// <summary>
    /// Tree value node wrapping a single model; both constructors only pass through to the
    /// generated base.
    /// </summary>
    [Serializable]
    public class JustificationTypeOfContractItemModelValueNode : JustificationTypeOfContractItemModelValueNodeGenerated
    {
        public JustificationTypeOfContractItemModelValueNode()
            : base()
        {
        }

        public JustificationTypeOfContractItemModelValueNode(JustificationTypeOfContractItemModel value)
            : base(value)
        {
        }

        public static NodeBase<JustificationTypeOfContractItemModelValueNode> GetCompanyList(string companyCode)
        {

            var result = new NodeBase<JustificationTypeOfContractItemModelValueNode>();

            // The cache is keyed by the support data type and the company code.
            object res = SupportDataItemCacheManager.Instance.Get(SupportDataTypeDataContract.JustificationTypeOfContractItem, companyCode);

            // The as-cast yields null when the cached object is missing or of another type. Both
            // that case and an empty list return an empty root node.
            var list = res as Fenlalio.CommonLibrary.SOA.CustomListDataContract<JustificationTypeOfContractItemDataContract>;

            if (list != null && list.Count > 0)
            {
                SupportDataModelsAdapter.Transform(result, list);
            }

            return result;
        }

        /// <summary>
        /// Restrict results depending on selected ContractType
        /// </summary>
        public static NodeBase<JustificationTypeOfContractItemModelValueNode> GetRestrictedCompanyList(string companyCode, StringValueNode typeOfContractCode)
        {

            // The full list is loaded once and serves both as the source for filtering and as the
            // fallback result.
            var list = GetCompanyList(companyCode);

            NodeBase<JustificationTypeOfContractItemModelValueNode> result = new NodeBase<JustificationTypeOfContractItemModelValueNode>();

            if (typeOfContractCode != null && typeOfContractCode.HasValue)
            {
                var contratItem = TypeOfContractItemModelValueNode.GetCompanyListItem(companyCode, typeOfContractCode.Value);
                if (contratItem != null
                    && contratItem.HasValue
                    && contratItem.Value.AllowedJustifications.HasValue)
                {
                    // Result order follows AllowedJustifications, not the cached list. For
                    // example, allowed [C, A] against cached [A, B, C] gives [C, A].
                    foreach (var allowedJustification in contratItem.Value.AllowedJustifications.Value)
                    {
                        // Matching is by ExternalID. An allowed justification with no cached match
                        // is skipped. SingleOrDefault throws if two cached items share an
                        // ExternalID.
                        var item = list.ChildNodes.SingleOrDefault(o => o.Value.ExternalID.Value == allowedJustification.Value.JustificationExternalID.Value);
                        if (item != null && item.HasValue)
                            result.AddChildNode(item);
                    }
                }
                else
                {
                    // An unknown type of contract, or one whose AllowedJustifications has no
                    // value, leaves the list unfiltered. An empty but present
                    // AllowedJustifications instead yields an empty result.
                    result = list;
                }
                
            }
            else
            {
                result = list; //Edge case where no typeOfContractCode is defined
            }


            return result;
        }

    }

    /// <summary>
    /// Adds nothing to the generated collection base.
    /// </summary>
    [Serializable]
    public class JustificationTypeOfContractItemModelCollection : JustificationTypeOfContractItemModelCollectionGenerated
    {

    }

    /// <summary>
    /// Only exposes the parameterless constructor of the generated base.
    /// </summary>
    [Serializable]
    public class JustificationTypeOfContractItemModelValueNodeCollectionValueNode : JustificationTypeOfContractItemModelValueNodeCollectionValueNodeGenerated
    {
        public JustificationTypeOfContractItemModelValueNodeCollectionValueNode()
            : base()
        {
        }
    }

    /// <summary>
    /// Validation rules come entirely from the generated base.
    /// </summary>
    [Serializable]
    public class JustificationTypeOfContractItemModelValidator : JustificationTypeOfContractItemModelValidatorGenerated
    {
    }
}
