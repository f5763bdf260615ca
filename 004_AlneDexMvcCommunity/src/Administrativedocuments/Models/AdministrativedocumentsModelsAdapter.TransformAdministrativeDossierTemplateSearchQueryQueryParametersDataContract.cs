/*
 * Converts search-parameter data contracts into MVC models and parameter-template models into
 * service contracts. Inbound, the single-item Transform copies each non-null contract field into
 * the matching model field's Value and OriginalValue. The list overload merges contract items into
 * a tree node keyed by InternalUID and reuses that single-item Transform for each item. Outbound,
 * each field is copied only when its wrapper exists and HasValue, and the list overloads convert a
 * node's child nodes in order. The update variant also copies VersionNumber and makes no
 * FillAuditData call.
 */
using AlneDex.Services.Community.Contracts.Administrativedocuments;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using System.Linq;

namespace AlneDex.Mvc.Community.Administrativedocuments.Models
{
    public static partial class AdministrativedocumentsModelsAdapter
    {
        /// <summary>
        /// A null contract returns the model argument unchanged, which may itself be null;
        /// otherwise a new model is created when none is passed. A contract field that is null
        /// leaves the model's field as it was, so a reused model keeps its earlier values for those
        /// fields. For each copied field, OriginalValue is set to the same value just stored in
        /// Value, so both start out equal.
        /// </summary>
        public static AdministrativeDossierTemplateSearchQueryQueryParametersModel Transform(AdministrativeDossierTemplateSearchQueryQueryParametersModel model, AdministrativeDossierTemplateSearchQueryQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new AdministrativeDossierTemplateSearchQueryQueryParametersModel();
                }
                // InternalUID is copied unconditionally because the list overload uses it as the
                // key that matches contract items to existing nodes.
                model.InternalUID = dc.InternalUID;
                if (dc.Name != null)
                {
                    model.Name.Value = dc.Name;
                    model.Name.OriginalValue = model.Name.Value;
                }
                if (dc.Description != null)
                {
                    model.Description.Value = dc.Description;
                    model.Description.OriginalValue = model.Description.Value;
                }
                if (dc.Country != null)
                {
                    model.Country.Value = dc.Country;
                    model.Country.OriginalValue = model.Country.Value;
                }
                if (dc.CreateDateFrom != null)
                {
                    model.CreateDateFrom.Value = dc.CreateDateFrom;
                    model.CreateDateFrom.OriginalValue = model.CreateDateFrom.Value;
                }
                if (dc.CreateDateTo != null)
                {
                    model.CreateDateTo.Value = dc.CreateDateTo;
                    model.CreateDateTo.OriginalValue = model.CreateDateTo.Value;
                }
                if (dc.Code != null)
                {
                    model.Code.Value = dc.Code;
                    model.Code.OriginalValue = model.Code.Value;
                }
                if (dc.State != null)
                {
                    model.State.Value = dc.State;
                    model.State.OriginalValue = model.State.Value;
                }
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
                if (dc.AllWords2Search != null)
                {
                    model.AllWords2Search.Value = dc.AllWords2Search;
                    model.AllWords2Search.OriginalValue = model.AllWords2Search.Value;
                }
            }

            return model;
        }


        /// <summary>
        /// Merges contract items into the node rather than replacing its children. For example, if
        /// the node holds models with UIDs A and B and the contracts carry B and C, then B is
        /// updated in place, C is appended as a new child, and A is left untouched. A null or empty
        /// contract list returns the node unchanged, possibly null, and HasMoreChildNodes is not
        /// updated in that case.
        /// </summary>
        public static NodeBase<AdministrativeDossierTemplateSearchQueryQueryParametersModelValueNode> Transform(NodeBase<AdministrativeDossierTemplateSearchQueryQueryParametersModelValueNode> list, CustomListDataContract<AdministrativeDossierTemplateSearchQueryQueryParametersDataContract> dcs)
        {
            if ((dcs != null) && dcs.Count > 0)
            {
                if (list == null)
                {
                    list =
                        new NodeBase<AdministrativeDossierTemplateSearchQueryQueryParametersModelValueNode>();
                }
                // HasMoreChildNodes takes the contract list's HasMoreEntities flag whenever at
                // least one item arrives.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // The lookup is built from the existing children, so ToDictionary throws if two of
                // them already share an InternalUID.
                var mapChildLists =
                    list.ToDictionary(o => o.Value.InternalUID,
                                           o => o.Value);

                AdministrativeDossierTemplateSearchQueryQueryParametersModel model;
                foreach (var dc in dcs.Items)
                {
                    if (!mapChildLists.ContainsKey(dc.InternalUID))
                    {
                        // A null model is passed so that Transform creates a fresh model for the
                        // new node.
                        model = Transform(null, dc);
                        list.AddChildNode(new AdministrativeDossierTemplateSearchQueryQueryParametersModelValueNode(model));
                        // The new model is registered in the lookup so that a later contract with
                        // the same InternalUID updates this model instead of adding a second node.
                        mapChildLists.Add(dc.InternalUID,model);

                    }
                    else
                    {
                        // The return value is not needed here because Transform mutates the
                        // existing model in place.
                        Transform(mapChildLists[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// A null model yields a null contract. InternalUID is always copied, and every other field
        /// is set only when its wrapper is non-null and HasValue, so an absent field keeps the
        /// contract's default. After the fields are copied, the contract and the model are passed
        /// to ModelHelper.FillAuditData.
        /// </summary>
        public static ParameterTemplateDataContract Transform(ParameterTemplateModel model)
        {
            ParameterTemplateDataContract dc = null;
            if (model != null)
            {
                dc = new ParameterTemplateDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                if (model.Description != null && model.Description.HasValue)
                {
                    dc.Description = model.Description.Value;
                }

                if (model.Required != null && model.Required.HasValue)
                {
                    dc.Required = (bool)model.Required.Value;
                }

                if (model.ParameterType != null && model.ParameterType.HasValue)
                {
                    dc.ParameterType = (ParameterTypeDataContract)model.ParameterType.Value;
                }

                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = (long)model.Id.Value;
                }

                if (model.Code != null && model.Code.HasValue)
                {
                    dc.Code = model.Code.Value;
                }

                if (model.AdministrativeDocumentTemplateParameterTemplatesId != null && model.AdministrativeDocumentTemplateParameterTemplatesId.HasValue)
                {
                    dc.AdministrativeDocumentTemplateParameterTemplatesId = (long?)model.AdministrativeDocumentTemplateParameterTemplatesId.Value;
                }

                ModelHelper.FillAuditData(dc,model);
            }
            return dc;
        }

        /// <summary>
        /// Returns null, not an empty list, when the node is null or has no children. Each child's
        /// Value goes through the single-model Transform, so the output keeps the children's order.
        /// HasMoreEntities is not set on the result.
        /// </summary>
        public static CustomListDataContract<ParameterTemplateDataContract> Transform(NodeBase<ParameterTemplateModelValueNode> models)
        {
            CustomListDataContract<ParameterTemplateDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<ParameterTemplateDataContract>();
                dcs.Items = new CustomList<ParameterTemplateDataContract>();
                foreach (var childNode in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(childNode.Value));
                }
            }
            return dcs;
        }

        /// <summary>
        /// Follows the same copying rules as the plain Transform to a
        /// ParameterTemplateDataContract. It also copies VersionNumber when present and does not
        /// call FillAuditData, so the update contract carries no audit data from this method.
        /// </summary>
        public static ParameterTemplateUpdateDataContract TransformToUpdate(ParameterTemplateModel model)
        {
            ParameterTemplateUpdateDataContract dc = null;
            if (model != null)
            {
                dc = new ParameterTemplateUpdateDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }
                if (model.Description != null && model.Description.HasValue)
                {
                    dc.Description = model.Description.Value;
                }

                if (model.Required != null && model.Required.HasValue)
                {
                    dc.Required = (bool)model.Required.Value;
                }

                if (model.ParameterType != null && model.ParameterType.HasValue)
                {
                    dc.ParameterType = (ParameterTypeDataContract)model.ParameterType.Value;
                }

                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = (long)model.Id.Value;
                }

                if (model.Code != null && model.Code.HasValue)
                {
                    dc.Code = model.Code.Value;
                }

                if (model.AdministrativeDocumentTemplateParameterTemplatesId != null && model.AdministrativeDocumentTemplateParameterTemplatesId.HasValue)
                {
                    dc.AdministrativeDocumentTemplateParameterTemplatesId = (long?)model.AdministrativeDocumentTemplateParameterTemplatesId.Value;
                }

                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                {
                    dc.VersionNumber = (int)model.VersionNumber.Value;
                }
            }
            return dc;
        }

        /// <summary>
        /// Mirrors the list Transform: a null or childless node gives null, and otherwise each
        /// child is converted through TransformToUpdate in order.
        /// </summary>
        public static CustomListDataContract<ParameterTemplateUpdateDataContract> TransformToUpdate(NodeBase<ParameterTemplateModelValueNode> models)
        {
            CustomListDataContract<ParameterTemplateUpdateDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<ParameterTemplateUpdateDataContract>();
                dcs.Items = new CustomList<ParameterTemplateUpdateDataContract>();
                foreach (var childNode in models.ChildNodes)
                {
                    dcs.Items.Add(TransformToUpdate(childNode.Value));
                }
            }
            return dcs;
        }

    }
}
