/*
 * Turns categorization item data contracts from the service layer into editable MVC models,
 * writing each copied field to both Value and OriginalValue so a freshly loaded model shows no
 * pending edits. The update-contract overload fills a single model and hands its child collections
 * to other Transform overloads. The list overload merges a batch of update contracts into a tree
 * node, matching entries by InternalUID. The simple-view overload copies only a subset of fields.
 * Contract fields that are null are skipped, so an existing model keeps what it already held for
 * them.
 */
using AlneDex.CommonBusiness.Services.Contracts.Categories;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.CommonBusiness.Mvc.Categories.Models
{
    public static partial class CategoriesModelsAdapter
    {
        #region Edit DataContract

        #region Transform DataContract to model

        //++ Id, Identifier, CategoryTypeRefDataCode, CategoryRefDataCode, CategoryRefDataVersion, CategoryRefDataNorm, IsMain, ItemLabel, CategoryRefDataDescription, Type

        /// <summary>
        ///     Transform CategorizationItemUpdateDataContract to CategorizationItemModel
        /// </summary>
        public static CategorizationItemModel Transform(CategorizationItemModel model, CategorizationItemUpdateDataContract dc)
        {
            // A null contract returns the model argument untouched, which may itself be null.
            if (dc != null)
            {
                // A supplied model is overwritten in place and returned by reference, so the
                // caller's object is mutated; the list overload relies on this when it ignores the
                // return value.
                if (model == null)
                {
                    model = new CategorizationItemModel();
                }
                // InternalUID is the key the list overload uses to match incoming contracts to
                // models already in the tree.
                model.InternalUID = dc.InternalUID;

                model.Id.Value = dc.Id;
                // OriginalValue is set from the value just stored, making the field read as
                // unchanged after loading; every field below follows the same pair.
                model.Id.OriginalValue = model.Id.Value;

                model.Identifier.Value = dc.Identifier;
                model.Identifier.OriginalValue = model.Identifier.Value;

                // Null reference fields are skipped rather than cleared, so a partial contract
                // with, say, a null CategoryRefDataCode leaves the model's earlier code and its
                // original intact.
                if (dc.CategoryTypeRefDataCode != null)
                {
                    model.CategoryTypeRefDataCode.Value = dc.CategoryTypeRefDataCode;
                    model.CategoryTypeRefDataCode.OriginalValue = model.CategoryTypeRefDataCode.Value;
                }

                if (dc.CategoryRefDataCode != null)
                {
                    model.CategoryRefDataCode.Value = dc.CategoryRefDataCode;
                    model.CategoryRefDataCode.OriginalValue = model.CategoryRefDataCode.Value;
                }

                if (dc.CategoryRefDataVersion != null)
                {
                    model.CategoryRefDataVersion.Value = dc.CategoryRefDataVersion;
                    model.CategoryRefDataVersion.OriginalValue = model.CategoryRefDataVersion.Value;
                }

                if (dc.CategoryRefDataNorm != null)
                {
                    model.CategoryRefDataNorm.Value = dc.CategoryRefDataNorm;
                    model.CategoryRefDataNorm.OriginalValue = model.CategoryRefDataNorm.Value;
                }

                // Type and IsMain are copied with no null check, unlike the reference fields
                // around them.
                model.Type.Value = dc.Type;
                model.Type.OriginalValue = model.Type.Value;

                model.IsMain.Value = dc.IsMain;
                model.IsMain.OriginalValue = model.IsMain.Value;

                // The current Items value is passed in, so the overload picked by the type of
                // dc.Items receives the existing children; its result becomes both value and
                // original.
                if (dc.Items != null)
                {
                    model.Items.Value = Transform(model.Items.Value, dc.Items);
                    model.Items.OriginalValue = model.Items.Value;
                }

                if (dc.ItemLabel != null)
                {
                    model.ItemLabel.Value = dc.ItemLabel;
                    model.ItemLabel.OriginalValue = model.ItemLabel.Value;
                }

                if (dc.CategoryRefDataDescription != null)
                {
                    model.CategoryRefDataDescription.Value = dc.CategoryRefDataDescription;
                    model.CategoryRefDataDescription.OriginalValue = model.CategoryRefDataDescription.Value;
                }

                // The three node collections use the same pattern as Items, each passing its
                // current value to the overload matching its contract type.
                if (dc.SimpleNodes != null)
                {
                    model.SimpleNodes.Value = Transform(model.SimpleNodes.Value, dc.SimpleNodes);
                    model.SimpleNodes.OriginalValue = model.SimpleNodes.Value;
                }
                if (dc.MultipleNodes != null)
                {
                    model.MultipleNodes.Value = Transform(model.MultipleNodes.Value, dc.MultipleNodes);
                    model.MultipleNodes.OriginalValue = model.MultipleNodes.Value;
                }
                if (dc.ComplexNodes != null)
                {
                    model.ComplexNodes.Value = Transform(model.ComplexNodes.Value, dc.ComplexNodes);
                    model.ComplexNodes.OriginalValue = model.ComplexNodes.Value;
                }
                // IsSelected is copied without a null check.
                model.IsSelected.Value = dc.IsSelected;
                model.IsSelected.OriginalValue = model.IsSelected.Value; ;

                if (dc.CategorizationItemItemsId != null)
                {
                    model.CategorizationItemItemsId.Value = dc.CategorizationItemItemsId;
                    model.CategorizationItemItemsId.OriginalValue = model.CategorizationItemItemsId.Value;
                }
                if (dc.CategorizationItemsId != null)
                {
                    model.CategorizationItemsId.Value = dc.CategorizationItemsId;
                    model.CategorizationItemsId.OriginalValue = model.CategorizationItemsId.Value;
                }

                // VersionNumber is copied unconditionally, so it always reflects the contract.
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;

            }
            return model;
        }

        /// <summary>
        ///     Transform list of CategorizationItemUpdateDataContract to list of CategorizationItemModel
        /// </summary>
        public static NodeBase<CategorizationItemModelValueNode> Transform(NodeBase<CategorizationItemModelValueNode> list, CustomListDataContract<CategorizationItemUpdateDataContract> dcs)
        {
            // A null or empty batch returns the list as given, possibly null, and leaves
            // HasMoreChildNodes unchanged.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<CategorizationItemModelValueNode>();
                // The paging flag is taken from the contract list, so the tree can show that more
                // children exist beyond this batch.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Existing children are indexed by InternalUID; ToDictionary throws if two
                // existing nodes share a UID.
                Dictionary<System.Guid, CategorizationItemModel> dictionary = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (CategorizationItemUpdateDataContract item in dcs.Items)
                {
                    // Example: the tree holds A and B and the batch holds A and C, so A is updated
                    // in place, C is appended as a new node, and B stays because nothing is
                    // removed.
                    if (!dictionary.ContainsKey(item.InternalUID))
                    {
                        CategorizationItemModel model = Transform(null, item);
                        list.AddChildNode(new CategorizationItemModelValueNode(model));
                        // Recording the new model means a repeated UID later in the same batch
                        // updates this model instead of appending a second node.
                        dictionary.Add(item.InternalUID, model);
                    }
                    else
                    {
                        // The return value is not needed because the single-item overload writes
                        // into the model it is given.
                        Transform(dictionary[item.InternalUID], item);
                    }
                }
            }
            // The returned list is the same instance passed in, unless it was null and a non-empty
            // batch created a new one.
            return list;
        }

        //++ Id, Identifier, CategoryTypeRefDataCode, CategoryRefDataCode, CategoryRefDataVersion, CategoryRefDataNorm, IsMain, ItemLabel, Type
        /// <summary>
        ///     Transform to CategorizationItemModel
        /// </summary>
        public static CategorizationItemModel Transform(CategorizationItemModel model, CategorizationItemSimpleViewDataContract dc)
        {
            // This overload copies only the identity, reference-data, Type, IsMain and ItemLabel
            // fields; it leaves children, description, selection and version untouched on an
            // existing model.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new CategorizationItemModel();
                }
                model.InternalUID = dc.InternalUID;

                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;

                model.Identifier.Value = dc.Identifier;
                model.Identifier.OriginalValue = model.Identifier.Value;

                // As in the update overload, null reference fields keep whatever the model already
                // held.
                if (dc.CategoryTypeRefDataCode != null)
                {
                    model.CategoryTypeRefDataCode.Value = dc.CategoryTypeRefDataCode;
                    model.CategoryTypeRefDataCode.OriginalValue = model.CategoryTypeRefDataCode.Value;
                }

                if (dc.CategoryRefDataCode != null)
                {
                    model.CategoryRefDataCode.Value = dc.CategoryRefDataCode;
                    model.CategoryRefDataCode.OriginalValue = model.CategoryRefDataCode.Value;
                }

                if (dc.CategoryRefDataVersion != null)
                {
                    model.CategoryRefDataVersion.Value = dc.CategoryRefDataVersion;
                    model.CategoryRefDataVersion.OriginalValue = model.CategoryRefDataVersion.Value;
                }

                if (dc.CategoryRefDataNorm != null)
                {
                    model.CategoryRefDataNorm.Value = dc.CategoryRefDataNorm;
                    model.CategoryRefDataNorm.OriginalValue = model.CategoryRefDataNorm.Value;
                }

                model.Type.Value = dc.Type;
                model.Type.OriginalValue = model.Type.Value;

                model.IsMain.Value = dc.IsMain;
                model.IsMain.OriginalValue = model.IsMain.Value;

                if (dc.ItemLabel != null)
                {
                    model.ItemLabel.Value = dc.ItemLabel;
                    model.ItemLabel.OriginalValue = model.ItemLabel.Value;
                }
            }
            // Returns the model argument, possibly null, when dc is null; otherwise returns the
            // filled model.
            return model;
        }

        #endregion Transform DataContract to model

        #endregion Edit DataContract
    }
}
