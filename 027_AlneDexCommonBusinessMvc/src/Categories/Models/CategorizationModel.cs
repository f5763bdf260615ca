/*
 * Loads, saves and deletes a categorization through CategoriesServiceClient, and copies each
 * service response back onto the model with CategoriesModelsAdapter. It also builds a new
 * categorization from a CategorizationSystemConfig. FillNodeTree sorts the Items tree into
 * per-type node lists and fills in reference-data descriptions from CategoryRefDataCache. The
 * lookup methods walk the top-level children of Items and hand the search to each child's own
 * methods. FillNodeTree needs Items to be set first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AlneDex.CategorizationSystem.MetaModel;
using AlneDex.CommonBusiness.Mvc.Categories.Models.Generated;
using AlneDex.CommonBusiness.Services.Contracts.Categories;
using AlneDex.ReferenceData.Mvc.Client.Helpers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.Translator.Services.Contracts.Core;

namespace AlneDex.CommonBusiness.Mvc.Categories.Models
{
    /// <summary>
    /// Implementation of <see cref="CategorizationModelGenerated"/>
    /// </summary>
    [Serializable]
    public class CategorizationModel : CategorizationModelGenerated, ICategorizationModelExtended
    {
        #region Public Methods

        #region IPersistentModel Members
        /// <inheritdoc />
        public void Persist()
        {
            // One request type serves create, update and delete, and it carries the current user
            // context. Only the list that matches the case is filled.
            var cudRequestMessage = new CUDCategorizationRequestMessage(UserContext.CurrentUserContext);
            // IsNew decides whether this model goes out as a single create entity or a single
            // update entity.
            if (IsNew)
            {
                cudRequestMessage.EntitiesToCreate = new CustomListDataContract<CategorizationCreateDataContract>();
                cudRequestMessage.EntitiesToCreate.Items = new CustomList<CategorizationCreateDataContract>();
                cudRequestMessage.EntitiesToCreate.Items.Add(CategoriesModelsAdapter.TransformToCreate(this));
            }
            else
            {
                cudRequestMessage.EntitiesToUpdate = new CustomListDataContract<CategorizationUpdateDataContract>();
                cudRequestMessage.EntitiesToUpdate.Items = new CustomList<CategorizationUpdateDataContract>();
                cudRequestMessage.EntitiesToUpdate.Items.Add(CategoriesModelsAdapter.TransformToUpdate(this));
            }

            CUDCategorizationResponseMessage cudResponseMessage;
            using (var serviceClient = new CategoriesServiceClient())
            {
                // The client is disposed as soon as the call returns, and the response is read
                // after that.
                cudResponseMessage = serviceClient.CUDCategorization(cudRequestMessage);
            }

            // IsNew is checked again so the response list matches the list that was sent. First()
            // throws InvalidOperationException if the service returns that list empty.
            if (IsNew)
            {
                // Copies the returned entity back onto this model, so callers see the stored
                // state.
                CategoriesModelsAdapter.Transform(this, cudResponseMessage.CreatedEntities.Items.First());
            }
            else
            {
                CategoriesModelsAdapter.Transform(this, cudResponseMessage.UpdatedEntities.Items.First());
            }
        }

        /// <inheritdoc />
        public void Delete()
        {
            var cudRequestMessage = new CUDCategorizationRequestMessage(UserContext.CurrentUserContext);
            cudRequestMessage.EntitiesToDelete = new CustomListDataContract<long>();

            cudRequestMessage.EntitiesToDelete.Items = new CustomList<long>();
            
            // The model must already have an id, which is unwrapped through two Value levels.
            cudRequestMessage.EntitiesToDelete.Items.Add(this.Id.Value.Value);

            var serviceClient = new CategoriesServiceClient();
            try
            {
                serviceClient.CUDCategorization(cudRequestMessage);

            }
            finally
            {
                // Does the same job as a using block: the client is disposed even if the call
                // throws.
                if (serviceClient is IDisposable) ((IDisposable)serviceClient).Dispose();
            }
        }

        /// <summary>
        /// Deletes a list of <see cref="CategorizationModel"/>
        /// </summary>
        /// <param name="ids">The list of ids</param>
        public static void Delete(IEnumerable<long> ids)
        {
            var cudRequestMessage = new CUDCategorizationRequestMessage(UserContext.CurrentUserContext);
            cudRequestMessage.EntitiesToDelete = new CustomListDataContract<long>();

            cudRequestMessage.EntitiesToDelete.Items = new CustomList<long>();
            // All ids go to the service in a single request.
            cudRequestMessage.EntitiesToDelete.Items.AddRange(ids);

            using (var serviceClient = new CategoriesServiceClient())
            {
                serviceClient.CUDCategorization(cudRequestMessage);
            }
        }
        #endregion

        #region IReadableModel Members
        /// <summary>
        /// Gets a <see cref="CategorizationModel"/> for a specific <paramref name="id"/>
        /// </summary>
        /// <param name="id">The id</param>
        /// <returns>The model</returns>
        public static CategorizationModel GetById(long id)
        {
            var getByIdRequestMessage = new CategorizationGetByIdRequestMessage(UserContext.CurrentUserContext);
            getByIdRequestMessage.Id = id;

            CategorizationGetByIdResponseMessage responseMessage;
            using (var serviceClient = new CategoriesServiceClient())
            {
                responseMessage = serviceClient.CategorizationGetById(getByIdRequestMessage);
            }

            // The query result is copied into a new model. The model is not cached or reused.
            return CategoriesModelsAdapter.Transform(new CategorizationModel(), responseMessage.QueryResult);
        }
        #endregion

        /// <inheritdoc />
        public static void FillCategorizationInstance(CategorizationSystemConfig config, CategorizationModel instance)
        {
            // The id comes from GenerateRandomId, not from the service.
            instance.Id.Value = GenerateRandomId().Value;
            instance.MetaModelUniqueName.Value = config.UniqueName;
            // CreateInstance builds a default instance from the config. Only the Items tree of the
            // temporary model is kept, and the other fields of the instance are left as set above.
            var tempInstance = CategoriesModelsAdapter.Transform(new CategorizationModel(), config.CreateInstance());
            instance.Items.Value = tempInstance.Items.Value;
        }

        /// <inheritdoc />
        public void FillNodeTree(CategorizationSystemConfig config)
        {
            // If Items has no value, the node lists are left as they were.
            if (Items.HasValue)
            {
                // The lists are replaced on every call, so running it again does not add duplicate
                // nodes from an earlier run.
                this.SimpleNodes.Value = new NodeBase<CategorizationItemModelValueNode>();
                this.ComplexNodes.Value = new NodeBase<CategorizationItemModelValueNode>();
                this.MultipleNodes.Value = new NodeBase<CategorizationItemModelValueNode>();
                foreach (var item in Items.Value.ChildNodes)
                {
                    // Each top-level child is first placed in this model's lists. The child then
                    // fills its own subtree with the same config, so the whole tree is walked.
                    CategorizationModel.AddNodeToTree(this, config, item);
                    item.Value.FillNodeTree(config);
                }
            }
        }

        /// <summary>
        /// Stamps the meta-model name on every node, then handles Simple and Complex items. Items
        /// of any other type only get the name.
        /// </summary>
        internal static void AddNodeToTree(ICategorizationModel parentNode, CategorizationSystemConfig config, CategorizationItemModelValueNode node)
        {
            node.Value.MetaModelUniqueName = config.UniqueName;
            if (node.Value.Type.Value.Value == CategorizationItemTypeDataContract.Simple)
            {
                // If the config does not know the identifier, or the item is not simple, the
                // as-cast gives null. The node is then left out of SimpleNodes, although its
                // description may still be filled.
                CategorizationSimpleItem configSimpleItem = config.GetItemByIdentifier(node.Value.Identifier.Value) as CategorizationSimpleItem;
                // The cache is hit only when a code is present and no description is set yet, so
                // nodes that already have a description keep it.
                if (node.Value.CategoryRefDataCode.HasValue && !string.IsNullOrEmpty(node.Value.CategoryRefDataCode.Value) && string.IsNullOrEmpty(node.Value.CategoryRefDataDescription))
                {
                    FillCategoryDescription(node);
                }
                if (configSimpleItem != null)
                {
                    // A simple node takes its category type code from the config, not from the
                    // service data.
                    node.Value.CategoryTypeRefDataCode.Value = configSimpleItem.CategoryTypeRefDataCode;
                    // A new node wrapping node.Value is added, so the original node stays in
                    // Items.
                    parentNode.SimpleNodes.Value.AddChildNode(new CategorizationItemModelValueNode(node.Value));
                }

            }
            else if (node.Value.Type.Value.Value == CategorizationItemTypeDataContract.Complex)
            {
                CategorizationItem configComplexItem = config.GetItemByIdentifier(node.Value.Identifier.Value);
                // A complex item with a code gets its description from the cache. Without a code,
                // it gets a translatable label from the config instead.
                if (node.Value.CategoryRefDataCode.HasValue && !string.IsNullOrEmpty(node.Value.CategoryRefDataCode.Value))
                {
                    if (string.IsNullOrEmpty(node.Value.CategoryRefDataDescription))
                    {
                        FillCategoryDescription(node);
                    }
                }
                else if (configComplexItem != null)
                {
                    if (configComplexItem.Label != null)
                    {
                        // The label is built from the config's translator key under the
                        // Categorization scope, with the config's default text as fallback.
                        node.Value.ItemLabel.Value = new TranslatorValueWrapper
                        {
                            ScreenCode = configComplexItem.Label.TranslatorKey,
                            ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Categorization,
                            DefaultValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(configComplexItem.Label.Default)
                        }.Value;
                    }
                }
                // A complex node is listed only when the config knows its identifier, whichever
                // label path was taken.
                if (configComplexItem != null)
                {
                    parentNode.ComplexNodes.Value.AddChildNode(new CategorizationItemModelValueNode(node.Value));
                }
            }
        }

        private static void FillCategoryDescription(CategorizationItemModelValueNode node)
        {
            // The lookup key is code, version and type code. For complex items the type code is
            // not set from the config before this call.
            var refer = CategoryRefDataCache.Instance.Get(node.Value.CategoryRefDataCode.Value, node.Value.CategoryRefDataVersion,
                        node.Value.CategoryTypeRefDataCode.Value);

            // Code, norm and version are overwritten with the cached values.
            node.Value.CategoryRefDataCode.Value = refer.Code;
            node.Value.CategoryRefDataNorm.Value = refer.Norm;
            node.Value.CategoryRefDataVersion.Value = refer.Version;
            // The description is taken in the current user's language, with false passed as the
            // second argument.
            node.Value.CategoryRefDataDescription.Value = refer.Description.GetValueFromCulture(UserContext.CurrentUserContext.GetLanguageCode(), false);
            // The label joins code and description, for example code "A1" with description "Fruit"
            // gives "A1 - Fruit".
            node.Value.ItemLabel.Value = string.Format("{0} - {1}", refer.Code, refer.Description.GetValueFromCulture(UserContext.CurrentUserContext.GetLanguageCode(), false));
        }

        /// <inheritdoc />
        public CategorizationItemModel GetChildItemById(long id)
        {
            // Searches the children in order, depth-first through each child. It returns the first
            // match, or null when Items is missing, empty or has no match.
            if (Items.HasValue && Items.Value.ChildNodesCount > 0)
            {
                foreach (var node in Items.Value.ChildNodes)
                {
                    var nodeResult = node.Value.GetChildItemById(id);
                    if (nodeResult != null) return nodeResult;
                }
            }
            return null;
        }

        /// <inheritdoc />
        public List<ICategorizationModelExtended> GetChildItemsByIdentifier(string identifier)
        {
            // Collects matches from every child in order. The result is empty rather than null
            // when nothing matches.
            List<ICategorizationModelExtended> result = new List<ICategorizationModelExtended>();
            if (Items.HasValue && Items.Value.ChildNodesCount > 0)
            {
                foreach (var node in Items.Value.ChildNodes)
                {
                    var nodeResult = node.Value.GetChildItemsByIdentifier(identifier);
                    if (nodeResult.Count > 0)
                        result.AddRange(nodeResult);
                }
            }
            return result;
        }

        /// <inheritdoc />
        public CategorizationItemModel GetMainCategory()
        {
            // The first top-level child whose subtree yields a main item wins, and later children
            // are not searched.
            if (Items.HasValue && Items.Value.ChildNodesCount > 0)
            {
                foreach (var node in Items.Value.ChildNodes)
                {
                    var result = node.Value.GetMainChildItem();
                    if (result != null) return result;
                }
            }
            return null;
        }

        /// <inheritdoc />
        public List<CategorizationItemModel> GetAdditionalCategories()
        {
            List<CategorizationItemModel> result = new List<CategorizationItemModel>();
            if (Items.HasValue && Items.Value.ChildNodesCount > 0)
            {
                foreach (var node in Items.Value.ChildNodes)
                {
                    var nodeResult = node.Value.GetSecondaryChildItems();
                    // A child may return null, which is skipped just like an empty list.
                    if (nodeResult != null && nodeResult.Count > 0)
                        result.AddRange(nodeResult);
                }
            }
            return result;
        }

        #endregion
    }
}
