// The part's own code that no file holds in the build: the Tendering models adapter's transforms of the opportunity detail's
// Init answer into its model (the planned acquisitions, the schedule's dates, the lots, the warranty documents, the award
// details, the extension methods, the published interested list's items and the cancel data): each data contract's members
// into the model's nodes of the same name, a list's rows merged by their InternalUID, as the adapter's other pieces do.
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
        /// <summary>Fills the PlanedAcquisitionsSupplierQueryResultSet model from its data contract; members the contract leaves empty keep the model's.</summary>
        public static PlanedAcquisitionsSupplierQueryResultSetModel Transform(PlanedAcquisitionsSupplierQueryResultSetModel model, PlanedAcquisitionsSupplierQueryResultSetDataContract dc)
        {
            // With no contract the model comes back exactly as passed, so a null model with a null
            // contract returns null, and the caller must handle that before touching the result.
            if (dc == null)
            {
                return model;
            }
            // A model is created only once there is a contract to fill it from. A fresh model's
            // members are then set only where the contract holds a value; the rest keep whatever
            // the model's constructor gave them.
            if (model == null)
            {
                model = new PlanedAcquisitionsSupplierQueryResultSetModel();
            }
            // The InternalUID is copied with no null check and always replaces the model's own,
            // because the list merges below key rows by it. A reused model passed with another
            // row's contract therefore takes on that row's key.
            model.InternalUID = dc.InternalUID;
            // Each member follows one rule. A null member of the contract is skipped, so the model
            // keeps both its earlier value and its original, while a present member overwrites
            // both. For example, a reused model with Description "old" and a contract with
            // Description null still reads "old".
            if (dc.Id != null)
            {
                model.Id.Value = dc.Id;
                // OriginalValue is set from the Value just written, so after the read the two
                // agree for every member the contract supplied.
                model.Id.OriginalValue = model.Id.Value;
            }
            if (dc.Categories != null)
            {
                model.Categories.Value = dc.Categories;
                model.Categories.OriginalValue = model.Categories.Value;
            }
            if (dc.Description != null)
            {
                model.Description.Value = dc.Description;
                model.Description.OriginalValue = model.Description.Value;
            }
            if (dc.PPCUniqueName != null)
            {
                model.PPCUniqueName.Value = dc.PPCUniqueName;
                model.PPCUniqueName.OriginalValue = model.PPCUniqueName.Value;
            }
            // ExpectedTotalValue is passed through as the contract holds it; no conversion or
            // rounding happens here.
            if (dc.ExpectedTotalValue != null)
            {
                model.ExpectedTotalValue.Value = dc.ExpectedTotalValue;
                model.ExpectedTotalValue.OriginalValue = model.ExpectedTotalValue.Value;
            }
            if (dc.BusinessOperation != null)
            {
                model.BusinessOperation.Value = dc.BusinessOperation;
                model.BusinessOperation.OriginalValue = model.BusinessOperation.Value;
            }
            if (dc.SubProcedureTypeCode != null)
            {
                model.SubProcedureTypeCode.Value = dc.SubProcedureTypeCode;
                model.SubProcedureTypeCode.OriginalValue = model.SubProcedureTypeCode.Value;
            }
            // The instance passed in is the one returned when it was non-null, so callers may
            // ignore the result only when they passed a model.
            return model;
        }

        /// <summary>Fills the ContractNoticeDate model from its data contract; members the contract leaves empty keep the model's.</summary>
        public static ContractNoticeDateModel Transform(ContractNoticeDateModel model, ContractNoticeDateDataContract dc)
        {
            if (dc == null)
            {
                return model;
            }
            if (model == null)
            {
                model = new ContractNoticeDateModel();
            }
            // Dates from one answer are told apart by this InternalUID when the list overload
            // merges them, not by ContractNoticeScheduleId or Order.
            model.InternalUID = dc.InternalUID;
            if (dc.ContractNoticeScheduleId != null)
            {
                model.ContractNoticeScheduleId.Value = dc.ContractNoticeScheduleId;
                model.ContractNoticeScheduleId.OriginalValue = model.ContractNoticeScheduleId.Value;
            }
            if (dc.Label != null)
            {
                model.Label.Value = dc.Label;
                model.Label.OriginalValue = model.Label.Value;
            }
            if (dc.LabelTranslatorKey != null)
            {
                model.LabelTranslatorKey.Value = dc.LabelTranslatorKey;
                model.LabelTranslatorKey.OriginalValue = model.LabelTranslatorKey.Value;
            }
            // SelectedDateTime is copied as the contract holds it; no time-zone shift or
            // formatting is applied at this step.
            if (dc.SelectedDateTime != null)
            {
                model.SelectedDateTime.Value = dc.SelectedDateTime;
                model.SelectedDateTime.OriginalValue = model.SelectedDateTime.Value;
            }
            // Order is stored as a member only. Nothing here sorts rows by it, and the list
            // overload keeps rows in the order they first arrived.
            if (dc.Order != null)
            {
                model.Order.Value = dc.Order;
                model.Order.OriginalValue = model.Order.Value;
            }
            if (dc.ShowInContractNotice != null)
            {
                model.ShowInContractNotice.Value = dc.ShowInContractNotice;
                model.ShowInContractNotice.OriginalValue = model.ShowInContractNotice.Value;
            }
            if (dc.OpeningEnvelopeIndex != null)
            {
                model.OpeningEnvelopeIndex.Value = dc.OpeningEnvelopeIndex;
                model.OpeningEnvelopeIndex.OriginalValue = model.OpeningEnvelopeIndex.Value;
            }
            if (dc.RequestUniqueName != null)
            {
                model.RequestUniqueName.Value = dc.RequestUniqueName;
                model.RequestUniqueName.OriginalValue = model.RequestUniqueName.Value;
            }
            return model;
        }

        /// <summary>Fills the ContractNoticeLot model from its data contract; members the contract leaves empty keep the model's.</summary>
        public static ContractNoticeLotModel Transform(ContractNoticeLotModel model, ContractNoticeLotDataContract dc)
        {
            if (dc == null)
            {
                return model;
            }
            if (model == null)
            {
                model = new ContractNoticeLotModel();
            }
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
            if (dc.BasePrice != null)
            {
                model.BasePrice.Value = dc.BasePrice;
                model.BasePrice.OriginalValue = model.BasePrice.Value;
            }
            if (dc.MinimumPrice != null)
            {
                model.MinimumPrice.Value = dc.MinimumPrice;
                model.MinimumPrice.OriginalValue = model.MinimumPrice.Value;
            }
            // The lot's member named Value is itself a node, so its content lives at
            // model.Value.Value. The null check is on the contract's Value, as for every other
            // member.
            if (dc.Value != null)
            {
                model.Value.Value = dc.Value;
                model.Value.OriginalValue = model.Value.Value;
            }
            if (dc.LotNumber != null)
            {
                model.LotNumber.Value = dc.LotNumber;
                model.LotNumber.OriginalValue = model.LotNumber.Value;
            }
            if (dc.CategoryId != null)
            {
                model.CategoryId.Value = dc.CategoryId;
                model.CategoryId.OriginalValue = model.CategoryId.Value;
            }
            // A contract that leaves LimitRepliesToSmallCompanies null leaves a reused lot's
            // setting as it was, rather than clearing it.
            if (dc.LimitRepliesToSmallCompanies != null)
            {
                model.LimitRepliesToSmallCompanies.Value = dc.LimitRepliesToSmallCompanies;
                model.LimitRepliesToSmallCompanies.OriginalValue = model.LimitRepliesToSmallCompanies.Value;
            }
            if (dc.UniqueIdentifier != null)
            {
                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
            }
            if (dc.NegotiationRoundNoticeLotsId != null)
            {
                model.NegotiationRoundNoticeLotsId.Value = dc.NegotiationRoundNoticeLotsId;
                model.NegotiationRoundNoticeLotsId.OriginalValue = model.NegotiationRoundNoticeLotsId.Value;
            }
            if (dc.ContractNoticeLotsId != null)
            {
                model.ContractNoticeLotsId.Value = dc.ContractNoticeLotsId;
                model.ContractNoticeLotsId.OriginalValue = model.ContractNoticeLotsId.Value;
            }
            return model;
        }

        /// <summary>Fills the ContractNoticeDocument model from its data contract; members the contract leaves empty keep the model's.</summary>
        public static ContractNoticeDocumentModel Transform(ContractNoticeDocumentModel model, ContractNoticeDocumentDataContract dc)
        {
            if (dc == null)
            {
                return model;
            }
            if (model == null)
            {
                model = new ContractNoticeDocumentModel();
            }
            model.InternalUID = dc.InternalUID;
            if (dc.Order != null)
            {
                model.Order.Value = dc.Order;
                model.Order.OriginalValue = model.Order.Value;
            }
            if (dc.DocumentId != null)
            {
                model.DocumentId.Value = dc.DocumentId;
                model.DocumentId.OriginalValue = model.DocumentId.Value;
            }
            if (dc.IsPaid != null)
            {
                model.IsPaid.Value = dc.IsPaid;
                model.IsPaid.OriginalValue = model.IsPaid.Value;
            }
            if (dc.IsPublic != null)
            {
                model.IsPublic.Value = dc.IsPublic;
                model.IsPublic.OriginalValue = model.IsPublic.Value;
            }
            if (dc.QuestionnaireDoc != null)
            {
                model.QuestionnaireDoc.Value = dc.QuestionnaireDoc;
                model.QuestionnaireDoc.OriginalValue = model.QuestionnaireDoc.Value;
            }
            // DocumentSize and the upload time are copied as received; nothing here reads the file
            // or compares the size with it.
            if (dc.DocumentSize != null)
            {
                model.DocumentSize.Value = dc.DocumentSize;
                model.DocumentSize.OriginalValue = model.DocumentSize.Value;
            }
            if (dc.DocumentUploadedDateTime != null)
            {
                model.DocumentUploadedDateTime.Value = dc.DocumentUploadedDateTime;
                model.DocumentUploadedDateTime.OriginalValue = model.DocumentUploadedDateTime.Value;
            }
            if (dc.SubmissionAlsoInPaper != null)
            {
                model.SubmissionAlsoInPaper.Value = dc.SubmissionAlsoInPaper;
                model.SubmissionAlsoInPaper.OriginalValue = model.SubmissionAlsoInPaper.Value;
            }
            if (dc.ShowAdditionalInformation != null)
            {
                model.ShowAdditionalInformation.Value = dc.ShowAdditionalInformation;
                model.ShowAdditionalInformation.OriginalValue = model.ShowAdditionalInformation.Value;
            }
            if (dc.AdditionalInformation != null)
            {
                model.AdditionalInformation.Value = dc.AdditionalInformation;
                model.AdditionalInformation.OriginalValue = model.AdditionalInformation.Value;
            }
            if (dc.ContractDocumentUniqueIdentifier != null)
            {
                model.ContractDocumentUniqueIdentifier.Value = dc.ContractDocumentUniqueIdentifier;
                model.ContractDocumentUniqueIdentifier.OriginalValue = model.ContractDocumentUniqueIdentifier.Value;
            }
            if (dc.WarrantyDocumentUniqueIdentifier != null)
            {
                model.WarrantyDocumentUniqueIdentifier.Value = dc.WarrantyDocumentUniqueIdentifier;
                model.WarrantyDocumentUniqueIdentifier.OriginalValue = model.WarrantyDocumentUniqueIdentifier.Value;
            }
            if (dc.DocumentName != null)
            {
                model.DocumentName.Value = dc.DocumentName;
                model.DocumentName.OriginalValue = model.DocumentName.Value;
            }
            if (dc.DocumentDescription != null)
            {
                model.DocumentDescription.Value = dc.DocumentDescription;
                model.DocumentDescription.OriginalValue = model.DocumentDescription.Value;
            }
            if (dc.DocumentFileId != null)
            {
                model.DocumentFileId.Value = dc.DocumentFileId;
                model.DocumentFileId.OriginalValue = model.DocumentFileId.Value;
            }
            // Both hash members are taken from the contract as they are; this method neither
            // computes nor compares a hash.
            if (dc.DocumentFileHash != null)
            {
                model.DocumentFileHash.Value = dc.DocumentFileHash;
                model.DocumentFileHash.OriginalValue = model.DocumentFileHash.Value;
            }
            if (dc.DocumentFileHashSha1 != null)
            {
                model.DocumentFileHashSha1.Value = dc.DocumentFileHashSha1;
                model.DocumentFileHashSha1.OriginalValue = model.DocumentFileHashSha1.Value;
            }
            if (dc.DocumentKeyLocation != null)
            {
                model.DocumentKeyLocation.Value = dc.DocumentKeyLocation;
                model.DocumentKeyLocation.OriginalValue = model.DocumentKeyLocation.Value;
            }
            if (dc.TagUploadedBy != null)
            {
                model.TagUploadedBy.Value = dc.TagUploadedBy;
                model.TagUploadedBy.OriginalValue = model.TagUploadedBy.Value;
            }
            // SerializedSignatures is kept in its serialized form and is not parsed here.
            if (dc.SerializedSignatures != null)
            {
                model.SerializedSignatures.Value = dc.SerializedSignatures;
                model.SerializedSignatures.OriginalValue = model.SerializedSignatures.Value;
            }
            if (dc.ContractNoticeDocListContractNoticeDocumentsId != null)
            {
                model.ContractNoticeDocListContractNoticeDocumentsId.Value = dc.ContractNoticeDocListContractNoticeDocumentsId;
                model.ContractNoticeDocListContractNoticeDocumentsId.OriginalValue = model.ContractNoticeDocListContractNoticeDocumentsId.Value;
            }
            return model;
        }

        /// <summary>Fills the ContractNoticeCancelData model from its data contract; members the contract leaves empty keep the model's.</summary>
        public static ContractNoticeCancelDataModel Transform(ContractNoticeCancelDataModel model, GetContractNoticeCancelDataSupplierSideQueryResultSetDataContract dc)
        {
            if (dc == null)
            {
                return model;
            }
            if (model == null)
            {
                model = new ContractNoticeCancelDataModel();
            }
            // The cancel data come from the supplier-side query's result set contract, but keep
            // the same InternalUID and null rules as the other rows.
            model.InternalUID = dc.InternalUID;
            if (dc.CancelDate != null)
            {
                model.CancelDate.Value = dc.CancelDate;
                model.CancelDate.OriginalValue = model.CancelDate.Value;
            }
            if (dc.CancelUserCode != null)
            {
                model.CancelUserCode.Value = dc.CancelUserCode;
                model.CancelUserCode.OriginalValue = model.CancelUserCode.Value;
            }
            if (dc.CancelCompanyCode != null)
            {
                model.CancelCompanyCode.Value = dc.CancelCompanyCode;
                model.CancelCompanyCode.OriginalValue = model.CancelCompanyCode.Value;
            }
            // InternalComments and ExternalComments are both copied whenever present; this method
            // makes no choice about which of them a view shows.
            if (dc.InternalComments != null)
            {
                model.InternalComments.Value = dc.InternalComments;
                model.InternalComments.OriginalValue = model.InternalComments.Value;
            }
            if (dc.ExternalComments != null)
            {
                model.ExternalComments.Value = dc.ExternalComments;
                model.ExternalComments.OriginalValue = model.ExternalComments.Value;
            }
            if (dc.CancelReceiptId != null)
            {
                model.CancelReceiptId.Value = dc.CancelReceiptId;
                model.CancelReceiptId.OriginalValue = model.CancelReceiptId.Value;
            }
            if (dc.ContractNoticeId != null)
            {
                model.ContractNoticeId.Value = dc.ContractNoticeId;
                model.ContractNoticeId.OriginalValue = model.ContractNoticeId.Value;
            }
            return model;
        }

        /// <summary>The rows of a list answer merged into the model's list by their InternalUID: a row the list lacks is added, one it has is filled again.</summary>
        public static NodeBase<PlanedAcquisitionsSupplierQueryResultSetModelValueNode> Transform(NodeBase<PlanedAcquisitionsSupplierQueryResultSetModelValueNode> list, CustomListDataContract<PlanedAcquisitionsSupplierQueryResultSetDataContract> dcs)
        {
            // A null answer, or one whose Items is null, returns the list as passed (possibly
            // null) and leaves its HasMoreChildNodes alone. An answer with an empty Items still
            // creates the list if needed and sets the flag.
            if (dcs == null || dcs.Items == null)
            {
                return list;
            }
            if (list == null)
            {
                list = new NodeBase<PlanedAcquisitionsSupplierQueryResultSetModelValueNode>();
            }
            // HasMoreChildNodes follows only this answer's HasMoreEntities, so merging a final
            // page sets it false even when an earlier page had set it true.
            list.HasMoreChildNodes = dcs.HasMoreEntities;
            // The dictionary maps each existing row's InternalUID to the same model object its
            // node holds, so refilling an entry below changes the row in the list. ToDictionary
            // throws if two existing rows share an InternalUID, so the list must keep them unique.
            Dictionary<Guid, PlanedAcquisitionsSupplierQueryResultSetModel> existingModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
            foreach (PlanedAcquisitionsSupplierQueryResultSetDataContract dataContract in dcs.Items)
            {
                // A row whose InternalUID the list lacks is built from a null model, which makes
                // the single-row overload create and fill a new model; the cast names that
                // overload.
                if (!existingModels.ContainsKey(dataContract.InternalUID))
                {
                    PlanedAcquisitionsSupplierQueryResultSetModel model = Transform((PlanedAcquisitionsSupplierQueryResultSetModel)null, dataContract);
                    list.AddChildNode(new PlanedAcquisitionsSupplierQueryResultSetModelValueNode(model));
                    // The new row is also recorded in the dictionary, so a second item with the
                    // same InternalUID in this answer refills that row instead of adding another.
                    // Items X then X' with one key give one row holding X' wherever X' is non-null
                    // and X elsewhere.
                    existingModels.Add(dataContract.InternalUID, model);
                }
                else
                {
                    // A known row is refilled in place and keeps its position in the list.
                    Transform(existingModels[dataContract.InternalUID], dataContract);
                }
            }
            // Rows the answer does not mention stay in the list. Merging {B, C} into {A, B} gives
            // {A, B refilled, C}; nothing is removed here.
            return list;
        }

        /// <summary>The rows of a list answer merged into the model's list by their InternalUID: a row the list lacks is added, one it has is filled again.</summary>
        public static NodeBase<ContractNoticeDateModelValueNode> Transform(NodeBase<ContractNoticeDateModelValueNode> list, CustomListDataContract<ContractNoticeDateDataContract> dcs)
        {
            if (dcs == null || dcs.Items == null)
            {
                return list;
            }
            if (list == null)
            {
                list = new NodeBase<ContractNoticeDateModelValueNode>();
            }
            // As with the planned acquisitions, the flag reflects this page alone, and an empty
            // Items still sets it.
            list.HasMoreChildNodes = dcs.HasMoreEntities;
            // Existing dates are keyed by InternalUID. Two nodes with the same key make this call
            // throw before any item is read.
            Dictionary<Guid, ContractNoticeDateModel> existingModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
            foreach (ContractNoticeDateDataContract dataContract in dcs.Items)
            {
                if (!existingModels.ContainsKey(dataContract.InternalUID))
                {
                    // A new date row is appended after the rows already present, so dates keep
                    // their arrival order, not the order their Order member gives.
                    ContractNoticeDateModel model = Transform((ContractNoticeDateModel)null, dataContract);
                    list.AddChildNode(new ContractNoticeDateModelValueNode(model));
                    existingModels.Add(dataContract.InternalUID, model);
                }
                else
                {
                    // An existing date is refilled; a member its new contract leaves null keeps
                    // the date's earlier value.
                    Transform(existingModels[dataContract.InternalUID], dataContract);
                }
            }
            return list;
        }

        /// <summary>The rows of a list answer merged into the model's list by their InternalUID: a row the list lacks is added, one it has is filled again.</summary>
        public static NodeBase<ContractNoticeLotModelValueNode> Transform(NodeBase<ContractNoticeLotModelValueNode> list, CustomListDataContract<ContractNoticeLotDataContract> dcs)
        {
            if (dcs == null || dcs.Items == null)
            {
                return list;
            }
            if (list == null)
            {
                list = new NodeBase<ContractNoticeLotModelValueNode>();
            }
            list.HasMoreChildNodes = dcs.HasMoreEntities;
            // Every lot node must hold a model, because the key is read from each node's Value
            // when the dictionary is built.
            Dictionary<Guid, ContractNoticeLotModel> existingModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
            foreach (ContractNoticeLotDataContract dataContract in dcs.Items)
            {
                if (!existingModels.ContainsKey(dataContract.InternalUID))
                {
                    ContractNoticeLotModel model = Transform((ContractNoticeLotModel)null, dataContract);
                    list.AddChildNode(new ContractNoticeLotModelValueNode(model));
                    // Recording the new lot lets a repeated InternalUID later in the same answer
                    // update it rather than duplicate it.
                    existingModels.Add(dataContract.InternalUID, model);
                }
                else
                {
                    // A lot already present is refilled; members its new contract leaves null keep
                    // the values from the earlier answer.
                    Transform(existingModels[dataContract.InternalUID], dataContract);
                }
            }
            return list;
        }

        /// <summary>The rows of a list answer merged into the model's list by their InternalUID: a row the list lacks is added, one it has is filled again.</summary>
        public static NodeBase<ContractNoticeDocumentModelValueNode> Transform(NodeBase<ContractNoticeDocumentModelValueNode> list, CustomListDataContract<ContractNoticeDocumentDataContract> dcs)
        {
            if (dcs == null || dcs.Items == null)
            {
                return list;
            }
            if (list == null)
            {
                list = new NodeBase<ContractNoticeDocumentModelValueNode>();
            }
            list.HasMoreChildNodes = dcs.HasMoreEntities;
            // Documents already shown are indexed by InternalUID so that a page arriving again
            // refills them instead of listing them twice.
            Dictionary<Guid, ContractNoticeDocumentModel> existingModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
            foreach (ContractNoticeDocumentDataContract dataContract in dcs.Items)
            {
                if (!existingModels.ContainsKey(dataContract.InternalUID))
                {
                    // A new document row gets all its members from this contract through the
                    // single-row overload, then is appended at the end.
                    ContractNoticeDocumentModel model = Transform((ContractNoticeDocumentModel)null, dataContract);
                    list.AddChildNode(new ContractNoticeDocumentModelValueNode(model));
                    existingModels.Add(dataContract.InternalUID, model);
                }
                else
                {
                    Transform(existingModels[dataContract.InternalUID], dataContract);
                }
            }
            return list;
        }

        /// <summary>The rows of a list answer merged into the model's list by their InternalUID: a row the list lacks is added, one it has is filled again.</summary>
        public static NodeBase<AwardDetailModelValueNode> Transform(NodeBase<AwardDetailModelValueNode> list, CustomListDataContract<AwardDetailDataContract> dcs)
        {
            if (dcs == null || dcs.Items == null)
            {
                return list;
            }
            if (list == null)
            {
                list = new NodeBase<AwardDetailModelValueNode>();
            }
            // The award list's flag likewise comes from this answer alone.
            list.HasMoreChildNodes = dcs.HasMoreEntities;
            Dictionary<Guid, AwardDetailModel> existingModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
            foreach (AwardDetailDataContract dataContract in dcs.Items)
            {
                if (!existingModels.ContainsKey(dataContract.InternalUID))
                {
                    // A new award row is filled by the AwardDetail overload, which also merges
                    // that award's nested contract details and report details.
                    AwardDetailModel model = Transform((AwardDetailModel)null, dataContract);
                    list.AddChildNode(new AwardDetailModelValueNode(model));
                    existingModels.Add(dataContract.InternalUID, model);
                }
                else
                {
                    // An existing award is refilled, and its nested lists are merged again from
                    // this contract through the same overload.
                    Transform(existingModels[dataContract.InternalUID], dataContract);
                }
            }
            return list;
        }

        /// <summary>The extension methods of an answer, as the enum nodes of the model's list (as the adapter's piece
        /// TenderingModelsAdapter.SearchModelsTransformations.cs holds it).</summary>
        public static NodeBase<ExtensionMethodEnumValueNode> Transform(NodeBase<ExtensionMethodEnumValueNode> list, CustomListDataContract<ExtensionMethodEnumDataContract> enumDcList)
        {
            // A null list is replaced by an empty one first, so the returned list is never null.
            if (list == null)
            {
                list = new NodeBase<ExtensionMethodEnumValueNode>();
            }

            // The test is on Count, not on Items. A null or empty answer returns the given list,
            // or the empty one, with HasMoreChildNodes untouched.
            if (enumDcList != null && enumDcList.Count > 0)
            {
                // When the answer has items, a new list replaces the one passed in, so nodes
                // already in that list are dropped rather than merged. A list of three nodes and
                // an answer of two gives a returned list of two, while the caller's original
                // object still holds three, so callers must keep the return value.
                list = new NodeBase<ExtensionMethodEnumValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;

                foreach (var item in enumDcList.Items)
                {
                    // Each enum contract becomes its own node as given. There is no InternalUID
                    // lookup, so repeated items give repeated nodes.
                    list.AddChildNode(new ExtensionMethodEnumValueNode(item));
                }
            }
            return list;
        }

        // As the adapter's piece TenderingModelsAdapter.TransformContractNoticePublicSearchQueryParametersModelValueNode.cs holds
        // them, beside transforms of models out of the build.
        /// <summary>
        /// All four fields are overwritten and rebaselined together. A reused model therefore
        /// reflects exactly this contract after the call.
        /// </summary>
        public static GetPublishedProcedureInterestedListItemsQueryResultSetModel Transform(GetPublishedProcedureInterestedListItemsQueryResultSetModel model, GetPublishedProcedureInterestedListItemsQueryResultSetDataContract dc)
        {
            // A null contract returns the model as passed, which may be null.
            if (dc != null)
            {
                if (model == null) { model = new GetPublishedProcedureInterestedListItemsQueryResultSetModel(); }
                model.InternalUID = dc.InternalUID;

                // Unlike the other row transforms in this class, no member is checked for null
                // before it is copied.
                model.Order.Value = dc.Order;
                model.Order.OriginalValue = model.Order.Value;

                // For example, a reused model holding a CompanyCode, given a contract whose
                // CompanyCode is null, ends with a null value and original, where the other
                // transforms would have kept the old code.
                model.CompanyCode.Value = dc.CompanyCode;
                model.CompanyCode.OriginalValue = model.CompanyCode.Value;

                model.ExcludedByBuyer.Value = dc.ExcludedByBuyer;
                model.ExcludedByBuyer.OriginalValue = model.ExcludedByBuyer.Value;

                model.InterestInReplyingDate.Value = dc.InterestInReplyingDate;
                model.InterestInReplyingDate.OriginalValue = model.InterestInReplyingDate.Value;

            }
            return model;
        }

        /// <summary>
        /// Merges interested-supplier rows by InternalUID while keeping existing rows and their
        /// order. For example, list {A, B} merged with dcs {B, C} gives {A, B updated, C}.
        /// </summary>
        public static NodeBase<GetPublishedProcedureInterestedListItemsQueryResultSetModelValueNode> Transform(NodeBase<GetPublishedProcedureInterestedListItemsQueryResultSetModelValueNode> list, CustomListDataContract<GetPublishedProcedureInterestedListItemsQueryResultSetDataContract> dcs)
        {
            // An answer that is null or has a Count of zero returns the list as passed, which may
            // be null, and leaves HasMoreChildNodes as the previous page set it. The other list
            // merges here still create the list and set the flag for an empty page.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<GetPublishedProcedureInterestedListItemsQueryResultSetModelValueNode>();
                }
                // Reflects only the latest page. An earlier true is overwritten when this page
                // reports no more entities.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Existing rows are keyed by InternalUID; the list must not hold two rows with one
                // key, or ToDictionary throws.
                var dictionaryModels = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                foreach (var item in dcs.Items)
                {
                    if (!dictionaryModels.ContainsKey(item.InternalUID))
                    {
                        var model = Transform((GetPublishedProcedureInterestedListItemsQueryResultSetModel)null, item);
                        list.AddChildNode(new GetPublishedProcedureInterestedListItemsQueryResultSetModelValueNode(model));
                        // Recording the new row means a repeated InternalUID later in the same
                        // page refills it instead of adding a duplicate.
                        dictionaryModels.Add(item.InternalUID, model);
                        // The refill below is skipped because the row was just filled from this
                        // same item.
                        continue;
                    }
                    // A known row is refilled in place, and because every member is copied
                    // unconditionally it ends up matching this item exactly.
                    Transform(dictionaryModels[item.InternalUID], item);
                }
            }
            return list;
        }
    }
}
