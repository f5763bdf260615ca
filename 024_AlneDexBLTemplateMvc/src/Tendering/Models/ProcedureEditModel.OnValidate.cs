/*
 * Adds lot-related business rules to the procedure edit model's validation and provides a few
 * small helpers. The rules run against the amendment and its lots in the amendment-request
 * perspective, and against the request and its lots otherwise. Validation starts from the base
 * result and can only lower it to false, attaching each error message to the node it concerns. The
 * helpers copy a division from the data sheet manager model, make the announcement id
 * conditionally required, and build the time zone list from a shared reference data cache.
 */
using static AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.DataSheetManager.DataSheet.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using System;
using System.Linq;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.ReferenceData.Mvc.Core.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    public partial class ProcedureEditModel : ProcedureEditModelGenerated, IDataSheetManagerIncludingModel
    {
        /// <summary>
        /// Each failing rule sets the result to false, and nothing sets it back to true, so every
        /// message raised in one pass is kept and any single failure makes the whole validation
        /// fail.
        /// </summary>
        protected override bool OnValidate()
        {
            var validationResult = base.OnValidate();


            // Both branches apply the same two rules; only the nodes differ, so a change to one
            // rule normally has to be made in both branches.
            if (CurrentPerspective == ProcedureEditPerspectiveEnum.AmendmentRequest)
            {
                if (CurrentAmendment.HasValue)
                {
                    // The cast reads HasValue on the DefineLots node itself. This rule runs only
                    // when the node has a value and the validation context allows both the node
                    // and this specific business rule.
                    if (NodeValidationContext.ShouldValidateNode(CurrentAmendment.Value.DefineLots) &&
                        NodeValidationContext.ShouldValidateNodeRule(CurrentAmendment.Value.DefineLots,
                            ProcedureEditModelValidationBusinessRuleEnum.DefineLotsAtLeastOneLot) && (((ValueNodeBase<Nullable<Boolean>, INode>) CurrentAmendment.Value.DefineLots).HasValue) )
                    {
                        // Defining lots while the lots collection holds no value puts the error on
                        // the DefineLots node rather than on the lots.
                        if (CurrentAmendment.Value.DefineLots.Value == true &&
                            !CurrentAmendmentLots.HasValue)
                        {
                            validationResult = false;
                            ValidationHelper.AddValidationErrorMessage(CurrentAmendment.Value.DefineLots,
                                ValidationMessagesTypeEnum.ValidationError,
                                TenderingMessages.DefineLotsAtLeastOneLot);
                        }
                    }

                    // Unlike the first rule, this one asks the context only about the node and not
                    // about a named business rule.
                    if (NodeValidationContext.ShouldValidateNode(CurrentAmendment.Value.LimitRepliesToSmallCompaniesByLot) && ((ValueNodeBase<Nullable<Boolean>, INode>) CurrentAmendment.Value.LimitRepliesToSmallCompaniesByLot).HasValue)
                    {
                        if (CurrentAmendment.Value.LimitRepliesToSmallCompaniesByLot.Value == true &&
                            CurrentAmendmentLots.HasValue)
                        {
                            
                            // A single lot with an unset small-company flag is enough to raise
                            // this error, and the equal-value check below is then skipped for this
                            // pass.
                            if (CurrentAmendmentLots.Value.Any(l => !l.Value.LimitRepliesToSmallCompanies.Value.HasValue))
                            {
                                validationResult = false;

                                // There is at least one Lot with no value. Show error in Lots
                                ValidationHelper.AddValidationErrorMessage(CurrentAmendmentLots,
                                    ValidationMessagesTypeEnum.ValidationError,
                                    TenderingMessages.LotLimitToSmallCompaniesRequired);
                            }
                            else if (CurrentAmendmentLots.Value.Count() > 0){
                                // Reached only when every lot has a flag and there is at least one
                                // lot, so an empty collection raises neither error. Every lot is
                                // compared with the first: lots flagged true, true give no
                                // difference and raise the error, while true, false passes.
                                // Limiting by lot therefore requires at least two different flag
                                // values.
                                var lots = CurrentAmendmentLots.Value;

                                // Test if all Lots have the same value
                                    if (!lots.Any(l => l.Value.LimitRepliesToSmallCompanies.Value != lots.First().Value.LimitRepliesToSmallCompanies.Value))
                                    {
                                        validationResult = false;

                                        // All Lots have the same value. Show error in Lots
                                        ValidationHelper.AddValidationErrorMessage(CurrentAmendmentLots,
                                            ValidationMessagesTypeEnum.ValidationError,
                                            TenderingMessages.LotsLimitLotToSmallCompaniesEqualValue);
                                    }

                            }


                        }
                    }
                }
            }
            else
            {
                if (CurrentRequest.HasValue)
                {
                    if (NodeValidationContext.ShouldValidateNode(CurrentRequest.Value.DefineLots) &&
                        NodeValidationContext.ShouldValidateNodeRule(CurrentRequest.Value.DefineLots,
                            ProcedureEditModelValidationBusinessRuleEnum
                                .DefineLotsAtLeastOneLot) && (((ValueNodeBase<Nullable<Boolean>, INode>) CurrentRequest.Value.DefineLots).HasValue))
                    {
                        // object.Equals matches only a boxed true, so a null or false inner value
                        // behaves like the == true test in the amendment branch.
                        if (object.Equals(CurrentRequest.Value.DefineLots.Value.Value, true) &&
                            !CurrentLots.HasValue)
                        {
                            validationResult = false;
                            ValidationHelper.AddValidationErrorMessage(CurrentRequest.Value.DefineLots,
                                ValidationMessagesTypeEnum.ValidationError,
                                TenderingMessages.DefineLotsAtLeastOneLot);
                        }
                    }

                    if (NodeValidationContext.ShouldValidateNode(CurrentRequest.Value.LimitRepliesToSmallCompaniesByLot) && ((ValueNodeBase<Nullable<Boolean>, INode>) CurrentRequest.Value.LimitRepliesToSmallCompaniesByLot).HasValue)
                    {
                        if (CurrentRequest.Value.LimitRepliesToSmallCompaniesByLot.Value == true &&
                                   CurrentLots.HasValue)
                        {
                            // Same required-flag check as the amendment branch, but the error is
                            // attached to CurrentLots.
                            if (CurrentLots.Value.Any(l => !l.Value.LimitRepliesToSmallCompanies.Value.HasValue))
                            {
                                validationResult = false;

                                // There is at least one Lot with no value. Show error in Lots
                                ValidationHelper.AddValidationErrorMessage(CurrentLots,
                                    ValidationMessagesTypeEnum.ValidationError,
                                    TenderingMessages.LotLimitToSmallCompaniesRequired);
                            }
                            else if (CurrentLots.Value.Count() > 0)
                            {
                                // Same all-equal test as above: with a single lot there is nothing
                                // to differ from the first, so one lot always raises this error.
                                var lots = CurrentLots.Value;

                                // Test if all Lots have the same value
                                if (!lots.Any(l => l.Value.LimitRepliesToSmallCompanies.Value != lots.First().Value.LimitRepliesToSmallCompanies.Value))
                                {
                                    validationResult = false;

                                    // All Lots have the same value. Show error in Lots
                                    ValidationHelper.AddValidationErrorMessage(CurrentLots,
                                        ValidationMessagesTypeEnum.ValidationError,
                                        TenderingMessages.LotsLimitLotToSmallCompaniesEqualValue);
                                }

                            }


                        }
                    }
                }
            }

            // True only if the base validation passed and neither lot rule failed.
            return validationResult;
        }

        public void UpdateIncludingModel(DataSheetManagerModel model)
        {
            // Overwrites the request's division with the one currently chosen in the data sheet
            // manager model.
            CurrentRequestDivision.Value = model.CurrentDivision.Value;
        }

        public void SetAnnouncementIdAsRequired()
        {
            // CurrentRequest must already hold a value when this is called. The delegate runs each
            // time the attribute is read, so AnnouncementId is required only while
            // NationalOfficialPlatformOriginated is true. A null flag counts as not required, and
            // the flag is read from whatever CurrentRequest holds at that moment.
            CurrentRequest.Value.AnnouncementId.IsRequiredAttribute =
                new DelegateValueWrapper<bool>(() => CurrentRequest.Value.NationalOfficialPlatformOriginated.Value ??
                                                     false);
        }

        public override TimeZoneRefDataModelValueNodeCollectionValueNode GetTimeZones()
        {
            // A new node is built on every call, so callers do not share one wrapper.
            var value = new TimeZoneRefDataModelValueNodeCollectionValueNode();

            // The entries come from the singleton time zone cache rather than from this model's
            // own state.
            value.Value = AlneDex.ReferenceData.Mvc.Client.Helpers.TimeZoneRefDataCache.Instance.GetAllAsNodeList();

            return value;
        }
    }
}
