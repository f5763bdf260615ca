/*
 * Converts JustificationTypeOfContractItem data in both directions between client models and
 * service data contracts. TransformToUpdate builds an update contract holding only the model
 * fields whose value node has a value, and its list overload does this for each child node of a
 * node tree. The Transform overloads fill a new or given model from a read or create contract; for
 * most fields they set Value and OriginalValue to the same value. The list overloads merge a batch
 * of contracts into a node tree, matched by InternalUID, so a model already in the tree is updated
 * in place rather than added twice.
 */
using AlneDex.Services.Community.Contracts.SupportData;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    /// <summary>
    /// Adapter for transforming SupportData service DataContracts into client models
    /// </summary>
    public static partial class SupportDataModelsAdapter
    {
#region JustificationTypeOfContractItem

        #region Transformers

        /// <summary>
        /// Transforms the specified model entity to a JustificationTypeOfContractItemUpdateDataContract
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public static JustificationTypeOfContractItemUpdateDataContract TransformToUpdate(
            JustificationTypeOfContractItemModel model)
        {
            // Stays null and is returned as null when no model is given.
            JustificationTypeOfContractItemUpdateDataContract updateDataContract = null;

            if (model != null)
            {
                updateDataContract = new JustificationTypeOfContractItemUpdateDataContract();
                // InternalUID is always copied, while every other field below is copied only when
                // it is present.
                updateDataContract.InternalUID = model.InternalUID;

                // The same rule applies to each field: it is copied only when its value node
                // exists and reports HasValue, so an unset field keeps the contract property's
                // default. For Id, Disabled and VersionNumber, the second .Value unwraps the
                // node's value to the contract's type.
                if (model.Id != null && model.Id.HasValue)
                {
                    updateDataContract.Id = model.Id.Value.Value;
                }

                if (model.Description != null && model.Description.HasValue)
                {
                    // A fresh collection is built with one entry per language value returned by
                    // GetAllValues, so the contract holds every language the model has set.
                    updateDataContract.Description = new MultiLanguageDataContractValueCollection<string>();

                    foreach (var valueNode in model.Description.GetAllValues())
                    {
                        updateDataContract.Description.Add(new MultiLanguageDataContractValue<string>() { Language = valueNode.Language, Value = valueNode.Value });
                    }
                }

                if (model.ExternalID != null && model.ExternalID.HasValue)
                {
                    updateDataContract.ExternalID = model.ExternalID.Value;
                }

                if (model.Disabled != null && model.Disabled.HasValue)
                {
                    updateDataContract.Disabled = model.Disabled.Value.Value;
                }

                if (model.MappingID != null && model.MappingID.HasValue)
                {
                    updateDataContract.MappingID = model.MappingID.Value;
                }

                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                {
                    updateDataContract.UniqueIdentifier = model.UniqueIdentifier.Value;
                }

                if (model.JustificationTypeOfContractsId != null && model.JustificationTypeOfContractsId.HasValue)
                {
                    updateDataContract.JustificationTypeOfContractsId = model.JustificationTypeOfContractsId.Value;
                }

                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                {
                    updateDataContract.DefaultLanguage = model.DefaultLanguage.Value;
                }

                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                {
                    updateDataContract.VersionNumber = model.VersionNumber.Value.Value;
                }
            }

            return updateDataContract;
        }

        /// <summary>
        /// Transforms the specified model entities to a list of JustificationTypeOfContractItemUpdateDataContracts
        /// </summary>
        /// <param name="models"></param>
        /// <returns></returns>
        public static CustomListDataContract<JustificationTypeOfContractItemUpdateDataContract> TransformToUpdate(
            NodeBase<JustificationTypeOfContractItemModelValueNode> models)
        {
            // Null is returned, not an empty list, when the tree is null or has no child nodes.
            CustomListDataContract<JustificationTypeOfContractItemUpdateDataContract> dataContractCollection = null;

            if (models != null && models.HasChildNodes)
            {
                dataContractCollection = new CustomListDataContract<JustificationTypeOfContractItemUpdateDataContract>();
                dataContractCollection.Items = new Fenlalio.CommonLibrary.Collections.CustomList<JustificationTypeOfContractItemUpdateDataContract>();

                foreach (var valueNode in models.ChildNodes)
                {
                    // Each child's model goes through the single-item TransformToUpdate, and the
                    // list keeps the order of ChildNodes.
                    dataContractCollection.Items.Add(TransformToUpdate(valueNode.Value));
                }
            }

            return dataContractCollection;
        }

        /// <summary>
        /// Transforms the specified JustificationTypeOfContractItemDataContract into a model entity
        /// </summary>
        /// <param name="model"></param>
        /// <param name="dc"></param>
        /// <returns></returns>
        public static JustificationTypeOfContractItemModel Transform(
            JustificationTypeOfContractItemModel model,
            JustificationTypeOfContractItemDataContract dc)
        {
            // With a null contract nothing is changed, and the given model is returned as it is,
            // which may be null.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new JustificationTypeOfContractItemModel();
                }

                model.InternalUID = dc.InternalUID;
                #region Id

                model.Id.Value = dc.Id;
                // Value and OriginalValue are set to the same value here and for each field below,
                // so the model's original state is the value loaded from the contract.
                model.Id.OriginalValue = model.Id.Value;

                #endregion Id

                #region Description

                // Descriptions are set one culture at a time, so a language that is missing from
                // the contract keeps any value the model already had for it.
                if (dc.Description != null)
                {
                    foreach (MultiLanguageDataContractValue<string> item in dc.Description)
                    {
                        model.Description.SetValueFromCulture(item.Language, item.Value);
                    }
                }

                #endregion Description

                #region ExternalID

                // A null ExternalID leaves the model's existing value and original value
                // untouched, which matters when an existing model is being updated.
                if (dc.ExternalID != null)
                {
                    model.ExternalID.Value = dc.ExternalID;
                    model.ExternalID.OriginalValue = model.ExternalID.Value;
                }

                #endregion ExternalID

                #region Disabled

                // Disabled, UniqueIdentifier and DefaultLanguage are copied even when the contract
                // holds the default value.
                model.Disabled.Value = dc.Disabled;
                model.Disabled.OriginalValue = model.Disabled.Value;

                #endregion Disabled

                #region MappingID

                if (dc.MappingID != null)
                {
                    model.MappingID.Value = dc.MappingID;
                    model.MappingID.OriginalValue = model.MappingID.Value;
                }

                #endregion MappingID

                #region UniqueIdentifier

                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;

                #endregion UniqueIdentifier

                #region JustificationTypeOfContractsId

                // The nullable id is applied only when it has a value, so a missing id never
                // clears a value the model already has.
                if (dc.JustificationTypeOfContractsId.HasValue)
                {
                    model.JustificationTypeOfContractsId.Value = dc.JustificationTypeOfContractsId;
                    model.JustificationTypeOfContractsId.OriginalValue = model.JustificationTypeOfContractsId.Value;
                }

                #endregion JustificationTypeOfContractsId

                #region DefaultLanguage

                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;

                #endregion DefaultLanguage

                // Audit data is filled only by this read-contract overload; the create-contract
                // overload does not call it.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }

            return model;
        }

        /// <summary>
        /// Transforms the specified list of data contracts into a node tree with model entity value nodes
        /// </summary>
        /// <param name="list"></param>
        /// <param name="dcs"></param>
        /// <returns></returns>
        public static NodeBase<JustificationTypeOfContractItemModelValueNode> Transform(
            NodeBase<JustificationTypeOfContractItemModelValueNode> list,
            CustomListDataContract<JustificationTypeOfContractItemDataContract> dcs)
        {
            // A null or empty batch returns the list as given, possibly null, and leaves
            // HasMoreChildNodes unchanged.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<JustificationTypeOfContractItemModelValueNode>();
                }

                // Copies the service's paging flag, which tells whether more entities exist beyond
                // this batch.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the models already in the tree by InternalUID. ToDictionary throws if
                // two existing nodes share an InternalUID.
                var dictionaryNodeValues = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (JustificationTypeOfContractItemDataContract dc in dcs.Items)
                {
                    // A contract whose InternalUID is not yet in the tree gets a new model and a
                    // new node, appended after the existing nodes.
                    if (!dictionaryNodeValues.ContainsKey(dc.InternalUID))
                    {
                        JustificationTypeOfContractItemModel model = Transform(null, dc);

                        list.AddChildNode(new JustificationTypeOfContractItemModelValueNode(model));

                        // The new model is registered so that a later contract with the same
                        // InternalUID in this batch updates it. For example, UIDs A, B, A against
                        // an empty tree give two nodes, and the second A overwrites the first A's
                        // fields.
                        dictionaryNodeValues.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // An existing model is updated in place, and its node keeps its position
                        // in the tree.
                        Transform(dictionaryNodeValues[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Transforms the specified JustificationTypeOfContractItemCreateDataContract into a model entity
        /// </summary>
        /// <param name="model"></param>
        /// <param name="dc"></param>
        /// <returns></returns>
        public static JustificationTypeOfContractItemModel Transform(
            JustificationTypeOfContractItemModel model,
            JustificationTypeOfContractItemCreateDataContract dc)
        {
            // Mirrors the read-contract overload field by field but fills no audit data, since
            // only FillModelAudit in that overload does so.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new JustificationTypeOfContractItemModel();
                }

                model.InternalUID = dc.InternalUID;
                #region Id

                // Id is copied here as well, with whatever value the create contract carries.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;

                #endregion Id

                #region Description

                // As with the read contract, only the cultures present in the contract are set,
                // and other languages keep their values.
                if (dc.Description != null)
                {
                    foreach (MultiLanguageDataContractValue<string> item in dc.Description)
                    {
                        model.Description.SetValueFromCulture(item.Language, item.Value);
                    }
                }

                #endregion Description

                #region ExternalID

                // ExternalID and MappingID are skipped when null, so values already in a supplied
                // model survive.
                if (dc.ExternalID != null)
                {
                    model.ExternalID.Value = dc.ExternalID;
                    model.ExternalID.OriginalValue = model.ExternalID.Value;
                }

                #endregion ExternalID

                #region Disabled

                model.Disabled.Value = dc.Disabled;
                model.Disabled.OriginalValue = model.Disabled.Value;

                #endregion Disabled

                #region MappingID

                if (dc.MappingID != null)
                {
                    model.MappingID.Value = dc.MappingID;
                    model.MappingID.OriginalValue = model.MappingID.Value;
                }

                #endregion MappingID

                #region UniqueIdentifier

                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;

                #endregion UniqueIdentifier

                #region JustificationTypeOfContractsId

                // The nullable id is applied only when it has a value.
                if (dc.JustificationTypeOfContractsId.HasValue)
                {
                    model.JustificationTypeOfContractsId.Value = dc.JustificationTypeOfContractsId;
                    model.JustificationTypeOfContractsId.OriginalValue = model.JustificationTypeOfContractsId.Value;
                }

                #endregion JustificationTypeOfContractsId

                #region DefaultLanguage

                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;

                #endregion DefaultLanguage

            }

            return model;
        }

        /// <summary>
        /// Transforms the specified list of create data contracts into a node tree with model entity value nodes
        /// </summary>
        /// <param name="list"></param>
        /// <param name="dcs"></param>
        /// <returns></returns>
        public static NodeBase<JustificationTypeOfContractItemModelValueNode> Transform(
            NodeBase<JustificationTypeOfContractItemModelValueNode> list,
            CustomListDataContract<JustificationTypeOfContractItemCreateDataContract> dcs)
        {
            // Same merge as the read-contract list overload: a null or empty batch returns the
            // list untouched, possibly null.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<JustificationTypeOfContractItemModelValueNode>();
                }

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Throws if the existing tree already holds two nodes with the same InternalUID.
                var dictionaryNodeValues = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (JustificationTypeOfContractItemCreateDataContract dc in dcs.Items)
                {
                    // Unknown InternalUIDs create a new model and node. Registering the model in
                    // the dictionary makes later duplicates in the batch update it instead of
                    // adding another node.
                    if (!dictionaryNodeValues.ContainsKey(dc.InternalUID))
                    {
                        JustificationTypeOfContractItemModel model = Transform(null, dc);

                        list.AddChildNode(new JustificationTypeOfContractItemModelValueNode(model));

                        dictionaryNodeValues.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // A known InternalUID updates the existing model in place. Create
                        // contracts carry no audit data, so the model's existing audit values are
                        // kept.
                        Transform(dictionaryNodeValues[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        #endregion Transformers

#endregion JustificationTypeOfContractItem

    }
}
