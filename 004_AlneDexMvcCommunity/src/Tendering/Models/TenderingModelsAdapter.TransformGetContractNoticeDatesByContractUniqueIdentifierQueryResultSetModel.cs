/*
 * Converts an MVC model of contract-notice dates into the matching service data contract, and
 * converts a tree of such models into a list data contract. The single-model Transform copies the
 * identifier, then copies each date only when it holds a value. The tree overload walks the root's
 * child nodes in order and passes each node's Value to the single-model Transform, so every list
 * item is built by that first method. A null model gives null, and a null tree or a tree with no
 * children also gives null rather than an empty list.
 */
#region

using DataContracts = AlneDex.Services.Community.Contracts;
using GeneratedDataContracts = AlneDex.Services.Community.Contracts.Tendering.Generated;
using DataContractArchive = AlneDex.Archive.Client;
using DataContractCertificateValidator = AlneDex.CertificateValidator.Client;
using SystemComponentModel = System.ComponentModel;
using AlneDex.ReferenceData.Mvc.Client;

#endregion

namespace AlneDex.Mvc.Community.Tendering.Models
{
    public static partial class TenderingModelsAdapter
    {
        /// <summary>
        /// Builds the contract field by field from the model. For example, if
        /// ContractExecutionStartDate holds a value and ContractExecutionEndDate does not, only the
        /// start is assigned, and the end keeps whatever a newly constructed contract holds.
        /// </summary>
        public static DataContracts.Tendering.GetContractNoticeDatesByContractUniqueIdentifierQueryResultSetDataContract Transform(GetContractNoticeDatesByContractUniqueIdentifierQueryResultSetModel model)
        {
            // Starts as null so that a null model skips all copying and null is returned
            // unchanged.
            DataContracts.Tendering.GetContractNoticeDatesByContractUniqueIdentifierQueryResultSetDataContract instance = null;
            
            if (model != null)
            {
                // The contract is created only once the model is known to be non-null, and every
                // assignment below writes into this one object.
                instance = new DataContracts.Tendering.GetContractNoticeDatesByContractUniqueIdentifierQueryResultSetDataContract();
            	if (model != null)
                {
                  	// The identifier is copied as it stands, with no value test, unlike the date
                  	// properties that follow.
                  	instance.InternalUID = model.InternalUID;
                }
                    // Each date block copies the model's value only when the nullable has one. A
                    // date without a value leaves the contract field as construction set it rather
                    // than clearing it, so an unset date never reaches the contract.
                    if (model.ContractExecutionStartDate != null && model.ContractExecutionStartDate.HasValue)
                    {
                        instance.ContractExecutionStartDate = model.ContractExecutionStartDate.Value;
                    }
                    if (model.ContractExecutionEndDate != null && model.ContractExecutionEndDate.HasValue)
                    {
                        instance.ContractExecutionEndDate = model.ContractExecutionEndDate.Value;
                    }
                    if (model.RequestStartDate != null && model.RequestStartDate.HasValue)
                    {
                        instance.RequestStartDate = model.RequestStartDate.Value;
                    }
                    if (model.RequestOnlinePublishingDate != null && model.RequestOnlinePublishingDate.HasValue)
                    {
                        instance.RequestOnlinePublishingDate = model.RequestOnlinePublishingDate.Value;
                    }
                    if (model.NationalOfficialPublishingDate != null && model.NationalOfficialPublishingDate.HasValue)
                    {
                        instance.NationalOfficialPublishingDate = model.NationalOfficialPublishingDate.Value;
                    }
                    if (model.InternationalOfficialPublishingDate != null && model.InternationalOfficialPublishingDate.HasValue)
                    {
                        instance.InternationalOfficialPublishingDate = model.InternationalOfficialPublishingDate.Value;
                    }
                    // The blocks are independent of one another: each reads one model property and
                    // writes the contract property of the same name, so their order does not
                    // change the result.
                    if (model.DueDateForReceivingReplies != null && model.DueDateForReceivingReplies.HasValue)
                    {
                        instance.DueDateForReceivingReplies = model.DueDateForReceivingReplies.Value;
                    }
                    if (model.DueDateForReceivingClarifications != null && model.DueDateForReceivingClarifications.HasValue)
                    {
                        instance.DueDateForReceivingClarifications = model.DueDateForReceivingClarifications.Value;
                    }
                    if (model.DueDateForReceivingObjections != null && model.DueDateForReceivingObjections.HasValue)
                    {
                        instance.DueDateForReceivingObjections = model.DueDateForReceivingObjections.Value;
                    }
                    if (model.PreliminarReportObjectionsDueDate != null && model.PreliminarReportObjectionsDueDate.HasValue)
                    {
                        instance.PreliminarReportObjectionsDueDate = model.PreliminarReportObjectionsDueDate.Value;
                    }
                    if (model.OpeningRepliesDate != null && model.OpeningRepliesDate.HasValue)
                    {
                        instance.OpeningRepliesDate = model.OpeningRepliesDate.Value;
                    }
                    if (model.DueDateForVisits != null && model.DueDateForVisits.HasValue)
                    {
                        instance.DueDateForVisits = model.DueDateForVisits.Value;
                    }
                    if (model.DeadlineToShowInterest != null && model.DeadlineToShowInterest.HasValue)
                    {
                        instance.DeadlineToShowInterest = model.DeadlineToShowInterest.Value;
                    }
                    if (model.DeadlineToSubmitClarificationsAboutReplies != null && model.DeadlineToSubmitClarificationsAboutReplies.HasValue)
                    {
                        instance.DeadlineToSubmitClarificationsAboutReplies = model.DeadlineToSubmitClarificationsAboutReplies.Value;
                    }
                    if (model.DeadlineToRequireSMELimitation != null && model.DeadlineToRequireSMELimitation.HasValue)
                    {
                        instance.DeadlineToRequireSMELimitation = model.DeadlineToRequireSMELimitation.Value;
                    }
                    if (model.DeadlineToReplyClarificationsAboutDraftSpecifications != null && model.DeadlineToReplyClarificationsAboutDraftSpecifications.HasValue)
                    {
                        instance.DeadlineToReplyClarificationsAboutDraftSpecifications = model.DeadlineToReplyClarificationsAboutDraftSpecifications.Value;
                    }
                    // The auction start and end are copied separately, with no check that one
                    // precedes the other, so an end without a start is passed on exactly as given.
                    if (model.AuctionStartDateTime != null && model.AuctionStartDateTime.HasValue)
                    {
                        instance.AuctionStartDateTime = model.AuctionStartDateTime.Value;
                    }
                    if (model.AuctionEndDateTime != null && model.AuctionEndDateTime.HasValue)
                    {
                        instance.AuctionEndDateTime = model.AuctionEndDateTime.Value;
                    }
                    if (model.Deadline2SubmitClarificationsAboutFinalSpecs != null && model.Deadline2SubmitClarificationsAboutFinalSpecs.HasValue)
                    {
                        instance.Deadline2SubmitClarificationsAboutFinalSpecs = model.Deadline2SubmitClarificationsAboutFinalSpecs.Value;
                    }
                    if (model.Deadline2ReplyClarificationsAboutFinalSpecs != null && model.Deadline2ReplyClarificationsAboutFinalSpecs.HasValue)
                    {
                        instance.Deadline2ReplyClarificationsAboutFinalSpecs = model.Deadline2ReplyClarificationsAboutFinalSpecs.Value;
                    }
                    if (model.AwardDecisioPublishingDate != null && model.AwardDecisioPublishingDate.HasValue)
                    {
                        instance.AwardDecisioPublishingDate = model.AwardDecisioPublishingDate.Value;
                    }
                    if (model.LotteryPublication != null && model.LotteryPublication.HasValue)
                    {
                        instance.LotteryPublication = model.LotteryPublication.Value;
                    }
                    if (model.ContractSignatureDate != null && model.ContractSignatureDate.HasValue)
                    {
                        instance.ContractSignatureDate = model.ContractSignatureDate.Value;
                    }
                    if (model.OfferAcceptancePublishingDate != null && model.OfferAcceptancePublishingDate.HasValue)
                    {
                        instance.OfferAcceptancePublishingDate = model.OfferAcceptancePublishingDate.Value;
                    }
                    // This is the last date copied; a date added to both types is not carried over
                    // until a matching guarded assignment is added here.
                    if (model.DueDateForReceivingObservations != null && model.DueDateForReceivingObservations.HasValue)
                    {
                        instance.DueDateForReceivingObservations = model.DueDateForReceivingObservations.Value;
                    }
            }

            // Returns the filled contract, or null when the model was null.
            return instance;
        }
        
        /// <summary>
        /// Maps a tree of model nodes to a list contract, with one item per direct child node, in
        /// child order.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<DataContracts.Tendering.GetContractNoticeDatesByContractUniqueIdentifierQueryResultSetDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<GetContractNoticeDatesByContractUniqueIdentifierQueryResultSetModelValueNode> models)
        {
            // Stays null unless the tree has children, so callers receive null both for a null
            // tree and for an empty one.
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<DataContracts.Tendering.GetContractNoticeDatesByContractUniqueIdentifierQueryResultSetDataContract> instance = null;
            
            if (models != null && models.HasChildNodes)
            {
                instance = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<DataContracts.Tendering.GetContractNoticeDatesByContractUniqueIdentifierQueryResultSetDataContract>();
                // Items is set here so that the Add calls in the loop have a list to write into.
                instance.Items = new Fenlalio.CommonLibrary.Collections.CustomList<DataContracts.Tendering.GetContractNoticeDatesByContractUniqueIdentifierQueryResultSetDataContract>();
                
                // Only the direct children of the root are visited, and their descendants are not
                // read.
                foreach (GetContractNoticeDatesByContractUniqueIdentifierQueryResultSetModelValueNode model in models.ChildNodes)
                {
                    // Each child's Value goes through the single-model Transform, so a null Value
                    // adds a null item rather than being skipped. For example, three children
                    // whose middle Value is null give Items with three entries and null in the
                    // middle.
                    instance.Items.Add(Transform(model.Value));
                }
            }
            
            // Returns the list with one entry per child, or null when there were no children to
            // convert.
            return instance;
        }
    }
}
