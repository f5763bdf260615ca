/*
 * Converts between service data contracts and MVC view models for company financial records and
 * group-member approval info. Financial data flows inward: one FinancialUpdateDataContract is
 * copied onto a FinancialModel, and a batch of them is merged into a tree node keyed by
 * InternalUID. Approval info flows outward: each child model of a node becomes a data contract,
 * and audit data is added through ModelHelper. Each list overload works by calling the single-item
 * Transform of the same type for every element, so the per-field rules there also apply to lists.
 */
namespace AlneDex.Mvc.Community.Companies.Models
{
    using System.Collections.Generic;
    using System.Linq;
    using AlneDex.Mvc.Community.Companies.Models;
    using AlneDex.Services.Community.Contracts.Companies;
    using AlneDex.Services.Community.Contracts.Companies.Generated;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;

    public static partial class CompaniesModelsAdapter
    {
        /// <summary>
        /// Returns the given model unchanged, which may be null, when dc is null; otherwise it
        /// fills a new or existing model. Each copied field gets OriginalValue set equal to Value,
        /// so the model starts with no pending edits compared to the contract.
        /// </summary>
        public static FinancialModel Transform(FinancialModel model, FinancialUpdateDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                {
                    model = new FinancialModel();
                }

                // Id, FiscalYear, FiscalYearRevenue, EBITDA and VersionNumber are always
                // overwritten. The other fields are copied only when the contract has a value, so
                // on an existing model they keep their previous values when the contract leaves
                // them null.
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                if (dc.Year.HasValue)
                {
                    model.Year.Value = dc.Year;
                    model.Year.OriginalValue = model.Year.Value;
                }

                model.FiscalYear.Value = dc.FiscalYear;
                model.FiscalYear.OriginalValue = model.FiscalYear.Value;
                model.FiscalYearRevenue.Value = dc.FiscalYearRevenue;
                model.FiscalYearRevenue.OriginalValue = model.FiscalYearRevenue.Value;
                if (dc.RevenueChange != null)
                {
                    model.RevenueChange.Value = dc.RevenueChange;
                    model.RevenueChange.OriginalValue = model.RevenueChange.Value;
                }

                if (dc.NetIncome != null)
                {
                    model.NetIncome.Value = dc.NetIncome;
                    model.NetIncome.OriginalValue = model.NetIncome.Value;
                }

                if (dc.TotalAssets != null)
                {
                    model.TotalAssets.Value = dc.TotalAssets;
                    model.TotalAssets.OriginalValue = model.TotalAssets.Value;
                }

                model.EBITDA.Value = dc.EBITDA;
                model.EBITDA.OriginalValue = model.EBITDA.Value;
                if (dc.Employees != null)
                {
                    model.Employees.Value = dc.Employees;
                    model.Employees.OriginalValue = model.Employees.Value;
                }

                if (dc.Stockholders != null)
                {
                    model.Stockholders.Value = dc.Stockholders;
                    model.Stockholders.OriginalValue = model.Stockholders.Value;
                }

                if (dc.Heritage != null)
                {
                    model.Heritage.Value = dc.Heritage;
                    model.Heritage.OriginalValue = model.Heritage.Value;
                }

                if (dc.CurrentAssets != null)
                {
                    model.CurrentAssets.Value = dc.CurrentAssets;
                    model.CurrentAssets.OriginalValue = model.CurrentAssets.Value;
                }

                if (dc.CurrentLiabilities != null)
                {
                    model.CurrentLiabilities.Value = dc.CurrentLiabilities;
                    model.CurrentLiabilities.OriginalValue = model.CurrentLiabilities.Value;
                }

                if (dc.Liabilities != null)
                {
                    model.Liabilities.Value = dc.Liabilities;
                    model.Liabilities.OriginalValue = model.Liabilities.Value;
                }

                if (dc.InterestExpense != null)
                {
                    model.InterestExpense.Value = dc.InterestExpense;
                    model.InterestExpense.OriginalValue = model.InterestExpense.Value;
                }

                if (dc.FinancialCurrencyCode != null)
                {
                    model.FinancialCurrencyCode.Value = dc.FinancialCurrencyCode;
                    model.FinancialCurrencyCode.OriginalValue = model.FinancialCurrencyCode.Value;
                }

                if (dc.CompanyFinancialRecordsId != null)
                {
                    model.CompanyFinancialRecordsId.Value = dc.CompanyFinancialRecordsId;
                    model.CompanyFinancialRecordsId.OriginalValue = model.CompanyFinancialRecordsId.Value;
                }

                model.VersionNumber.Value = dc.VersionNumber;
                model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            }

            return model;
        }

        /// <summary>
        /// Merges a batch into the node instead of replacing it. When dcs is null or empty, the
        /// node is returned untouched: its children are not cleared and HasMoreChildNodes is not
        /// reset.
        /// </summary>
        public static NodeBase<FinancialModelValueNode> Transform(NodeBase<FinancialModelValueNode> list, CustomListDataContract<FinancialUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<FinancialModelValueNode>();
                }

                // Carries the service's paging flag, which tells the view whether more records can
                // still be loaded into this node.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the existing children by InternalUID so that contracts already shown
                // update their models in place. ToDictionary throws if two existing children share
                // the same InternalUID.
                Dictionary<System.Guid, FinancialModel> currentDictionary =
                    list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                FinancialModel model;
                foreach (var dc in dcs.Items)
                {
                    if (!currentDictionary.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new FinancialModelValueNode(model));
                        // Registering the new model makes a later contract in the same batch with
                        // the same UID update it instead of adding a second node. Example: the
                        // node holds A and the batch is [A', B, B'] with matching UIDs. A is
                        // updated from A', B is appended, then B' is applied to B, which leaves
                        // two children, A and B.
                        currentDictionary.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The model is changed in place, so the existing node keeps its position
                        // and its identity in the tree.
                        Transform(currentDictionary[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Returns null for a null model. Otherwise every model field without a value is skipped,
        /// and the matching contract member keeps its default.
        /// </summary>
        public static CompanyGroupMemberApprovalInfoDataContract Transform(CompanyGroupMemberApprovalInfoModel model)
        {
            CompanyGroupMemberApprovalInfoDataContract dc = null;
            if (model != null)
            {
                dc = new CompanyGroupMemberApprovalInfoDataContract();
                if (model != null)
                {
                    dc.InternalUID = model.InternalUID;
                }

                // $field: Decision
                if (model.Decision != null && model.Decision.HasValue)
                {
                    // Decision, TargetFieldName and Id are unwrapped twice, so their model Value
                    // is itself nullable. The HasValue guard stops the inner .Value from being
                    // read when it is empty.
                    dc.Decision = model.Decision.Value.Value;
                }

                // $field: DecisionDate
                if (model.DecisionDate != null && model.DecisionDate.HasValue)
                {
                    dc.DecisionDate = model.DecisionDate.Value;
                }

                // $field: DecisionUser
                if (model.DecisionUser != null && model.DecisionUser.HasValue)
                {
                    dc.DecisionUser = model.DecisionUser.Value;
                }

                // $field: Justification
                if (model.Justification != null && model.Justification.HasValue)
                {
                    dc.Justification = model.Justification.Value;
                }

                // $field: TargetFieldName
                if (model.TargetFieldName != null && model.TargetFieldName.HasValue)
                {
                    dc.TargetFieldName = model.TargetFieldName.Value.Value;
                }

                // $field: OldValue
                if (model.OldValue != null && model.OldValue.HasValue)
                {
                    dc.OldValue = model.OldValue.Value;
                }

                // $field: NewValue
                if (model.NewValue != null && model.NewValue.HasValue)
                {
                    dc.NewValue = model.NewValue.Value;
                }

                // $field: Id
                if (model.Id != null && model.Id.HasValue)
                {
                    dc.Id = model.Id.Value.Value;
                }

                // $field: GroupShareApprovalInfoHistoryId
                if (model.GroupShareApprovalInfoHistoryId != null && model.GroupShareApprovalInfoHistoryId.HasValue)
                {
                    dc.GroupShareApprovalInfoHistoryId = model.GroupShareApprovalInfoHistoryId.Value;
                }

                // AuditFields:
                ModelHelper.FillAuditData(dc, model);
            }

            return dc;
        }

        /// <summary>
        /// Returns null, not an empty list, when models is null or has no children, so callers must
        /// check for null. Contracts are added in child order, and a child whose Value is null adds
        /// a null entry, because the single-item Transform returns null for a null model.
        /// </summary>
        public static CustomListDataContract<CompanyGroupMemberApprovalInfoDataContract> Transform(NodeBase<CompanyGroupMemberApprovalInfoModelValueNode> models)
        {
            CustomListDataContract<CompanyGroupMemberApprovalInfoDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<CompanyGroupMemberApprovalInfoDataContract>();
                // Items is created here because the new CustomListDataContract is not relied on to
                // start with a list that Add can be called on.
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CompanyGroupMemberApprovalInfoDataContract>();

                foreach (CompanyGroupMemberApprovalInfoModelValueNode node in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(node.Value));
                }
            }

            return dcs;
        }
    }
}
