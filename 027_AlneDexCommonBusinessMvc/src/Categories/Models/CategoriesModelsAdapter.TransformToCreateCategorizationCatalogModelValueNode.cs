/*
 * Converts categorization catalog data between service data contracts and MVC tree models, in both
 * directions. The single-item Transform overloads copy a read, create or update contract into a
 * CategorizationCatalogModel, setting each field's Value and OriginalValue to the same value. The
 * list overloads merge a contract list into a NodeBase of value nodes by InternalUID, updating
 * matching models in place and appending the rest. TransformToCreate and TransformToUpdate go the
 * other way and build contract lists from a node's children. Transform(CategorizationModel) builds
 * a CategorizationDataContract and converts its child collections with TransformToCUDList.
 */
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.CommonBusiness.Services.Contracts.Categories;
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Event;

namespace AlneDex.CommonBusiness.Mvc.Categories.Models
{
    public static partial class CategoriesModelsAdapter
    {
        /// <summary>
        /// Returns null rather than an empty list when models is null or has no child nodes.
        /// Otherwise it adds one create contract per child, in child order, each built by the
        /// single-model TransformToCreate overload from the node's Value.
        /// </summary>
        public static CustomListDataContract<CategorizationCatalogCreateDataContract> TransformToCreate(NodeBase<CategorizationCatalogModelValueNode> models)
        {
            CustomListDataContract<CategorizationCatalogCreateDataContract> result = null;
            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<CategorizationCatalogCreateDataContract>();
                result.Items = new CustomList<CategorizationCatalogCreateDataContract>();
                foreach (CategorizationCatalogModelValueNode node in models.ChildNodes)
                {
                    result.Items.Add(TransformToCreate(node.Value));
                }
            }
            return result;
        }

        /// <summary>
        /// When dc is null, model comes back untouched, and that can be null. Otherwise a new model
        /// is created only if none was passed, so an existing model is updated in place.
        /// </summary>
        public static CategorizationCatalogModel Transform(CategorizationCatalogModel model, CategorizationCatalogDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new CategorizationCatalogModel();
                }
                model.InternalUID = dc.InternalUID;
                // Setting OriginalValue to the same value as Value makes the loaded contract the
                // baseline for each field.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = dc.Id;
				model.MetaModelUniqueName.Value = dc.MetaModelUniqueName;
                model.MetaModelUniqueName.OriginalValue = dc.MetaModelUniqueName;
				// CatalogVersion and Active are nullable on the contract and copied only when
				// present, so a missing value leaves whatever the model already held.
				if (dc.CatalogVersion.HasValue)
				{
					model.CatalogVersion.Value = dc.CatalogVersion;
					model.CatalogVersion.OriginalValue = dc.CatalogVersion;
				}
				if (dc.Active.HasValue)
				{
					model.Active.Value = dc.Active;
					model.Active.OriginalValue = dc.Active;
				}
                // Only this read-contract overload fills audit fields. The create and update
                // overloads below do not.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }
            return model;
        }

        /// <summary>
        /// When dcs is null or empty, list comes back as passed, possibly null, and
        /// HasMoreChildNodes is not changed.
        /// </summary>
        public static NodeBase<CategorizationCatalogModelValueNode> Transform(NodeBase<CategorizationCatalogModelValueNode> list, CustomListDataContract<CategorizationCatalogDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<CategorizationCatalogModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the nodes already in the list by InternalUID so incoming contracts can
                // be matched to them. ToDictionary throws if two existing nodes share an
                // InternalUID.
                Dictionary<Guid, CategorizationCatalogModel> dic = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (CategorizationCatalogDataContract dc in dcs.Items)
                {
                    // Example: the list holds model A and dcs holds A and B. A is updated in place
                    // by the single-item overload, and B becomes a new child node.
                    if (!dic.ContainsKey(dc.InternalUID))
                    {
                        CategorizationCatalogModel model = Transform(null, dc);
                        list.AddChildNode(new CategorizationCatalogModelValueNode(model));
                        // Registering the new model here means a later contract in the same dcs
                        // with the same InternalUID updates this model instead of appending a
                        // second node.
                        dic.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        CategorizationCatalogModel existingModel = dic[dc.InternalUID];
                        Transform(existingModel, dc);
                    }
                }
            }
            return list;
        }
		
        /// <summary>
        /// Same mapping as the read-contract overload, but it calls no audit helper because the
        /// create contract has no audit data copied here.
        /// </summary>
        public static CategorizationCatalogModel Transform(CategorizationCatalogModel model, CategorizationCatalogCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new CategorizationCatalogModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = dc.Id;
				//metaModelUniqueName text
				model.MetaModelUniqueName.Value = dc.MetaModelUniqueName;
                model.MetaModelUniqueName.OriginalValue = dc.MetaModelUniqueName;
				//catalogVersion int
				if (dc.CatalogVersion.HasValue)
				{
					model.CatalogVersion.Value = dc.CatalogVersion;
					model.CatalogVersion.OriginalValue = dc.CatalogVersion;
				}
				//active bit
				if (dc.Active.HasValue)
				{
					model.Active.Value = dc.Active;
					model.Active.OriginalValue = dc.Active;
				}
            }
            return model;
        }

        /// <summary>
        /// Same merge as the read-contract list overload, using create contracts. New nodes are
        /// appended after the existing ones, and matching ones are updated in place.
        /// </summary>
        public static NodeBase<CategorizationCatalogModelValueNode> Transform(NodeBase<CategorizationCatalogModelValueNode> list, CustomListDataContract<CategorizationCatalogCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<CategorizationCatalogModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // An InternalUID repeated among the existing nodes makes ToDictionary throw before
                // any contract is applied.
                Dictionary<Guid, CategorizationCatalogModel> dic = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (CategorizationCatalogCreateDataContract dc in dcs.Items)
                {
                    if (!dic.ContainsKey(dc.InternalUID))
                    {
                        CategorizationCatalogModel model = Transform(null, dc);
                        list.AddChildNode(new CategorizationCatalogModelValueNode(model));
                        dic.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        CategorizationCatalogModel existingModel = dic[dc.InternalUID];
                        Transform(existingModel, dc);
                    }
                }
            }
            return list;
        }
		
        /// <summary>
        /// Same as the create mapping, plus VersionNumber. Unlike CatalogVersion and Active,
        /// VersionNumber is copied without a presence check.
        /// </summary>
        public static CategorizationCatalogModel Transform(CategorizationCatalogModel model, CategorizationCatalogUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new CategorizationCatalogModel();
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = dc.Id;
				//metaModelUniqueName text
				model.MetaModelUniqueName.Value = dc.MetaModelUniqueName;
                model.MetaModelUniqueName.OriginalValue = dc.MetaModelUniqueName;
				//catalogVersion int
				if (dc.CatalogVersion.HasValue)
				{
					model.CatalogVersion.Value = dc.CatalogVersion;
					model.CatalogVersion.OriginalValue = dc.CatalogVersion;
				}
				//active bit
				if (dc.Active.HasValue)
				{
					model.Active.Value = dc.Active;
					model.Active.OriginalValue = dc.Active;
				}
				//versionNumber int
				model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = dc.VersionNumber;
            }
            return model;
        }

        /// <summary>
        /// Same merge pattern for update contracts. HasMoreChildNodes is overwritten from dcs
        /// whenever dcs has items.
        /// </summary>
        public static NodeBase<CategorizationCatalogModelValueNode> Transform(NodeBase<CategorizationCatalogModelValueNode> list, CustomListDataContract<CategorizationCatalogUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<CategorizationCatalogModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                Dictionary<Guid, CategorizationCatalogModel> dic = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (CategorizationCatalogUpdateDataContract dc in dcs.Items)
                {
                    if (!dic.ContainsKey(dc.InternalUID))
                    {
                        CategorizationCatalogModel model = Transform(null, dc);
                        list.AddChildNode(new CategorizationCatalogModelValueNode(model));
                        dic.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        CategorizationCatalogModel existingModel = dic[dc.InternalUID];
                        Transform(existingModel, dc);
                    }
                }
            }
            return list;
        }
		
        /// <summary>
        /// Returns null for a null model. Otherwise each field is copied only when its wrapper is
        /// non-null and HasValue is true, and the rest keep the contract's defaults.
        /// </summary>
        public static CategorizationCatalogUpdateDataContract TransformToUpdate(CategorizationCatalogModel model)
        {
            CategorizationCatalogUpdateDataContract dc = null;
            if (model != null)
            {
                dc = new CategorizationCatalogUpdateDataContract();
				
				if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                if (model.MetaModelUniqueName != null)
                {
                    if (model.MetaModelUniqueName.HasValue)
                    {
                        dc.MetaModelUniqueName = model.MetaModelUniqueName.Value;
                    }
                }
				if (model.CatalogVersion != null)
				{
					if (model.CatalogVersion.HasValue)
					{
						dc.CatalogVersion = model.CatalogVersion.Value;
					}
				}
				if (model.Active != null)
				{
					if (model.Active.HasValue)
					{
						dc.Active = model.Active.Value;
					}
				}
				if (model.Id != null)
				{
					if (model.Id.HasValue)
					{
						// The wrapper's Value is itself nullable here, so the second Value unwraps
						// it into the contract's non-nullable Id.
						dc.Id = model.Id.Value.Value;
					}
				}
				if (model.VersionNumber != null)
				{
					if (model.VersionNumber.HasValue)
					{
						// VersionNumber is unwrapped the same way as Id. This is the only field
						// this method copies that the create mapping lacks.
						dc.VersionNumber = model.VersionNumber.Value.Value;
					}
				}
			}
            return dc;
        }
		
        /// <summary>
        /// Mirrors TransformToCreate for update contracts. It returns null when there are no
        /// children, otherwise one contract per child in order.
        /// </summary>
        public static CustomListDataContract<CategorizationCatalogUpdateDataContract> TransformToUpdate(NodeBase<CategorizationCatalogModelValueNode> models)
        {
            CustomListDataContract<CategorizationCatalogUpdateDataContract> result = null;
            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<CategorizationCatalogUpdateDataContract>();
                result.Items = new CustomList<CategorizationCatalogUpdateDataContract>();
                foreach (CategorizationCatalogModelValueNode node in models.ChildNodes)
                {
                    result.Items.Add(TransformToUpdate(node.Value));
                }
            }
            return result;
        }

        /// <summary>
        /// Builds the contract for a whole categorization from a CategorizationModel and returns
        /// null for a null model. Scalar fields are copied only when the wrapper is non-null and
        /// has a value.
        /// </summary>
        public static CategorizationDataContract Transform(CategorizationModel model)
        {
            CategorizationDataContract dc = null;
            if (model != null)
            {
                dc = new CategorizationDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                if (model.MetaModelUniqueName != null)
                {
                    if (model.MetaModelUniqueName.HasValue)
                    {
                        dc.MetaModelUniqueName = model.MetaModelUniqueName.Value;
                    }
                }
				if (model.CatalogVersion != null)
				{
					if (model.CatalogVersion.HasValue)
					{
						dc.CatalogVersion = model.CatalogVersion.Value;
					}
				}
                // Items, SimpleNodes, MultipleNodes and ComplexNodes are converted by the matching
                // TransformToCUDList overload only when non-null, so a null collection leaves the
                // contract's list at its default.
                if (model.Items != null)
                {
                    dc.Items = TransformToCUDList(model.Items);
                }
				if (model.Id != null)
				{
					if (model.Id.HasValue)
					{
						dc.Id = model.Id.Value.Value;
					}
				}
                if (model.SimpleNodes != null)
                {
                    dc.SimpleNodes = TransformToCUDList(model.SimpleNodes);
                }
                if (model.MultipleNodes != null)
                {
                    dc.MultipleNodes = TransformToCUDList(model.MultipleNodes);
                }
                if (model.ComplexNodes != null)
                {
                    dc.ComplexNodes = TransformToCUDList(model.ComplexNodes);
                }
				if (model.IsSelected != null)
				{
					if (model.IsSelected.HasValue)
					{
						// IsSelected is unwrapped twice like Id, and is left at its default when
						// the wrapper is null or has no value.
						dc.IsSelected = model.IsSelected.Value.Value;
					}
				}
				// Audit data is passed with the contract first, the reverse argument order of the
				// FillModelAudit call in the read mapping.
				ModelHelper.FillAuditData(dc, model);
			}
            return dc;
        }
    }
}
