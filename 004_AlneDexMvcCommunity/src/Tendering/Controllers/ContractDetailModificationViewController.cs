/*
 * Builds the localized text for each row of a contract detail modification view by overriding span
 * initializers of a generated base controller. Each Initialize...GenElement override lets the base
 * create the span, then passes the row's model node to a private Handle helper. That helper looks
 * up the target field's display name through TranslatorManager, falling back to the enum member
 * name, and writes a formatted sentence into the span's Text. Date fields are shown as relative
 * "how long ago" text, list-backed fields are mapped from unique identifiers to cached
 * descriptions, and numeric fields are reformatted for the user's culture. IsFieldDate,
 * IsBusinessItem and IsFieldDocuments classify a field by parsing its string form into the
 * field-type enum, and further overrides set the state label, the change-state sentence and a
 * document download redirect.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.Mvc.Community.Tendering.Controllers.Generated;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community.Contracts.SupportData;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.Common;
using System.Globalization;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common.Exceptions;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using Caching = AlneDex.Services.Community.Contracts.Caching;

namespace AlneDex.Mvc.Community.Tendering.Controllers
{
    /// <summary>
    /// Controller for the ContractDetailModificationView, which is a view used to create and update new/already existing ContractDetailModification instances
    /// </summary>
    public class ContractDetailModificationViewController : ContractDetailModificationViewControllerGenerated
    {
        /// <summary>
        /// Method used to initialize the fields used to be shown the date for ContractDetailModificationDetail in SUPERFINAL view
        /// </summary>
        public override Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeChangedFieldDateGenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.ContractDetailModificationDetailModelValueNode item, int rowIdxModificationDetail)
        {
            // The base builds the span, and this override only overwrites its Text afterwards, so
            // every other setting the base applied to the span is kept.
            var changedFieldGenSpan = base.InitializeChangedFieldDateGenElement(parent, item, rowIdxModificationDetail);
            // The changed-date sentence needs both values of the row, OldValue and NewValue, and
            // each is turned into relative time text before formatting.
            HandleChangedDateElement(item, changedFieldGenSpan);
            return changedFieldGenSpan;
        }

        /// <summary>
        /// Method used to initialize the fields used to be shown the date for ContractDetailModificationDetail in SUPERFINAL view
        /// </summary>
        public override Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeAddedFieldDateGenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.ContractDetailModificationDetailModelValueNode item, int rowIdxModificationDetail)
        {
            // As in the changed case, the base span is reused and only its text is replaced.
            var addedFieldDateSpan = base.InitializeAddedFieldDateGenElement(parent, item, rowIdxModificationDetail);
            // An added date has no previous value, so only the field name and the relative form of
            // NewValue reach the sentence.
            HandleAddedDate(item, addedFieldDateSpan);
            return addedFieldDateSpan;
        }

        /// <summary>
        /// Method used to initialize the fields used to be shown the date for ContractDetailModificationDetail in SUPERFINAL view
        /// </summary>
        public override Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeRemovedFieldDateGenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.ContractDetailModificationDetailModelValueNode item, int rowIdxModificationDetail)
        {
            // The removed-date span also comes from the base, and its text is set by the helper
            // below.
            var removedFieldDateSpan = base.InitializeRemovedFieldDateGenElement(parent, item, rowIdxModificationDetail);
            // A removed date shows no date value at all, only the translated field name.
            HandleRemovedDate(item, removedFieldDateSpan);
            return removedFieldDateSpan;
        }

        /// <summary>
        /// Method used to initialize the fields used to be shown the date for ContractDetailModificationDetail (for supplier) in SUPERFINAL view
        /// </summary>
        public override Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeSupplierChangedFieldDateGenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.ContractDetailModificationDetailModelValueNode item, int rowIdxSupplierModificationDetail)
        {
            // The supplier variant differs from the non-supplier one only in which base
            // initializer builds the span; the row index goes to the base and is not used by the
            // helper.
            var changedFieldGenSpan = base.InitializeSupplierChangedFieldDateGenElement(parent, item, rowIdxSupplierModificationDetail);
            // The same helper as the non-supplier changed-date row is used, so both audiences see
            // identical wording for the same item.
            HandleChangedDateElement(item, changedFieldGenSpan);
            return changedFieldGenSpan;
        }

        /// <summary>
        /// Method used to initialize the fields used to be shown the date for ContractDetailModificationDetail (for supplier) in SUPERFINAL view
        /// </summary>
        public override Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeSupplierAddedFieldDateGenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.ContractDetailModificationDetailModelValueNode item, int rowIdxSupplierModificationDetail)
        {
            // The supplier added-date span is built by its own base initializer.
            var addedFieldDateSpan = base.InitializeSupplierAddedFieldDateGenElement(parent, item, rowIdxSupplierModificationDetail);
            // Shares HandleAddedDate with the non-supplier path, so a change to that helper
            // affects both lists.
            HandleAddedDate(item, addedFieldDateSpan);
            return addedFieldDateSpan;


        }

        /// <summary>
        /// Method used to initialize the fields used to be shown the date for ContractDetailModificationDetail (for supplier) in SUPERFINAL view
        /// </summary>
        public override Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeSupplierRemovedFieldDateGenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.ContractDetailModificationDetailModelValueNode item, int rowIdxSupplierModificationDetail)
        {
            // The supplier removed-date span is built by its own base initializer.
            var removedFieldDateSpan = base.InitializeSupplierRemovedFieldDateGenElement(parent, item, rowIdxSupplierModificationDetail);
            // Shares HandleRemovedDate with the non-supplier path.
            HandleRemovedDate(item, removedFieldDateSpan);
            return removedFieldDateSpan;

        }

        /// <summary>
        /// protected method to see if the field is of type date
        /// </summary>
        protected override bool IsFieldDate(object arg0)
        {
            // Defaults to false, so any argument whose string form does not parse as a field-type
            // enum value counts as not a date.
            bool instance = false;
            ContractDetailModificationDetailFieldTypeDataContract parsedIsFieldDate;
            // arg0 must not be null because ToString is called on it. Enum.TryParse is
            // case-sensitive here, so "contractstartdate" fails to parse and yields false. A
            // numeric string such as "3" does parse and is then compared like any other value.
            if (Enum.TryParse(arg0.ToString(), out parsedIsFieldDate))
            {
                // A plain OR-chain of enum members: a new date field type gets relative date
                // formatting only after it is added here. For example, the input
                // "ContractEndDate2" parses to that member and returns true, while "ContractPrice"
                // parses but matches nothing and returns false.
                instance = parsedIsFieldDate == ContractDetailModificationDetailFieldTypeDataContract.ContractStartDate || 
                    parsedIsFieldDate == ContractDetailModificationDetailFieldTypeDataContract.ContractStartDate2 || 
                    parsedIsFieldDate == ContractDetailModificationDetailFieldTypeDataContract.ContractEndDate || 
                    parsedIsFieldDate == ContractDetailModificationDetailFieldTypeDataContract.ContractEndDate2 || 
                    parsedIsFieldDate == ContractDetailModificationDetailFieldTypeDataContract.ContractFinishDate || 
                    parsedIsFieldDate == ContractDetailModificationDetailFieldTypeDataContract.ContractFinishDate2 || 
                    parsedIsFieldDate == ContractDetailModificationDetailFieldTypeDataContract.ContractExpirationDate || 
                    parsedIsFieldDate == ContractDetailModificationDetailFieldTypeDataContract.ContractExpirationDate2 || 
                    parsedIsFieldDate == ContractDetailModificationDetailFieldTypeDataContract.ContractCompleteDate || 
                    parsedIsFieldDate == ContractDetailModificationDetailFieldTypeDataContract.ContractCompleteDate2 ||
                    parsedIsFieldDate == ContractDetailModificationDetailFieldTypeDataContract.ContractServiceFulfilmentPeriod1StartDate ||
                    parsedIsFieldDate == ContractDetailModificationDetailFieldTypeDataContract.ContractServiceFulfilmentPeriod1StartDate2 ||
                    parsedIsFieldDate == ContractDetailModificationDetailFieldTypeDataContract.ContractExecutionStartDate ||
                    parsedIsFieldDate == ContractDetailModificationDetailFieldTypeDataContract.ContractExecutionStartDate2 ||
                    parsedIsFieldDate == ContractDetailModificationDetailFieldTypeDataContract.ContractSupplyFulfilmentPeriod1StartDate ||
                    parsedIsFieldDate == ContractDetailModificationDetailFieldTypeDataContract.ContractSupplyFulfilmentPeriod1StartDate2 ||
                    parsedIsFieldDate == ContractDetailModificationDetailFieldTypeDataContract.ContractWorksFulfilmentPeriod1StartDate ||
                    parsedIsFieldDate == ContractDetailModificationDetailFieldTypeDataContract.ContractWorksFulfilmentPeriod1StartDate2 ||
                    parsedIsFieldDate == ContractDetailModificationDetailFieldTypeDataContract.ContractServiceFulfilmentPeriod1EndDate ||
                    parsedIsFieldDate == ContractDetailModificationDetailFieldTypeDataContract.ContractServiceFulfilmentPeriod1EndDate2 ||
                    parsedIsFieldDate == ContractDetailModificationDetailFieldTypeDataContract.ContractServiceFulfilmentPeriod2StartDate ||
                    parsedIsFieldDate == ContractDetailModificationDetailFieldTypeDataContract.ContractServiceFulfilmentPeriod2StartDate2 ||
                    parsedIsFieldDate == ContractDetailModificationDetailFieldTypeDataContract.ContractExecutionEndDate ||
                    parsedIsFieldDate == ContractDetailModificationDetailFieldTypeDataContract.ContractExecutionEndDate2 ||
                    parsedIsFieldDate == ContractDetailModificationDetailFieldTypeDataContract.ContractSupplyFulfilmentPeriod1EndDate ||
                    parsedIsFieldDate == ContractDetailModificationDetailFieldTypeDataContract.ContractSupplyFulfilmentPeriod1EndDate2 ||
                    parsedIsFieldDate == ContractDetailModificationDetailFieldTypeDataContract.ContractSupplyFulfilmentPeriod2StartDate ||
                    parsedIsFieldDate == ContractDetailModificationDetailFieldTypeDataContract.ContractSupplyFulfilmentPeriod2StartDate2 ||
                    parsedIsFieldDate == ContractDetailModificationDetailFieldTypeDataContract.ContractWorksFulfilmentPeriod1EndDate ||
                    parsedIsFieldDate == ContractDetailModificationDetailFieldTypeDataContract.ContractWorksFulfilmentPeriod1EndDate2 ||
                    parsedIsFieldDate == ContractDetailModificationDetailFieldTypeDataContract.ContractWorksFulfilmentPeriod2StartDate ||
                    parsedIsFieldDate == ContractDetailModificationDetailFieldTypeDataContract.ContractWorksFulfilmentPeriod2StartDate2 ||
                    parsedIsFieldDate == ContractDetailModificationDetailFieldTypeDataContract.ContractServiceFulfilmentPeriod2EndDate;
            }
            return instance;
        }

        /// <summary>
        /// Method to format Date values as how long ago DateTime values
        /// </summary>
        protected override StringValueWrapper FormatToHowLongAgoDateTime(StringValueNode dateTime)
        {
            // Starts at DateTime.MinValue and is only read after TryParse has succeeded and
            // overwritten it.
            DateTime dateTimeFull = new DateTime();
            // An empty wrapper is what comes back when the node has no value or holds an empty
            // string.
            StringValueWrapper wrapper = new StringValueWrapper();
            // Parsing uses the invariant culture. AssumeUniversal reads a string without an offset
            // as UTC, and AdjustToUniversal converts any offset to UTC, so a value carrying a
            // +02:00 offset is shifted back two hours.
            if (dateTime.HasValue && !string.IsNullOrEmpty(dateTime.Value) && DateTime.TryParse(dateTime.Value, CommonCultureHelper.Invariant, DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal, out dateTimeFull))
            {
                // AdjustToUniversal already yields a Utc kind; SpecifyKind states it explicitly
                // before the value is handed to the formatter together with the user's time zone
                // code.
                dateTimeFull = DateTime.SpecifyKind(dateTimeFull, DateTimeKind.Utc);
                // The relative phrase comes from the shared DataFormatServiceBase instance, using
                // the current MVC culture name and the time zone code from the current user
                // context.
                wrapper.Value = (Fenlalio.CommonLibrary.Services.DataFormatServiceBase.Instance.FormatToHowLongAgoDateTimePattern(dateTimeFull, MvcCultureHelper.Current.Name, CurrentUserContext.UserTimeZoneCode));
            }
            else if (dateTime.HasValue && !string.IsNullOrEmpty(dateTime.Value))
            {
                // Non-empty text that does not parse as a date is shown as stored, so such a value
                // under a date field still appears instead of being dropped.
                wrapper.Value = (dateTime.Value);
            }

            return wrapper;
        }

        /// <summary>
        /// Writes the changed-date sentence with three arguments: {0} the translated field name,
        /// {1} the relative old date and {2} the relative new date. The translation key is the
        /// fixed prefix plus the enum member name, so ContractEndDate looks up the key ending in
        /// ".ContractEndDate".
        /// </summary>
        private void HandleChangedDateElement(AlneDex.Mvc.Community.Tendering.Models.ContractDetailModificationDetailModelValueNode item, Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan changedFieldGenSpan)
        {
            // Concatenating the enum value with the prefix uses the member's name, and the lookup
            // is made as a Db sentence.
            var targetFieldName = TranslatorManager.GetSentenceValue("CommonLibrary.Common.ContractDetailModificationDetailFieldType." + item.Value.TargetFieldName.Value, SentenceType.Db);
            if (String.IsNullOrEmpty(targetFieldName))
            {
                // When no translation exists, the enum member name itself becomes the label, so
                // the sentence is never built with an empty field name.
                targetFieldName = item.Value.TargetFieldName.Value.ToString();
            }

            // String.Format inserts each StringValueWrapper returned by FormatToHowLongAgoDateTime
            // through the wrapper's own string conversion.
            changedFieldGenSpan.Text = new StringValueWrapper(String.Format(global::AlneDex.Mvc.Community.Helpers.CommunitySentences.TenderingMessages.ContractDetailModificationDetailFieldChanged.Value, targetFieldName, FormatToHowLongAgoDateTime(item.Value.OldValue), FormatToHowLongAgoDateTime(item.Value.NewValue)));

        }

        /// <summary>
        /// Builds the added-date sentence from the field name and the relative new date only,
        /// because an added value has nothing to compare against.
        /// </summary>
        private void HandleAddedDate(AlneDex.Mvc.Community.Tendering.Models.ContractDetailModificationDetailModelValueNode item, Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan addedFieldDateSpan)
        {
            var targetFieldName = TranslatorManager.GetSentenceValue("CommonLibrary.Common.ContractDetailModificationDetailFieldType." + item.Value.TargetFieldName.Value, SentenceType.Db);
            if (String.IsNullOrEmpty(targetFieldName))
            {
                targetFieldName = item.Value.TargetFieldName.Value.ToString();
            }
            // Only NewValue is formatted here; OldValue of an added row is not read.
            addedFieldDateSpan.Text = new StringValueWrapper(String.Format(global::AlneDex.Mvc.Community.Helpers.CommunitySentences.TenderingMessages.ContractDetailModificationDetailFieldChanged.Value, targetFieldName, FormatToHowLongAgoDateTime(item.Value.NewValue)));

        }

        /// <summary>
        /// Static because it needs no instance state: unlike the other two date helpers, it never
        /// calls FormatToHowLongAgoDateTime.
        /// </summary>
        private static void HandleRemovedDate(AlneDex.Mvc.Community.Tendering.Models.ContractDetailModificationDetailModelValueNode item, Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan removedFieldDateSpan)
        {
            var targetFieldName = TranslatorManager.GetSentenceValue("CommonLibrary.Common.ContractDetailModificationDetailFieldType." + item.Value.TargetFieldName.Value, SentenceType.Db);
            if (String.IsNullOrEmpty(targetFieldName))
            {
                targetFieldName = item.Value.TargetFieldName.Value.ToString();
            }
            // The sentence is filled with the translated field name as its single argument.
            removedFieldDateSpan.Text = new StringValueWrapper(String.Format(global::AlneDex.Mvc.Community.Helpers.CommunitySentences.TenderingMessages.ContractDetailModificationDetailFieldChanged.Value, targetFieldName));

        }
        
        /// <summary>
        /// Method used to initialize the remove of contract detail field generic element
        /// </summary>
        public override Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeRemovedOtherFieldGenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.ContractDetailModificationDetailModelValueNode item, int rowIdxModificationDetail)
        {
            // The removed non-date field span comes from the base initializer, and its text is
            // replaced by the helper.
            var removedItemGenSpan = base.InitializeRemovedOtherFieldGenElement(parent, item, rowIdxModificationDetail);
            // HandleRemovedOtherField decides between the ContractPrice wording and the general
            // removed-field wording.
            HandleRemovedOtherField(item, removedItemGenSpan);
            return removedItemGenSpan;
        }


        /// <summary>
        /// Method used to initialize in SuperFinal the contract detail value that was changed generic element
        /// </summary>
        public override Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeChangedOtherFieldGenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.ContractDetailModificationDetailModelValueNode item, int rowIdxModificationDetail)
        {
            // Builds the span for a changed non-date field before its text is set.
            var changedFieldGenSpan = base.InitializeChangedOtherFieldGenElement(parent, item, rowIdxModificationDetail);

            // This helper rewrites item.Value.OldValue and NewValue in place into display text.
            // Anything that reads this item afterwards therefore sees descriptions, translated
            // labels or culture-formatted numbers instead of the stored values.
            HandleChangedOtherField(item, changedFieldGenSpan);

            return changedFieldGenSpan;
        }

        /// <summary>
        /// Method used to initialize in SuperFinal the contract detail value that was added generic element
        /// </summary>
        public override Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeAddedOtherFieldGenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.ContractDetailModificationDetailModelValueNode item, int rowIdxModificationDetail)
        {
            // Builds the span for an added non-date field.
            var addedFieldGenSpan = base.InitializeAddedOtherFieldGenElement(parent, item, rowIdxModificationDetail);

            // The added text uses NewValue as stored, with no lookup or number formatting.
            HandleAddedOtherField(item, addedFieldGenSpan);

            return addedFieldGenSpan;
        }

        /// <summary>
        /// Method used to initialize in SuperFinal the contract detail value that was removed generic element(for supplier)
        /// </summary>
        public override Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeSupplierRemovedOtherFieldGenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.ContractDetailModificationDetailModelValueNode item, int rowIdxSupplierModificationDetail)
        {
            // The supplier removed span uses its own base initializer but the same text helper as
            // the non-supplier row.
            var removedFieldGenSpan = base.InitializeSupplierRemovedOtherFieldGenElement(parent, item, rowIdxSupplierModificationDetail);
            // Shared helper, so the ContractPrice special case applies to supplier rows as well.
            HandleRemovedOtherField(item, removedFieldGenSpan);


            return removedFieldGenSpan;
        }

        /// <summary>
        /// Method used to initialize in SuperFinal the contract detail value that was changed generic element(for supplier)
        /// </summary>
        public override Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeSupplierChangedOtherFieldGenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.ContractDetailModificationDetailModelValueNode item, int rowIdxSupplierModificationDetail)
        {
            // The supplier changed span uses its own base initializer.
            var changedFieldGenSpan = base.InitializeSupplierChangedOtherFieldGenElement(parent, item, rowIdxSupplierModificationDetail);
            // Runs the same in-place value conversion as the non-supplier path, so supplier rows
            // get the same lookups and number formatting.
            HandleChangedOtherField(item, changedFieldGenSpan);

            return changedFieldGenSpan;
        }

        /// <summary>
        /// Method used to initialize in SuperFinal the contract detail value that was added generic element(for supplier)
        /// </summary>
        public override Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeSupplierAddedOtherFieldGenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.ContractDetailModificationDetailModelValueNode item, int rowIdxSupplierModificationDetail)
        {
            // The supplier added span uses its own base initializer.
            var addedFieldGenSpan = base.InitializeSupplierAddedOtherFieldGenElement(parent, item, rowIdxSupplierModificationDetail);
            // The shared helper also gives supplier rows the fixed ContractPrice added wording.
            HandleAddedOtherField(item, addedFieldGenSpan);

            return addedFieldGenSpan;
        }


        /// <summary>
        /// ContractPrice removals get a fixed screen sentence that carries no field name, and every
        /// other field gets the removed-field sentence with its translated name as {0}.
        /// </summary>
        private static void HandleRemovedOtherField(AlneDex.Mvc.Community.Tendering.Models.ContractDetailModificationDetailModelValueNode item, Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan removedOtherFieldSpan)
        {
            // The field name is resolved before the ContractPrice check, even though that branch
            // does not use it.
            var targetFieldName = TranslatorManager.GetSentenceValue("CommonLibrary.Common.ContractDetailModificationDetailFieldType." + item.Value.TargetFieldName.Value, SentenceType.Db);
            if (String.IsNullOrEmpty(targetFieldName))
            {
                targetFieldName = item.Value.TargetFieldName.Value.ToString();
            }
            ContractDetailModificationDetailFieldTypeDataContract parsedTargetFieldName;
            
            // The enum value is compared by parsing its own string form back into the enum. For
            // example, a TargetFieldName of ContractPrice parses to ContractPrice and takes the
            // early return.
            if (Enum.TryParse(item.Value.TargetFieldName.Value.ToString(), out parsedTargetFieldName) && parsedTargetFieldName == ContractDetailModificationDetailFieldTypeDataContract.ContractPrice)
            {
                // This case looks up a Screen sentence key and passes an inline default text,
                // instead of formatting the field-name sentence.
                removedOtherFieldSpan.Text = new StringValueWrapper(TranslatorManager.GetSentenceValue("Community.Tendering.RequestAmendmentView.spnASPGRItemWasRemovedGen@", SentenceType.Screen, "A CDP was removed"));

                // The return keeps the general removed-field sentence below from overwriting the
                // ContractPrice text.
                return;
            }


            // This is the general case, where the translated or raw field name fills {0} of the
            // removed-field sentence.
            removedOtherFieldSpan.Text = new StringValueWrapper(String.Format(global::AlneDex.Mvc.Community.Helpers.CommunitySentences.TenderingMessages.ContractDetailModificationDetailFieldRemoved.Value, targetFieldName));
        }


        /// <summary>
        /// Turns the stored old and new values into display text according to the field type. Then,
        /// if only a new value exists, it moves that value into the old slot, and finally picks one
        /// of four sentences. Field types not named in the switch keep their stored text. The
        /// node's values are overwritten in place rather than copied.
        /// </summary>
        private void HandleChangedOtherField(AlneDex.Mvc.Community.Tendering.Models.ContractDetailModificationDetailModelValueNode item, Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan changedOtherFieldSpan)
        {
            //handle return Delivery condition
            var enumName = "CommonLibrary.Common.ContractDetailModificationDetailFieldType.";
            // enumName is the same translation prefix that the other helpers write inline.
            var targetFieldName = TranslatorManager.GetSentenceValue(enumName + item.Value.TargetFieldName.Value, SentenceType.Db);
            if (String.IsNullOrEmpty(targetFieldName))
            {
                targetFieldName = item.Value.TargetFieldName.Value.ToString();
            }
            // Enum.TryParse sets the out value to the enum default when parsing fails, so
            // parsedTargetFieldName holds a value either way when it is compared with
            // ContractPrice further down.
            var parsedTargetFieldName = new ContractDetailModificationDetailFieldTypeDataContract();
            // A failed parse skips the whole switch and leaves both values untouched for the
            // sentence selection below.
            if (Enum.TryParse(item.Value.TargetFieldName.Value.ToString(), out parsedTargetFieldName))
            {
                switch (parsedTargetFieldName)
                {
                    // Delivery conditions are stored as unique identifiers and are shown by their
                    // description.
                    case ContractDetailModificationDetailFieldTypeDataContract.ContractReturnDeliveryCondition:
                        // The list comes from the support data cache for the current user context
                        // and holds active items only.
                        var allDeliveryConditions = Caching.SupportDataItemCacheManager.Instance.GetAllActiveDeliveryConditionsItems(CurrentUserContext);
                        // Mapping happens only when the cache returned a non-empty list; otherwise
                        // the identifiers stay and are shown raw.
                        if (allDeliveryConditions != null && allDeliveryConditions.Items != null && allDeliveryConditions.Items.Count > 0)
                        {
                            if (item.Value.OldValue != null && !string.IsNullOrEmpty(item.Value.OldValue.Value))
                            {
                                // The stored value is matched against each item's UniqueIdentifier
                                // and replaced with that item's Description.CurrentValue. For
                                // example, an OldValue holding a condition's identifier becomes
                                // that condition's current description text.
                                item.Value.OldValue.Value = allDeliveryConditions.Items.FirstOrDefault(itm => itm.UniqueIdentifier == item.Value.OldValue.Value).Description.CurrentValue;
                            }

                            if (item.Value.NewValue != null && !string.IsNullOrEmpty(item.Value.NewValue.Value))
                            {
                                // NewValue is mapped the same way, independently of OldValue, so
                                // an empty old value does not stop the new one from being
                                // translated.
                                item.Value.NewValue.Value = allDeliveryConditions.Items.FirstOrDefault(itm => itm.UniqueIdentifier == item.Value.NewValue.Value).Description.CurrentValue;
                            }

                        }

                        break;
                    case ContractDetailModificationDetailFieldTypeDataContract.ContractPaymentTerm:
                        // Payment terms follow the same identifier-to-description pattern, using
                        // their own cached active list.
                        var allPaymentTerms = Caching.SupportDataItemCacheManager.Instance.GetAllActivePaymentTermsItems(CurrentUserContext);
                        // An empty or missing payment term list leaves both values as raw
                        // identifiers.
                        if (allPaymentTerms != null && allPaymentTerms.Items != null && allPaymentTerms.Items.Count > 0)
                        {
                            if (item.Value.OldValue != null && !string.IsNullOrEmpty(item.Value.OldValue.Value))
                            {
                                item.Value.OldValue.Value = allPaymentTerms.Items.FirstOrDefault(itm => itm.UniqueIdentifier == item.Value.OldValue.Value).Description.CurrentValue;
                            }

                            if (item.Value.NewValue != null && !string.IsNullOrEmpty(item.Value.NewValue.Value))
                            {
                                item.Value.NewValue.Value = allPaymentTerms.Items.FirstOrDefault(itm => itm.UniqueIdentifier == item.Value.NewValue.Value).Description.CurrentValue;
                            }

                        }
                        break;
                    case ContractDetailModificationDetailFieldTypeDataContract.PaymentMode:
                        // Payment modes use the same pattern with the active payment mode items.
                        var allPaymentModes = Caching.SupportDataItemCacheManager.Instance.GetAllActivePaymentModesItems(CurrentUserContext);
                        if (allPaymentModes != null && allPaymentModes.Items != null && allPaymentModes.Items.Count > 0)
                        {
                            if (item.Value.OldValue != null && !string.IsNullOrEmpty(item.Value.OldValue.Value))
                            {
                                item.Value.OldValue.Value = allPaymentModes.Items.FirstOrDefault(itm => itm.UniqueIdentifier == item.Value.OldValue.Value).Description.CurrentValue;
                            }

                            if (item.Value.NewValue != null && !string.IsNullOrEmpty(item.Value.NewValue.Value))
                            {
                                item.Value.NewValue.Value = allPaymentModes.Items.FirstOrDefault(itm => itm.UniqueIdentifier == item.Value.NewValue.Value).Description.CurrentValue;
                            }
                        }
                        break;
                    case ContractDetailModificationDetailFieldTypeDataContract.FrameworkAgreementPoint:
                        // Framework agreement points use the same pattern with their active cached
                        // items.
                        var frameworkAgreementPoints = Caching.SupportDataItemCacheManager.Instance.GetAllActiveFrameworkAgreementPointItems(CurrentUserContext);
                        if (frameworkAgreementPoints != null && frameworkAgreementPoints.Items != null && frameworkAgreementPoints.Items.Count > 0)
                        {
                            if (item.Value.OldValue != null && !string.IsNullOrEmpty(item.Value.OldValue.Value))
                            {
                                item.Value.OldValue.Value = frameworkAgreementPoints.Items.FirstOrDefault(itm => itm.UniqueIdentifier == item.Value.OldValue.Value).Description.CurrentValue;
                            }


                            if (item.Value.NewValue != null && !string.IsNullOrEmpty(item.Value.NewValue.Value))
                            {
                                item.Value.NewValue.Value = frameworkAgreementPoints.Items.FirstOrDefault(itm => itm.UniqueIdentifier == item.Value.NewValue.Value).Description.CurrentValue;
                            }
                        }
                        break;
                    case ContractDetailModificationDetailFieldTypeDataContract.FrameworkAgreementPillar:
                        // Framework agreement pillars use the same pattern with their active
                        // cached items.
                        var frameworkAgreementPillars = Caching.SupportDataItemCacheManager.Instance.GetAllActiveFrameworkAgreementPillarItems(CurrentUserContext);
                        if (frameworkAgreementPillars != null && frameworkAgreementPillars.Items != null && frameworkAgreementPillars.Items.Count > 0)
                        {
                            if (item.Value.OldValue != null && !string.IsNullOrEmpty(item.Value.OldValue.Value))
                            {
                                item.Value.OldValue.Value = frameworkAgreementPillars.Items.FirstOrDefault(itm => itm.UniqueIdentifier == item.Value.OldValue.Value).Description.CurrentValue;
                            }


                            if (item.Value.NewValue != null && !string.IsNullOrEmpty(item.Value.NewValue.Value))
                            {
                                item.Value.NewValue.Value = frameworkAgreementPillars.Items.FirstOrDefault(itm => itm.UniqueIdentifier == item.Value.NewValue.Value).Description.CurrentValue;
                            }
                        }
                        break;
                    #region decimal comma to point

                    // Fifteen numeric field types share this branch, which normalizes the decimal
                    // separator and then reformats both values for the user's culture.
                    case ContractDetailModificationDetailFieldTypeDataContract.ContractTaxRate:
                    case ContractDetailModificationDetailFieldTypeDataContract.ContractFinalGrossPrice:
                    case ContractDetailModificationDetailFieldTypeDataContract.ContractUnitPrice:
                    case ContractDetailModificationDetailFieldTypeDataContract.ContractUnitPriceWithVAT:
                    case ContractDetailModificationDetailFieldTypeDataContract.ContractInitialPrice:
                    case ContractDetailModificationDetailFieldTypeDataContract.ContractPriceDeviationFactor:
                    case ContractDetailModificationDetailFieldTypeDataContract.ContractNotReinvoicibleExpenses:
                    case ContractDetailModificationDetailFieldTypeDataContract.ContractReinvoicibleExpenses:
                    case ContractDetailModificationDetailFieldTypeDataContract.ContractProcedureFeeAmount:
                    case ContractDetailModificationDetailFieldTypeDataContract.ContractAddendumPriceExcludingVAT:
                    case ContractDetailModificationDetailFieldTypeDataContract.ContractAddendumPriceIncludingVAT:
                    case ContractDetailModificationDetailFieldTypeDataContract.ContractAddendumVATValue:
                    case ContractDetailModificationDetailFieldTypeDataContract.ContractPriceIncludingVAT:
                    case ContractDetailModificationDetailFieldTypeDataContract.ContractVATValue:
                    case ContractDetailModificationDetailFieldTypeDataContract.ContractWeight:
                        // Numbers are reformatted only when both old and new values are present;
                        // if either is missing, both stay exactly as stored.
                        if (item.Value.OldValue == null || string.IsNullOrEmpty(item.Value.OldValue.Value) || item.Value.NewValue == null || string.IsNullOrEmpty(item.Value.NewValue.Value))
                        {
                            break;
                        }

                        if (item.Value.OldValue != null && !string.IsNullOrEmpty(item.Value.OldValue.Value))
                        {
                            // Commas become points: "1234,5" turns into "1234.5", and a value that
                            // contains both separators, such as "1.234,5", turns into "1.234.5".
                            item.Value.OldValue.Value = item.Value.OldValue.Value.Replace(',', '.');
                        }

                        if (item.Value.NewValue != null && !string.IsNullOrEmpty(item.Value.NewValue.Value))
                        {

                            // The new value gets the same comma-to-point replacement as the old
                            // one.
                            item.Value.NewValue.Value = item.Value.NewValue.Value.Replace(',', '.');
                        }

                        decimal price;
                        decimal parsedNewValue;
                        // decimal.TryParse without an explicit culture uses the current thread
                        // culture, so how a point-separated string is read depends on that
                        // culture's separators. An old value that fails to parse keeps its
                        // point-normalized text, and the new value is still processed.
                        if (decimal.TryParse(item.Value.OldValue, out price))
                        {
                            var objPrice = (object)price;
                            // Two decimals are requested, and the output culture is taken from
                            // CurrentUserContext.CultureCode. CultureInfo.GetCultureInfo throws
                            // CultureNotFoundException if that code is not a known culture name.
                            int? numberOfDecimals = 2;
                            item.Value.OldValue.Value = CommonCultureHelper.FormatNumber(objPrice,
                                    CultureInfo.GetCultureInfo(CurrentUserContext.CultureCode),
                                     true,
                                     true,
                                     numberOfDecimals
                                     );
                        }
                        // A new value that fails to parse leaves the branch with its
                        // point-normalized text, even though the old value may already have been
                        // formatted.
                        if (!decimal.TryParse(item.Value.NewValue, out parsedNewValue))
                        {
                            break;
                        }
                        var objParsedNewValue = (object)parsedNewValue;
                        int? numberOfDecimalsParsed = 2;
                        // The new value is formatted with the same culture, flags and decimal
                        // count as the old one, so both sides of the sentence look alike.
                        item.Value.NewValue.Value = CommonCultureHelper.FormatNumber(objParsedNewValue,
                                CultureInfo.GetCultureInfo(CurrentUserContext.CultureCode),
                                 true,
                                 true,
                                 numberOfDecimalsParsed
                                 );
                        break;
                    #endregion decimal comma to point
                    // Milestone origin values are enum names that are turned into Db sentences
                    // under the ExpenseTypeEnum prefix.
                    case ContractDetailModificationDetailFieldTypeDataContract.ContractMilestoneOriginType:
                        if (item.Value.OldValue != null && !string.IsNullOrEmpty(item.Value.OldValue.Value))
                        {
                            // Unlike the field-name lookup, this call has no fallback to the raw
                            // value, so the value shown is whatever GetSentenceValue returns.
                            item.Value.OldValue.Value = TranslatorManager.GetSentenceValue("Marketplace.ExternalIntegration.ExpenseTypeEnum." + item.Value.OldValue.Value, SentenceType.Db);
                        }
                        if (item.Value.NewValue != null && !string.IsNullOrEmpty(item.Value.NewValue.Value))
                        {
                            item.Value.NewValue.Value = TranslatorManager.GetSentenceValue("Marketplace.ExternalIntegration.ExpenseTypeEnum." + item.Value.NewValue.Value, SentenceType.Db);
                        }
                        break;
                    // Source of finance values are translated under the BudgetOriginEnum prefix,
                    // again with no raw fallback.
                    case ContractDetailModificationDetailFieldTypeDataContract.ContractMilestoneSourceOfFinance:
                        if (item.Value.OldValue != null && !string.IsNullOrEmpty(item.Value.OldValue.Value))
                        {
                            item.Value.OldValue.Value = TranslatorManager.GetSentenceValue("Marketplace.ExternalIntegration.BudgetOriginEnum." + item.Value.OldValue.Value, SentenceType.Db);
                        }
                        if (item.Value.NewValue != null && !string.IsNullOrEmpty(item.Value.NewValue.Value))
                        {
                            item.Value.NewValue.Value = TranslatorManager.GetSentenceValue("Marketplace.ExternalIntegration.BudgetOriginEnum." + item.Value.NewValue.Value, SentenceType.Db);
                        }
                        break;
                    // Duration types are translated under the DurationTypeLov prefix, with each
                    // value handled separately.
                    case ContractDetailModificationDetailFieldTypeDataContract.ContractDurationType:
                        if (item.Value.OldValue != null && !string.IsNullOrEmpty(item.Value.OldValue.Value))
                        {
                            item.Value.OldValue.Value = TranslatorManager.GetSentenceValue("Marketplace.Tendering.DurationTypeLov." + item.Value.OldValue.Value, SentenceType.Db);
                        }

                        if (item.Value.NewValue != null && !string.IsNullOrEmpty(item.Value.NewValue.Value))
                        {
                            item.Value.NewValue.Value = TranslatorManager.GetSentenceValue("Marketplace.Tendering.DurationTypeLov." + item.Value.NewValue.Value, SentenceType.Db);
                        }
                        break;
                }
            }

            // After the conversion, if only a new value exists, it moves into OldValue and
            // NewValue is cleared, so the sentence's first value slot always holds the single
            // value. For example, Old "" and New "X" become Old "X" and New "".
            if (item.Value.OldValue == null || string.IsNullOrEmpty(item.Value.OldValue.Value))
            {
                if (item.Value.NewValue != null && !string.IsNullOrEmpty(item.Value.NewValue.Value))
                {
                    item.Value.OldValue.Value = item.Value.NewValue;
                    item.Value.NewValue.Value = string.Empty;
                }

            }
            // count holds the target field enum value read directly from the node, not the parsed
            // copy.
            var count = item.Value.TargetFieldName.Value;
            // Special conditions use the cession log sentence, which receives only the old and new
            // values and no field name.
            if (count == ContractDetailModificationDetailFieldTypeDataContract.ContractSpecialConditions)
            {
                changedOtherFieldSpan.Text = new StringValueWrapper(string.Format(global::AlneDex.Mvc.Community.Helpers.CommunitySentences.TenderingMessages.ContractCessionModificationDetailLog.Value, item.Value.OldValue, item.Value.NewValue));
                return;
            }
            // ContractPrice changes name the changed entry by item.Value.ExtraInfo in {0} rather
            // than showing old and new values.
            if (parsedTargetFieldName == ContractDetailModificationDetailFieldTypeDataContract.ContractPrice)
            {
                changedOtherFieldSpan.Text = new StringValueWrapper(string.Format(TranslatorManager.GetSentenceValue("Community.Tendering.RequestAmendmentView.spnTheSPGRItemChangedGen@", SentenceType.Screen, "The CDP with code {0} was changed"), item.Value.ExtraInfo.Value));
                return;
            }
            // When both values are present, the field-changed sentence is chosen. Otherwise,
            // including any row that went through the swap above, the list-item-changed sentence
            // gets an empty string in one slot.
            if (item.Value.OldValue != null && !string.IsNullOrEmpty(item.Value.OldValue.Value) && item.Value.NewValue != null && !string.IsNullOrEmpty(item.Value.NewValue.Value))
            {

                changedOtherFieldSpan.Text = new StringValueWrapper(String.Format(global::AlneDex.Mvc.Community.Helpers.CommunitySentences.TenderingMessages.ContractDetailModificationDetailFieldChanged.Value, targetFieldName, item.Value.OldValue, item.Value.NewValue));

            }
            else
            {
                // This call receives the same three arguments as the field-changed sentence, so
                // the two templates differ only in wording.
                changedOtherFieldSpan.Text = new StringValueWrapper(String.Format(global::AlneDex.Mvc.Community.Helpers.CommunitySentences.TenderingMessages.ContractModificationDetailFieldListItemChanged.Value, targetFieldName, item.Value.OldValue, item.Value.NewValue));
            }
           
        }

        /// <summary>
        /// item.Value.NewValue must be non-null because its Value is read first, before the field
        /// name is resolved.
        /// </summary>
        private static void HandleAddedOtherField(AlneDex.Mvc.Community.Tendering.Models.ContractDetailModificationDetailModelValueNode item, Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan addedOtherFieldSpan)
        {
            var newValue = item.Value.NewValue.Value;
            // The name is looked up even for ContractPrice, where it goes unused.
            var targetFieldName = TranslatorManager.GetSentenceValue("CommonLibrary.Common.ContractDetailModificationDetailFieldType." + item.Value.TargetFieldName.Value, SentenceType.Db);

            if (String.IsNullOrEmpty(targetFieldName))
                targetFieldName = item.Value.TargetFieldName.Value.ToString();
            ContractDetailModificationDetailFieldTypeDataContract parsedTargetFieldName;
            // ContractPrice additions get a fixed screen sentence and return early, as in the
            // removed case.
            if (Enum.TryParse(item.Value.TargetFieldName.Value.ToString(), out parsedTargetFieldName) && parsedTargetFieldName == ContractDetailModificationDetailFieldTypeDataContract.ContractPrice)
            {
                addedOtherFieldSpan.Text = new StringValueWrapper(TranslatorManager.GetSentenceValue("Community.Tendering.RequestAmendmentView.spnAddedANewSPGRItemGen@", SentenceType.Screen, "A new CDP was added"));
                return;
            }
            // Other additions report the translated field name and the raw new value, with no
            // lookup or number formatting.
            addedOtherFieldSpan.Text = new StringValueWrapper(String.Format(global::AlneDex.Mvc.Community.Helpers.CommunitySentences.TenderingMessages.ContractModificationDetailFieldListItemAdded.Value, targetFieldName, newValue));
        }

        #region BusinessItem

        /// <summary>
        /// Method used to initialize the added business item generic element
        /// </summary>
        public override Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeAddedAddedBusinessItemGenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.ContractDetailModificationDetailModelValueNode item, int rowIdxModificationDetail)
        {
            // The added business item sentence takes only the translated field name, so neither
            // OldValue nor NewValue is read.
            var addedItemGenSpan = base.InitializeAddedAddedBusinessItemGenElement(parent, item, rowIdxModificationDetail);

            var targetFieldName = TranslatorManager.GetSentenceValue("CommonLibrary.Common.ContractDetailModificationDetailFieldType." + item.Value.TargetFieldName.Value, SentenceType.Db);

            if (String.IsNullOrEmpty(targetFieldName))
            {
                targetFieldName = item.Value.TargetFieldName.Value.ToString();
            }
            // ContractDetailModificationBusinessItemAdded receives the field name as {0}.
            addedItemGenSpan.Text = new StringValueWrapper(String.Format(global::AlneDex.Mvc.Community.Helpers.CommunitySentences.TenderingMessages.ContractDetailModificationBusinessItemAdded.Value, targetFieldName));

            return addedItemGenSpan;
        }

        /// <summary>
        /// Method used to initialize the changed business item generic element
        /// </summary>
        public override Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeChangedBusinessItemGenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.ContractDetailModificationDetailModelValueNode item, int rowIdxModificationDetail)
        {
            // The span is obtained from a base initializer, and only its Text is replaced below.
            var addedItemGenSpan = base.InitializeAddedAddedBusinessItemGenElement(parent, item, rowIdxModificationDetail);
            // newValue starts as the raw stored text, and at most one of the two blocks below
            // replaces it.
            var newValue = item.Value.NewValue.Value;
            // price serves only as the out target of TryParse.
            var price = (decimal)0;
            // When the changed column is the unit of measurement identifier, the identifier is
            // replaced by that unit's symbol from SupportDataService. If the service returns null,
            // the identifier is shown. Column names are compared with the enum member names.
            if (item.Value.BusinessItemChangedColumnName != null && item.Value.BusinessItemChangedColumnName.HasValue && item.Value.BusinessItemChangedColumnName.Value == BusinessItemLineValuePropertyTypeDataContract.UnitOfMeasurementUniqueIdentifier.ToString() && item.Value.NewValue != null)
            {
                var unitOfMeasurement = SupportDataService.GetUnitOfMeasurementByUniqueIdentifier(CurrentUserContext, item.Value.NewValue);
                if (unitOfMeasurement != null)
                {
                    newValue = unitOfMeasurement.Symbol.CurrentValue;
                }


            }
            // Price, InitialUnitPrice and FinalUnitPrice are enum members distinct from
            // UnitOfMeasurementUniqueIdentifier, so this block and the unit block never both
            // rewrite newValue.
            if (item.Value.BusinessItemChangedColumnName != null && item.Value.BusinessItemChangedColumnName.HasValue && (item.Value.BusinessItemChangedColumnName.Value == BusinessItemLineValuePropertyTypeDataContract.Price.ToString()
                || item.Value.BusinessItemChangedColumnName.Value == BusinessItemLineValuePropertyTypeDataContract.InitialUnitPrice.ToString()
                 || item.Value.BusinessItemChangedColumnName.Value == BusinessItemLineValuePropertyTypeDataContract.FinalUnitPrice.ToString()))
            {
                // decimal.TryParse uses the current thread culture, and a value that fails to
                // parse stays as raw text.
                if (decimal.TryParse(item.Value.NewValue, out price))
                {
                    var priceTemp = (object)price;
                    // The user context's culture code is preferred, with the current MVC culture
                    // name used when it returns null.
                    string currentCultureCode = CurrentUserContext.GetCultureCode() ??
                                MvcCultureHelper.Current.Name;
                    int? noOfDecimals = 2;
                    // The number is formatted with two decimals through DataFormatServiceBase and
                    // the options given here, rather than CommonCultureHelper as in the
                    // changed-field path.
                    newValue = DataFormatServiceBase.Instance.FormatNumber(priceTemp, currentCultureCode, noOfDecimals, NumberDataMask.Full, NumberFormatOptions.SpecificNumberOfDecimalsDisplayTrailingZeroes);

                }
            }

            // The target field name is only a fallback label, used when the changed column has no
            // name.
            var targetFieldName = TranslatorManager.GetSentenceValue("CommonLibrary.Common.ContractDetailModificationDetailFieldType." + item.Value.TargetFieldName.Value, SentenceType.Db);

            if (String.IsNullOrEmpty(targetFieldName))
            {
                targetFieldName = item.Value.TargetFieldName.Value.ToString();
            }
            // An empty string means no column label; it is replaced when the node carries a column
            // name.
            var itemChangedWithLanguageReference = "";
            if (item.Value.BusinessItemChangedColumnName.HasValue)
            {
                // The column name is translated as a Db sentence under the
                // BusinessItemLineValuePropertyType prefix, and the raw column name is used when
                // the translation is null or empty.
                itemChangedWithLanguageReference = TranslatorManager.GetSentenceValue("Marketplace.TenderingSupport.BusinessItemLineValuePropertyType." + item.Value.BusinessItemChangedColumnName.Value, SentenceType.Db);
                if (itemChangedWithLanguageReference == null || itemChangedWithLanguageReference.Length == 0)
                {
                    itemChangedWithLanguageReference = item.Value.BusinessItemChangedColumnName.Value;
                }
            }

            // When a column label exists, it fills {0}; otherwise the target field name does. In
            // both cases {1} is the possibly rewritten newValue.
            if (itemChangedWithLanguageReference != "")
            {
                addedItemGenSpan.Text = new StringValueWrapper(string.Format(global::AlneDex.Mvc.Community.Helpers.CommunitySentences.TenderingMessages.ContractDetailModificationBusinessItemChanged.Value, itemChangedWithLanguageReference, newValue));

            }
            else
            {
                addedItemGenSpan.Text = new StringValueWrapper(string.Format(global::AlneDex.Mvc.Community.Helpers.CommunitySentences.TenderingMessages.ContractDetailModificationBusinessItemChanged.Value, targetFieldName, newValue));

            }
            return addedItemGenSpan;
        }

        /// <summary>
        /// Method used to initialize the removed business item generic element
        /// </summary>
        public override Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeRemovedBusinessItemGenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.ContractDetailModificationDetailModelValueNode item, int rowIdxModificationDetail)
        {
            // The removed business item text carries only the translated field name.
            var removedItemGenSpan = base.InitializeRemovedBusinessItemGenElement(parent, item, rowIdxModificationDetail);
            var targetFieldName = TranslatorManager.GetSentenceValue("CommonLibrary.Common.ContractDetailModificationDetailFieldType." + item.Value.TargetFieldName.Value, SentenceType.Db);
            if (String.IsNullOrEmpty(targetFieldName))
            {
                targetFieldName = item.Value.TargetFieldName.Value.ToString();
            }

            // ContractDetailModificationBusinessItemDeleted receives the field name as {0}.
            removedItemGenSpan.Text = new StringValueWrapper(String.Format(global::AlneDex.Mvc.Community.Helpers.CommunitySentences.TenderingMessages.ContractDetailModificationBusinessItemDeleted.Value, targetFieldName));

            return removedItemGenSpan;
        }

        /// <summary>
        /// protected method to see if the field is of type business item
        /// </summary>

        protected override bool IsBusinessItem(object arg0)
        {
            // Returns true only for ContractBusinessItem; unparsable input, and every other
            // member, yields false. arg0 must not be null.
            bool instance = false;
            ContractDetailModificationDetailFieldTypeDataContract parsedIsBusinessItem;
            if (Enum.TryParse(arg0.ToString(), out parsedIsBusinessItem))
            {
                instance = parsedIsBusinessItem == ContractDetailModificationDetailFieldTypeDataContract.ContractBusinessItem;
            }
            return instance;
        }

        #endregion

        ///<inheritdoc cref="ContractDetailModificationViewControllerGenerated.InitializeStateValueElement"/>
        public override void InitializeStateValueElement()
        {
            // The base sets up the state span first, and its text is replaced only when a current
            // modification with a base state exists.
            base.InitializeStateValueElement();

            if (Model.CurrentModification.HasValue && Model.CurrentModification.Value.BaseState.HasValue)
            {
                // Without a modification or a base state, the text the base assigned is kept.
                _spnStateValue.Text = Model.CurrentModification.Value.BaseState;
                // data-sentencecode carries the state's translation key: a state named S gives
                // "Community.Tendering.ContractDetailModificationState.S". This is the same key
                // pattern MatchModificationTypeWithProcurementContractState builds.
                _spnStateValue.Attributes["data-sentencecode"] = string.Format("Community.Tendering.ContractDetailModificationState.{0}", Model.CurrentModification.Value.BaseState);
            }
        }

        /// <summary>
        /// Method for downloading the document (uploaded as file) for supplier using static archive url (hot-link)
        /// </summary>
        /// <returns>Nothing but do the redirect to the file URL</returns>
        protected override ActionResult DownloadDocumentInternal()
        {
            // Without a document id nothing is written, and only the empty result is returned.
            if (DownloadDocumentDocumentId.HasValue)
            {
                // The writer is disposed as soon as the redirect has been written.
                using (HtmlTextWriter writer = CreateHtmlTextWriter())
                {
                    // The redirect target is the archive retrieval URL that ArchiveHelper builds
                    // for the document id.
                    base.WriteRedirectToUrl(writer, Fenlalio.CommonLibrary.MvcLib.Helpers.ArchiveHelper.GetRetrieveFileURL(DownloadDocumentDocumentId.Value), true);
                }
            }
            // EmptyResult is returned on both paths because any redirect has already been written
            // through the writer.
            return new EmptyResult();
        }

        /// <summary>
        /// protected method to see if the field is of type document
        /// </summary>
        protected override bool IsFieldDocuments(object arg0)
        {
            // Only three field types count as documents, and unparsable input yields false. arg0
            // must not be null.
            bool instance = false;
            ContractDetailModificationDetailFieldTypeDataContract parsedIsFieldDocument;
            if (Enum.TryParse(arg0.ToString(), out parsedIsFieldDocument))
            {
                instance = parsedIsFieldDocument == ContractDetailModificationDetailFieldTypeDataContract.ContractExecutionDocument ||
                    parsedIsFieldDocument == ContractDetailModificationDetailFieldTypeDataContract.ContractAddendumDocument ||
                    parsedIsFieldDocument == ContractDetailModificationDetailFieldTypeDataContract.ClarificationDocument;
            }
            return instance;
        }


        ///<inheritdoc cref="ContractDetailModificationViewControllerGenerated.InitializeContractChangeStateForElement"/>
        public override void InitializeContractChangeStateForElement()
        {
            // The base initializes the span first, then its text becomes the change-state sentence
            // filled with the state phrase for this modification's type.
            base.InitializeContractChangeStateForElement();
            // The state phrase fills {0} of ContractViewChangeStateFor.
            base._spnContractChangeStateFor.Text = new StringValueWrapper(string.Format(global::AlneDex.Mvc.Community.Helpers.CommunitySentences.TenderingMessages.ContractViewChangeStateFor.Value, MatchModificationTypeWithProcurementContractState()));
        }

        /// <summary>
        /// Maps the current modification's type to a state phrase. Most types return a fixed
        /// message directly. Activate, and any type without a case, falls through to a translated
        /// state name at the end.
        /// </summary>
        private string MatchModificationTypeWithProcurementContractState()
        {
            // stateName stays empty for unlisted types, and for Activate when no earlier
            // suspension is found, which leaves the final key ending in a bare dot.
            var stateName = string.Empty;
            // Model.CurrentModification and its Type must hold values, because both are read
            // without checks.
            switch (Model.CurrentModification.Value.Type.Value)
            {
                case ContractDetailModificationTypeDataContract.Suspend:
                    {
                        return global::AlneDex.Mvc.Community.Helpers.CommunitySentences.TenderingMessages.ContractSuspended.Value;
                    }
                // Amend and the three Change types all map to ContractModified.
                case ContractDetailModificationTypeDataContract.Amend:
                case ContractDetailModificationTypeDataContract.ChangeFramework:
                case ContractDetailModificationTypeDataContract.ChangeNonFramework:
                case ContractDetailModificationTypeDataContract.ChangeProject:
                    {
                        return global::AlneDex.Mvc.Community.Helpers.CommunitySentences.TenderingMessages.ContractModified.Value;
                    }

                case ContractDetailModificationTypeDataContract.Extend:
                    {
                        return global::AlneDex.Mvc.Community.Helpers.CommunitySentences.TenderingMessages.ContractExtended.Value;
                    }
                case ContractDetailModificationTypeDataContract.Complete:
                    {
                        return global::AlneDex.Mvc.Community.Helpers.CommunitySentences.TenderingMessages.ContractCompleted.Value;
                    }
                case ContractDetailModificationTypeDataContract.Expire:
                    {
                        return global::AlneDex.Mvc.Community.Helpers.CommunitySentences.TenderingMessages.ContractExpired.Value;
                    }
                case ContractDetailModificationTypeDataContract.Finish:
                    {
                        return global::AlneDex.Mvc.Community.Helpers.CommunitySentences.TenderingMessages.ContractFinished.Value;
                    }
                // Activate asks the tendering service for the contract's most recent Suspend
                // modification and uses that suspension's ContractDetailStartState as the state
                // name.
                case ContractDetailModificationTypeDataContract.Activate:
                    {
                        // The using block disposes the service client after the single request.
                        using (var businessServiceClient = new Services.Community.Contracts.Tendering.TenderingServiceClient())
                        {
                            var request = new GetLastContractDetailModificationByContractUniqueIdentifierAndModificationTypeRequestMessage(this.CurrentUserContext);
                            request.ContractUniqueIdentifier = Model.CurrentModification.Value.ProcurementContractUniqueIdentifier.Value;
                            // The lookup is limited to Suspend modifications of the same
                            // procurement contract.
                            request.ContractDetailModificationType = ContractDetailModificationTypeDataContract.Suspend;
                            var response = businessServiceClient.GetLastContractDetailModificationByContractUniqueIdentifierAndModificationType(request);
                            // A null response or query result leaves stateName empty.
                            if (response != null && response.QueryResult != null)
                            {
                                var oldModification = response.QueryResult;
                                // The null-conditional turns a missing start state into a null
                                // stateName, which string.Format below renders as empty text in
                                // the key.
                                stateName =  oldModification.ContractDetailStartState?.ToString();
                            }
                        }
                        // break, rather than return, sends Activate to the translated wrapper
                        // below.
                        break;
                    }
               
                    // Cession maps to ContractCeded.
                    case ContractDetailModificationTypeDataContract.Cession:
                    {
                        return global::AlneDex.Mvc.Community.Helpers.CommunitySentences.TenderingMessages.ContractCeded.Value;
                    }






            }


            // Only Activate and unlisted types reach this point. The state name is looked up as a
            // Db sentence under ContractDetailModificationState, with the raw state name set as
            // the wrapper's default value.
            return new TranslatorValueWrapper()
            {
                ScreenCode = string.Format("Community.Tendering.ContractDetailModificationState.{0}", stateName),
                DefaultValue = new StringValueWrapper(stateName),
                ScopeCode = (SentenceTypeDataContract)SentenceType.Db,
            }.Value;

        }
    }
}
