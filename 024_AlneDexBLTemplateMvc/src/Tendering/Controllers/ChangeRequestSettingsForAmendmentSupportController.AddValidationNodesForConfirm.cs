/*
 * Extends the confirm step by adding more amendment fields to the validation context that the base
 * class has already filled. The method first lets the base register its own nodes. It then walks a
 * fixed list of amendment date fields and, for amendments flagged as neither schedule nor
 * publicity amendments, the financial settings fields. Every field goes through the same test: a
 * required attribute that is non-null with a true value, and no node for it already in the
 * context. A last step takes the auction publishing date node back out when that field is hidden,
 * so the final set depends on the order of steps inside the method.
 */
using AlneDex.BLTemplate.Mvc;
using AlneDex.BLTemplate.Mvc.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers {
    /// <summary>
    /// Controller for the Change Request Settings of an amendment.
    /// </summary>
    /// <remarks>
    /// <para>
    /// <see cref="ChangeRequestSettingsForAmendmentSupportController" /> is the custom controller that extends <see cref="ChangeRequestSettingsForAmendmentSupportControllerGenerated" />
    /// </para>
    /// </remarks>
    public partial class ChangeRequestSettingsForAmendmentSupportController : ChangeRequestSettingsForAmendmentSupportControllerGenerated {

        /// <summary>
        /// Runs on confirm and widens the node set the base class already collected for validation.
        /// A field is added only when its IsRequiredAttribute is non-null and true, so a null
        /// attribute counts as not required. Because of the ContainsNode check, a field the base
        /// already added is never added a second time.
        /// </summary>
        protected override void AddValidationNodesForConfirm() {
            // The base nodes have to be in the context first, because every ContainsNode check
            // below reads what the base added. Calling the base afterwards could register the same
            // node twice.
            base.AddValidationNodesForConfirm();

            // Each of the date blocks that follow has the same three-part guard: the attribute is
            // non-null, its value is true, and the node is not already in the context. Each block
            // reads only its own field, so the order of the blocks changes only the order of
            // insertion, not which nodes end up in the set.
            if (Model.CurrentAmendment.Value.AuctionPublishParticipantsDateTime.IsRequiredAttribute != null && Model.CurrentAmendment.Value.AuctionPublishParticipantsDateTime.IsRequiredAttribute.Value && !NodeValidationContext.Current.ContainsNode(Model.CurrentAmendment.Value.AuctionPublishParticipantsDateTime)) {
                // Reached only when the field is required and the base did not already register
                // it. Once the node is added here, every later ContainsNode call for this field in
                // the same method returns true.
                NodeValidationContext.Current.AddNode(Model.CurrentAmendment.Value.AuctionPublishParticipantsDateTime);
            }
            // The && chain short-circuits. With a null attribute, neither its Value nor
            // ContainsNode is read, and with a false Value the context is never queried, so only
            // required fields reach the ContainsNode lookup.
            if (Model.CurrentAmendment.Value.DeadlineToSubmitDocuments.IsRequiredAttribute != null && Model.CurrentAmendment.Value.DeadlineToSubmitDocuments.IsRequiredAttribute.Value && !NodeValidationContext.Current.ContainsNode(Model.CurrentAmendment.Value.DeadlineToSubmitDocuments)) {
                // This deadline sits outside the schedule and publicity gate further down. It is
                // therefore considered on every confirm, schedule amendments included, whenever
                // its attribute marks it required.
                NodeValidationContext.Current.AddNode(Model.CurrentAmendment.Value.DeadlineToSubmitDocuments);
            }
            // This test does not depend on the two deadline blocks around it. A required report
            // publishing date is added even when both deadlines are optional, and an optional one
            // stays out even when they are required.
            if (Model.CurrentAmendment.Value.QualifyingRequirmentsReportPublishingDate.IsRequiredAttribute != null && Model.CurrentAmendment.Value.QualifyingRequirmentsReportPublishingDate.IsRequiredAttribute.Value && !NodeValidationContext.Current.ContainsNode(Model.CurrentAmendment.Value.QualifyingRequirmentsReportPublishingDate)) {
                // Example: attribute present, its Value true, and the base context lacking the
                // node. All three parts pass and the node is added here. With Value false the node
                // stays out, whatever the field holds.
                NodeValidationContext.Current.AddNode(Model.CurrentAmendment.Value.QualifyingRequirmentsReportPublishingDate);
            }
            // The objections deadline gets the same three-part test. Nothing here compares it with
            // the report publishing date above, so their relative order is not checked by this
            // method.
            if (Model.CurrentAmendment.Value.DeadlineToSubmitObjectionsToTheAccreditationReport.IsRequiredAttribute != null && Model.CurrentAmendment.Value.DeadlineToSubmitObjectionsToTheAccreditationReport.IsRequiredAttribute.Value && !NodeValidationContext.Current.ContainsNode(Model.CurrentAmendment.Value.DeadlineToSubmitObjectionsToTheAccreditationReport)) {
                // After this add the context holds the node, so a second call of this method in
                // the same context would skip it rather than add a duplicate.
                NodeValidationContext.Current.AddNode(Model.CurrentAmendment.Value.DeadlineToSubmitObjectionsToTheAccreditationReport);
            }
            // This is the same AuctionPublishParticipantsDateTime test as the first block. After
            // the first block has run, ContainsNode is true for a required field, so this second
            // test never adds anything. Removing either copy leaves the result unchanged.
            if (Model.CurrentAmendment.Value.AuctionPublishParticipantsDateTime.IsRequiredAttribute != null && Model.CurrentAmendment.Value.AuctionPublishParticipantsDateTime.IsRequiredAttribute.Value && !NodeValidationContext.Current.ContainsNode(Model.CurrentAmendment.Value.AuctionPublishParticipantsDateTime)) {
                // When the first block skipped this field because its attribute was null or false,
                // the same inputs make this test skip too. The outcome therefore matches the first
                // block in every case, not only for required fields.
                NodeValidationContext.Current.AddNode(Model.CurrentAmendment.Value.AuctionPublishParticipantsDateTime);
            }
            // Start and end are tested separately. A required start with an optional end yields
            // only the start node, and nothing here compares the two dates; that is left to
            // whatever validates the nodes afterwards.
            if (Model.CurrentAmendment.Value.AuctionStartDateTime.IsRequiredAttribute != null && Model.CurrentAmendment.Value.AuctionStartDateTime.IsRequiredAttribute.Value && !NodeValidationContext.Current.ContainsNode(Model.CurrentAmendment.Value.AuctionStartDateTime)) {
                NodeValidationContext.Current.AddNode(Model.CurrentAmendment.Value.AuctionStartDateTime);
            }
            // Example: both auction dates required and neither added by the base. Start is added
            // in the block above and end in this one, giving two new nodes in that order.
            if (Model.CurrentAmendment.Value.AuctionEndDateTime.IsRequiredAttribute != null && Model.CurrentAmendment.Value.AuctionEndDateTime.IsRequiredAttribute.Value && !NodeValidationContext.Current.ContainsNode(Model.CurrentAmendment.Value.AuctionEndDateTime)) {
                NodeValidationContext.Current.AddNode(Model.CurrentAmendment.Value.AuctionEndDateTime);
            }
            // This block may add AuctionPublishingDate and the removal at the end may take it out
            // again. The final set holds this field only when it is required and not hidden.
            if (Model.CurrentAmendment.Value.AuctionPublishingDate.IsRequiredAttribute != null && Model.CurrentAmendment.Value.AuctionPublishingDate.IsRequiredAttribute.Value && !NodeValidationContext.Current.ContainsNode(Model.CurrentAmendment.Value.AuctionPublishingDate)) {
                // Visibility plays no part in this test. A required but hidden publishing date is
                // still added here and stays in the context until the final removal step runs.
                NodeValidationContext.Current.AddNode(Model.CurrentAmendment.Value.AuctionPublishingDate);
            }

            // The FinancialSettings fields are checked only when neither flag is set. A null
            // IsScheduleAmendment or IsPublicityAmendment reads as false through
            // GetValueOrDefault, so an amendment with both flags null is still treated as ordinary
            // and its financial fields are checked. Setting either flag to true skips the whole
            // block.
            if (!Model.CurrentAmendment.Value.IsScheduleAmendment.GetValueOrDefault() && !Model.IsPublicityAmendment.GetValueOrDefault()) {
                //add fields from container Financial Settings
                if (Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceInvestPercentage.IsRequiredAttribute != null && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceInvestPercentage.IsRequiredAttribute.Value && !NodeValidationContext.Current.ContainsNode(Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceInvestPercentage)) {
                    // The investment group has four fields: percentage, value, start date and end
                    // date. Each is tested on its own, so a required percentage does not bring in
                    // the value or the dates. Every test in this block reads
                    // FinancialSettings.Value, so the settings node must hold a value whenever
                    // both flags are false.
                    NodeValidationContext.Current.AddNode(Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceInvestPercentage);
                }
                // Investment value gets the same guard. Example: percentage required, value not
                // required. The percentage node is added just above, and this test stops at the
                // false attribute value.
                if (Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceInvestValue.IsRequiredAttribute != null && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceInvestValue.IsRequiredAttribute.Value && !NodeValidationContext.Current.ContainsNode(Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceInvestValue)) {
                    NodeValidationContext.Current.AddNode(Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceInvestValue);
                }
                if (Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceInvestStartDate.IsRequiredAttribute != null && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceInvestStartDate.IsRequiredAttribute.Value && !NodeValidationContext.Current.ContainsNode(Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceInvestStartDate)) {
                    NodeValidationContext.Current.AddNode(Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceInvestStartDate);
                }
                // The end date is added without reference to the start date. A required end with
                // an optional start leaves only the end node in the context.
                if (Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceInvestEndDate.IsRequiredAttribute != null && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceInvestEndDate.IsRequiredAttribute.Value && !NodeValidationContext.Current.ContainsNode(Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceInvestEndDate)) {
                    NodeValidationContext.Current.AddNode(Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceInvestEndDate);
                }
                // The repayment group repeats the four-field pattern. Its tests read only
                // repayment fields, so moving this group relative to the others changes the order
                // of insertion, not the resulting set.
                if (Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceRepayPercentage.IsRequiredAttribute != null && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceRepayPercentage.IsRequiredAttribute.Value && !NodeValidationContext.Current.ContainsNode(Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceRepayPercentage)) {
                    NodeValidationContext.Current.AddNode(Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceRepayPercentage);
                }
                if (Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceRepayValue.IsRequiredAttribute != null && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceRepayValue.IsRequiredAttribute.Value && !NodeValidationContext.Current.ContainsNode(Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceRepayValue)) {
                    NodeValidationContext.Current.AddNode(Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceRepayValue);
                }
                if (Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceRepayStartDate.IsRequiredAttribute != null && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceRepayStartDate.IsRequiredAttribute.Value && !NodeValidationContext.Current.ContainsNode(Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceRepayStartDate)) {
                    NodeValidationContext.Current.AddNode(Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceRepayStartDate);
                }
                if (Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceRepayEndDate.IsRequiredAttribute != null && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceRepayEndDate.IsRequiredAttribute.Value && !NodeValidationContext.Current.ContainsNode(Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceRepayEndDate)) {
                    NodeValidationContext.Current.AddNode(Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceRepayEndDate);
                }
                // The contract group has the same four fields and guard. A field the base already
                // registered is skipped here by the ContainsNode part, never added twice.
                if (Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceContractPercentage.IsRequiredAttribute != null && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceContractPercentage.IsRequiredAttribute.Value && !NodeValidationContext.Current.ContainsNode(Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceContractPercentage)) {
                    NodeValidationContext.Current.AddNode(Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceContractPercentage);
                }
                if (Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceContractValue.IsRequiredAttribute != null && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceContractValue.IsRequiredAttribute.Value && !NodeValidationContext.Current.ContainsNode(Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceContractValue)) {
                    NodeValidationContext.Current.AddNode(Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceContractValue);
                }
                if (Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceContractStartDate.IsRequiredAttribute != null && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceContractStartDate.IsRequiredAttribute.Value && !NodeValidationContext.Current.ContainsNode(Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceContractStartDate)) {
                    NodeValidationContext.Current.AddNode(Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceContractStartDate);
                }
                if (Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceContractEndDate.IsRequiredAttribute != null && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceContractEndDate.IsRequiredAttribute.Value && !NodeValidationContext.Current.ContainsNode(Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceContractEndDate)) {
                    NodeValidationContext.Current.AddNode(Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceContractEndDate);
                }
                // The wages group follows the same percentage, value, start and end pattern, each
                // field independent of the rest of its group.
                if (Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWagesPercentage.IsRequiredAttribute != null && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWagesPercentage.IsRequiredAttribute.Value && !NodeValidationContext.Current.ContainsNode(Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWagesPercentage)) {
                    NodeValidationContext.Current.AddNode(Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWagesPercentage);
                }
                if (Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWagesValue.IsRequiredAttribute != null && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWagesValue.IsRequiredAttribute.Value && !NodeValidationContext.Current.ContainsNode(Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWagesValue)) {
                    NodeValidationContext.Current.AddNode(Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWagesValue);
                }
                if (Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWagesStartDate.IsRequiredAttribute != null && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWagesStartDate.IsRequiredAttribute.Value && !NodeValidationContext.Current.ContainsNode(Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWagesStartDate)) {
                    NodeValidationContext.Current.AddNode(Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWagesStartDate);
                }
                if (Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWagesEndDate.IsRequiredAttribute != null && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWagesEndDate.IsRequiredAttribute.Value && !NodeValidationContext.Current.ContainsNode(Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWagesEndDate)) {
                    NodeValidationContext.Current.AddNode(Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWagesEndDate);
                }
                // The works group has the same four independent tests. None of them looks at
                // visibility, so hidden but required works fields still end up validated.
                if (Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWorksPercentage.IsRequiredAttribute != null && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWorksPercentage.IsRequiredAttribute.Value && !NodeValidationContext.Current.ContainsNode(Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWorksPercentage)) {
                    NodeValidationContext.Current.AddNode(Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWorksPercentage);
                }
                if (Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWorksValue.IsRequiredAttribute != null && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWorksValue.IsRequiredAttribute.Value && !NodeValidationContext.Current.ContainsNode(Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWorksValue)) {
                    NodeValidationContext.Current.AddNode(Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWorksValue);
                }
                if (Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWorksStartDate.IsRequiredAttribute != null && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWorksStartDate.IsRequiredAttribute.Value && !NodeValidationContext.Current.ContainsNode(Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWorksStartDate)) {
                    NodeValidationContext.Current.AddNode(Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWorksStartDate);
                }
                if (Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWorksEndDate.IsRequiredAttribute != null && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWorksEndDate.IsRequiredAttribute.Value && !NodeValidationContext.Current.ContainsNode(Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWorksEndDate)) {
                    NodeValidationContext.Current.AddNode(Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceWorksEndDate);
                }
                // The service group repeats the pattern. Only the final step removes anything, and
                // it never touches these fields, so whatever this group adds stays in the set.
                if (Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceServicePercentage.IsRequiredAttribute != null && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceServicePercentage.IsRequiredAttribute.Value && !NodeValidationContext.Current.ContainsNode(Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceServicePercentage)) {
                    NodeValidationContext.Current.AddNode(Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceServicePercentage);
                }
                if (Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceServiceValue.IsRequiredAttribute != null && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceServiceValue.IsRequiredAttribute.Value && !NodeValidationContext.Current.ContainsNode(Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceServiceValue)) {
                    NodeValidationContext.Current.AddNode(Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceServiceValue);
                }
                if (Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceServiceStartDate.IsRequiredAttribute != null && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceServiceStartDate.IsRequiredAttribute.Value && !NodeValidationContext.Current.ContainsNode(Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceServiceStartDate)) {
                    NodeValidationContext.Current.AddNode(Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceServiceStartDate);
                }
                if (Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceServiceEndDate.IsRequiredAttribute != null && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceServiceEndDate.IsRequiredAttribute.Value && !NodeValidationContext.Current.ContainsNode(Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceServiceEndDate)) {
                    NodeValidationContext.Current.AddNode(Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceServiceEndDate);
                }
                // The goods group is the last of the four-field groups before the other-compliance
                // fields.
                if (Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceGoodsPercentage.IsRequiredAttribute != null && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceGoodsPercentage.IsRequiredAttribute.Value && !NodeValidationContext.Current.ContainsNode(Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceGoodsPercentage)) {
                    NodeValidationContext.Current.AddNode(Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceGoodsPercentage);
                }
                if (Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceGoodsValue.IsRequiredAttribute != null && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceGoodsValue.IsRequiredAttribute.Value && !NodeValidationContext.Current.ContainsNode(Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceGoodsValue)) {
                    NodeValidationContext.Current.AddNode(Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceGoodsValue);
                }
                if (Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceGoodsStartDate.IsRequiredAttribute != null && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceGoodsStartDate.IsRequiredAttribute.Value && !NodeValidationContext.Current.ContainsNode(Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceGoodsStartDate)) {
                    NodeValidationContext.Current.AddNode(Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceGoodsStartDate);
                }
                if (Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceGoodsEndDate.IsRequiredAttribute != null && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceGoodsEndDate.IsRequiredAttribute.Value && !NodeValidationContext.Current.ContainsNode(Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceGoodsEndDate)) {
                    NodeValidationContext.Current.AddNode(Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceGoodsEndDate);
                }
                // The other-compliance group has five fields, a description followed by the usual
                // percentage, value, start and end. The description gets the same
                // required-and-absent test as the numeric and date fields.
                if (Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceOtherDescription.IsRequiredAttribute != null && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceOtherDescription.IsRequiredAttribute.Value && !NodeValidationContext.Current.ContainsNode(Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceOtherDescription)) {
                    NodeValidationContext.Current.AddNode(Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceOtherDescription);
                }
                if (Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceOtherPercentage.IsRequiredAttribute != null && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceOtherPercentage.IsRequiredAttribute.Value && !NodeValidationContext.Current.ContainsNode(Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceOtherPercentage)) {
                    NodeValidationContext.Current.AddNode(Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceOtherPercentage);
                }
                if (Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceOtherValue.IsRequiredAttribute != null && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceOtherValue.IsRequiredAttribute.Value && !NodeValidationContext.Current.ContainsNode(Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceOtherValue)) {
                    NodeValidationContext.Current.AddNode(Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceOtherValue);
                }
                if (Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceOtherStartDate.IsRequiredAttribute != null && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceOtherStartDate.IsRequiredAttribute.Value && !NodeValidationContext.Current.ContainsNode(Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceOtherStartDate)) {
                    NodeValidationContext.Current.AddNode(Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceOtherStartDate);
                }
                // The end date of the other-compliance group closes the compliance fields. Any of
                // these left out because they are optional can still be validated if the base
                // added them.
                if (Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceOtherEndDate.IsRequiredAttribute != null && Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceOtherEndDate.IsRequiredAttribute.Value && !NodeValidationContext.Current.ContainsNode(Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceOtherEndDate)) {
                    NodeValidationContext.Current.AddNode(Model.CurrentAmendment.Value.FinancialSettings.Value.ComplianceOtherEndDate);
                }
                // AdvancePaymentsPercentage follows the same rule as the compliance fields inside
                // this block. It is checked only for ordinary amendments, and it is added only
                // when required and not already present.
                if (Model.CurrentAmendment.Value.FinancialSettings.Value.AdvancePaymentsPercentage.IsRequiredAttribute != null && Model.CurrentAmendment.Value.FinancialSettings.Value.AdvancePaymentsPercentage.IsRequiredAttribute.Value && !NodeValidationContext.Current.ContainsNode(Model.CurrentAmendment.Value.FinancialSettings.Value.AdvancePaymentsPercentage)) {
                    // Example: a schedule amendment with this percentage required never reaches
                    // this add, so it is validated on confirm only if the base class registered
                    // it.
                    NodeValidationContext.Current.AddNode(Model.CurrentAmendment.Value.FinancialSettings.Value.AdvancePaymentsPercentage);
                }

            }

            // This step must stay last. It is the one place that removes a node, and it undoes the
            // AuctionPublishingDate node added earlier whenever that field is hidden. If it moved
            // above that add, a hidden publishing date would still be validated on confirm. Only
            // IsVisible == false triggers the removal, so a visible field stays in the set. It
            // also removes the node if the base class added it.
            if (NodeValidationContext.Current.ContainsNode(this.Model.CurrentAmendment.Value.AuctionPublishingDate) && Model.CurrentAmendment.Value.AuctionPublishingDate.IsVisible == false) {
                // ContainsNode is checked first, so RemoveNode runs only for a node that is
                // present. Example outcomes: required and hidden means it is added above and
                // removed here, so absent. Not required and hidden but added by the base means it
                // is removed here too. Required and visible means it is kept.
                NodeValidationContext.Current.RemoveNode(this.Model.CurrentAmendment.Value.AuctionPublishingDate);
            }
        }
    }
}
