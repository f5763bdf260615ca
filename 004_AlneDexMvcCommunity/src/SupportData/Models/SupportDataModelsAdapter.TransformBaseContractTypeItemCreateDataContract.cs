/*
 * Converts service data contracts into MVC view models for base contract type items, and converts
 * unit-of-measurement pack query parameters in both directions. Each single-item Transform copies
 * fields one by one, and when filling a model it sets OriginalValue to the new Value so both match
 * after loading. The list overloads merge contracts into an existing node tree keyed by
 * InternalUID: unseen ids get new child nodes, while known ids are refreshed in place through the
 * single-item overload. Building contracts from models creates fresh objects and copies only the
 * fields that hold a value.
 */
using System.Collections.Generic;
using System.Linq;
using AlneDex.Services.Community.Contracts.SupportData;
using AlneDex.Services.Community.Contracts.SupportData.Generated;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
namespace AlneDex.Mvc.Community.SupportData.Models
{
    #region Adapter

    public static partial class SupportDataModelsAdapter
    {
        #region BaseContractTypeItem

        /// <summary>
        /// Fills a model from a contract and returns it, creating the model only when none is
        /// passed. A null contract returns the given model unchanged, which may be null. Optional
        /// fields are skipped when the contract's reference is null or its nullable has no value,
        /// so a reused model keeps its earlier values for them. Id, BaseDescription, Disabled,
        /// UniqueIdentifier and DefaultLanguage are always overwritten.
        /// </summary>
        public static BaseContractTypeItemModel Transform(BaseContractTypeItemModel model, BaseContractTypeItemCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new BaseContractTypeItemModel();

                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                if (dc.FenlalioId != null)
                {
                    model.FenlalioId.Value = dc.FenlalioId;
                    model.FenlalioId.OriginalValue = model.FenlalioId.Value;
                }
                if (dc.BaseId != null)
                {
                    model.BaseId.Value = dc.BaseId;
                    model.BaseId.OriginalValue = model.BaseId.Value;
                }
                model.BaseDescription.Value = dc.BaseDescription;
                model.BaseDescription.OriginalValue = model.BaseDescription.Value;
                if (dc.IsFallback.HasValue)
                {
                    model.IsFallback.Value = dc.IsFallback;
                    model.IsFallback.OriginalValue = model.IsFallback.Value;
                }
                // Localized descriptions are merged one culture at a time through
                // SetValueFromCulture. Cultures absent from the contract keep their current text,
                // and no OriginalValue is set here, unlike the scalar fields.
                if (dc.Description != null)
                {
                    foreach (var item in dc.Description)
                    {
                        model.Description.SetValueFromCulture(item.Language, (string)item.Value);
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
                if (dc.BaseContractTypesId.HasValue)
                {
                    model.BaseContractTypesId.Value = dc.BaseContractTypesId;
                    model.BaseContractTypesId.OriginalValue = model.BaseContractTypesId.Value;
                }
                model.DefaultLanguage.Value = dc.DefaultLanguage;
                model.DefaultLanguage.OriginalValue = model.DefaultLanguage.Value;
            }

            return model;
        }

        /// <summary>
        /// Merges a contract page into a node tree. For example, if the list holds A and the
        /// contracts hold A and B, A is updated in place and B is appended as a new node. A null or
        /// empty contract list returns the list as given, possibly null, and leaves
        /// HasMoreChildNodes untouched.
        /// </summary>
        public static NodeBase<BaseContractTypeItemModelValueNode> Transform(NodeBase<BaseContractTypeItemModelValueNode> list, CustomListDataContract<BaseContractTypeItemCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<BaseContractTypeItemModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // The lookup is built from the nodes already present so that existing models are
                // updated rather than duplicated. ToDictionary throws if two existing nodes share
                // an InternalUID.
                Dictionary<System.Guid, BaseContractTypeItemModel> innerCache = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (BaseContractTypeItemCreateDataContract dc in dcs.Items)
                {
                    if (!innerCache.ContainsKey(dc.InternalUID))
                    {
                        BaseContractTypeItemModel model = Transform(null, dc);
                        list.AddChildNode(new BaseContractTypeItemModelValueNode(model));
                        // The new model is registered at once, so a later contract with the same
                        // InternalUID in this batch updates this model instead of adding a second
                        // node.
                        innerCache.Add(dc.InternalUID, model);
                    }
                    else
                        Transform(innerCache[dc.InternalUID], dc);
                }
            }

            return list;
        }
        #endregion


        #region GetActiveUnitOfMeasurementPackQueryParameters

        /// <summary>
        /// Builds a new contract from a model, or returns null for a null model. A field wrapper
        /// that is null or has no value leaves the contract property at its default.
        /// </summary>
        public static GetActiveUnitOfMeasurementPackQueryParametersDataContract Transform(GetActiveUnitOfMeasurementPackQueryParametersModel model)
        {
            GetActiveUnitOfMeasurementPackQueryParametersDataContract dc = null;

            if (model != null)
            {
                dc = new GetActiveUnitOfMeasurementPackQueryParametersDataContract();

                if (model != null)
                    dc.InternalUID = model.InternalUID;
                
                // AccessType's wrapper holds a nullable value, so it is unwrapped twice. HasValue
                // has already been checked, so the inner Value is present.
                if (model.AccessType != null && model.AccessType.HasValue)
                    dc.AccessType = model.AccessType.Value.Value;
                
                if (model.OwnerPortalCode != null && model.OwnerPortalCode.HasValue)
                    dc.OwnerPortalCode = model.OwnerPortalCode.Value;
                
                if (model.OwnerCompanyCode != null && model.OwnerCompanyCode.HasValue)
                    dc.OwnerCompanyCode = model.OwnerCompanyCode.Value;
                
                if (model.GetAuditFields != null && model.GetAuditFields.HasValue)
                    dc.GetAuditFields = model.GetAuditFields.Value;
            }

            return dc;
        }

        /// <summary>
        /// Converts every child node, in order, into a contract list. A null tree or one without
        /// child nodes yields null rather than an empty list, so callers must handle null.
        /// </summary>
        public static CustomListDataContract<GetActiveUnitOfMeasurementPackQueryParametersDataContract> Transform(NodeBase<GetActiveUnitOfMeasurementPackQueryParametersModelValueNode> models)
        {
            CustomListDataContract<GetActiveUnitOfMeasurementPackQueryParametersDataContract> list = null;

            if (models != null && models.HasChildNodes)
            {
                list = new CustomListDataContract<GetActiveUnitOfMeasurementPackQueryParametersDataContract>();
                list.Items = new Fenlalio.CommonLibrary.Collections.CustomList<GetActiveUnitOfMeasurementPackQueryParametersDataContract>();

                foreach (GetActiveUnitOfMeasurementPackQueryParametersModelValueNode model in models.ChildNodes)
                {
                    // Each child's model goes through the single-model overload. A child whose
                    // model is null therefore adds a null entry.
                    list.Items.Add(Transform(model.Value));
                }
            }

            return list;
        }

        /// <summary>
        /// Fills a query-parameter model from a contract, creating the model if needed. A null
        /// contract returns the model unchanged. Each field is copied only when the contract
        /// carries it, and its OriginalValue is then set to match.
        /// </summary>
        public static GetActiveUnitOfMeasurementPackQueryParametersModel Transform(GetActiveUnitOfMeasurementPackQueryParametersModel model, GetActiveUnitOfMeasurementPackQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new GetActiveUnitOfMeasurementPackQueryParametersModel();

                model.InternalUID = dc.InternalUID;
                
                if (dc.AccessType.HasValue)
                {
                    model.AccessType.Value = dc.AccessType;
                    model.AccessType.OriginalValue = model.AccessType.Value;
                }
                
                if (dc.OwnerPortalCode != null)
                {
                    model.OwnerPortalCode.Value = dc.OwnerPortalCode;
                    model.OwnerPortalCode.OriginalValue = model.OwnerPortalCode.Value;
                }
                
                if (dc.OwnerCompanyCode != null)
                {
                    model.OwnerCompanyCode.Value = dc.OwnerCompanyCode;
                    model.OwnerCompanyCode.OriginalValue = model.OwnerCompanyCode.Value;
                }
                
                if (dc.GetAuditFields.HasValue)
                {
                    model.GetAuditFields.Value = dc.GetAuditFields;
                    model.GetAuditFields.OriginalValue = model.GetAuditFields.Value;
                }
            }

            return model;
        }

        /// <summary>
        /// Uses the same merge as the base contract type item list: the node tree is keyed by
        /// InternalUID, unseen contracts become new child nodes, known ones update their existing
        /// model, and a null or empty contract list returns the tree untouched.
        /// </summary>
        public static NodeBase<GetActiveUnitOfMeasurementPackQueryParametersModelValueNode> Transform(NodeBase<GetActiveUnitOfMeasurementPackQueryParametersModelValueNode> list, CustomListDataContract<GetActiveUnitOfMeasurementPackQueryParametersDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<GetActiveUnitOfMeasurementPackQueryParametersModelValueNode>();

                // The paging flag is copied only when at least one contract arrived, so an empty
                // page does not clear an earlier flag.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                Dictionary<System.Guid, GetActiveUnitOfMeasurementPackQueryParametersModel> innerCache = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (GetActiveUnitOfMeasurementPackQueryParametersDataContract dc in dcs.Items)
                {
                    if (!innerCache.ContainsKey(dc.InternalUID))
                    {
                        GetActiveUnitOfMeasurementPackQueryParametersModel model = Transform(null, dc);
                        list.AddChildNode(new GetActiveUnitOfMeasurementPackQueryParametersModelValueNode(model));
                        innerCache.Add(dc.InternalUID, model);
                    }
                    else
                        Transform(innerCache[dc.InternalUID], dc);
                }
            }

            return list;
        }
        #endregion

    }
    #endregion
}
