/*
 * Client-side model for one item in a categorization tree: it is saved, deleted and loaded through
 * calls to the categories service, and copied to and from data contracts by
 * CategoriesModelsAdapter. Each item holds its children under Items, and the recursive lookup
 * methods walk that tree depth first, starting at the current node. FillNodeTree has to run with a
 * config before validation, because it sets MetaModelUniqueName on every node it reaches, and the
 * validator needs that name. The reference-data norm and version are filled lazily from a cache on
 * first read and stored once found.
 */
namespace AlneDex.CommonBusiness.Mvc.Categories.Models {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml.Serialization;
    using AlneDex.CategorizationSystem.MetaModel;
    using AlneDex.CommonBusiness.Services.Contracts.Categories;
    using AlneDex.ReferenceData.Mvc.Client.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Enums;
    using Fenlalio.Translator.Services.Contracts;
    using Fenlalio.Translator.Services.Contracts.Core;

    /// <summary>
    /// MVC layer model class. 
    /// <para>It should not be used for any database related activities.</para>
    /// </summary>
    [Serializable]
    public class CategorizationItemModel : Generated.CategorizationItemModelGenerated, ICategorizationModel, ICategorizationModelExtended
    {
        /// <summary>
        /// Saves the model
        /// </summary>
        public void Persist()
        {
            // Create and update share one CUD request; only the list that matches IsNew is filled,
            // so the service receives exactly one entity.
            CUDCategorizationItemRequestMessage request = new CUDCategorizationItemRequestMessage(UserContext.CurrentUserContext);

            if (IsNew)
            {
                request.EntitiesToCreate = new CustomListDataContract<CategorizationItemCreateDataContract>();
                request.EntitiesToCreate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CategorizationItemCreateDataContract>();
                request.EntitiesToCreate.Items.Add(CategoriesModelsAdapter.TransformToCreate(this));
            }
            else
            {
                request.EntitiesToUpdate = new CustomListDataContract<CategorizationItemUpdateDataContract>();
                request.EntitiesToUpdate.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CategorizationItemUpdateDataContract>();
                request.EntitiesToUpdate.Items.Add(CategoriesModelsAdapter.TransformToUpdate(this));
            }

            CUDCategorizationItemResponseMessage response;
            using (var client = new CategoriesServiceClient())
            {
                response = client.CUDCategorizationItem(request);
            }

            // The entity the service returns is copied back onto this instance, so values the
            // service assigns or changes show on the model; only the first returned item is read
            // because only one was sent.
            if (IsNew)
            {
                CategoriesModelsAdapter.Transform(this, response.CreatedEntities.Items.First());
            }
            else
            {
                CategoriesModelsAdapter.Transform(this, response.UpdatedEntities.Items.First());
            }
        }

        /// <summary>
        /// Deletes this entity by the request message
        /// </summary>
        public void Delete()
        {
            CUDCategorizationItemRequestMessage request = new CUDCategorizationItemRequestMessage(UserContext.CurrentUserContext);
            request.EntitiesToDelete = new CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
            // The id is unwrapped twice from its value node, so the item must already have an id
            // before it can be deleted.
            request.EntitiesToDelete.Items.Add(this.Id.Value.Value);
            // The try/finally disposes the client even when the call throws, the same as the using
            // blocks in the other methods.
            CategoriesServiceClient client = new CategoriesServiceClient();
            try
            {
                client.CUDCategorizationItem(request);
            }
            finally
            {
                if (client != null)
                {
                    ((System.IDisposable)(client)).Dispose();
                }
            }
        }

        /// <summary>
        /// Deletes all entities with specific ids by the request message
        /// </summary>
        /// <param name="ids">Entities ids</param>
        public static void Delete(IEnumerable<long> ids)
        {
            CUDCategorizationItemRequestMessage request = new CUDCategorizationItemRequestMessage(UserContext.CurrentUserContext);
            request.EntitiesToDelete = new CustomListDataContract<long>();
            request.EntitiesToDelete.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
            // An empty sequence still sends a request, with an empty delete list.
            request.EntitiesToDelete.Items.AddRange(ids);
            using (var client = new CategoriesServiceClient())
            {
                client.CUDCategorizationItem(request);
            }
        }

        /// <summary>
        /// Get model by id
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static CategorizationItemModel GetById(long id)
        {
            CategorizationItemGetByIdRequestMessage request = new CategorizationItemGetByIdRequestMessage(UserContext.CurrentUserContext);
            request.Id = id;
            CategorizationItemGetByIdResponseMessage response;
            using (var client = new CategoriesServiceClient())
            {
                response = client.CategorizationItemGetById(request);
            }

            // The query result is copied into a new, empty model instance.
            return CategoriesModelsAdapter.Transform(new CategorizationItemModel(), response.QueryResult);
        }

        /// <summary>
        /// Records the config's unique name. When the item has children, it rebuilds the simple,
        /// complex and multiple node groups and lets CategorizationModel.AddNodeToTree place each
        /// child into them, then recurses so every descendant gets the same name. An item without
        /// children keeps its existing groups.
        /// </summary>
        public void FillNodeTree(CategorizationSystemConfig config)
        {
            MetaModelUniqueName = config.UniqueName;
            if (this.Items.HasValue)
            {
                // New groups replace any earlier ones, so a second call starts from empty groups
                // rather than adding to the old ones.
                this.SimpleNodes.Value = new NodeBase<CategorizationItemModelValueNode>();
                this.ComplexNodes.Value = new NodeBase<CategorizationItemModelValueNode>();
                this.MultipleNodes.Value = new NodeBase<CategorizationItemModelValueNode>();
                foreach (var child in this.Items.Value.ChildNodes)
                {
                    CategorizationModel.AddNodeToTree(this, config, child);
                    child.Value.FillNodeTree(config);
                }
            }
        }

        /// <summary>
        /// Depth-first pre-order search that returns the first node, this one included, whose id
        /// equals the given id, or null when none matches; every node it visits must have an id.
        /// </summary>
        public CategorizationItemModel GetChildItemById(long id)
        {
            if (this.Id.Value.Value == id)
            {
                return this;
            }
            else if (this.Items.HasValue && this.Items.Value.ChildNodesCount > 0)
            {
                foreach (var child in this.Items.Value.ChildNodes)
                {
                    CategorizationItemModel item = child.Value.GetChildItemById(id);
                    if (item != null)
                    {
                        return item;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Collects nodes whose Identifier equals the given string, using an ordinal,
        /// case-sensitive comparison. When this node matches, its children are not searched, so
        /// matches nested under a match are left out. When nothing matches it returns an empty
        /// list, never null.
        /// </summary>
        public List<ICategorizationModelExtended> GetChildItemsByIdentifier(string identifier)
        {
            List<ICategorizationModelExtended> models = new List<ICategorizationModelExtended>();
            if (this.Identifier.HasValue && string.Equals(this.Identifier.Value, identifier))
            {
                models.Add(this);
            }
            else if (this.Items.HasValue && this.Items.Value.ChildNodesCount > 0)
            {
                foreach (var child in this.Items.Value.ChildNodes)
                {
                    List<ICategorizationModelExtended> children = child.Value.GetChildItemsByIdentifier(identifier);
                    if (children.Count > 0)
                    {
                        models.AddRange(children);
                    }
                }
            }

            return models;
        }

        /// <inheritdoc/>
        [XmlIgnore]
        public string MetaModelUniqueName { get; set; }

        /// <summary>
        /// Checks only items the config marks as simple with min and max occurs both one. For
        /// these, a missing or empty reference-data code sets isValid to false and adds an error on
        /// that field. isValid is only ever set to false, so one flag can gather results over many
        /// items.
        /// </summary>
        public void ValidateItem(ref bool isValid, CategorizationSystemConfig config, string stepName = null)
        {
            CategorizationItem configItem = config.GetItemByIdentifier(Identifier.Value);
            if (configItem != null
                && configItem.MinOccurs == OccursEnum.Occurs1
                && configItem.MaxOccurs == OccursEnum.Occurs1
                && configItem is CategorizationSimpleItem)
            {
                if (CategoryRefDataCode.HasValue == false || string.IsNullOrEmpty(CategoryRefDataCode.Value))
                {
                    isValid = false;
                    // The message name is the config's unique identifier. When a label exists, it
                    // is the translated label prefixed with the step name instead: step name
                    // "Details" and label "Color" give "Details - Color", and a null step name
                    // gives " - Color".
                    string name = configItem.UniqueIdentifier;
                    if (configItem.Label != null)
                    {
                        name = new TranslatorValueWrapper()
                        {
                            ScreenCode = configItem.Label.TranslatorKey,
                            ScopeCode = SentenceTypeDataContract.ValidationMessageSentenceType,
                            DefaultValue = new StringValueWrapper(configItem.Label.Default)
                        }.Value;

                        name = stepName + " - " + name;
                    }

                    ValidationHelper.AddValidationErrorMessage(CategoryRefDataCode, ValidationMessagesTypeEnum.ValidationError, name);
                }
            }
        }

        /// <summary>
        /// Returns the first node in depth-first pre-order, this one included, whose IsMain is
        /// true, or null when there is none.
        /// </summary>
        public CategorizationItemModel GetMainChildItem()
        {
            if (this.IsMain.HasValue && this.IsMain.Value == true)
            {
                return this;
            }
            else if (this.Items.HasValue && this.Items.Value.ChildNodesCount > 0)
            {
                foreach (var child in this.Items.Value.ChildNodes)
                {
                    CategorizationItemModel item = child.Value.GetMainChildItem();
                    if (item != null)
                    {
                        return item;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Returns list of all secondary items for this model node and it's childs.
        /// </summary>
        /// <returns>List of all secondary items for this model node and it's childs.</returns>
        public List<CategorizationItemModel> GetSecondaryChildItems()
        {
            // Unlike GetChildItemsByIdentifier, a match does not stop the walk: this node and
            // every descendant with a non-empty code are added, each parent before its children.
            List<CategorizationItemModel> items = new List<CategorizationItemModel>();
            if (!string.IsNullOrEmpty((string)this.CategoryRefDataCode))
            {
                items.Add(this);
            }

            if (this.Items.HasValue && this.Items.Value.ChildNodesCount > 0)
            {
                foreach (var child in this.Items.Value.ChildNodes)
                {
                    List<CategorizationItemModel> childs = child.Value.GetSecondaryChildItems();
                    if (childs != null && childs.Count > 0)
                    {
                        items.AddRange(childs);
                    }
                }
            }

            return items;
        }

        public override Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CategoryRefDataNorm 
        {
            get
            {
                // Reading CategoryRefDataVersion here runs that property's own override, so the
                // version may be resolved and stored first as a side effect. The norm is fetched
                // from the cache only when a code and a version exist and no norm is stored yet.
                if (!base.CategoryRefDataNorm.HasValue && CategoryRefDataCode.HasValue && CategoryRefDataVersion.HasValue && !string.IsNullOrEmpty(CategoryRefDataCode.Value))
                {
                    var refData = CategoryRefDataCache.Instance.Get(CategoryRefDataCode.Value, CategoryRefDataVersion.Value, CategoryTypeRefDataCode.Value);
                    // If the cache has no entry, nothing is stored, so the lookup is tried again on
                    // the next read.
                    if (refData != null)
                    {
                        base.CategoryRefDataNorm = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode((string)refData.Norm);
                    }
                }

                return base.CategoryRefDataNorm;
            }
            protected set
            {
                base.CategoryRefDataNorm = value;
            }
        }

        public override Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode CategoryRefDataVersion
        {
            get
            {
                if (!base.CategoryRefDataVersion.HasValue && CategoryRefDataCode.HasValue && !string.IsNullOrEmpty(CategoryRefDataCode.Value) && CategoryTypeRefDataCode != null && CategoryTypeRefDataCode.HasValue && !string.IsNullOrEmpty(CategoryTypeRefDataCode.Value))
                {
                    // An ambient version from CategorizationCatalogVersionContext takes
                    // precedence; otherwise the resolver supplies the current catalog version for
                    // the category type and the user context.
                    string version = CategorizationCatalogVersionContext.Current != null ? CategorizationCatalogVersionContext.Current.Value.ToString() : CurrentCategorizationCatalogVersionResolver.GetCurrentCatalogVersionAsString(UserContext.CurrentUserContext, CategoryTypeRefDataCode.Value);

                    var refData = CategoryRefDataCache.Instance.Get(CategoryRefDataCode.Value, version, CategoryTypeRefDataCode.Value);
                    // The value stored is the version on the cache entry, not the version
                    // requested. A missing entry or version leaves the field empty, so the lookup
                    // runs again on the next read.
                    if (refData != null && refData.Version != null)
                    {
                        base.CategoryRefDataVersion = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode(refData.Version.Value);
                    }
                }

                return base.CategoryRefDataVersion;
            }
            protected set
            {
                base.CategoryRefDataVersion = value;
            }
        }
    }
}
