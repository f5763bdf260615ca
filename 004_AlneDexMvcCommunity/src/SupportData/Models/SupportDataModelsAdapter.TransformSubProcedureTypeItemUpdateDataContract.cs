/*
 * Converts between service data contracts and MVC models for three record kinds: sub-procedure
 * type items go from contract to model only, while the unit-of-measurement-by-symbol and
 * best-match query result sets go both ways. Each kind has a single-item merge that copies
 * contract fields into a given or new model, and a list merge that matches incoming contracts to
 * existing tree nodes by InternalUID. Matched models are updated in place and unmatched contracts
 * become new child nodes. The model-to-contract methods build fresh contracts and return null for
 * null or empty input.
 */
using System.Linq;
using AlneDex.Mvc.Community.SupportData.Models;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    public static partial class SupportDataModelsAdapter
    {
        #region SubProcedureTypeItemModelCode
        /// <summary>
        /// When dc is null the model is returned untouched, so a null model stays null. Id,
        /// Disabled, UniqueIdentifier, DefaultLanguage and VersionNumber are always overwritten.
        /// The other members are only written when the contract carries a non-null value, so a null
        /// there keeps whatever the model already held.
        /// </summary>
        public static SubProcedureTypeItemModel Transform(SubProcedureTypeItemModel model, AlneDex.Services.Community.Contracts.SupportData.SubProcedureTypeItemUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null) model = new SubProcedureTypeItemModel();

                model.InternalUID = dc.InternalUID;

                model.Id.Value = dc.Id;
                // Setting OriginalValue to the value just written makes the copied value the
                // model's starting point, and the same pairing follows every scalar member below.
                model.Id.OriginalValue = model.Id.Value;
                // The current model value and the contract list go to the matching Transform
                // overload, and its result replaces the value. When the contract list is null the
                // existing value is kept.
                if (dc.AllowedTypeOfContracts != null)
                {
                    model.AllowedTypeOfContracts.Value = Transform(model.AllowedTypeOfContracts.Value, dc.AllowedTypeOfContracts);
                    model.AllowedTypeOfContracts.OriginalValue = model.AllowedTypeOfContracts.Value;
                }
                if (dc.Description != null)
                {
                    // Each language entry is written through SetValueFromCulture. This loop
                    // neither clears cultures absent from the contract nor sets an OriginalValue,
                    // unlike the other members.
                    foreach (MultiLanguageDataContractValue<string> item in dc.Description)
                    {
                        model.Description.SetValueFromCulture(item.Language, item.Value);
                    }
                }
                if (dc.ExternalID != null)
                {
                    model.ExternalID.Value = dc.ExternalID;
                    model.ExternalID.OriginalValue = model.ExternalID.Value;
                }
                model.Disabled.Value = dc.Disabled;
                model.Disabled.OriginalValue = model.Disabled.Value;
                if (dc.MappingID != null)
                {
                    model.MappingID.Value = dc.MappingID;
                    model.MappingID.OriginalValue = model.MappingID.Value;
                }
                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                // SubProcedureTypesId is nullable on the contract, so an empty value leaves the
                // model's previous id in place instead of clearing it.
                if (dc.SubProcedureTypesId.HasValue)
                {
                    model.SubProcedureTypesId.Value = dc.SubProcedureTypesId;
                    model.SubProcedureTypesId.OriginalValue = model.SubProcedureTypesId.Value;
                }
                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }

            return model;
        }
        
        /// <summary>
        /// A null or empty dcs returns list as given, possibly null, and HasMoreChildNodes is left
        /// alone. For example, if list holds A and B and dcs holds B and C, B is updated in place,
        /// C is appended, and A stays even though it is absent from the batch.
        /// </summary>
        public static NodeBase<SubProcedureTypeItemModelValueNode> Transform(NodeBase<SubProcedureTypeItemModelValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.SubProcedureTypeItemUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) list = new NodeBase<SubProcedureTypeItemModelValueNode>();

                // The paging flag is taken from the contract batch before merging, so it reflects
                // the latest page received.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // ToDictionary throws if the existing nodes already contain two models with the
                // same InternalUID.
                var existingModelsByInternalUid = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!existingModelsByInternalUid.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new SubProcedureTypeItemModelValueNode(model));
                        // Registering the new model means a second contract with the same
                        // InternalUID later in this batch updates that model instead of adding a
                        // duplicate node.
                        existingModelsByInternalUid.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The return value is not needed because a non-null model is updated in
                        // place.
                        Transform(existingModelsByInternalUid[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        #endregion SubProcedureTypeItemModelCode
        #region GetUnitOfMeasurementItemBySymbolQueryResultSetModelCode
        /// <summary>
        /// A null model yields null. InternalUID is always copied, while UniqueIdentifier is only
        /// set when the wrapper exists and has a value. Otherwise the contract keeps its default.
        /// </summary>
        public static AlneDex.Services.Community.Contracts.SupportData.GetUnitOfMeasurementItemBySymbolQueryResultSetDataContract Transform(GetUnitOfMeasurementItemBySymbolQueryResultSetModel model)
        {
            AlneDex.Services.Community.Contracts.SupportData.GetUnitOfMeasurementItemBySymbolQueryResultSetDataContract contract = null;

            if (model != null)
            {
                contract = new AlneDex.Services.Community.Contracts.SupportData.GetUnitOfMeasurementItemBySymbolQueryResultSetDataContract();
                if (model != null)
                {
                    contract.InternalUID = model.InternalUID;
                }
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                {
                    contract.UniqueIdentifier = model.UniqueIdentifier.Value;
                }
            }

            return contract;
        }

        /// <summary>
        /// A null tree or one without child nodes yields null rather than an empty list. Otherwise
        /// Items follow the order of ChildNodes, with each entry built by the single-model
        /// overload.
        /// </summary>
        public static CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.GetUnitOfMeasurementItemBySymbolQueryResultSetDataContract> Transform(NodeBase<GetUnitOfMeasurementItemBySymbolQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.GetUnitOfMeasurementItemBySymbolQueryResultSetDataContract> contracts = null;

            if (models != null && models.HasChildNodes)
            {
                contracts = new CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.GetUnitOfMeasurementItemBySymbolQueryResultSetDataContract>();
                contracts.Items = new CustomList<AlneDex.Services.Community.Contracts.SupportData.GetUnitOfMeasurementItemBySymbolQueryResultSetDataContract>();
                foreach (var mvcModelValueNode in models.ChildNodes)
                {
                    contracts.Items.Add(Transform(mvcModelValueNode.Value));
                }
            }

            return contracts;
        }

        /// <summary>
        /// Only InternalUID and UniqueIdentifier are copied, and UniqueIdentifier's OriginalValue
        /// is set to match. A null dc returns the model unchanged.
        /// </summary>
        public static GetUnitOfMeasurementItemBySymbolQueryResultSetModel Transform(GetUnitOfMeasurementItemBySymbolQueryResultSetModel model, AlneDex.Services.Community.Contracts.SupportData.GetUnitOfMeasurementItemBySymbolQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null) model = new GetUnitOfMeasurementItemBySymbolQueryResultSetModel();

                model.InternalUID = dc.InternalUID;

                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
            }

            return model;
        }

        /// <summary>
        /// Same merge as for sub-procedure items: with an empty batch nothing changes, nodes
        /// missing from the batch are kept, and matches by InternalUID are updated in place.
        /// </summary>
        public static NodeBase<GetUnitOfMeasurementItemBySymbolQueryResultSetModelValueNode> Transform(NodeBase<GetUnitOfMeasurementItemBySymbolQueryResultSetModelValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.GetUnitOfMeasurementItemBySymbolQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) list = new NodeBase<GetUnitOfMeasurementItemBySymbolQueryResultSetModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Duplicate InternalUIDs among the existing nodes make this lookup throw before
                // any contract is applied.
                var existingModelsByInternalUid = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!existingModelsByInternalUid.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new GetUnitOfMeasurementItemBySymbolQueryResultSetModelValueNode(model));
                        // Adding the new model to the lookup makes a repeated InternalUID in the
                        // same batch update this model rather than append a second node.
                        existingModelsByInternalUid.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(existingModelsByInternalUid[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        #endregion GetUnitOfMeasurementItemBySymbolQueryResultSetModelCode
        #region GetBestMatchSupportDataQueryResultSetModelCode
        /// <summary>
        /// A null model yields null. InternalUID is always copied, while UniqueIdentifier is only
        /// copied when present, which mirrors the unit-of-measurement converter.
        /// </summary>
        public static AlneDex.Services.Community.Contracts.SupportData.GetBestMatchSupportDataQueryResultSetDataContract Transform(GetBestMatchSupportDataQueryResultSetModel model)
        {
            AlneDex.Services.Community.Contracts.SupportData.GetBestMatchSupportDataQueryResultSetDataContract contract = null;

            if (model != null)
            {
                contract = new AlneDex.Services.Community.Contracts.SupportData.GetBestMatchSupportDataQueryResultSetDataContract();
                if (model != null)
                {
                    contract.InternalUID = model.InternalUID;
                }
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                {
                    contract.UniqueIdentifier = model.UniqueIdentifier.Value;
                }
            }

            return contract;
        }

        /// <summary>
        /// Returns null instead of an empty list when there is nothing to convert, so callers must
        /// handle a null result.
        /// </summary>
        public static CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.GetBestMatchSupportDataQueryResultSetDataContract> Transform(NodeBase<GetBestMatchSupportDataQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.GetBestMatchSupportDataQueryResultSetDataContract> contracts = null;

            if (models != null && models.HasChildNodes)
            {
                contracts = new CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.GetBestMatchSupportDataQueryResultSetDataContract>();
                contracts.Items = new CustomList<AlneDex.Services.Community.Contracts.SupportData.GetBestMatchSupportDataQueryResultSetDataContract>();
                foreach (var mvcModelValueNode in models.ChildNodes)
                {
                    contracts.Items.Add(Transform(mvcModelValueNode.Value));
                }
            }

            return contracts;
        }

        /// <summary>
        /// A null dc leaves the given model, even a null one, as it is. Otherwise both copied
        /// members are written and UniqueIdentifier's OriginalValue is set to match.
        /// </summary>
        public static GetBestMatchSupportDataQueryResultSetModel Transform(GetBestMatchSupportDataQueryResultSetModel model, AlneDex.Services.Community.Contracts.SupportData.GetBestMatchSupportDataQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null) model = new GetBestMatchSupportDataQueryResultSetModel();

                model.InternalUID = dc.InternalUID;

                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
            }

            return model;
        }

        /// <summary>
        /// Existing nodes are keyed by InternalUID. Each contract either updates its match or
        /// appends a new node, and HasMoreChildNodes is only set when the batch is non-empty.
        /// </summary>
        public static NodeBase<GetBestMatchSupportDataQueryResultSetModelValueNode> Transform(NodeBase<GetBestMatchSupportDataQueryResultSetModelValueNode> list, CustomListDataContract<AlneDex.Services.Community.Contracts.SupportData.GetBestMatchSupportDataQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) list = new NodeBase<GetBestMatchSupportDataQueryResultSetModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                var existingModelsByInternalUid = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!existingModelsByInternalUid.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new GetBestMatchSupportDataQueryResultSetModelValueNode(model));
                        // Registering the model keeps later duplicates in this batch from creating
                        // extra nodes.
                        existingModelsByInternalUid.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // Updates the existing model in place, so its node in the tree reflects
                        // the new contract values.
                        Transform(existingModelsByInternalUid[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        #endregion GetBestMatchSupportDataQueryResultSetModelCode
    }
}
