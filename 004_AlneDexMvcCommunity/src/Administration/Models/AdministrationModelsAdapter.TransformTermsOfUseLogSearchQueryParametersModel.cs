/*
 * Converts between MVC view models and service data contracts for three record types: terms-of-use
 * log search parameters, a marketplace configuration base-address result and a market-by-code
 * result. Each type has four overloads: model to contract, model tree to contract list, contract
 * into a new or existing model, and a contract list merged into a model tree. The list overloads
 * call the single-item overloads for each entry. The merge overloads match existing children by
 * InternalUID, so loading the same records again updates them instead of duplicating them. Model
 * fields are wrappers exposing HasValue, Value and OriginalValue, and every copy from a contract
 * sets both Value and OriginalValue.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Administration;

namespace AlneDex.Mvc.Community.Administration.Models
{
    public static partial class AdministrationModelsAdapter
    {
        /// <summary>
        /// Returns null for a null model. Otherwise it copies InternalUID, then copies only the
        /// fields whose wrapper exists and has a value, so unset fields keep whatever the new
        /// contract was constructed with.
        /// </summary>
        public static TermsOfUseLogSearchQueryParametersDataContract Transform(TermsOfUseLogSearchQueryParametersModel model)
        {
            TermsOfUseLogSearchQueryParametersDataContract result = null;
            if (model != null)
            {
                result = new TermsOfUseLogSearchQueryParametersDataContract();
                if (model != null) result.InternalUID = model.InternalUID;
                // For example, a model with StartIdx 0 and EndIdx 20 but no VersionId gives a
                // contract with both indexes set and VersionId left as constructed.
                if (model.VersionId != null && model.VersionId.HasValue)
                    result.VersionId = (long)model.VersionId.Value;
                if (model.UserCode != null && model.UserCode.HasValue)
                    result.UserCode = (string)model.UserCode.Value;
                if (model.StartIdx != null && model.StartIdx.HasValue)
                    result.StartIdx = model.StartIdx.Value;
                if (model.EndIdx != null && model.EndIdx.HasValue)
                    result.EndIdx = model.EndIdx.Value;
                // The cast turns the model's order value into the contract's order type.
                if (model.OrderParam != null && model.OrderParam.HasValue)
                    result.OrderParam = (TermsOfUseLogSearchOrderParamDataContract)model.OrderParam.Value;
			}
			return result;
        }

        /// <summary>
        /// Returns null, not an empty list, when the tree is null or has no children. Otherwise it
        /// adds one contract per child, in child order, through the single-model overload, so a
        /// child whose Value is null adds a null entry.
        /// </summary>
        public static CustomListDataContract<TermsOfUseLogSearchQueryParametersDataContract> Transform(NodeBase<TermsOfUseLogSearchQueryParametersModelValueNode> models)
        {
            CustomListDataContract<TermsOfUseLogSearchQueryParametersDataContract> result = null;
            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<TermsOfUseLogSearchQueryParametersDataContract>();
                result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<TermsOfUseLogSearchQueryParametersDataContract>();

                foreach (var item in models.ChildNodes)
                    result.Items.Add(Transform(item.Value));
            }
            return result;
        }

        /// <summary>
        /// With a null dc, the given model is returned untouched, even if it is null. With a null
        /// model and a non-null dc, a new model is created and filled.
        /// </summary>
        public static TermsOfUseLogSearchQueryParametersModel Transform(TermsOfUseLogSearchQueryParametersModel model, TermsOfUseLogSearchQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new TermsOfUseLogSearchQueryParametersModel();

                // Setting OriginalValue right after Value makes both hold the value that was
                // loaded.
                model.InternalUID = dc.InternalUID;

                // VersionId and UserCode are written without a null check on the contract side.
                // Their wrappers are dereferenced directly, so the model must already have them
                // created.
                model.VersionId.Value = (long)dc.VersionId;
                model.VersionId.OriginalValue = model.VersionId.Value;

                model.UserCode.Value = (string)dc.UserCode;
                model.UserCode.OriginalValue = model.UserCode.Value;

                // When the contract's StartIdx is null, the model keeps its previous Value and
                // OriginalValue. A merge therefore never clears paging fields.
                if (dc.StartIdx != null)
                {
                    model.StartIdx.Value = dc.StartIdx;
                    model.StartIdx.OriginalValue = model.StartIdx.Value;
                }

                if (dc.EndIdx != null)
                {
                    model.EndIdx.Value = dc.EndIdx;
                    model.EndIdx.OriginalValue = model.EndIdx.Value;
                }

                if (dc.OrderParam != null)
                {
                    model.OrderParam.Value = dc.OrderParam;
                    model.OrderParam.OriginalValue = model.OrderParam.Value;
                }
            }
            // When a model was passed in, this is the same instance, now updated.
            return (TermsOfUseLogSearchQueryParametersModel)model;
        }

        /// <summary>
        /// Merges one page of contracts into a tree. A null or empty dcs returns the list
        /// unchanged, and it stays null if it was null. HasMoreChildNodes is only refreshed when
        /// the page has items.
        /// </summary>
        public static NodeBase<TermsOfUseLogSearchQueryParametersModelValueNode> Transform(NodeBase<TermsOfUseLogSearchQueryParametersModelValueNode> list, CustomListDataContract<TermsOfUseLogSearchQueryParametersDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<TermsOfUseLogSearchQueryParametersModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the existing children by InternalUID. Existing children must have
                // distinct InternalUIDs, or ToDictionary throws.
                Dictionary<Guid, TermsOfUseLogSearchQueryParametersModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (TermsOfUseLogSearchQueryParametersDataContract dc in dcs.Items)
                {
                    // Example: the tree holds A and B, and the page brings B and C. B is updated
                    // in place, C is appended, and the tree becomes A, B, C. Adding C to dict also
                    // means a second C later in the same page updates the first one instead of
                    // being appended again.
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        TermsOfUseLogSearchQueryParametersModel model = Transform(null, dc);
                        list.AddChildNode(new TermsOfUseLogSearchQueryParametersModelValueNode(model));
                        dict.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The existing node keeps its position, and only its model's fields are
                        // overwritten.
                        Transform(dict[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Same shape as the search-parameter conversion, with BaseAddress as the only data field.
        /// BaseAddress is copied only when its wrapper has a value.
        /// </summary>
        public static GetUrlForApplicationInMarketplaceConfigurationQueryResultSetDataContract Transform(GetUrlForApplicationInMarketplaceConfigurationQueryResultSetModel model)
        {
            GetUrlForApplicationInMarketplaceConfigurationQueryResultSetDataContract result = null;
            if (model != null)
            {
                result = new GetUrlForApplicationInMarketplaceConfigurationQueryResultSetDataContract();
                if (model != null) result.InternalUID = model.InternalUID;
                if (model.BaseAddress != null && model.BaseAddress.HasValue)
                    result.BaseAddress = (string)model.BaseAddress.Value;
			}
			return result;
        }

        /// <summary>
        /// Returns null for a null or childless tree. Otherwise it converts each child in order
        /// through the single-model overload above.
        /// </summary>
        public static CustomListDataContract<GetUrlForApplicationInMarketplaceConfigurationQueryResultSetDataContract> Transform(NodeBase<GetUrlForApplicationInMarketplaceConfigurationQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<GetUrlForApplicationInMarketplaceConfigurationQueryResultSetDataContract> result = null;
            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<GetUrlForApplicationInMarketplaceConfigurationQueryResultSetDataContract>();
                result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<GetUrlForApplicationInMarketplaceConfigurationQueryResultSetDataContract>();

                foreach (var item in models.ChildNodes)
                    result.Items.Add(Transform(item.Value));
            }
            return result;
        }

        /// <summary>
        /// BaseAddress is copied without a null check, so a null value from the contract replaces
        /// both the model's Value and OriginalValue.
        /// </summary>
        public static GetUrlForApplicationInMarketplaceConfigurationQueryResultSetModel Transform(GetUrlForApplicationInMarketplaceConfigurationQueryResultSetModel model, GetUrlForApplicationInMarketplaceConfigurationQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new GetUrlForApplicationInMarketplaceConfigurationQueryResultSetModel();

                model.InternalUID = dc.InternalUID;

                model.BaseAddress.Value = (string)dc.BaseAddress;
                model.BaseAddress.OriginalValue = model.BaseAddress.Value;
            }
            return (GetUrlForApplicationInMarketplaceConfigurationQueryResultSetModel)model;
        }

        /// <summary>
        /// Same merge by InternalUID as the search-parameter tree. A page repeating an already
        /// loaded entry refreshes that entry, and a page with a new UID appends a node.
        /// </summary>
        public static NodeBase<GetUrlForApplicationInMarketplaceConfigurationQueryResultSetModelValueNode> Transform(NodeBase<GetUrlForApplicationInMarketplaceConfigurationQueryResultSetModelValueNode> list, CustomListDataContract<GetUrlForApplicationInMarketplaceConfigurationQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<GetUrlForApplicationInMarketplaceConfigurationQueryResultSetModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                Dictionary<Guid, GetUrlForApplicationInMarketplaceConfigurationQueryResultSetModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (GetUrlForApplicationInMarketplaceConfigurationQueryResultSetDataContract dc in dcs.Items)
                {
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        GetUrlForApplicationInMarketplaceConfigurationQueryResultSetModel model = Transform(null, dc);
                        list.AddChildNode(new GetUrlForApplicationInMarketplaceConfigurationQueryResultSetModelValueNode(model));
                        dict.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(dict[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Code and Name are copied only when their wrappers exist and hold values. A null model
        /// yields null.
        /// </summary>
        public static GetMarketByCodeInMarketplaceQueryResultSetDataContract Transform(GetMarketByCodeInMarketplaceQueryResultSetModel model)
        {
            GetMarketByCodeInMarketplaceQueryResultSetDataContract result = null;
            if (model != null)
            {
                result = new GetMarketByCodeInMarketplaceQueryResultSetDataContract();
                if (model != null) result.InternalUID = model.InternalUID;
                if (model.Code != null && model.Code.HasValue)
                    result.Code = (string)model.Code.Value;
                if (model.Name != null && model.Name.HasValue)
                    result.Name = (string)model.Name.Value;
			}
			return result;
        }

        /// <summary>
        /// Null or childless input gives null. Otherwise it builds one contract per child,
        /// preserving order.
        /// </summary>
        public static CustomListDataContract<GetMarketByCodeInMarketplaceQueryResultSetDataContract> Transform(NodeBase<GetMarketByCodeInMarketplaceQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<GetMarketByCodeInMarketplaceQueryResultSetDataContract> result = null;
            if (models != null && models.HasChildNodes)
            {
                result = new CustomListDataContract<GetMarketByCodeInMarketplaceQueryResultSetDataContract>();
                result.Items = new Fenlalio.CommonLibrary.Collections.CustomList<GetMarketByCodeInMarketplaceQueryResultSetDataContract>();

                foreach (var item in models.ChildNodes)
                    result.Items.Add(Transform(item.Value));
            }
            return result;
        }

        /// <summary>
        /// Code and Name are both copied without null checks, overwriting any earlier values in an
        /// existing model.
        /// </summary>
        public static GetMarketByCodeInMarketplaceQueryResultSetModel Transform(GetMarketByCodeInMarketplaceQueryResultSetModel model, GetMarketByCodeInMarketplaceQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new GetMarketByCodeInMarketplaceQueryResultSetModel();

                model.InternalUID = dc.InternalUID;

                model.Code.Value = (string)dc.Code;
                model.Code.OriginalValue = model.Code.Value;

                model.Name.Value = (string)dc.Name;
                model.Name.OriginalValue = model.Name.Value;
            }
            return (GetMarketByCodeInMarketplaceQueryResultSetModel)model;
        }

        /// <summary>
        /// Merges market results by InternalUID. Matching children are updated and new ones are
        /// appended after the existing ones, and HasMoreChildNodes mirrors HasMoreEntities whenever
        /// the page is non-empty.
        /// </summary>
        public static NodeBase<GetMarketByCodeInMarketplaceQueryResultSetModelValueNode> Transform(NodeBase<GetMarketByCodeInMarketplaceQueryResultSetModelValueNode> list, CustomListDataContract<GetMarketByCodeInMarketplaceQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<GetMarketByCodeInMarketplaceQueryResultSetModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;
                Dictionary<Guid, GetMarketByCodeInMarketplaceQueryResultSetModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (GetMarketByCodeInMarketplaceQueryResultSetDataContract dc in dcs.Items)
                {
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        GetMarketByCodeInMarketplaceQueryResultSetModel model = Transform(null, dc);
                        list.AddChildNode(new GetMarketByCodeInMarketplaceQueryResultSetModelValueNode(model));
                        dict.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        Transform(dict[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }
    }
}
