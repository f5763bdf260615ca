/*
 * Maps company financial figures between the MVC-side FinancialModel and the service contracts, in
 * both directions. Outgoing, each model becomes a FinancialUpdateDataContract, and a node tree
 * becomes a list of them through the single-item overload. Incoming, FinancialDataContract values
 * are written into a model's tracked fields. The tree overload merges incoming contracts into
 * existing child nodes keyed by InternalUID, so loading the same records again updates models in
 * place instead of adding nodes.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.MetaModels;

    using NWBiz = AlneDex.CommonBusiness.Mvc;
    using AlneDex.Services.Community.Contracts.Companies;

namespace AlneDex.Mvc.Community.Companies.Models
{
    public static partial class CompaniesModelsAdapter
    {
        #region Public Methods

        /// <summary>
        /// Returns null for a null model. Otherwise InternalUID is always copied, and each other
        /// field is copied only when its model wrapper exists and HasValue is true. A field without
        /// a value is skipped rather than sent as null, so that contract property keeps whatever
        /// FinancialUpdateDataContract starts it with.
        /// </summary>
        public static FinancialUpdateDataContract TransformToUpdate(FinancialModel model)
        {
            FinancialUpdateDataContract dataContract = null;
            
            if (model != null)
            {
                dataContract = new FinancialUpdateDataContract();
                if (model != null) 
                    dataContract.InternalUID = model.InternalUID;
                if (model.Year != null && model.Year.HasValue) 
                    dataContract.Year = model.Year.Value;
                if (model.FiscalYear != null && model.FiscalYear.HasValue) 
                    dataContract.FiscalYear = (System.Int32)model.FiscalYear.Value;
                if (model.FiscalYearRevenue != null && model.FiscalYearRevenue.HasValue) 
                    dataContract.FiscalYearRevenue = (System.Decimal)model.FiscalYearRevenue.Value;
                if (model.RevenueChange != null && model.RevenueChange.HasValue) 
                    dataContract.RevenueChange = (System.String)model.RevenueChange.Value;
                if (model.NetIncome != null && model.NetIncome.HasValue) 
                    dataContract.NetIncome = model.NetIncome.Value;
                if (model.TotalAssets != null && model.TotalAssets.HasValue) 
                    dataContract.TotalAssets = model.TotalAssets.Value;
                if (model.EBITDA != null && model.EBITDA.HasValue) 
                    dataContract.EBITDA = (System.Decimal)model.EBITDA.Value;
                if (model.Employees != null && model.Employees.HasValue) 
                    dataContract.Employees = model.Employees.Value;
                if (model.Stockholders != null && model.Stockholders.HasValue) 
                    dataContract.Stockholders = model.Stockholders.Value;
                if (model.Heritage != null && model.Heritage.HasValue) 
                    dataContract.Heritage = model.Heritage.Value;
                if (model.CurrentAssets != null && model.CurrentAssets.HasValue) 
                    dataContract.CurrentAssets = model.CurrentAssets.Value;
                if (model.CurrentLiabilities != null && model.CurrentLiabilities.HasValue) 
                    dataContract.CurrentLiabilities = model.CurrentLiabilities.Value;
                if (model.Liabilities != null && model.Liabilities.HasValue) 
                    dataContract.Liabilities = model.Liabilities.Value;
                if (model.InterestExpense != null && model.InterestExpense.HasValue) 
                    dataContract.InterestExpense = model.InterestExpense.Value;
                if (model.Id != null && model.Id.HasValue) 
                    dataContract.Id = (System.Int64)model.Id.Value;
                if (model.FinancialCurrencyCode != null && model.FinancialCurrencyCode.HasValue) 
                    dataContract.FinancialCurrencyCode = (System.String)model.FinancialCurrencyCode.Value;
                if (model.CompanyFinancialRecordsId != null && model.CompanyFinancialRecordsId.HasValue) 
                    dataContract.CompanyFinancialRecordsId = model.CompanyFinancialRecordsId.Value;
                if (model.VersionNumber != null && model.VersionNumber.HasValue) 
                    dataContract.VersionNumber = (System.Int32)model.VersionNumber.Value;
            }
            
            return dataContract;
        }

        /// <summary>
        /// Returns null, not an empty list, when the node is null or has no children. Each child's
        /// Value goes through the single-item overload in child order. A child whose Value is null
        /// therefore yields a null that is passed to Add.
        /// </summary>
        public static CustomListDataContract<FinancialUpdateDataContract> TransformToUpdate(
            NodeBase<FinancialModelValueNode> models)
        {
            CustomListDataContract<FinancialUpdateDataContract> transformedCustomList = null;

            if (models != null && models.HasChildNodes)
            {
                transformedCustomList = new CustomListDataContract<FinancialUpdateDataContract>();
                transformedCustomList.Items = new CustomList<FinancialUpdateDataContract>();
                foreach (FinancialModelValueNode item in models.ChildNodes)
                {
                    transformedCustomList.Items.Add(TransformToUpdate(item.Value));
                }
            }

            return transformedCustomList;
        }

        /// <summary>
        /// Fills an existing model or a new one from the contract. When dc is null, the model is
        /// returned untouched, which may be null. Each written field gets the same Value and
        /// OriginalValue, so the two start equal after loading.
        /// </summary>
        public static FinancialModel Transform(FinancialModel model, FinancialDataContract dc)
        {
            if (dc != null)
            {
                if (model == null)
                    model = new FinancialModel();

                // InternalUID is the key the tree overload uses to match contracts to existing
                // models, so it is copied before any field.
                model.InternalUID = dc.InternalUID;
                // Id, FiscalYear, FiscalYearRevenue and EBITDA are copied without a null check.
                // The other fields are written only when the contract value is non-null. A reused
                // model keeps its earlier value for those fields when the new contract carries
                // null.
                model.Id.Value = (System.Int64)dc.Id;  model.Id.OriginalValue = model.Id.Value;
                if (dc.Year != null) { model.Year.Value = dc.Year; model.Year.OriginalValue = model.Year.Value; }
                model.FiscalYear.Value = (System.Int32)dc.FiscalYear;  model.FiscalYear.OriginalValue = model.FiscalYear.Value;
                model.FiscalYearRevenue.Value = (System.Decimal)dc.FiscalYearRevenue;  model.FiscalYearRevenue.OriginalValue = model.FiscalYearRevenue.Value;
                if (dc.RevenueChange != null) { model.RevenueChange.Value = (System.String)dc.RevenueChange; model.RevenueChange.OriginalValue = model.RevenueChange.Value; }
                if (dc.NetIncome != null) { model.NetIncome.Value = (System.Decimal)dc.NetIncome; model.NetIncome.OriginalValue = model.NetIncome.Value; }
                if (dc.TotalAssets != null) { model.TotalAssets.Value = (System.Decimal)dc.TotalAssets; model.TotalAssets.OriginalValue = model.TotalAssets.Value; }
                model.EBITDA.Value = (System.Decimal)dc.EBITDA;  model.EBITDA.OriginalValue = model.EBITDA.Value;
                if (dc.Employees != null) { model.Employees.Value = (System.Int64)dc.Employees; model.Employees.OriginalValue = model.Employees.Value; }
                if (dc.Stockholders != null) { model.Stockholders.Value = (System.Int64)dc.Stockholders; model.Stockholders.OriginalValue = model.Stockholders.Value; }
                if (dc.Heritage != null) { model.Heritage.Value = (System.Decimal)dc.Heritage; model.Heritage.OriginalValue = model.Heritage.Value; }
                if (dc.CurrentAssets != null) { model.CurrentAssets.Value = (System.Decimal)dc.CurrentAssets; model.CurrentAssets.OriginalValue = model.CurrentAssets.Value; }
                if (dc.CurrentLiabilities != null) { model.CurrentLiabilities.Value = (System.Decimal)dc.CurrentLiabilities; model.CurrentLiabilities.OriginalValue = model.CurrentLiabilities.Value; }
                if (dc.Liabilities != null) { model.Liabilities.Value = (System.Decimal)dc.Liabilities; model.Liabilities.OriginalValue = model.Liabilities.Value; }
                if (dc.InterestExpense != null) { model.InterestExpense.Value = (System.Decimal)dc.InterestExpense; model.InterestExpense.OriginalValue = model.InterestExpense.Value; }
                if (dc.FinancialCurrencyCode != null) { model.FinancialCurrencyCode.Value = (System.String)dc.FinancialCurrencyCode; model.FinancialCurrencyCode.OriginalValue = model.FinancialCurrencyCode.Value; }
                if (dc.CompanyFinancialRecordsId != null) { model.CompanyFinancialRecordsId.Value = (System.Int64)dc.CompanyFinancialRecordsId; model.CompanyFinancialRecordsId.OriginalValue = model.CompanyFinancialRecordsId.Value; }
                // Audit data is filled after the field copies, from the same contract.
                ModelAdapterHelper.FillModelAudit(model, dc);
            }

            return model;
        }

        /// <summary>
        /// Merges contracts into the node's children and returns the same node, creating it when
        /// needed. If dcs is null or empty, the node is returned as given, possibly null, and its
        /// children and HasMoreChildNodes are left unchanged.
        /// </summary>
        public static NodeBase<FinancialModelValueNode> Transform(
            NodeBase<FinancialModelValueNode> list, CustomListDataContract<FinancialDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<FinancialModelValueNode>();

                // The paging flag is taken from the contract list on every non-empty merge,
                // replacing any earlier value.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Builds a lookup of the models already in the tree by InternalUID. ToDictionary
                // throws if two existing children share an InternalUID.
                Dictionary<Guid, FinancialModel> dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                FinancialModel m;
                foreach (var dc in dcs.Items)
                {
                    // An unseen InternalUID creates a model and a node. The new model is also
                    // added to the lookup, so a repeat of that InternalUID later in the same batch
                    // updates it instead of adding a second node. Example: existing children [A]
                    // and incoming [A, B, B] give A updated, B added once, then B updated by its
                    // second contract.
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        m = Transform(null, dc);
                        list.AddChildNode(new FinancialModelValueNode(m));
                        dict.Add(dc.InternalUID, m);
                    }
                    else
                    {
                        // A known InternalUID updates the model already held by the tree, so the
                        // node and model objects stay the same.
                        Transform(dict[dc.InternalUID], dc);
                    }
                }
            }

            // The node passed in, or the one created here, goes back to the caller.
            return list;
        }

        #endregion Public Methods
    }
}
