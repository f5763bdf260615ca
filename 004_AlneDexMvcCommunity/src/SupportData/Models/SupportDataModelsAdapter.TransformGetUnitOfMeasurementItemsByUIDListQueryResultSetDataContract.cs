/*
 * Maps between service data contracts and MVC view models in both directions for
 * unit-of-measurement result items, framework-agreement-point query parameters and base contract
 * type list entries. Contract-to-model overloads write each field's Value and then copy it into
 * OriginalValue, so a freshly loaded model starts out unmodified. Model-to-contract overloads copy
 * only fields whose model wrapper is non-null and HasValue, leaving the others at the contract's
 * defaults. List overloads either merge incoming contracts into an existing node tree keyed by
 * InternalUID, or turn each child node back into a contract with the single-item overload.
 */
using System;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.List;
using Fenlalio.CommonLibrary.SOA;

using SupportDataContracts = AlneDex.Services.Community.Contracts.SupportData;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    public static partial class SupportDataModelsAdapter
    {
        #region GetUnitOfMeasurementItemsByUIDListQueryResultSetModel

        /// <summary>
        /// Returns the passed model untouched, possibly null, when dc is null, and creates a model
        /// only when one is needed. It relies on the UniqueIdentifier and Symbol wrappers of the
        /// model being non-null, since they are dereferenced without a check.
        /// </summary>
        public static GetUnitOfMeasurementItemsByUIDListQueryResultSetModel Transform(GetUnitOfMeasurementItemsByUIDListQueryResultSetModel model, global::AlneDex.Services.Community.Contracts.SupportData.GetUnitOfMeasurementItemsByUIDListQueryResultSetDataContract dc)
        {

            if (dc != null)
            {
                if (model == null)
                {
                    model = new GetUnitOfMeasurementItemsByUIDListQueryResultSetModel();
                }

                model.InternalUID = dc.InternalUID;
                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                // Copying the just-set Value into OriginalValue records the server value as the
                // baseline, so the field does not read as user-edited.
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                model.Symbol.Value = dc.Symbol;
                model.Symbol.OriginalValue = model.Symbol.Value;


            }

            return model;
        }

        /// <summary>
        /// Merges a page of contracts into an existing node list, updating known items in place and
        /// appending new ones. When dcs is null or empty, the list is returned exactly as passed,
        /// possibly null, and HasMoreChildNodes is left as it was.
        /// </summary>
        public static NodeBase<GetUnitOfMeasurementItemsByUIDListQueryResultSetModelValueNode> Transform(
            NodeBase<GetUnitOfMeasurementItemsByUIDListQueryResultSetModelValueNode> list,
            global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::AlneDex.Services.Community.Contracts.SupportData.GetUnitOfMeasurementItemsByUIDListQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) { list = new NodeBase<GetUnitOfMeasurementItemsByUIDListQueryResultSetModelValueNode>(); }

                // Carries the service's paging flag so the caller can tell that more items exist
                // beyond this page.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the current child nodes by InternalUID; ToDictionary throws if two
                // existing nodes already share an InternalUID.
                var models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    // Example: the list holds A, and dcs holds A then B; A's model is refreshed in
                    // place, and a node for B is appended after A.
                    if (!models.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform((GetUnitOfMeasurementItemsByUIDListQueryResultSetModel)null, dc);
                        list.AddChildNode(new GetUnitOfMeasurementItemsByUIDListQueryResultSetModelValueNode(model));
                        // Registering the new model means a second contract with the same
                        // InternalUID later in dcs updates this model instead of adding a
                        // duplicate node.
                        models.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(models[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        #endregion

        #region GetAllFrameworkAgreementPointItemsByUniqueIdentifierQueryParametersModel

        /// <summary>
        /// Builds a query parameters contract from the model, or returns null for a null model.
        /// </summary>
        public static global::AlneDex.Services.Community.Contracts.SupportData.GetAllFrameworkAgreementPointItemsByUniqueIdentifierQueryParametersDataContract Transform(
            GetAllFrameworkAgreementPointItemsByUniqueIdentifierQueryParametersModel model)
        {
            var ret = (global::AlneDex.Services.Community.Contracts.SupportData.GetAllFrameworkAgreementPointItemsByUniqueIdentifierQueryParametersDataContract)null;
            if (model != null)
            {
                ret = new global::AlneDex.Services.Community.Contracts.SupportData.GetAllFrameworkAgreementPointItemsByUniqueIdentifierQueryParametersDataContract();
                if (model != null)
                {
                    ret.InternalUID = model.InternalUID;
                }
                // Fields without a value are skipped, so the service receives the contract's
                // default for them rather than an explicit value.
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                {
                    ret.UniqueIdentifier = model.UniqueIdentifier.Value;
                }
                if (model.ParentCode != null && model.ParentCode.HasValue)
                {
                    // The chained assignment first writes ParentCode through the Generated type
                    // the contract is cast to, then writes the same value through the property on
                    // the contract's own type.
                    ret.ParentCode = ((global::AlneDex.Services.Community.Contracts.SupportData.Generated.GetAllFrameworkAgreementPointItemsByUniqueIdentifierQueryParametersDataContractGenerated)ret).ParentCode = model.ParentCode.Value;

                }
                if (model.GetAuditFields != null && model.GetAuditFields.HasValue)
                {
                    // Same two-step write as ParentCode, here for the GetAuditFields flag.
                    ret.GetAuditFields = ((global::AlneDex.Services.Community.Contracts.SupportData.Generated.GetAllFrameworkAgreementPointItemsByUniqueIdentifierQueryParametersDataContractGenerated)ret).GetAuditFields = model.GetAuditFields.Value;

                }
            }
            return ret;
        }

        /// <summary>
        /// Returns null, not an empty list, when there are no models or no child nodes. Otherwise
        /// it converts each child in node order, so the contract list keeps the tree's ordering.
        /// </summary>
        public static CustomListDataContract<global::AlneDex.Services.Community.Contracts.SupportData.GetAllFrameworkAgreementPointItemsByUniqueIdentifierQueryParametersDataContract> Transform(NodeBase<GetAllFrameworkAgreementPointItemsByUniqueIdentifierQueryParametersModelValueNode> models)
        {
            var ret = (CustomListDataContract<global::AlneDex.Services.Community.Contracts.SupportData.GetAllFrameworkAgreementPointItemsByUniqueIdentifierQueryParametersDataContract>)null;
            if (models != null && models.HasChildNodes)
            {
                ret = new CustomListDataContract<global::AlneDex.Services.Community.Contracts.SupportData.GetAllFrameworkAgreementPointItemsByUniqueIdentifierQueryParametersDataContract>();
                ret.Items = new CustomList<global::AlneDex.Services.Community.Contracts.SupportData.GetAllFrameworkAgreementPointItemsByUniqueIdentifierQueryParametersDataContract>();
                foreach (var model in models.ChildNodes)
                {
                    // A child whose Value is null yields a null entry here, because the
                    // single-item overload returns null for a null model.
                    ret.Items.Add(Transform(model.Value));
                }
            }
            return ret;
        }


        /// <summary>
        /// Contract-to-model counterpart for the query parameters; the InternalUID and
        /// UniqueIdentifier are always overwritten, while ParentCode and GetAuditFields change only
        /// when the contract supplies them.
        /// </summary>
        public static GetAllFrameworkAgreementPointItemsByUniqueIdentifierQueryParametersModel Transform(
            GetAllFrameworkAgreementPointItemsByUniqueIdentifierQueryParametersModel model,
            global::AlneDex.Services.Community.Contracts.SupportData.GetAllFrameworkAgreementPointItemsByUniqueIdentifierQueryParametersDataContract dc)
        {

            if (dc != null)
            {
                if (model == null)
                {
                    model = new GetAllFrameworkAgreementPointItemsByUniqueIdentifierQueryParametersModel();
                }

                model.InternalUID = dc.InternalUID;
                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;

                // When the contract has no ParentCode, the model keeps whatever Value and
                // OriginalValue it already had.
                if (dc.ParentCode != null)
                {
                    model.ParentCode.Value = dc.ParentCode;
                    model.ParentCode.OriginalValue = model.ParentCode.Value;
                }
                // GetAuditFields is checked for both null and HasValue; when it has no value, the
                // model's existing flag and baseline are preserved.
                if (dc.GetAuditFields != null && dc.GetAuditFields.HasValue)
                {
                    model.GetAuditFields.Value = dc.GetAuditFields;
                    model.GetAuditFields.OriginalValue = model.GetAuditFields.Value;
                }


            }

            return model;
        }

        /// <summary>
        /// Same InternalUID-keyed merge as the unit-of-measurement list: existing nodes are
        /// refreshed, unseen ones appended, and a null or empty dcs returns the list unchanged.
        /// </summary>
        public static NodeBase<GetAllFrameworkAgreementPointItemsByUniqueIdentifierQueryParametersModelValueNode> Transform(
            NodeBase<GetAllFrameworkAgreementPointItemsByUniqueIdentifierQueryParametersModelValueNode> list,
            global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<global::AlneDex.Services.Community.Contracts.SupportData.GetAllFrameworkAgreementPointItemsByUniqueIdentifierQueryParametersDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) { list = new NodeBase<GetAllFrameworkAgreementPointItemsByUniqueIdentifierQueryParametersModelValueNode>(); }

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var models = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var dc in dcs.Items)
                {
                    if (!models.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform((GetAllFrameworkAgreementPointItemsByUniqueIdentifierQueryParametersModel)null, dc);
                        list.AddChildNode(new GetAllFrameworkAgreementPointItemsByUniqueIdentifierQueryParametersModelValueNode(model));
                        models.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(models[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        #endregion

        #region BaseContractTypeListModel

        /// <summary>
        /// Converts a base contract type list model into its contract, or returns null for a null
        /// model; each optional field is copied only when its wrapper is present and HasValue.
        /// </summary>
        public static SupportDataContracts.BaseContractTypeListDataContract Transform(BaseContractTypeListModel model)
        {
            var ret = (SupportDataContracts.BaseContractTypeListDataContract)null;
            if (model != null)
            {
                ret = new SupportDataContracts.BaseContractTypeListDataContract();
                if (model != null)
                {
                    ret.InternalUID = model.InternalUID;
                }
                if (model.BaseContractTypes != null)
                {
                    // The nested BaseContractTypes collection is handed to TransformToCUDList, and
                    // only when the model holds one; otherwise the contract's property is left
                    // unset.
                    ret.BaseContractTypes = TransformToCUDList(model.BaseContractTypes);
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    // The wrapper's Value is unwrapped a second time so the contract receives the
                    // inner value itself, not the wrapper's value object; AccessType,
                    // ActivationState and Type below follow the same pattern.
                    ret.Id = model.Id.Value.Value;
                }
                if (model.Description != null && model.Description.HasValue)
                {
                    // A new collection is filled from GetAllValues, so every language of the
                    // description is sent, each as its own Language and Value pair.
                    ret.Description = new MultiLanguageDataContractValueCollection<string>();
                    foreach (var wa in model.Description.GetAllValues())
                    {
                        ret.Description.Add(new MultiLanguageDataContractValue<string>() { Language = wa.Language, Value = wa.Value });
                    }
                }
                if (model.AccessType != null && model.AccessType.HasValue)
                {
                    ret.AccessType = model.AccessType.Value.Value;
                }
                if (model.ActivationState != null && model.ActivationState.HasValue)
                {
                    ret.ActivationState = model.ActivationState.Value.Value;
                }
                if (model.Type != null && model.Type.HasValue)
                {
                    ret.Type = model.Type.Value.Value;
                }
                if (model.OwnerPortalCode != null && model.OwnerPortalCode.HasValue)
                {
                    ret.OwnerPortalCode = model.OwnerPortalCode.Value;

                }
                if (model.OwnerCompanyCode != null && model.OwnerCompanyCode.HasValue)
                {
                    ret.OwnerCompanyCode = model.OwnerCompanyCode.Value;

                }
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                {
                    ret.UniqueIdentifier = model.UniqueIdentifier.Value;
                }
                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                {
                    ret.DefaultLanguage = model.DefaultLanguage.Value;
                }
                // Audit data is filled only after all the mapped fields have been set.
                ModelHelper.FillAuditData(ret, model);
            }
            return ret;
        }

        /// <summary>
        /// Same list conversion as for the query parameters: null for no models or no child nodes,
        /// otherwise one contract per child in node order.
        /// </summary>
        public static CustomListDataContract<SupportDataContracts.BaseContractTypeListDataContract> Transform(NodeBase<BaseContractTypeListModelValueNode> models)
        {
            var ret = (CustomListDataContract<SupportDataContracts.BaseContractTypeListDataContract>)null;
            if (models != null && models.HasChildNodes)
            {
                ret = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<SupportDataContracts.BaseContractTypeListDataContract>();
                ret.Items = new CustomList<SupportDataContracts.BaseContractTypeListDataContract>();
                foreach (var model in models.ChildNodes)
                {
                    ret.Items.Add(Transform(model.Value));
                }
            }
            return ret;
        }
        #endregion
    }
}
