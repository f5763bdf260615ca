/*
 * Copies financial records from service data contracts into MVC view models, either filling one
 * model or merging a whole list into a tree node. The single-record Transform creates the model
 * when none is passed, then writes each field's Value and OriginalValue from the contract, so the
 * two match right after the copy. The list Transform matches contracts to existing child nodes by
 * InternalUID and runs the single-record Transform on each. A contract is either merged into the
 * node that already holds its InternalUID or added as a new node.
 */
using System.Linq;
using AlneDex.Services.Community.Contracts.Companies;
using AlneDex.Services.Community.Contracts.Companies.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Companies.Models
{
    public static partial class CompaniesModelsAdapter
    {
        public static FinancialModel Transform(FinancialModel model, FinancialCreateDataContract dc)
        {
            // A null contract returns the model as passed, which may itself be null.
            if (dc != null)
            {
                if (model == null)
                    model = new FinancialModel();

                // InternalUID is the key the list overload uses to match contracts to existing
                // nodes.
                model.InternalUID = dc.InternalUID;

                // Id, FiscalYear, FiscalYearRevenue and EBITDA are copied even when the contract
                // value is null. The guarded fields below are skipped on null, so updating an
                // existing model keeps their earlier values.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;

                // Year is guarded with HasValue rather than a null check, but the effect is the
                // same: an empty Year leaves the model's Year as it was.
                if(dc.Year.HasValue)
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
            }

            return model;
        }

        public static NodeBase<FinancialModelValueNode> Transform(NodeBase<FinancialModelValueNode> list, CustomListDataContract<FinancialCreateDataContract> dcs)
        {
            // A null or empty contract list returns the node as passed, which may be null, and
            // does not touch HasMoreChildNodes.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<FinancialModelValueNode>();

                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // ToDictionary throws if two existing child nodes share an InternalUID.
                var dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var item in dcs.Items)
                {
                    // Each newly added model is put in the dictionary, so a repeated InternalUID
                    // later in the same batch updates that model instead of adding a second node.
                    // For example, with existing node A and contracts A, B, B, node A is updated,
                    // B is added once, and the second B overwrites B's fields.
                    if (!dict.ContainsKey(item.InternalUID))
                    {
                        var model = Transform(null, item);
                        list.AddChildNode(new FinancialModelValueNode(model));
                        dict.Add(item.InternalUID, model);
                    }
                    else
                    {
                        Transform(dict[item.InternalUID], item);
                    }
                }
            }

            // Nodes whose InternalUID does not appear in the contracts are kept unchanged.
            return list;
        }
    }
}
