/*
 * Maps an AwardDetailModel from the MVC layer into service contracts for updating or creating an
 * award detail, and maps a tree node's children into a list contract of either kind. The
 * single-model methods copy each optional field only when its wrapper is non-null and holds a
 * value, so unset fields keep the contract's defaults. Nested contract and report details are
 * passed to TransformToCUDList. The list methods call the matching single-model method once per
 * child node, in ChildNodes order. The update and create mappings differ only in that the update
 * copies VersionNumber.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Tendering;
using System.Web;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    public static partial class TenderingModelsAdapter
    {
        /// <summary>
        /// Returns null for a null model. Otherwise each field is copied only when present. For
        /// example, a model whose AcceptanceDate wrapper is null or has no value leaves the
        /// contract's AcceptanceDate at its default instead of overwriting it.
        /// </summary>
        public static AwardDetailUpdateDataContract TransformToUpdate(AwardDetailModel model)
        {
            AwardDetailUpdateDataContract returnVal = null;

            if (model != null)
            {
                returnVal = new AwardDetailUpdateDataContract();

                if(model != null)
                    returnVal.InternalUID = model.InternalUID;

                if (model.AwardUniqueIdentifier != null && model.AwardUniqueIdentifier.HasValue)
                    returnVal.AwardUniqueIdentifier = model.AwardUniqueIdentifier.Value;

                if (model.RequestUniqueIdentifier != null && model.RequestUniqueIdentifier.HasValue)
                    returnVal.RequestUniqueIdentifier = model.RequestUniqueIdentifier.Value;

                if (model.AwardReference != null && model.AwardReference.HasValue)
                    returnVal.AwardReference = model.AwardReference.Value;

                if (model.AcceptanceDate != null && model.AcceptanceDate.HasValue)
                    returnVal.AcceptanceDate = model.AcceptanceDate.Value;

                if (model.AwardTotalPrice != null && model.AwardTotalPrice.HasValue)
                    returnVal.AwardTotalPrice = model.AwardTotalPrice.Value;

                if (model.PreliminaryReport != null && model.PreliminaryReport.HasValue)
                    returnVal.PreliminaryReport = model.PreliminaryReport.Value;

                if (model.PreliminaryReportSentDate != null && model.PreliminaryReportSentDate.HasValue)
                    returnVal.PreliminaryReportSentDate = model.PreliminaryReportSentDate.Value;

                if (model.FinalReport != null && model.FinalReport.HasValue)
                    returnVal.FinalReport = model.FinalReport.Value;

                if (model.FinalReportSentDate != null && model.FinalReportSentDate.HasValue)
                    returnVal.FinalReportSentDate = model.FinalReportSentDate.Value;

                if (model.FinalReportSentUserCode != null && model.FinalReportSentUserCode.HasValue)
                    returnVal.FinalReportSentUserCode = model.FinalReportSentUserCode.Value;

                // AwardState, Id and VersionNumber are unwrapped twice (.Value.Value), so the
                // wrapper's Value is itself a wrapper around what the contract takes. Only the
                // outer HasValue is checked before the second unwrap.
                if (model.AwardState != null && model.AwardState.HasValue)
                    returnVal.AwardState = model.AwardState.Value.Value;

                // Collections are checked only for null and handed whole to TransformToCUDList. A
                // null collection leaves the contract's property unset.
                if (model.AwardContractDetail != null)
                    returnVal.AwardContractDetail = TransformToCUDList(model.AwardContractDetail);

                if (model.AwardReportDetails != null)
                    returnVal.AwardReportDetails = TransformToCUDList(model.AwardReportDetails);

                if (model.Id != null && model.Id.HasValue)
                    returnVal.Id = model.Id.Value.Value;

                // VersionNumber is copied only in this update mapping; the create mapping does not
                // copy it.
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                    returnVal.VersionNumber = model.VersionNumber.Value.Value;
            }

            return returnVal;
        }

        /// <summary>
        /// Returns null, not an empty list, when the node is null or has no child nodes, so callers
        /// must handle null for an empty tree. Only the nodes in ChildNodes are mapped, with no
        /// recursion here. For example, a node with three children yields a list of three contracts
        /// in ChildNodes order.
        /// </summary>
        public static CustomListDataContract<AwardDetailUpdateDataContract> TransformToUpdate(NodeBase<AwardDetailModelValueNode> models)
        {
            CustomListDataContract<AwardDetailUpdateDataContract> returnVal = null;

            if (models != null && models.HasChildNodes)
            {

                returnVal = new CustomListDataContract<AwardDetailUpdateDataContract>();
                // The Items list is created here so the loop can add to it directly.
                returnVal.Items = new CustomList<AwardDetailUpdateDataContract>();

                foreach (var item in models.ChildNodes)
                {
                    // A child whose Value is null maps to null, and that null result is still
                    // passed to Add rather than skipped.
                    returnVal.Items.Add(TransformToUpdate(item.Value));
                }
            }

            return returnVal;
        }

        /// <summary>
        /// Performs the same field-by-field copy as the update mapping and returns null for a null
        /// model, but it produces a create contract and leaves out VersionNumber.
        /// </summary>
        public static AwardDetailCreateDataContract TransformToCreate(AwardDetailModel model)
        {
            AwardDetailCreateDataContract returnVal = null;

            if (model != null)
            {
                returnVal = new AwardDetailCreateDataContract();

                if(model != null)
                    returnVal.InternalUID = model.InternalUID;

                if (model.AwardUniqueIdentifier != null && model.AwardUniqueIdentifier.HasValue)
                    returnVal.AwardUniqueIdentifier = model.AwardUniqueIdentifier.Value;

                if (model.RequestUniqueIdentifier != null && model.RequestUniqueIdentifier.HasValue)
                    returnVal.RequestUniqueIdentifier = model.RequestUniqueIdentifier.Value;

                if (model.AwardReference != null && model.AwardReference.HasValue)
                    returnVal.AwardReference = model.AwardReference.Value;

                if (model.AcceptanceDate != null && model.AcceptanceDate.HasValue)
                    returnVal.AcceptanceDate = model.AcceptanceDate.Value;

                if (model.AwardTotalPrice != null && model.AwardTotalPrice.HasValue)
                    returnVal.AwardTotalPrice = model.AwardTotalPrice.Value;

                if (model.PreliminaryReport != null && model.PreliminaryReport.HasValue)
                    returnVal.PreliminaryReport = model.PreliminaryReport.Value;

                if (model.PreliminaryReportSentDate != null && model.PreliminaryReportSentDate.HasValue)
                    returnVal.PreliminaryReportSentDate = model.PreliminaryReportSentDate.Value;

                if (model.FinalReport != null && model.FinalReport.HasValue)
                    returnVal.FinalReport = model.FinalReport.Value;

                if (model.FinalReportSentDate != null && model.FinalReportSentDate.HasValue)
                    returnVal.FinalReportSentDate = model.FinalReportSentDate.Value;

                if (model.FinalReportSentUserCode != null && model.FinalReportSentUserCode.HasValue)
                    returnVal.FinalReportSentUserCode = model.FinalReportSentUserCode.Value;

                if (model.AwardState != null && model.AwardState.HasValue)
                    returnVal.AwardState = model.AwardState.Value.Value;

                if (model.AwardContractDetail != null)
                    returnVal.AwardContractDetail = TransformToCUDList(model.AwardContractDetail);

                if (model.AwardReportDetails != null)
                    returnVal.AwardReportDetails = TransformToCUDList(model.AwardReportDetails);

                // Id is still copied when present, so a create contract can carry an Id taken from
                // the model.
                if (model.Id != null && model.Id.HasValue)
                    returnVal.Id = model.Id.Value.Value;
            }

            return returnVal;
        }

        /// <summary>
        /// Mirrors the update list mapping: it returns null for a null or childless node, and
        /// otherwise one TransformToCreate result per child. That includes null results for
        /// children with no Value.
        /// </summary>
        public static CustomListDataContract<AwardDetailCreateDataContract> TransformToCreate(NodeBase<AwardDetailModelValueNode> models)
        {
            CustomListDataContract<AwardDetailCreateDataContract> returnVal = null;

            if (models != null && models.HasChildNodes)
            {

                returnVal = new CustomListDataContract<AwardDetailCreateDataContract>();
                returnVal.Items = new CustomList<AwardDetailCreateDataContract>();

                foreach (var item in models.ChildNodes)
                {
                    // Each child's Value goes through the single-model create mapping, so its
                    // presence checks and null handling apply per item.
                    returnVal.Items.Add(TransformToCreate(item.Value));
                }
            }

            return returnVal;
        }


    }
}
