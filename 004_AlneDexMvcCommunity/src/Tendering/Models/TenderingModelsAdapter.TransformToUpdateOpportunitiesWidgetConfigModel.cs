/*
 * Converts an edited opportunities widget configuration model, held as tree value nodes, into the
 * update data contract sent to the community tendering service, and does the same for a whole node
 * of such models. The single-model overload copies only those fields whose node exists and carries
 * a value, so unset fields keep the contract's defaults. The list overload walks the child nodes
 * in order and passes each child's value to the single-model overload. Neither method keeps state
 * between calls, and both return null rather than an empty result when there is nothing to
 * convert.
 */
using System;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.SOA;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    public static partial class TenderingModelsAdapter
    {
        /// <summary>
        /// Most fields follow the same guard: the node must be non-null and report HasValue before
        /// its value is read, since reading Value through a null node would throw
        /// NullReferenceException. A field that fails the guard is not assigned, so it keeps
        /// whatever the new contract holds by default.
        /// </summary>
        public static OpportunitiesWidgetConfigUpdateDataContract TransformToUpdate(OpportunitiesWidgetConfigModel model)
        {
			// Stays null when the model is null, so the caller gets null back instead of an empty
			// contract.
			OpportunitiesWidgetConfigUpdateDataContract dataContract = null;
            if (model != null)
            {
				// A new contract is created only once the model is known to exist; every
				// assignment below writes into this one instance.
				dataContract = new OpportunitiesWidgetConfigUpdateDataContract();

				if (model != null)
				{
					// InternalUID is copied as it is, with no HasValue check, unlike the
					// node-backed fields that follow.
					dataContract.InternalUID = model.InternalUID;
				}
                if (model.WidgetCode != null && model.WidgetCode.HasValue)
                {
                    // The first Value reads the node's value and the second reads that value's own
                    // Value. The HasValue check just above keeps this double read from running on
                    // an empty node.
                    dataContract.WidgetCode = model.WidgetCode.Value.Value;
                }
                if (model.Title != null && model.Title.HasValue)
                {
					// A fresh collection is built only when Title has a value. Otherwise the
					// contract's Title is left unassigned rather than set to an empty collection.
					dataContract.Title = new MultiLanguageDataContractValueCollection<String>();
					foreach (LocalizedStringValueNode localizedStringValueNode in model.Title.GetAllValues())
					{
						// Each localized value becomes one entry carrying its language and text.
						// For example, a title with an English and a French value yields a
						// collection of two entries, in the order GetAllValues returns them.
						dataContract.Title.Add(new MultiLanguageDataContractValue<String>() { Language = localizedStringValueNode.Language, Value = localizedStringValueNode.Value});
					}
                }
                if (model.Description != null && model.Description.HasValue)
                {
                    // Description, UniqueIdentifier and DefaultLanguage are read with a single
                    // Value, while the other scalar nodes are unwrapped twice.
                    dataContract.Description = model.Description.Value;
                }
                if (model.HasBuyerName != null && model.HasBuyerName.HasValue)
                {
                    dataContract.HasBuyerName = model.HasBuyerName.Value.Value;
                }
                if (model.HasBuyerCompanyLogo != null && model.HasBuyerCompanyLogo.HasValue)
                {
                    dataContract.HasBuyerCompanyLogo = model.HasBuyerCompanyLogo.Value.Value;
                }
                if (model.HasContractLocation != null && model.HasContractLocation.HasValue)
                {
                    dataContract.HasContractLocation = model.HasContractLocation.Value.Value;
                }
                if (model.HasContractLocationCountryFlag != null && model.HasContractLocationCountryFlag.HasValue)
                {
                    dataContract.HasContractLocationCountryFlag = model.HasContractLocationCountryFlag.Value.Value;
                }
                if (model.HasRequestName != null && model.HasRequestName.HasValue)
                {
                    dataContract.HasRequestName = model.HasRequestName.Value.Value;
                }
                if (model.HasRequestPublishdate != null && model.HasRequestPublishdate.HasValue)
                {
                    dataContract.HasRequestPublishdate = model.HasRequestPublishdate.Value.Value;
                }
                if (model.HasReplySubmissionDeadlineDate != null && model.HasReplySubmissionDeadlineDate.HasValue)
                {
                    dataContract.HasReplySubmissionDeadlineDate = model.HasReplySubmissionDeadlineDate.Value.Value;
                }
                if (model.HasRequestDescription != null && model.HasRequestDescription.HasValue)
                {
                    dataContract.HasRequestDescription = model.HasRequestDescription.Value.Value;
                }
                if (model.ShowSummaryInformation != null && model.ShowSummaryInformation.HasValue)
                {
                    // ShowSummaryInformation and the HasSI flags below are copied independently of
                    // each other. The same holds for ShowObjectOfTheContract with the HasOC flags
                    // and ShowScheduling with the HasS flags. A detail flag can therefore be sent
                    // as true while its section flag is false or unset.
                    dataContract.ShowSummaryInformation = model.ShowSummaryInformation.Value.Value;
                }
                if (model.HasSIBuyerName != null && model.HasSIBuyerName.HasValue)
                {
                    dataContract.HasSIBuyerName = model.HasSIBuyerName.Value.Value;
                }
                if (model.HasSIRequestReference != null && model.HasSIRequestReference.HasValue)
                {
                    dataContract.HasSIRequestReference = model.HasSIRequestReference.Value.Value;
                }
                if (model.HasSIRequestName != null && model.HasSIRequestName.HasValue)
                {
                    dataContract.HasSIRequestName = model.HasSIRequestName.Value.Value;
                }
                if (model.HasSIRequestDescription != null && model.HasSIRequestDescription.HasValue)
                {
                    dataContract.HasSIRequestDescription = model.HasSIRequestDescription.Value.Value;
                }
                if (model.HasSILegalFrameWork != null && model.HasSILegalFrameWork.HasValue)
                {
                    dataContract.HasSILegalFrameWork = model.HasSILegalFrameWork.Value.Value;
                }
                if (model.HasSIProcedureType != null && model.HasSIProcedureType.HasValue)
                {
                    dataContract.HasSIProcedureType = model.HasSIProcedureType.Value.Value;
                }
                if (model.HasSIBasePrice != null && model.HasSIBasePrice.HasValue)
                {
                    dataContract.HasSIBasePrice = model.HasSIBasePrice.Value.Value;
                }
                if (model.ShowObjectOfTheContract != null && model.ShowObjectOfTheContract.HasValue)
                {
                    dataContract.ShowObjectOfTheContract = model.ShowObjectOfTheContract.Value.Value;
                }
                if (model.HasOCTypeOfContract != null && model.HasOCTypeOfContract.HasValue)
                {
                    dataContract.HasOCTypeOfContract = model.HasOCTypeOfContract.Value.Value;
                }
                if (model.HasOCContractLocation != null && model.HasOCContractLocation.HasValue)
                {
                    dataContract.HasOCContractLocation = model.HasOCContractLocation.Value.Value;
                }
                if (model.HasOCMainObjecCPVMainCategory != null && model.HasOCMainObjecCPVMainCategory.HasValue)
                {
                    dataContract.HasOCMainObjecCPVMainCategory = model.HasOCMainObjecCPVMainCategory.Value.Value;
                }
                if (model.ShowScheduling != null && model.ShowScheduling.HasValue)
                {
                    dataContract.ShowScheduling = model.ShowScheduling.Value.Value;
                }
                if (model.HasSRequestPublishDate != null && model.HasSRequestPublishDate.HasValue)
                {
                    dataContract.HasSRequestPublishDate = model.HasSRequestPublishDate.Value.Value;
                }
                if (model.HasSNationalOfficialPublishingDateTime != null && model.HasSNationalOfficialPublishingDateTime.HasValue)
                {
                    dataContract.HasSNationalOfficialPublishingDateTime = model.HasSNationalOfficialPublishingDateTime.Value.Value;
                }
                if (model.HasSReplySubmissionDeadlineDate != null && model.HasSReplySubmissionDeadlineDate.HasValue)
                {
                    dataContract.HasSReplySubmissionDeadlineDate = model.HasSReplySubmissionDeadlineDate.Value.Value;
                }
                if (model.ShowContractDocuments != null && model.ShowContractDocuments.HasValue)
                {
                    dataContract.ShowContractDocuments = model.ShowContractDocuments.Value.Value;
                }
                if (model.ShowAwardInformation != null && model.ShowAwardInformation.HasValue)
                {
                    dataContract.ShowAwardInformation = model.ShowAwardInformation.Value.Value;
                }
                if (model.ShowQuestionairy != null && model.ShowQuestionairy.HasValue)
                {
                    dataContract.ShowQuestionairy = model.ShowQuestionairy.Value.Value;
                }
                if (model.FilterByMarket != null && model.FilterByMarket.HasValue)
                {
                    dataContract.FilterByMarket = model.FilterByMarket.Value.Value;
                }
                // The id lists are checked only for null, not HasValue, and are converted by
                // SOAAdapter.Transform. A filter flag and its id list are copied separately, so a
                // contract can carry FilterByMarket without MarketsIds, or MarketsIds without
                // FilterByMarket.
                if (model.MarketsIds != null)
                {
                    dataContract.MarketsIds = SOAAdapter.Transform(model.MarketsIds);
                }
                if (model.FilterByCompany != null && model.FilterByCompany.HasValue)
                {
                    dataContract.FilterByCompany = model.FilterByCompany.Value.Value;
                }
                if (model.CompanyIds != null)
                {
                    dataContract.CompanyIds = SOAAdapter.Transform(model.CompanyIds);
                }
                if (model.FilterByProcedureProfile != null && model.FilterByProcedureProfile.HasValue)
                {
                    dataContract.FilterByProcedureProfile = model.FilterByProcedureProfile.Value.Value;
                }
                if (model.PPCatalogIds != null)
                {
                    dataContract.PPCatalogIds = SOAAdapter.Transform(model.PPCatalogIds);
                }
                // Id, UniqueIdentifier, DefaultLanguage and VersionNumber follow the same
                // present-and-has-value rule. For example, a model whose VersionNumber node is
                // empty produces a contract whose version stays at its default.
                if (model.Id != null && model.Id.HasValue)
                {
                    dataContract.Id = model.Id.Value.Value;
                }
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue)
                {
                    dataContract.UniqueIdentifier = model.UniqueIdentifier.Value;
                }
                if (model.DefaultLanguage != null && model.DefaultLanguage.HasValue)
                {
                    dataContract.DefaultLanguage = model.DefaultLanguage.Value;
                }
                if (model.VersionNumber != null && model.VersionNumber.HasValue)
                {
                    dataContract.VersionNumber = model.VersionNumber.Value.Value;
                }
            }
            // Returns either null or a contract in which only the guarded-in fields, the Title
            // collection and InternalUID have been set.
            return dataContract;
        }
        /// <summary>
        /// Returns null when the node is null or has no child nodes, so an empty tree yields null
        /// rather than an empty list.
        /// </summary>
        public static CustomListDataContract<OpportunitiesWidgetConfigUpdateDataContract> TransformToUpdate(NodeBase<OpportunitiesWidgetConfigModelValueNode> models)
        {
			CustomListDataContract<OpportunitiesWidgetConfigUpdateDataContract> dataContractList = null;
			if (models != null && models.HasChildNodes)
			{
				dataContractList = new CustomListDataContract<OpportunitiesWidgetConfigUpdateDataContract>();
				// Items is given a new list here before any Add call, so the loop below appends
				// into this list.
				dataContractList.Items = new Fenlalio.CommonLibrary.Collections.CustomList<OpportunitiesWidgetConfigUpdateDataContract>();
				foreach (OpportunitiesWidgetConfigModelValueNode child in models.ChildNodes)
				{
					// Each child's Value goes through the single-model overload, so a child whose
					// Value is null adds a null entry instead of being skipped. Items keep the
					// order of ChildNodes; for example, three children give three items in that
					// same order.
					dataContractList.Items.Add(TransformToUpdate(child.Value));
				}

			}
			// Holds one entry per child node, or is null when there were no children.
			return dataContractList;
        }
    }
}
