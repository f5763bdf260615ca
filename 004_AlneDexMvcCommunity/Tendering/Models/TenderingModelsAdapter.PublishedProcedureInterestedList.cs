// The part's own code that no file holds: the Tendering models adapter's transforms of a published procedure's interested list
// between its model and its create and update data contracts, which the list transform of the piece
// TenderingModelsAdapter.TransformToCUDListCalvalioObjectModelValueNodeCollectionValueNode.cs calls for each row.
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using AlneDex.Services.Community.Contracts.Tendering;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    public static partial class TenderingModelsAdapter
    {
        /// <summary>
        /// Returns null for a null model; otherwise a new create contract is filled by CopyTo, so
        /// it carries only the fields the model has values for.
        /// </summary>
        public static PublishedProcedureInterestedListCreateDataContract TransformToCreate(PublishedProcedureInterestedListModel model)
        {
            PublishedProcedureInterestedListCreateDataContract dc = null;
            if (model != null)
            {
                dc = new PublishedProcedureInterestedListCreateDataContract();
                CopyTo(model, dc);
            }
            return dc;
        }

        /// <summary>
        /// Works like TransformToCreate, with one addition: an update contract also needs the
        /// version number the model holds.
        /// </summary>
        public static PublishedProcedureInterestedListUpdateDataContract TransformToUpdate(PublishedProcedureInterestedListModel model)
        {
            PublishedProcedureInterestedListUpdateDataContract dc = null;
            if (model != null)
            {
                dc = new PublishedProcedureInterestedListUpdateDataContract();
                CopyTo(model, dc);
                // The node's Value is nullable, so Value.Value unwraps it; this runs only when the
                // node exists and holds a value, otherwise the contract's VersionNumber keeps its
                // default.
                if (model.VersionNumber != null && model.VersionNumber.HasValue) dc.VersionNumber = model.VersionNumber.Value.Value;
            }
            return dc;
        }

        /// <summary>
        /// Both overloads go to CopyFrom through the shared base contract type, so a create or an
        /// update answer loads the model the same way.
        /// </summary>
        public static PublishedProcedureInterestedListModel Transform(PublishedProcedureInterestedListModel model, PublishedProcedureInterestedListCreateDataContract dc)
        {
            return CopyFrom(model, dc);
        }

        public static PublishedProcedureInterestedListModel Transform(PublishedProcedureInterestedListModel model, PublishedProcedureInterestedListUpdateDataContract dc)
        {
            return CopyFrom(model, dc);
        }

        // The fields that the model holds a value for, to the contract.
        private static void CopyTo(PublishedProcedureInterestedListModel model, PublishedProcedureInterestedListDataContract dc)
        {
            // InternalUID is copied without any check: it is the key the list transform uses to
            // match a row to its model.
            dc.InternalUID = model.InternalUID;
            // A model with no Id yet leaves the contract's Id at its default; a set Id is
            // unwrapped from its nullable Value.
            if (model.Id != null && model.Id.HasValue) dc.Id = model.Id.Value.Value;
            // These fields follow the same rule: a missing node or a node without a value leaves
            // the contract's field untouched.
            if (model.ListVersion != null && model.ListVersion.HasValue) dc.ListVersion = model.ListVersion.Value;
            if (model.PublishedByUserCode != null && model.PublishedByUserCode.HasValue) dc.PublishedByUserCode = model.PublishedByUserCode.Value;
            if (model.PublishDate != null && model.PublishDate.HasValue) dc.PublishDate = model.PublishDate.Value;
            if (model.RealizedLottery != null && model.RealizedLottery.HasValue) dc.RealizedLottery = model.RealizedLottery.Value;
            if (model.ContractNoticePublishedInterestedListId != null && model.ContractNoticePublishedInterestedListId.HasValue) dc.ContractNoticePublishedInterestedListId = model.ContractNoticePublishedInterestedListId.Value;
        }

        // The contract's fields to the model (a new one when none is given), read as its original values, with the stored stamp.
        private static PublishedProcedureInterestedListModel CopyFrom(PublishedProcedureInterestedListModel model, PublishedProcedureInterestedListDataContract dc)
        {
            // A null contract returns the given model as it is, which may itself be null.
            if (dc == null)
                return model;
            if (model == null)
                model = new PublishedProcedureInterestedListModel();
            model.InternalUID = dc.InternalUID;
            model.Id.Value = dc.Id;
            // Each OriginalValue is set from the Value just loaded, so right after loading every
            // node's original value matches what the contract held.
            model.Id.OriginalValue = model.Id.Value;
            model.ListVersion.Value = dc.ListVersion;
            model.ListVersion.OriginalValue = model.ListVersion.Value;
            model.PublishedByUserCode.Value = dc.PublishedByUserCode;
            model.PublishedByUserCode.OriginalValue = model.PublishedByUserCode.Value;
            model.PublishDate.Value = dc.PublishDate;
            model.PublishDate.OriginalValue = model.PublishDate.Value;
            model.RealizedLottery.Value = dc.RealizedLottery;
            model.RealizedLottery.OriginalValue = model.RealizedLottery.Value;
            model.ContractNoticePublishedInterestedListId.Value = dc.ContractNoticePublishedInterestedListId;
            model.ContractNoticePublishedInterestedListId.OriginalValue = model.ContractNoticePublishedInterestedListId.Value;
            // The audit details are filled from the same contract by the shared helper, once the
            // fields above are set.
            ModelAdapterHelper.FillModelAudit(model, dc);
            return model;
        }
    }
}
