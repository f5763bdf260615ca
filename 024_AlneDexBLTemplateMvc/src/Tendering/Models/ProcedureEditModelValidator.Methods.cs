/*
 * Validation helpers for a procedure edit model, covering request schedule dates, auction dates
 * and BPIN items. MapAndExecuteSpecificDateRules walks the request schedule. For each date it
 * labels the step, copies the matching auction date into the schedule entry through
 * AuctionDateMappings, checks required editable dates, and then runs that date's rules. The
 * validity flag goes in and comes back out, and it can only change from true to false.
 * HasDuplicatedBpin reports whether two BPIN items share a code and a year.
 */
#region Using

using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Community.Contracts.Entities;
using AlneDex.Services.Community.Contracts;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Services.Marketplace.Contracts.Entities;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts;
using System.Xml.Serialization;
using AlneDex.Mvc.Marketplace.Common;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Enums;
using AlneDex.Mvc.Marketplace.Eauctions.Models;
using Fenlalio.CommonLibrary.DocumentsManager.Helpers;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.Reference;
using Fenlalio.CommonLibrary.EntitiesBase;
using AlneDex.ProcurementProcedureDocuments.MetaModel.Documents;
using AlneDex.Mvc.Marketplace.Community.Models;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
using Newtonsoft.Json;

#endregion

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{ 
    /// <summary>
    /// Description: Validator for ProcedureEditModel
    /// </summary>
    public partial class ProcedureEditModelValidator : AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.ProcedureEditModelValidatorGenerated
    {
        #region Methods

        #region UpdateNodeAuction

        /// <summary>
        /// Update Node Auction with CurrentAmendment values
        /// </summary>
        /// <param name="nodeAuction"></param>
        private static void UpdateNodeAuction(ProcedureEditModel node, AlneDex.Mvc.Marketplace.Eauctions.Models.AuctionModelValueNode nodeAuction)
        {
            
             // The auction value is assigned first, and then its date fields are overwritten with
             // the current amendment's dates, so the amendment's dates take precedence over the
             // auction's.
             nodeAuction.Value = node.Auction.Value;
     	   	 nodeAuction.Value.AuctionEndDateTime.Value = node.CurrentAmendment.Value.AuctionEndDateTime.Value;
     	   	 nodeAuction.Value.AuctionPublishingDate.Value = node.CurrentAmendment.Value.AuctionPublishingDate.Value;
     	   	 nodeAuction.Value.AuctionStartDateTime.Value = node.CurrentAmendment.Value.AuctionStartDateTime.Value;
     	   	 nodeAuction.Value.AuctionStartDateTime.Value = node.CurrentAmendment.Value.AuctionStartDateTime.Value;
        }

        #endregion

        #region MapAndExecuteSpecificDateRules

        /// <summary>
        /// Maps all SpecificDateTypes and Execute SpecificDateRules to the corresponding re
        /// </summary>
        /// <param name="node"></param>
        /// <param name="IsValid"></param>
        /// <returns></returns>
        private bool MapAndExecuteSpecificDateRules(ProcedureEditModel node, bool IsValid)
        {
            // This translated step header is shown for the schedule dates. If no translation is
            // found, it falls back to "Settings".
            TranslatorValueWrapper txtDatesStepHeader = new TranslatorValueWrapper() { ScreenCode = "BusinessLine.Tendering.ProcedureEdit.stpRequestSettings", ScopeCode = SentenceTypeDataContract.ScreenClientElement, DefaultValue = new StringValueWrapper("Settings") };

            // Each schedule entry is handled in four stages in this order: step name, auction
            // mapping, required check, rules. The auction mapping must come before the required
            // check, so that a date filled from the auction counts as present.
            foreach (var dateNode in node.CurrentRequest.Value.Schedule.Value.ChildNodes)
            {

                if (dateNode.Value != null)
                {
                    dateNode.Value.SelectedDateTime.StepName = txtDatesStepHeader.Value;
                }


                // This stage runs only when the model has an auction. Without one, schedule dates
                // keep whatever was selected on the screen.
                if (node.Auction != null && node.Auction.Value != null)
                {
                    TranslatorValueWrapper txtAuctionStepHeader = new TranslatorValueWrapper() { ScreenCode = "BusinessLine.Tendering.ProcedureEdit.stpRequestSettings", ScopeCode = SentenceTypeDataContract.ScreenClientElement, DefaultValue = new StringValueWrapper("Settings") };

                    node.Auction.StepName = txtAuctionStepHeader.Value;
                    
                    // This may overwrite the entry's SelectedDateTime with an auction date,
                    // depending on the entry's date type.
                    AuctionDateMappings(dateNode, node.Auction.Value);

                }


                if (dateNode.Value != null)
                {
                    var editable = dateNode.Value.Editable.Value;

                    // A date is checked for presence only when it is both editable and required.
                    // Read-only or optional dates are never flagged here.
                    if (editable.Value)
                    {
                        var required = dateNode.Value.Required.Value;

                        if (required.Value)
                        {
                            if (!dateNode.Value.SelectedDateTime.HasValue)
                            {
                                // The flag is only ever set to false, so one missing date fails
                                // the whole validation even if later dates pass.
                                IsValid = false;
                                ValidationHelper.AddValidationErrorMessage(dateNode.Value.SelectedDateTime, ValidationMessagesTypeEnum.Required, dateNode.Value.Label.Value + " is required.", null, null, null, null, null);
                            }
                        }


                    }

                }


                if (dateNode.Value != null)
                {
                    // Rules run only for editable dates that have a value and a rule list. This
                    // keeps a missing date from producing both a required error and rule errors.
                    if (dateNode.Value.Editable.Value.Value && dateNode.Value.SelectedDateTime.HasValue && dateNode.Value.Rules.Value != null)
                    {
                        // This call is made again for every date entry that reaches this point,
                        // each time before that entry's rules run.
                        GetExecuteSpecificDateRulesOverSpecificTargetCountryCode(node);
                        foreach (var ruleNode in dateNode.Value.Rules.Value.ChildNodes)
                        {

                            

                            // The flag is passed by reference, so any rule can set it to false.
                            // The whole schedule goes in along with the current date and rule, so
                            // a rule can compare against other dates, the auction, the procedure
                            // country and the time zone.
                            ExecuteSpecificDateRule(
                                node.CurrentRequest.Value.Schedule,
                                node.CurrentRequestStep.Value,
                                ref IsValid,
                                dateNode,
                                ruleNode,
                                node.Auction,
                                node.CurrentRequest.Value.ProcedureCountryCode.Value,
                                node.CurrentRequest.Value.TimeZoneCode.Value);

                        }


                    }

                }




            }

            // This returns the caller's flag unless some check above set it to false.
            return IsValid;
        }

        #endregion

        #region CheckIfRequestDateModelValueNodeHasValue

        /// <summary>
        /// This returns true only when every level of the node chain exists and the selected date
        /// time holds a value. A null at any level gives false instead of an exception.
        /// </summary>
        private static bool CheckIfRequestDateModelValueNodeHasValue(RequestDateModelValueNode dateModelValueNode)
        {
            if (dateModelValueNode != null &&
                dateModelValueNode.Value != null &&
                dateModelValueNode.Value.SelectedDateTime != null)
            {
                var selectedDateTimeValue = dateModelValueNode.Value.SelectedDateTime.Value;
                if (selectedDateTimeValue != null)
                {
                    // This returns whether the selected date time holds a value.
                    return dateModelValueNode.Value.SelectedDateTime.Value.HasValue;
                }
            }

            return false;
        }

        #endregion
        
        #region AuctionDateMappings

       
        /// <summary>
        /// This copies one auction date into a schedule entry when the entry's date type names an
        /// auction date. Entries with no type, a null type value, or a non-auction type are left
        /// unchanged. The dateNode argument itself must not be null.
        /// </summary>
        private void AuctionDateMappings(AlneDex.Mvc.Marketplace.Tendering.Models.RequestDateModelValueNode dateNode, AlneDex.Mvc.Marketplace.Eauctions.Models.AuctionModel auctionModel)
        {
            // Mapping Specific Date Type to the Auction dates
            if (dateNode.Value != null && dateNode.Value.Type != null)
            {
                var dateModelValue = dateNode.Value.Type.Value;

                if (dateModelValue != null)
                {

                    

                    var dateValue = dateModelValue.Value;

                    switch (dateValue)
                    {
                        // The general auction date type takes the date on which participants are
                        // published, not the publishing date.
                        case DateTypeDataContract.AuctionDate:
                            {
                                dateNode.Value.SelectedDateTime.Value = auctionModel.AuctionPublishParticipantsDateTime.Value;
                                return;
                            }
                        case DateTypeDataContract.AuctionStartDate:
                            {
                                dateNode.Value.SelectedDateTime.Value = auctionModel.AuctionStartDateTime.Value;
                                return;
                            }
                        case DateTypeDataContract.AuctionEndDate:
                            {
                                dateNode.Value.SelectedDateTime.Value = auctionModel.AuctionEndDateTime.Value;
                                return;
                            }
                        case DateTypeDataContract.AuctionPublishingDate:
                            {
                                dateNode.Value.SelectedDateTime.Value = auctionModel.AuctionPublishingDate.Value;
                                return;
                            }
                        // Any non-auction date type keeps the value the user selected.
                        default:
                            {
                                return;
                            }
                            


                    }

                }

            }
        }



        #endregion

        #region HasDuplicatedBpin
        /// <summary>
        /// This compares every item with every item in the list, so the cost grows with the square
        /// of the item count. An empty list returns false.
        /// </summary>
        private bool HasDuplicatedBpin(NodeBase<AlneDex.Mvc.Marketplace.ExternalIntegration.Models.BPINItemModelValueNode> bpinItems)
        {
            int totalItems;
            foreach (AlneDex.Mvc.Marketplace.ExternalIntegration.Models.BPINItemModelValueNode item in bpinItems)
            {
                // The count restarts for each outer item. The item always matches itself, so a
                // count of 2 means that a second item exists.
                totalItems = 0;
                foreach (AlneDex.Mvc.Marketplace.ExternalIntegration.Models.BPINItemModelValueNode itemToCompare in bpinItems)
                {
                    // An item is counted only when its BPIN code is present and not empty, and it
                    // matches on both code and year. For example, with (A,2020), (B,2020) and
                    // (A,2020), the first item counts itself and then the third, which reaches 2.
                    if (item.Value.BPINCode.HasValue && !String.IsNullOrEmpty(item.Value.BPINCode.Value) && item.Value.BPINCode.Value == itemToCompare.Value.BPINCode.Value && item.Value.Year.Value == itemToCompare.Value.Year.Value)
                    {
                        totalItems++;                        
                    }

                    // The count is checked after each comparison, so the method returns true as
                    // soon as a second match is found, without scanning the rest.
                    if (totalItems > 1)
                    {                                  
                        return true;
                    }
                }
            }

            return false;
        }


        #endregion HasDuplicatedBpin


        #endregion

    }
}
