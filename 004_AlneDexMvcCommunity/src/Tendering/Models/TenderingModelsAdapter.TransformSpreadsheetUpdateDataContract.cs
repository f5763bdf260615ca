/*
 * Maps spreadsheet update contracts from the service onto view models, either one model at a time
 * or merged into a tree node's children. The single-item Transform copies each contract field into
 * the model and sets both Value and OriginalValue to the copied value. The list Transform indexes
 * the existing children by InternalUID. For each contract it then calls the single-item Transform,
 * either on a fresh model that it appends or on the matching existing model, which it updates in
 * place.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    public static partial class TenderingModelsAdapter
    {
        public static SpreadsheetModel Transform(SpreadsheetModel model, SpreadsheetUpdateDataContract dc)
        {
            // A null contract leaves the model untouched, so a null model comes back as null
            // rather than as a new empty one.
            if(dc == null)
            {
                return model;
            }

            if(model == null)
            {
                model = new SpreadsheetModel();
            }

            // InternalUID, Id, State, UniqueIdentifier and VersionNumber are always overwritten.
            // The other fields below are copied only when the contract carries a non-null value,
            // so a partial contract keeps whatever the model already held for those fields.
            model.InternalUID = dc.InternalUID;
            model.Id.Value = dc.Id;
            model.Id.OriginalValue = model.Id.Value;
            if(!(dc.Code == null))
            {
                model.Code.Value = dc.Code;
                model.Code.OriginalValue = model.Code.Value;
            }

            if(!(dc.ContributorType == null))
            {
                model.ContributorType.Value = dc.ContributorType;
                model.ContributorType.OriginalValue = model.ContributorType.Value;
            }

            if(!(dc.Subtype == null))
            {
                model.Subtype.Value = dc.Subtype;
                model.Subtype.OriginalValue = model.Subtype.Value;
            }

            if(dc.PaymentDeadline.HasValue)
            {
                model.PaymentDeadline.Value = dc.PaymentDeadline;
                model.PaymentDeadline.OriginalValue = model.PaymentDeadline.Value;
            }

            if(!(dc.Period == null))
            {
                model.Period.Value = dc.Period;
                model.Period.OriginalValue = model.Period.Value;
            }

            if(!(dc.Health == null))
            {
                model.Health.Value = dc.Health;
                model.Health.OriginalValue = model.Health.Value;
            }

            if(!(dc.Pension == null))
            {
                model.Pension.Value = dc.Pension;
                model.Pension.OriginalValue = model.Pension.Value;
            }

            if(!(dc.Risks == null))
            {
                model.Risks.Value = dc.Risks;
                model.Risks.OriginalValue = model.Risks.Value;
            }

            if(!(dc.SolidarityFund == null))
            {
                model.SolidarityFund.Value = dc.SolidarityFund;
                model.SolidarityFund.OriginalValue = model.SolidarityFund.Value;
            }

            if(!(dc.SubsistenceFund == null))
            {
                model.SubsistenceFund.Value = dc.SubsistenceFund;
                model.SubsistenceFund.OriginalValue = model.SubsistenceFund.Value;
            }

            model.State.Value = dc.State;
            model.State.OriginalValue = model.State.Value;
            if(dc.IsSelected.HasValue)
            {
                model.IsSelected.Value = dc.IsSelected;
                model.IsSelected.OriginalValue = model.IsSelected.Value;
            }

            if(!(dc.IBCCode == null))
            {
                model.IBCCode.Value = dc.IBCCode;
                model.IBCCode.OriginalValue = model.IBCCode.Value;
            }

            model.UniqueIdentifier.Value = dc.UniqueIdentifier;
            model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
            if(dc.ContractInvoiceSpreadsheetsId.HasValue)
            {
                model.ContractInvoiceSpreadsheetsId.Value = dc.ContractInvoiceSpreadsheetsId;
                model.ContractInvoiceSpreadsheetsId.OriginalValue = model.ContractInvoiceSpreadsheetsId.Value;
            }

            model.VersionNumber.Value = dc.VersionNumber;
            model.VersionNumber.OriginalValue = model.VersionNumber.Value;
            return model;
        }

        public static NodeBase<SpreadsheetModelValueNode> Transform(NodeBase<SpreadsheetModelValueNode> list, CustomListDataContract<SpreadsheetUpdateDataContract> dcs)
        {
            // A null or empty contract list returns the input as is, possibly null, and
            // HasMoreChildNodes is not updated in that case.
            if(dcs == null || dcs.Count <= 0)
            {
                return list;
            }

            if(list == null)
            {
                list = new NodeBase<SpreadsheetModelValueNode>();
            }

            list.HasMoreChildNodes = dcs.HasMoreEntities;
            // Keys on InternalUID. If two existing children share one, ToDictionary throws
            // ArgumentException before any contract is applied.
            Dictionary<Guid, SpreadsheetModel> indexer = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
            SpreadsheetModel tmp = default(SpreadsheetModel);
            foreach(SpreadsheetUpdateDataContract dc in dcs.Items)
            {
                if(!indexer.ContainsKey(dc.InternalUID))
                {
                    tmp = Transform(null, dc);
                    list.AddChildNode(new SpreadsheetModelValueNode(tmp));
                    // Registering the new model means a later contract with the same InternalUID
                    // in this batch updates it instead of adding a second node. For example, two
                    // contracts with one new UID yield one node, holding the second contract's
                    // non-null fields over the first's.
                    indexer.Add(dc.InternalUID, tmp);
                    continue;
                }

                // Matching models are updated in place, so their nodes keep their positions, and
                // existing children with no matching contract stay in the list unchanged.
                Transform(indexer[dc.InternalUID], dc);
            }

            return list;
        }
    }
}
