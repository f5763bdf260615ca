/*
 * Converts between tendering service data contracts and MVC view models for three record kinds:
 * contract document roles, holiday calendar search parameters, and contract-notice-by-PPI query
 * parameters. Contract-to-model overloads copy each field into the model's Value and then set
 * OriginalValue to the same value, so a freshly loaded field starts with no difference between
 * current and original. List overloads merge a contract list into an existing node tree, matching
 * entries by InternalUID: unknown entries become new child nodes and known ones are updated in
 * place. Model-to-contract overloads, written for the two query-parameter types, copy only fields
 * that report a value.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Services.Community.Contracts.Tendering.Generated;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Services.Community.Contracts.Tendering.Generated;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Services.Community.Contracts.Tendering.Generated;
using Fenlalio.CommonLibrary.Collections;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    public static partial class TenderingModelsAdapter
    {
        /// <summary>
        /// Fills a role model from a contract, creating the model when none is passed; a null
        /// contract returns the model untouched, which may itself be null. Id, RoleDescription,
        /// IsMandatory, IsEncrypted, IsSigned and DeliveredOnAward are always overwritten, while
        /// the null-checked fields are written only when the contract carries a value, so merging a
        /// contract with an empty field keeps the model's earlier value.
        /// </summary>
        public static ContractDocumentRoleModel Transform(ContractDocumentRoleModel model, ContractDocumentRoleCreateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new ContractDocumentRoleModel();

                // InternalUID is the key the list overload uses to match incoming contracts with
                // nodes already in the tree.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                // Setting OriginalValue right after Value records the loaded value as the
                // baseline, so the field counts as unchanged until the user edits it.
                model.Id.OriginalValue = model.Id.Value;
                model.RoleDescription.Value = dc.RoleDescription;
                model.RoleDescription.OriginalValue = model.RoleDescription.Value;
                model.IsMandatory.Value = dc.IsMandatory;
                model.IsMandatory.OriginalValue = model.IsMandatory.Value;
                if (dc.EnvelopeName != null)
                {
                    model.EnvelopeName.Value = dc.EnvelopeName;
                    model.EnvelopeName.OriginalValue = model.EnvelopeName.Value;
                }
                if (dc.RoleFamily != null)
                {
                    model.RoleFamily.Value = dc.RoleFamily;
                    model.RoleFamily.OriginalValue = model.RoleFamily.Value;
                }
                if (dc.TemplateCode != null)
                {
                    model.TemplateCode.Value = dc.TemplateCode;
                    model.TemplateCode.OriginalValue = model.TemplateCode.Value;
                }
                if (dc.EvidencePIMId != null)
                {
                    model.EvidencePIMId.Value = dc.EvidencePIMId;
                    model.EvidencePIMId.OriginalValue = model.EvidencePIMId.Value;
                }
                model.IsEncrypted.Value = dc.IsEncrypted;
                model.IsEncrypted.OriginalValue = model.IsEncrypted.Value;
                model.IsSigned.Value = dc.IsSigned;
                model.IsSigned.OriginalValue = model.IsSigned.Value;
                // PeriodicityYear is checked with HasValue rather than against null; an empty
                // value leaves the model's previous year in place.
                if (dc.PeriodicityYear.HasValue)
                {
                    model.PeriodicityYear.Value = dc.PeriodicityYear;
                    model.PeriodicityYear.OriginalValue = model.PeriodicityYear.Value;
                }
                if (dc.PeriodicityYearFraction != null)
                {
                    model.PeriodicityYearFraction.Value = dc.PeriodicityYearFraction;
                    model.PeriodicityYearFraction.OriginalValue = model.PeriodicityYearFraction.Value;
                }
                model.DeliveredOnAward.Value = dc.DeliveredOnAward;
                model.DeliveredOnAward.OriginalValue = model.DeliveredOnAward.Value;

            }

            return model;
        }

        /// <summary>
        /// Merges a contract list into a role node tree. When dcs is null or empty the list is
        /// returned as given, even if null, and its HasMoreChildNodes flag is not touched.
        /// </summary>
        public static NodeBase<ContractDocumentRoleModelValueNode> Transform(NodeBase<ContractDocumentRoleModelValueNode> list, CustomListDataContract<ContractDocumentRoleCreateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<ContractDocumentRoleModelValueNode>();

                // Carries the service's more-entities flag onto the node so the caller can tell
                // that only part of the result set is loaded.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes existing children by InternalUID; ToDictionary throws if two existing
                // children share an InternalUID. Example: the tree holds A and dcs holds A then B,
                // so A is updated in place and B is appended as a new node.
                Dictionary<Guid, ContractDocumentRoleModel> listValues = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (ContractDocumentRoleCreateDataContract childDC in dcs.Items)
                {
                    if (!listValues.ContainsKey(childDC.InternalUID))
                    {
                        ContractDocumentRoleModel model = Transform(null, childDC);
                        list.AddChildNode(new ContractDocumentRoleModelValueNode(model));
                        // Registering the new key means a second contract with the same
                        // InternalUID later in dcs updates this model instead of adding a
                        // duplicate node.
                        listValues.Add(childDC.InternalUID, model);
                    }
                    else
                    {
                        // The node keeps its existing model object, so anything already holding
                        // that model sees the new values.
                        Transform(listValues[childDC.InternalUID], childDC);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Builds a search-parameter contract from a model, returning null for a null model. Each
        /// field is copied only when its model field object exists and HasValue is true; otherwise
        /// the contract keeps its default.
        /// </summary>
        public static HolidayCalendarSearchQueryParametersDataContract Transform(HolidayCalendarSearchQueryParametersModel model)
        {
            HolidayCalendarSearchQueryParametersDataContract dc = null;
            if (model != null)
            {
                dc = new HolidayCalendarSearchQueryParametersDataContract();
                if (model != null)
                    dc.InternalUID = model.InternalUID;
                if (model.start != null && model.start.HasValue)
                    dc.start = model.start.Value;
                if (model.end != null && model.end.HasValue)
                    dc.end = model.end.Value;
                if (model.Code != null && model.Code.HasValue)
                    dc.Code = model.Code.Value;
                if (model.AllWords2Search != null && model.AllWords2Search.HasValue)
                    dc.AllWords2Search = model.AllWords2Search.Value;
            }

            return dc;
        }

        /// <summary>
        /// Builds a contract list from the node's children in order, each through the single-model
        /// overload. It returns null rather than an empty list when models is null or has no
        /// children, and it sets no more-entities flag.
        /// </summary>
        public static CustomListDataContract<HolidayCalendarSearchQueryParametersDataContract> Transform(NodeBase<HolidayCalendarSearchQueryParametersModelValueNode> models)
        {
            CustomListDataContract<HolidayCalendarSearchQueryParametersDataContract> dc = null;
            if (models != null && models.HasChildNodes)
            {
                dc = new CustomListDataContract<HolidayCalendarSearchQueryParametersDataContract>();
                dc.Items = new CustomList<HolidayCalendarSearchQueryParametersDataContract>();
                foreach (var node in models.ChildNodes)
                {
                    dc.Items.Add(Transform(node.Value));
                }
            }

            return dc;
        }

        /// <summary>
        /// Fills a holiday search model from a contract, creating it when needed. InternalUID is
        /// always overwritten; start and end are written only when set, and Code and
        /// AllWords2Search only when non-null, so empty contract fields keep earlier model values.
        /// </summary>
        public static HolidayCalendarSearchQueryParametersModel Transform(HolidayCalendarSearchQueryParametersModel model, HolidayCalendarSearchQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new HolidayCalendarSearchQueryParametersModel();

                model.InternalUID = dc.InternalUID;
                if (dc.start.HasValue)
                {
                    model.start.Value = dc.start;
                    model.start.OriginalValue = model.start.Value;
                }
                if (dc.end.HasValue)
                {
                    model.end.Value = dc.end;
                    model.end.OriginalValue = model.end.Value;
                }
                if (dc.Code != null)
                {
                    model.Code.Value = dc.Code;
                    model.Code.OriginalValue = model.Code.Value;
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
        /// Same merge as the role list: entries are matched by InternalUID, new ones are appended
        /// as nodes and known ones are refreshed through the single-item overload.
        /// </summary>
        public static NodeBase<HolidayCalendarSearchQueryParametersModelValueNode> Transform(NodeBase<HolidayCalendarSearchQueryParametersModelValueNode> list, CustomListDataContract<HolidayCalendarSearchQueryParametersDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<HolidayCalendarSearchQueryParametersModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Existing children must have distinct InternalUIDs, or building this index
                // throws.
                Dictionary<Guid, HolidayCalendarSearchQueryParametersModel> listValues = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (HolidayCalendarSearchQueryParametersDataContract childDC in dcs.Items)
                {
                    if (!listValues.ContainsKey(childDC.InternalUID))
                    {
                        HolidayCalendarSearchQueryParametersModel model = Transform(null, childDC);
                        list.AddChildNode(new HolidayCalendarSearchQueryParametersModelValueNode(model));
                        listValues.Add(childDC.InternalUID, model);
                    }
                    else
                    {
                        Transform(listValues[childDC.InternalUID], childDC);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Builds the PPI query contract from a model, returning null for a null model; besides
        /// InternalUID only PPI is copied, and only when it has a value.
        /// </summary>
        public static GetSimpleContractNoticeDataByPPIQueryParametersDataContract Transform(GetSimpleContractNoticeDataByPPIQueryParametersModel model)
        {
            GetSimpleContractNoticeDataByPPIQueryParametersDataContract dc = null;
            if (model != null)
            {
                dc = new GetSimpleContractNoticeDataByPPIQueryParametersDataContract();
                if (model != null)
                    dc.InternalUID = model.InternalUID;
                if (model.PPI != null && model.PPI.HasValue)
                    dc.PPI = model.PPI.Value;
            }

            return dc;
        }

        /// <summary>
        /// Returns null for a null or childless node; otherwise converts each child in order
        /// through the single-model overload.
        /// </summary>
        public static CustomListDataContract<GetSimpleContractNoticeDataByPPIQueryParametersDataContract> Transform(NodeBase<GetSimpleContractNoticeDataByPPIQueryParametersModelValueNode> models)
        {
            CustomListDataContract<GetSimpleContractNoticeDataByPPIQueryParametersDataContract> dc = null;
            if (models != null && models.HasChildNodes)
            {
                dc = new CustomListDataContract<GetSimpleContractNoticeDataByPPIQueryParametersDataContract>();
                dc.Items = new CustomList<GetSimpleContractNoticeDataByPPIQueryParametersDataContract>();
                foreach (var node in models.ChildNodes)
                {
                    dc.Items.Add(Transform(node.Value));
                }
            }

            return dc;
        }

        /// <summary>
        /// Unlike the other contract-to-model overloads, PPI is assigned without a null check, so
        /// merging always replaces the model's PPI and its baseline, even with an empty value.
        /// </summary>
        public static GetSimpleContractNoticeDataByPPIQueryParametersModel Transform(GetSimpleContractNoticeDataByPPIQueryParametersModel model, GetSimpleContractNoticeDataByPPIQueryParametersDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new GetSimpleContractNoticeDataByPPIQueryParametersModel();

                // InternalUID comes first so this model matches the same entry in later list
                // merges.
                model.InternalUID = dc.InternalUID;
                model.PPI.Value = dc.PPI;
                model.PPI.OriginalValue = model.PPI.Value;
            }

            return model;
        }
    }
}
