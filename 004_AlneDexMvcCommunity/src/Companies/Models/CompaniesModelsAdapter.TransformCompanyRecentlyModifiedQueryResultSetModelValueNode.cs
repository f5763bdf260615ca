/*
 * Converts company-related MVC view models, held in NodeBase trees of value nodes, to and from
 * service data contracts. Tree-to-list methods walk a node's children and map each child's Value
 * through a single-item overload, returning null rather than an empty list. On the way back from
 * the service, CompanyRecentlyModifiedQueryResultSetModel instances are built or refreshed and
 * merged into an existing tree keyed by InternalUID. A FinancialModel maps either to a
 * FinancialDataContract, which also receives audit data, or to a FinancialCreateDataContract, and
 * only fields that hold a value are copied.
 */
using System.Linq;
using AlneDex.Services.Community.Contracts.Companies;
using AlneDex.Services.Community.Contracts.Companies.Generated;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Companies.Models
{
    public static partial class CompaniesModelsAdapter
    {
        /// <summary>
        /// Maps every child node's Value through the single-argument Transform overload into a new
        /// contract list, keeping child order. A null tree or one without children yields null, not
        /// an empty list, so callers must check for null.
        /// </summary>
        public static CustomListDataContract<CompanyRecentlyModifiedQueryResultSetDataContract> Transform(NodeBase<CompanyRecentlyModifiedQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<CompanyRecentlyModifiedQueryResultSetDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
                dcs = new CustomListDataContract<CompanyRecentlyModifiedQueryResultSetDataContract> { Items = new CustomList<CompanyRecentlyModifiedQueryResultSetDataContract>() };

            // This second check also guards the loop, so models is never dereferenced when it was
            // null.
            if (dcs != null)
            {
                foreach (var model in models.ChildNodes)
                    dcs.Items.Add(Transform(model.Value));
            }

            return dcs;
        }

        /// <summary>
        /// Copies one contract into a model, creating the model when none is passed. When dc is
        /// null, nothing is copied and the model passed in is returned unchanged, which may be
        /// null.
        /// </summary>
        public static CompanyRecentlyModifiedQueryResultSetModel Transform(CompanyRecentlyModifiedQueryResultSetModel model, CompanyRecentlyModifiedQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new CompanyRecentlyModifiedQueryResultSetModel();
                // Each mapped field is written to Value and then copied into OriginalValue, so
                // right after loading both hold the same data for CompanyId, CompanyName and
                // CompanyRegistrationDate.
                model.InternalUID = dc.InternalUID;
                model.CompanyId.Value = dc.CompanyId;
                model.CompanyId.OriginalValue = model.CompanyId.Value;
                model.CompanyName.Value = dc.CompanyName;
                model.CompanyName.OriginalValue = model.CompanyName.Value;
                model.CompanyRegistrationDate.Value = dc.CompanyRegistrationDate;
                model.CompanyRegistrationDate.OriginalValue = model.CompanyRegistrationDate.Value;
            }

            return model;
        }

        /// <summary>
        /// Merges a contract list into a tree by InternalUID. For example, if the tree holds A and
        /// B and dcs holds B and C, B's model is refreshed in place, C is appended as a new node
        /// and A is kept. Nodes missing from dcs are never removed.
        /// </summary>
        public static NodeBase<CompanyRecentlyModifiedQueryResultSetModelValueNode> Transform(NodeBase<CompanyRecentlyModifiedQueryResultSetModelValueNode> list, CustomListDataContract<CompanyRecentlyModifiedQueryResultSetDataContract> dcs)
        {
            // With a null or empty dcs, the list comes back as given, possibly null, and
            // HasMoreChildNodes is left as it was.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<CompanyRecentlyModifiedQueryResultSetModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // The lookup is built from the nodes already in the tree. Enumerable.ToDictionary
                // throws if two existing nodes share an InternalUID.
                var instances = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!instances.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform(null, dc);
                        list.AddChildNode(new CompanyRecentlyModifiedQueryResultSetModelValueNode(model));
                        // Adding the new model to the lookup means a repeated InternalUID later in
                        // the same dcs updates this model instead of adding a second node.
                        instances.Add(dc.InternalUID, model);
                    }
                    else
                        Transform(instances[dc.InternalUID], dc);
                }
            }

            return list;
        }

        /// <summary>
        /// Builds an update contract from a financial model and returns null for a null model. A
        /// field is copied only when its wrapper is non-null and HasValue. Otherwise the contract
        /// keeps its default for that field.
        /// </summary>
        public static FinancialDataContract Transform(FinancialModel model)
        {
            FinancialDataContract dc = null;

            if (model != null)
            {
                dc = new FinancialDataContract();
                if (model != null)
                    dc.InternalUID = model.InternalUID;
                if (model.Year != null && model.Year.HasValue)
                    dc.Year = model.Year.Value;
                // For FiscalYear, FiscalYearRevenue, EBITDA and Id, the wrapper's Value has its
                // own Value, and that inner value is what the contract receives.
                if (model.FiscalYear != null && model.FiscalYear.HasValue)
                    dc.FiscalYear = model.FiscalYear.Value.Value;
                if (model.FiscalYearRevenue != null && model.FiscalYearRevenue.HasValue)
                    dc.FiscalYearRevenue = model.FiscalYearRevenue.Value.Value;
                if (model.RevenueChange != null && model.RevenueChange.HasValue)
                    dc.RevenueChange = model.RevenueChange.Value;
                if (model.NetIncome != null && model.NetIncome.HasValue)
                    dc.NetIncome = model.NetIncome.Value;
                if (model.TotalAssets != null && model.TotalAssets.HasValue)
                    dc.TotalAssets = model.TotalAssets.Value;
                if (model.EBITDA != null && model.EBITDA.HasValue)
                    dc.EBITDA = model.EBITDA.Value.Value;
                if (model.Employees != null && model.Employees.HasValue)
                    dc.Employees = model.Employees.Value;
                if (model.Stockholders != null && model.Stockholders.HasValue)
                    dc.Stockholders = model.Stockholders.Value;
                if (model.Heritage != null && model.Heritage.HasValue)
                    dc.Heritage = model.Heritage.Value;
                if (model.CurrentAssets != null && model.CurrentAssets.HasValue)
                    dc.CurrentAssets = model.CurrentAssets.Value;
                if (model.CurrentLiabilities != null && model.CurrentLiabilities.HasValue)
                    dc.CurrentLiabilities = model.CurrentLiabilities.Value;
                if (model.Liabilities != null && model.Liabilities.HasValue)
                    dc.Liabilities = model.Liabilities.Value;
                if (model.InterestExpense != null && model.InterestExpense.HasValue)
                    dc.InterestExpense = model.InterestExpense.Value;
                if (model.Id != null && model.Id.HasValue)
                    dc.Id = model.Id.Value.Value;
                if (model.FinancialCurrencyCode != null && model.FinancialCurrencyCode.HasValue)
                    dc.FinancialCurrencyCode = model.FinancialCurrencyCode.Value;
                if (model.CompanyFinancialRecordsId != null && model.CompanyFinancialRecordsId.HasValue)
                    dc.CompanyFinancialRecordsId = model.CompanyFinancialRecordsId.Value;
                // Only this update mapping fills audit data. TransformToCreate copies the same
                // fields without it.
                ModelHelper.FillAuditData(dc, model);
            }

            return dc;
        }

        /// <summary>
        /// Works like the company list overload above. A null or childless tree gives null, and
        /// otherwise each child's Value is mapped in order through the single-model Transform.
        /// </summary>
        public static CustomListDataContract<FinancialDataContract> Transform(NodeBase<FinancialModelValueNode> models)
        {
            CustomListDataContract<FinancialDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
                dcs = new CustomListDataContract<FinancialDataContract> { Items = new CustomList<FinancialDataContract>() };

            if (dcs != null)
            {
                foreach (var model in models.ChildNodes)
                    dcs.Items.Add(Transform(model.Value));
            }

            return dcs;
        }

        /// <summary>
        /// Builds a create contract with the same field rules as Transform(FinancialModel). A null
        /// model gives null, and fields without a value keep the contract default. Unlike the
        /// update mapping, no audit data is filled in.
        /// </summary>
        public static FinancialCreateDataContract TransformToCreate(FinancialModel model)
        {
            FinancialCreateDataContract dc = null;

            if (model != null)
            {
                dc = new FinancialCreateDataContract();
                if (model != null)
                    dc.InternalUID = model.InternalUID;
                if (model.Year != null && model.Year.HasValue)
                    dc.Year = model.Year.Value;
                if (model.FiscalYear != null && model.FiscalYear.HasValue)
                    dc.FiscalYear = model.FiscalYear.Value.Value;
                if (model.FiscalYearRevenue != null && model.FiscalYearRevenue.HasValue)
                    dc.FiscalYearRevenue = model.FiscalYearRevenue.Value.Value;
                if (model.RevenueChange != null && model.RevenueChange.HasValue)
                    dc.RevenueChange = model.RevenueChange.Value;
                if (model.NetIncome != null && model.NetIncome.HasValue)
                    dc.NetIncome = model.NetIncome.Value;
                if (model.TotalAssets != null && model.TotalAssets.HasValue)
                    dc.TotalAssets = model.TotalAssets.Value;
                if (model.EBITDA != null && model.EBITDA.HasValue)
                    dc.EBITDA = model.EBITDA.Value.Value;
                if (model.Employees != null && model.Employees.HasValue)
                    dc.Employees = model.Employees.Value;
                if (model.Stockholders != null && model.Stockholders.HasValue)
                    dc.Stockholders = model.Stockholders.Value;
                if (model.Heritage != null && model.Heritage.HasValue)
                    dc.Heritage = model.Heritage.Value;
                if (model.CurrentAssets != null && model.CurrentAssets.HasValue)
                    dc.CurrentAssets = model.CurrentAssets.Value;
                if (model.CurrentLiabilities != null && model.CurrentLiabilities.HasValue)
                    dc.CurrentLiabilities = model.CurrentLiabilities.Value;
                if (model.Liabilities != null && model.Liabilities.HasValue)
                    dc.Liabilities = model.Liabilities.Value;
                if (model.InterestExpense != null && model.InterestExpense.HasValue)
                    dc.InterestExpense = model.InterestExpense.Value;
                if (model.Id != null && model.Id.HasValue)
                    dc.Id = model.Id.Value.Value;
                if (model.FinancialCurrencyCode != null && model.FinancialCurrencyCode.HasValue)
                    dc.FinancialCurrencyCode = model.FinancialCurrencyCode.Value;
                if (model.CompanyFinancialRecordsId != null && model.CompanyFinancialRecordsId.HasValue)
                    dc.CompanyFinancialRecordsId = model.CompanyFinancialRecordsId.Value;
            }

            return dc;
        }

        /// <summary>
        /// Maps each child's Value through TransformToCreate in order. When models is null or has
        /// no children, the result is null rather than an empty list.
        /// </summary>
        public static CustomListDataContract<FinancialCreateDataContract> TransformToCreate(NodeBase<FinancialModelValueNode> models)
        {
            CustomListDataContract<FinancialCreateDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
                dcs = new CustomListDataContract<FinancialCreateDataContract> { Items = new CustomList<FinancialCreateDataContract>() };

            if (dcs != null)
            {
                foreach (var model in models.ChildNodes)
                    dcs.Items.Add(TransformToCreate(model.Value));
            }

            return dcs;
        }
    }
}
