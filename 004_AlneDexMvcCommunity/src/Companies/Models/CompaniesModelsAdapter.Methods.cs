/*
 * Converts company data between the MVC models and the service data contracts for the
 * company-groups-by-code result set, the VAT search parameters and the company registry
 * configuration. The model-to-contract methods copy a field only when its model wrapper exists and
 * reports HasValue; otherwise the contract keeps its default. The contract-to-model methods write
 * each wrapper's Value and then set OriginalValue to that same value. The tree-list overloads
 * merge a contract list into a NodeBase keyed by InternalUID, while the reverse list overloads
 * convert each child node in order. Registry config has two outbound forms: Transform fills audit
 * data, while TransformToUpdate carries VersionNumber instead.
 */
namespace AlneDex.Mvc.Community.Companies.Models
{
    using System.Linq;
    using AlneDex.Services.Community.Contracts.Companies;
    using AlneDex.Services.Community.Contracts.Companies.Generated;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.SOA;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Community.Contracts.Common;
    using Fenlalio.CommonLibrary.Common.Collections;
    using System.Web.UI.WebControls;
    using System.Linq.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    public static partial class CompaniesModelsAdapter
    {
        #region Methods

        #region GetCompanyGroupsByCode

        /// <summary>
        /// Transforms AlneDex.Services.Community.Contracts.Companies.GetCompanyGroupsByCodeQueryResultSetDataContract to AlneDex.Mvc.Community.Companies.Models.GetCompanyGroupsByCodeQueryResultSetModel
        /// </summary>
        public static AlneDex.Mvc.Community.Companies.Models.GetCompanyGroupsByCodeQueryResultSetModel Transform(AlneDex.Mvc.Community.Companies.Models.GetCompanyGroupsByCodeQueryResultSetModel model, AlneDex.Services.Community.Contracts.Companies.GetCompanyGroupsByCodeQueryResultSetDataContract dc)
        {
            // A null contract returns the model argument untouched, so the result is null when
            // both are null and no new instance is created.
            if (dc != null)
            {
                if (model == null)
                {
                    // A new model is made only when the caller passes null; otherwise the given
                    // instance is overwritten in place, which the list merge below depends on to
                    // refresh existing nodes.
                    model = new AlneDex.Mvc.Community.Companies.Models.GetCompanyGroupsByCodeQueryResultSetModel();
                }
                model.InternalUID = dc.InternalUID;
                // Every field is copied unconditionally, so a null in the contract overwrites an
                // existing model value; the wrapper properties on the model must already be
                // non-null. OriginalValue is read back from Value after assignment, so the two
                // always match on return.
                model.CompanyId.Value = dc.CompanyId;
                model.CompanyId.OriginalValue = model.CompanyId.Value;
                model.CompanyCode.Value = dc.CompanyCode;
                model.CompanyCode.OriginalValue = model.CompanyCode.Value;
                model.Name.Value = dc.Name;
                model.Name.OriginalValue = model.Name.Value;
                model.VAT.Value = dc.VAT;
                model.VAT.OriginalValue = model.VAT.Value;
                model.IBAN.Value = dc.IBAN;
                model.IBAN.OriginalValue = model.IBAN.Value;
                model.RegistrationDate.Value = dc.RegistrationDate;
                model.RegistrationDate.OriginalValue = model.RegistrationDate.Value;
            }

            return model;
        }

        /// <summary>
        /// Transforms AlneDex.Services.Community.Contracts.Companies.GetCompanyGroupsByCodeQueryResultSetDataContract to AlneDex.Mvc.Community.Companies.Models.GetCompanyGroupsByCodeQueryResultSetModel
        /// </summary>
        public static NodeBase<GetCompanyGroupsByCodeQueryResultSetModelValueNode> Transform(
            NodeBase<GetCompanyGroupsByCodeQueryResultSetModelValueNode> list,
            CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.GetCompanyGroupsByCodeQueryResultSetDataContract> dcs
        )
        {
            // A null or empty contract list returns the list argument as is, which may be null,
            // and leaves HasMoreChildNodes unchanged.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<GetCompanyGroupsByCodeQueryResultSetModelValueNode>();
                }
                // The paging flag is replaced on every non-empty merge, so it reflects only the
                // latest batch.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the existing child models by InternalUID; ToDictionary throws if two
                // existing nodes share the same InternalUID.
                var mapper = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                AlneDex.Mvc.Community.Companies.Models.GetCompanyGroupsByCodeQueryResultSetModel model;
                foreach (var dc in dcs.Items)
                {
                    // Example: with A already in the list and incoming A, B, B, model A is updated
                    // in place, B is appended once, and the second B updates that new model
                    // because it was added to the mapper.
                    if (!mapper.ContainsKey(dc.InternalUID))
                    {
                        // The null cast selects the single-model overload, which then creates a
                        // fresh model.
                        model = AlneDex.Mvc.Community.Companies.Models.CompaniesModelsAdapter.Transform((AlneDex.Mvc.Community.Companies.Models.GetCompanyGroupsByCodeQueryResultSetModel)null, dc);
                        list.AddChildNode(new GetCompanyGroupsByCodeQueryResultSetModelValueNode(model));
                        // Registering the new model here is what makes a later duplicate in the
                        // same batch update it instead of appending a second node.
                        mapper.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // Existing nodes keep their position; nodes whose InternalUID is absent
                        // from the batch are neither removed nor changed.
                        AlneDex.Mvc.Community.Companies.Models.CompaniesModelsAdapter.Transform(mapper[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        #endregion

        #region CompanyVATSearchQuery

        /// <summary>
        /// Transforms AlneDex.Mvc.Community.Companies.Models.CompanyVATSearchQueryQueryParametersModel
        /// to AlneDex.Services.Community.Contracts.Companies.CompanyVATSearchQueryQueryParametersDataContract instance
        /// </summary>
        public static AlneDex.Services.Community.Contracts.Companies.CompanyVATSearchQueryQueryParametersDataContract Transform(AlneDex.Mvc.Community.Companies.Models.CompanyVATSearchQueryQueryParametersModel model)
        {
            // Stays null when the model is null, so callers receive null rather than an empty
            // contract.
            AlneDex.Services.Community.Contracts.Companies.CompanyVATSearchQueryQueryParametersDataContract dc = null;
            if (model != null)
            {
                dc = new AlneDex.Services.Community.Contracts.Companies.CompanyVATSearchQueryQueryParametersDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                // Parameters that are missing or without a value are skipped, leaving the contract
                // field at its default.
                if (model.Words2Search != null && model.Words2Search.HasValue)
                {
                    dc.Words2Search = model.Words2Search.Value;
                }
                if (model.StartIdx != null && model.StartIdx.HasValue)
                {
                    dc.StartIdx = model.StartIdx.Value;
                }
                if (model.EndIdx != null && model.EndIdx.HasValue)
                {
                    dc.EndIdx = model.EndIdx.Value;
                }
                if (model.OrderParam != null && model.OrderParam.HasValue)
                {
                    // OrderParam is unwrapped twice, the wrapper's Value and then the nullable
                    // inside it; only the wrapper's HasValue is checked before the inner unwrap.
                    dc.OrderParam = model.OrderParam.Value.Value;
                }
            }
            return dc;
        }
        /// <summary>
        /// Transforms list of AlneDex.Mvc.Community.Companies.Models.CompanyVATSearchQueryQueryParametersModel to list of AlneDex.Services.Community.Contracts.Companies.CompanyVATSearchQueryQueryParametersDataContract
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.CompanyVATSearchQueryQueryParametersDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Companies.Models.CompanyVATSearchQueryQueryParametersModelValueNode> models)
        {
            // Null is returned both for a null tree and for one without child nodes, never an
            // empty list.
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.CompanyVATSearchQueryQueryParametersDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.CompanyVATSearchQueryQueryParametersDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Companies.CompanyVATSearchQueryQueryParametersDataContract>();
                foreach (var node in models.ChildNodes)
                {
                    // Items follow child node order; each node's Value goes through the
                    // single-model overload, so a null Value yields a null item.
                    dcs.Items.Add(AlneDex.Mvc.Community.Companies.Models.CompaniesModelsAdapter.Transform(node.Value));
                }
            }
            return dcs;
        }

        public static AlneDex.Mvc.Community.Companies.Models.CompanyVATSearchQueryQueryParametersModel Transform(AlneDex.Mvc.Community.Companies.Models.CompanyVATSearchQueryQueryParametersModel model, AlneDex.Services.Community.Contracts.Companies.CompanyVATSearchQueryQueryParametersDataContract dc)
        {
            // A null contract returns the model argument unchanged, possibly null.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new AlneDex.Mvc.Community.Companies.Models.CompanyVATSearchQueryQueryParametersModel();
                }
                // InternalUID is always copied, but the other fields below are written only when
                // the contract has them, so a reused model keeps its earlier values for absent
                // fields.
                model.InternalUID = dc.InternalUID;
                // Words2Search is tested against null while the other fields use HasValue on
                // nullable contract properties; either way an absent value leaves the wrapper,
                // including its OriginalValue, as it was.
                if (dc.Words2Search != null)
                {
                    model.Words2Search.Value = dc.Words2Search;
                    model.Words2Search.OriginalValue = model.Words2Search.Value;
                }
                if (dc.StartIdx.HasValue)
                {
                    // Value is set first and OriginalValue copied from it, so both hold the same
                    // number after the call.
                    model.StartIdx.Value = dc.StartIdx;
                    model.StartIdx.OriginalValue = model.StartIdx.Value;
                }
                if (dc.EndIdx.HasValue)
                {
                    model.EndIdx.Value = dc.EndIdx;
                    model.EndIdx.OriginalValue = model.EndIdx.Value;
                }
                if (dc.OrderParam.HasValue)
                {
                    model.OrderParam.Value = dc.OrderParam;
                    model.OrderParam.OriginalValue = model.OrderParam.Value;
                }
            }
            return model;
        }
        /// <summary>
        /// Transforms list of AlneDex.Services.Community.Contracts.Companies.CompanyVATSearchQueryQueryParametersDataContract to list of AlneDex.Mvc.Community.Companies.Models.CompanyVATSearchQueryQueryParametersModelValueNode
        /// </summary>
        public static NodeBase<CompanyVATSearchQueryQueryParametersModelValueNode> Transform(NodeBase<CompanyVATSearchQueryQueryParametersModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.CompanyVATSearchQueryQueryParametersDataContract> dcs
            )
        {
            // Same merge as the result-set overload: empty or null input returns the list
            // unchanged, and matching InternalUIDs update models in place instead of adding nodes.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<CompanyVATSearchQueryQueryParametersModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Built from the current children; a duplicate InternalUID among the existing
                // nodes makes ToDictionary throw before any merging starts.
                var mapper = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                AlneDex.Mvc.Community.Companies.Models.CompanyVATSearchQueryQueryParametersModel model;
                foreach (var dc in dcs.Items)
                {
                    // New InternalUIDs are appended as new nodes and recorded in the mapper, so a
                    // repeated UID later in the batch refreshes that model.
                    if (!mapper.ContainsKey(dc.InternalUID))
                    {
                        model = AlneDex.Mvc.Community.Companies.Models.CompaniesModelsAdapter.Transform((AlneDex.Mvc.Community.Companies.Models.CompanyVATSearchQueryQueryParametersModel)null, dc);
                        list.AddChildNode(new AlneDex.Mvc.Community.Companies.Models.CompanyVATSearchQueryQueryParametersModelValueNode(model));
                        mapper.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The existing model is updated in place through the two-argument
                        // overload, which writes only the fields the contract carries.
                        AlneDex.Mvc.Community.Companies.Models.CompaniesModelsAdapter.Transform(mapper[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        #endregion

        #region CompanyRegistryConfig

        /// <summary>
        /// Transforms AlneDex.Mvc.Community.Companies.Models.CompanyRegistryConfigModel to AlneDex.Services.Community.Contracts.Companies.CompanyRegistryConfigDataContract
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public static AlneDex.Services.Community.Contracts.Companies.CompanyRegistryConfigDataContract Transform(AlneDex.Mvc.Community.Companies.Models.CompanyRegistryConfigModel model)
        {
            // A null model yields a null contract; otherwise the contract is filled field by field
            // below.
            AlneDex.Services.Community.Contracts.Companies.CompanyRegistryConfigDataContract dc = null;
            if (model != null)
            {
                dc = new AlneDex.Services.Community.Contracts.Companies.CompanyRegistryConfigDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                // PortalId, Id and ActivationState unwrap a nullable inside the wrapper, guarded
                // only by the wrapper's HasValue check.
                if (model.PortalId != null && model.PortalId.HasValue)
                {
                    dc.PortalId = model.PortalId.Value.Value;
                }
                // Each child collection is converted only when present, so a null collection
                // leaves the contract property unset rather than empty.
                if (model.FieldGroups != null)
                {
                    dc.FieldGroups = TransformToCUDList(model.FieldGroups);
                }
                if (model.Documents != null)
                {
                    dc.Documents = TransformToCUDList(model.Documents);
                }
                if (model.AllowedPlatformActions != null)
                {
                    dc.AllowedPlatformActions = TransformToCUDList(model.AllowedPlatformActions);
                }
                if (model.AllowedMarketsIds != null)
                {
                    // The market id list is converted through SOAAdapter.Transform instead of
                    // TransformToCUDList like the other collections.
                    dc.AllowedMarketsIds = SOAAdapter.Transform(model.AllowedMarketsIds);
                }
                if (model.HasSystemAllMandatoryFields != null && model.HasSystemAllMandatoryFields.HasValue)
                {
                    dc.HasSystemAllMandatoryFields = model.HasSystemAllMandatoryFields.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }
                if (model.ActivationState != null && model.ActivationState.HasValue)
                {
                    dc.ActivationState = model.ActivationState.Value.Value;
                }
                // Audit data is applied after all fields are copied, and only on this path;
                // TransformToUpdate does not call it.
                ModelHelper.FillAuditData(dc, model);
            }
            return dc;
        }

        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.CompanyRegistryConfigDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Companies.Models.CompanyRegistryConfigModelValueNode> models)
        {
            // As with the parameter list, an empty or null tree produces null, and each child is
            // converted in order through the single-model Transform that fills audit data.
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.CompanyRegistryConfigDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Companies.CompanyRegistryConfigDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<AlneDex.Services.Community.Contracts.Companies.CompanyRegistryConfigDataContract>();
                foreach (var node in models.ChildNodes)
                {
                    dcs.Items.Add(AlneDex.Mvc.Community.Companies.Models.CompaniesModelsAdapter.Transform(node.Value));
                }
            }
            return dcs;
        }

        #endregion

        #region CompanyRegistryConfigUpdate

        /// <summary>
        /// Transforms AlneDex.Mvc.Community.Companies.Models.CompanyRegistryConfigModel to AlneDex.Services.Community.Contracts.Companies.CompanyRegistryConfigUpdateDataContract
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public static AlneDex.Services.Community.Contracts.Companies.CompanyRegistryConfigUpdateDataContract TransformToUpdate(AlneDex.Mvc.Community.Companies.Models.CompanyRegistryConfigModel model)
        {
            // Mirrors Transform for the same model but builds the update contract; the field rules
            // are the same, each copied only when its wrapper exists and has a value.
            AlneDex.Services.Community.Contracts.Companies.CompanyRegistryConfigUpdateDataContract dc = null;
            if (model != null)
            {
                dc = new AlneDex.Services.Community.Contracts.Companies.CompanyRegistryConfigUpdateDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                if (model.PortalId != null && model.PortalId.HasValue)
                {
                    dc.PortalId = model.PortalId.Value.Value;
                }
                // A null child collection leaves the update contract's property unset, the same as
                // in Transform.
                if (model.FieldGroups != null)
                {
                    dc.FieldGroups = TransformToCUDList(model.FieldGroups);
                }
                if (model.Documents != null)
                {
                    dc.Documents = TransformToCUDList(model.Documents);
                }
                if (model.AllowedPlatformActions != null)
                {
                    dc.AllowedPlatformActions = TransformToCUDList(model.AllowedPlatformActions);
                }
                if (model.AllowedMarketsIds != null)
                {
                    dc.AllowedMarketsIds = SOAAdapter.Transform(model.AllowedMarketsIds);
                }
                if (model.HasSystemAllMandatoryFields != null && model.HasSystemAllMandatoryFields.HasValue)
                {
                    dc.HasSystemAllMandatoryFields = model.HasSystemAllMandatoryFields.Value;
                }
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }
                if (model.ActivationState != null && model.ActivationState.HasValue)
                {
                    dc.ActivationState = model.ActivationState.Value.Value;
                }
                // VersionNumber is copied only on this update path and only when present;
                // otherwise the contract keeps its default.
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                {
                    dc.VersionNumber = model.VersionNumber.Value.Value;
                }
            }
            // Null when the model was null, otherwise the filled update contract without audit
            // data.
            return dc;
        }

        #endregion

        #endregion
    }
}
