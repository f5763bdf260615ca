/*
 * Converts enumeration values between the entity enums and the service-contract enums for three
 * things: event subscription ordering, event catalog parameter types and task priority. Each
 * mapping tests the input against every known member and returns the contract or entity member of
 * the same name, throwing NotSupportedException when nothing matches. A mapping usually has three
 * overloads: a plain one, a nullable one that passes null through, and a list one that converts
 * item by item through the plain overload and copies HasMoreEntities. All methods are static and
 * share no state; the compiler picks the overload from the argument type.
 */
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.CommonBusiness.Entities.Events;
using AlneDex.CommonBusiness.Services.Contracts.Events;

namespace AlneDex.CommonBusiness.Services.Implementation.Events
{
    public partial class EventsServiceAdapter : ServiceAdapterBase
    {
        /// <summary>
        /// Maps an entity ordering value to the contract member with the same name by testing the
        /// fourteen known members one after another. Each test is an exact equality, so the order
        /// of the tests does not change the result. For example, SubscriptionNameDescending fails
        /// ten tests and returns at the eleventh. A member added to either enum needs a branch here
        /// and in the nullable overload below, or that value falls through to the exception.
        /// </summary>
        public static EventSubscriptionIndexedSearchCommunityOrderParamDataContract Transform(EventSubscriptionIndexedSearchCommunityOrderParamEnum enumValue)
        {
            if (enumValue == EventSubscriptionIndexedSearchCommunityOrderParamEnum.EvertConcatenatedData)
            {
                return AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchCommunityOrderParamDataContract.EvertConcatenatedData;
            }

            if (enumValue == EventSubscriptionIndexedSearchCommunityOrderParamEnum.EvertConcatenatedDataDescending)
            {
                return AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchCommunityOrderParamDataContract.EvertConcatenatedDataDescending;
            }

            if (enumValue == EventSubscriptionIndexedSearchCommunityOrderParamEnum.EverConcatenatedTotalDocumentNumber)
            {
                return AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchCommunityOrderParamDataContract.EverConcatenatedTotalDocumentNumber;
            }

            if (enumValue == EventSubscriptionIndexedSearchCommunityOrderParamEnum.EverConcatenatedTotalDocumentNumberDescending)
            {
                return AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchCommunityOrderParamDataContract.EverConcatenatedTotalDocumentNumberDescending;
            }

            // None is mapped like any other member, so an unset ordering is sent as contract None
            // instead of raising the exception.
            if (enumValue == EventSubscriptionIndexedSearchCommunityOrderParamEnum.None)
            {
                return AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchCommunityOrderParamDataContract.None;
            }

            if (enumValue == EventSubscriptionIndexedSearchCommunityOrderParamEnum.PickPocket)
            {
                return AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchCommunityOrderParamDataContract.PickPocket;
            }

            if (enumValue == EventSubscriptionIndexedSearchCommunityOrderParamEnum.PickPocketDescending)
            {
                return AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchCommunityOrderParamDataContract.PickPocketDescending;
            }

            if (enumValue == EventSubscriptionIndexedSearchCommunityOrderParamEnum.SubscriptionLaunchDate)
            {
                return AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchCommunityOrderParamDataContract.SubscriptionLaunchDate;
            }

            if (enumValue == EventSubscriptionIndexedSearchCommunityOrderParamEnum.SubscriptionLaunchDateDescending)
            {
                return AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchCommunityOrderParamDataContract.SubscriptionLaunchDateDescending;
            }

            if (enumValue == EventSubscriptionIndexedSearchCommunityOrderParamEnum.SubscriptionName)
            {
                return AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchCommunityOrderParamDataContract.SubscriptionName;
            }

            if (enumValue == EventSubscriptionIndexedSearchCommunityOrderParamEnum.SubscriptionNameDescending)
            {
                return AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchCommunityOrderParamDataContract.SubscriptionNameDescending;
            }

            if (enumValue == EventSubscriptionIndexedSearchCommunityOrderParamEnum.SubscriptionNotificationDate)
            {
                return AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchCommunityOrderParamDataContract.SubscriptionNotificationDate;
            }

            if (enumValue == EventSubscriptionIndexedSearchCommunityOrderParamEnum.SubscriptionNotificationDateDescending)
            {
                return AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchCommunityOrderParamDataContract.SubscriptionNotificationDateDescending;
            }

            if (enumValue == EventSubscriptionIndexedSearchCommunityOrderParamEnum.SubscriptionState)
            {
                return AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchCommunityOrderParamDataContract.SubscriptionState;
            }

            // This is reached by any value outside the fourteen tested members, such as an integer
            // cast to the enum type. The caller gets a NotSupportedException with no message and
            // no hint of which value failed.
            throw new NotSupportedException();
        }

        /// <summary>
        /// The nullable overload repeats the same fourteen comparisons instead of delegating to the
        /// plain overload, so the two mapping tables must be edited together.
        /// </summary>
        public static EventSubscriptionIndexedSearchCommunityOrderParamDataContract? Transform(EventSubscriptionIndexedSearchCommunityOrderParamEnum? enumValue)
        {
            // Only a present value is mapped. A null input skips every comparison and reaches the
            // final return null.
            if (enumValue.HasValue)
            {
                if (enumValue.Value == EventSubscriptionIndexedSearchCommunityOrderParamEnum.EvertConcatenatedData)
                {
                    return AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchCommunityOrderParamDataContract.EvertConcatenatedData;
                }

                if (enumValue.Value == EventSubscriptionIndexedSearchCommunityOrderParamEnum.EvertConcatenatedDataDescending)
                {
                    return AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchCommunityOrderParamDataContract.EvertConcatenatedDataDescending;
                }

                if (enumValue.Value == EventSubscriptionIndexedSearchCommunityOrderParamEnum.EverConcatenatedTotalDocumentNumber)
                {
                    return AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchCommunityOrderParamDataContract.EverConcatenatedTotalDocumentNumber;
                }

                if (enumValue.Value == EventSubscriptionIndexedSearchCommunityOrderParamEnum.EverConcatenatedTotalDocumentNumberDescending)
                {
                    return AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchCommunityOrderParamDataContract.EverConcatenatedTotalDocumentNumberDescending;
                }

                if (enumValue.Value == EventSubscriptionIndexedSearchCommunityOrderParamEnum.None)
                {
                    return AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchCommunityOrderParamDataContract.None;
                }

                if (enumValue.Value == EventSubscriptionIndexedSearchCommunityOrderParamEnum.PickPocket)
                {
                    return AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchCommunityOrderParamDataContract.PickPocket;
                }

                if (enumValue.Value == EventSubscriptionIndexedSearchCommunityOrderParamEnum.PickPocketDescending)
                {
                    return AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchCommunityOrderParamDataContract.PickPocketDescending;
                }

                if (enumValue.Value == EventSubscriptionIndexedSearchCommunityOrderParamEnum.SubscriptionLaunchDate)
                {
                    return AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchCommunityOrderParamDataContract.SubscriptionLaunchDate;
                }

                if (enumValue.Value == EventSubscriptionIndexedSearchCommunityOrderParamEnum.SubscriptionLaunchDateDescending)
                {
                    return AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchCommunityOrderParamDataContract.SubscriptionLaunchDateDescending;
                }

                if (enumValue.Value == EventSubscriptionIndexedSearchCommunityOrderParamEnum.SubscriptionName)
                {
                    return AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchCommunityOrderParamDataContract.SubscriptionName;
                }

                if (enumValue.Value == EventSubscriptionIndexedSearchCommunityOrderParamEnum.SubscriptionNameDescending)
                {
                    return AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchCommunityOrderParamDataContract.SubscriptionNameDescending;
                }

                if (enumValue.Value == EventSubscriptionIndexedSearchCommunityOrderParamEnum.SubscriptionNotificationDate)
                {
                    return AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchCommunityOrderParamDataContract.SubscriptionNotificationDate;
                }

                if (enumValue.Value == EventSubscriptionIndexedSearchCommunityOrderParamEnum.SubscriptionNotificationDateDescending)
                {
                    return AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchCommunityOrderParamDataContract.SubscriptionNotificationDateDescending;
                }

                if (enumValue.Value == EventSubscriptionIndexedSearchCommunityOrderParamEnum.SubscriptionState)
                {
                    return AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionIndexedSearchCommunityOrderParamDataContract.SubscriptionState;
                }

                // A value that is present but unknown throws here instead of turning into null. A
                // null result therefore always means the input was null.
                throw new NotSupportedException();
            }

            return null;
        }

        /// <summary>
        /// Converts a whole list of entity ordering values into a contract list, keeping the input
        /// order and the paging flag.
        /// </summary>
        public static CustomListDataContract<EventSubscriptionIndexedSearchCommunityOrderParamDataContract> Transform(CustomList<EventSubscriptionIndexedSearchCommunityOrderParamEnum> enumList)
        {
            // The result stays null unless the input has at least one item. Callers get null for
            // both a null list and an empty list, never an empty contract list.
            CustomListDataContract<EventSubscriptionIndexedSearchCommunityOrderParamDataContract> dcList = null;

            // The null test must come first; the short-circuit && keeps Count from being read on a
            // null reference.
            if (enumList != null && enumList.Count > 0)
            {
                dcList = new CustomListDataContract<EventSubscriptionIndexedSearchCommunityOrderParamDataContract>();
                // The new contract wrapper's Items collection is assigned here, before the loop
                // adds to it.
                dcList.Items = new CustomList<EventSubscriptionIndexedSearchCommunityOrderParamDataContract>();
                // Copying HasMoreEntities keeps the paging signal of the source list. Without it
                // the contract list would report its own default for that property.
                dcList.HasMoreEntities = enumList.HasMoreEntities;

                foreach (EventSubscriptionIndexedSearchCommunityOrderParamEnum en in enumList)
                {
                    // The loop variable is non-nullable, so this call binds to the plain overload
                    // and inherits its exception. If any one item is unknown, the exception ends
                    // the loop, and the partly filled list is never returned.
                    dcList.Items.Add(Transform(en));
                }
            }

            return dcList;
        }

        /// <summary>
        /// Maps in the opposite direction for catalog parameter types: from the contract value to
        /// the entity enum. Four members are tested: ComboBox, DateTime, RadioButton and Text.
        /// </summary>
        public static EventCatalogParameterTypeEnum Transform(EventCatalogParameterTypeDataContract enumDcValue)
        {
            if (enumDcValue == AlneDex.CommonBusiness.Services.Contracts.Events.EventCatalogParameterTypeDataContract.ComboBox)
            {
                return EventCatalogParameterTypeEnum.ComboBox;
            }

            if (enumDcValue == AlneDex.CommonBusiness.Services.Contracts.Events.EventCatalogParameterTypeDataContract.DateTime)
            {
                return EventCatalogParameterTypeEnum.DateTime;
            }

            if (enumDcValue == AlneDex.CommonBusiness.Services.Contracts.Events.EventCatalogParameterTypeDataContract.RadioButton)
            {
                return EventCatalogParameterTypeEnum.RadioButton;
            }

            if (enumDcValue == AlneDex.CommonBusiness.Services.Contracts.Events.EventCatalogParameterTypeDataContract.Text)
            {
                return EventCatalogParameterTypeEnum.Text;
            }

            // Any contract value other than the four tested ones, for example an out-of-range
            // integer that arrived through deserialization, ends here with NotSupportedException.
            throw new NotSupportedException();
        }

        /// <summary>
        /// This is the nullable form of the contract-to-entity mapping. A null input returns null,
        /// and a present value goes through the same four comparisons, repeated here instead of
        /// delegated.
        /// </summary>
        public static EventCatalogParameterTypeEnum? Transform(EventCatalogParameterTypeDataContract? enumDcValue)
        {
            if (enumDcValue.HasValue)
            {
                if (enumDcValue.Value == AlneDex.CommonBusiness.Services.Contracts.Events.EventCatalogParameterTypeDataContract.ComboBox)
                {
                    return EventCatalogParameterTypeEnum.ComboBox;
                }

                if (enumDcValue.Value == AlneDex.CommonBusiness.Services.Contracts.Events.EventCatalogParameterTypeDataContract.DateTime)
                {
                    return EventCatalogParameterTypeEnum.DateTime;
                }

                if (enumDcValue.Value == AlneDex.CommonBusiness.Services.Contracts.Events.EventCatalogParameterTypeDataContract.RadioButton)
                {
                    return EventCatalogParameterTypeEnum.RadioButton;
                }

                if (enumDcValue.Value == AlneDex.CommonBusiness.Services.Contracts.Events.EventCatalogParameterTypeDataContract.Text)
                {
                    return EventCatalogParameterTypeEnum.Text;
                }

                // A present but unmatched value throws, so null is not used as a fallback for
                // unknown input.
                throw new NotSupportedException();
            }
            return null;
        }

        /// <summary>
        /// Converts a contract list of parameter types into an entity list. It reads Count from the
        /// contract wrapper but iterates the wrapper's Items. The entity list has no separate
        /// Items, so converted values are added to it directly.
        /// </summary>
        public static CustomList<EventCatalogParameterTypeEnum> Transform(CustomListDataContract<EventCatalogParameterTypeDataContract> enumDcListValue)
        {
            CustomList<EventCatalogParameterTypeEnum> enumList = null;
            // A null or empty contract list returns null. The null test guards the Count read that
            // follows it.
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                enumList = new CustomList<EventCatalogParameterTypeEnum>();
                // The paging flag is carried back from the contract list into the entity list.
                enumList.HasMoreEntities = enumDcListValue.HasMoreEntities;
                foreach (EventCatalogParameterTypeDataContract enumDcItem in enumDcListValue.Items)
                {
                    // The item is a non-nullable contract value, so the compiler picks the plain
                    // contract-to-entity overload.
                    enumList.Add(Transform(enumDcItem));
                }
            }
            // The result is null unless at least one item was converted. One unknown item throws
            // and discards everything converted so far.
            return enumList;
        }

        /// <summary>
        /// This is the inverse of the contract-to-entity mapping above. A value sent through one
        /// and then the other comes back as the same member, because both map each of the four
        /// names to its namesake.
        /// </summary>
        public static EventCatalogParameterTypeDataContract Transform(EventCatalogParameterTypeEnum enumValue)
        {
            if (enumValue == EventCatalogParameterTypeEnum.ComboBox)
            {
                return AlneDex.CommonBusiness.Services.Contracts.Events.EventCatalogParameterTypeDataContract.ComboBox;
            }

            if (enumValue == EventCatalogParameterTypeEnum.DateTime)
            {
                return AlneDex.CommonBusiness.Services.Contracts.Events.EventCatalogParameterTypeDataContract.DateTime;
            }

            if (enumValue == EventCatalogParameterTypeEnum.RadioButton)
            {
                return AlneDex.CommonBusiness.Services.Contracts.Events.EventCatalogParameterTypeDataContract.RadioButton;
            }

            if (enumValue == EventCatalogParameterTypeEnum.Text)
            {
                return AlneDex.CommonBusiness.Services.Contracts.Events.EventCatalogParameterTypeDataContract.Text;
            }

            // Entity values outside the four tested members raise NotSupportedException.
            throw new NotSupportedException();
        }
        /// <summary>
        /// This nullable entity-to-contract form returns null for null input. A present value is
        /// compared against the same four members as the plain overload.
        /// </summary>
        public static EventCatalogParameterTypeDataContract? Transform(EventCatalogParameterTypeEnum? enumValue)
        {
            if (enumValue.HasValue)
            {
                if (enumValue.Value == EventCatalogParameterTypeEnum.ComboBox)
                {
                    return AlneDex.CommonBusiness.Services.Contracts.Events.EventCatalogParameterTypeDataContract.ComboBox;
                }

                if (enumValue.Value == EventCatalogParameterTypeEnum.DateTime)
                {
                    return AlneDex.CommonBusiness.Services.Contracts.Events.EventCatalogParameterTypeDataContract.DateTime;
                }

                if (enumValue.Value == EventCatalogParameterTypeEnum.RadioButton)
                {
                    return AlneDex.CommonBusiness.Services.Contracts.Events.EventCatalogParameterTypeDataContract.RadioButton;
                }

                if (enumValue.Value == EventCatalogParameterTypeEnum.Text)
                {
                    return AlneDex.CommonBusiness.Services.Contracts.Events.EventCatalogParameterTypeDataContract.Text;
                }

                // A value that is present but not matched throws, so null is returned only for
                // null input.
                throw new NotSupportedException();
            }
            return null;
        }

        /// <summary>
        /// Converts an entity list of parameter types into a contract list. It builds the wrapper
        /// and its Items, then copies HasMoreEntities. For example, [Text, ComboBox] becomes Items
        /// [Text, ComboBox] with the source's paging flag; an empty list gives null.
        /// </summary>
        public static CustomListDataContract<EventCatalogParameterTypeDataContract> Transform(CustomList<EventCatalogParameterTypeEnum> enumList)
        {
            CustomListDataContract<EventCatalogParameterTypeDataContract> dcList = null;

            // The null test comes before the Count read. An empty input skips all construction, so
            // the method returns null.
            if (enumList != null && enumList.Count > 0)
            {
                dcList = new CustomListDataContract<EventCatalogParameterTypeDataContract>();
                dcList.Items = new CustomList<EventCatalogParameterTypeDataContract>();
                dcList.HasMoreEntities = enumList.HasMoreEntities;

                foreach (EventCatalogParameterTypeEnum en in enumList)
                {
                    // This binds to the plain entity-to-contract overload because the loop
                    // variable is non-nullable.
                    dcList.Items.Add(Transform(en));
                }
            }

            // Maps a contract task priority to the entity enum, testing Low, Medium and High in
            // that order. Any other contract value throws NotSupportedException.
            return dcList;
        }public static TaskPriorityEnum Transform(TaskPriorityDataContract enumDcValue)
        {
            if (enumDcValue == AlneDex.CommonBusiness.Services.Contracts.Events.TaskPriorityDataContract.Low)
            {
                return TaskPriorityEnum.Low;
            }

            if (enumDcValue == AlneDex.CommonBusiness.Services.Contracts.Events.TaskPriorityDataContract.Medium)
            {
                return TaskPriorityEnum.Medium;
            }

            if (enumDcValue == AlneDex.CommonBusiness.Services.Contracts.Events.TaskPriorityDataContract.High)
            {
                return TaskPriorityEnum.High;
            }

            // This line is reached only by a contract priority outside Low, Medium and High.
            throw new NotSupportedException();
        }

        /// <summary>
        /// This nullable form returns null for null input. It repeats the three priority
        /// comparisons instead of calling the plain overload.
        /// </summary>
        public static TaskPriorityEnum? Transform(TaskPriorityDataContract? enumDcValue)
        {
            if (enumDcValue.HasValue)
            {
                if (enumDcValue.Value == AlneDex.CommonBusiness.Services.Contracts.Events.TaskPriorityDataContract.Low)
                {
                    return TaskPriorityEnum.Low;
                }

                if (enumDcValue.Value == AlneDex.CommonBusiness.Services.Contracts.Events.TaskPriorityDataContract.Medium)
                {
                    return TaskPriorityEnum.Medium;
                }

                if (enumDcValue.Value == AlneDex.CommonBusiness.Services.Contracts.Events.TaskPriorityDataContract.High)
                {
                    return TaskPriorityEnum.High;
                }

                // A present but unknown priority throws instead of becoming null.
                throw new NotSupportedException();
            }
            return null;
        }

        /// <summary>
        /// Converts a contract list of priorities into an entity list. A null or empty input gives
        /// null, the entity list gets the source's HasMoreEntities, and the values are read from
        /// the contract wrapper's Items.
        /// </summary>
        public static CustomList<TaskPriorityEnum> Transform(CustomListDataContract<TaskPriorityDataContract> enumDcListValue)
        {
            CustomList<TaskPriorityEnum> enumList = null;
            if (enumDcListValue != null && enumDcListValue.Count > 0)
            {
                enumList = new CustomList<TaskPriorityEnum>();
                enumList.HasMoreEntities = enumDcListValue.HasMoreEntities;
                // Each item is converted through the plain contract-to-entity priority overload,
                // in order. One unmapped item aborts the whole conversion.
                foreach (TaskPriorityDataContract enumDcItem in enumDcListValue.Items)
                {
                    enumList.Add(Transform(enumDcItem));
                }
            }
            return enumList;
        }

        /// <summary>
        /// Maps an entity priority to its contract namesake. Together with the contract-to-entity
        /// overload above, this gives a round trip for Low, Medium and High.
        /// </summary>
        public static TaskPriorityDataContract Transform(TaskPriorityEnum enumValue)
        {
            if (enumValue == TaskPriorityEnum.Low)
            {
                return AlneDex.CommonBusiness.Services.Contracts.Events.TaskPriorityDataContract.Low;
            }

            if (enumValue == TaskPriorityEnum.Medium)
            {
                return AlneDex.CommonBusiness.Services.Contracts.Events.TaskPriorityDataContract.Medium;
            }

            if (enumValue == TaskPriorityEnum.High)
            {
                return AlneDex.CommonBusiness.Services.Contracts.Events.TaskPriorityDataContract.High;
            }

            // Entity priorities outside the three named levels raise NotSupportedException.
            throw new NotSupportedException();
        }
        /// <summary>
        /// This nullable entity-to-contract priority form returns null only for null input. Present
        /// values use the same three tests, and unknown ones throw.
        /// </summary>
        public static TaskPriorityDataContract? Transform(TaskPriorityEnum? enumValue)
        {
            if (enumValue.HasValue)
            {
                if (enumValue.Value == TaskPriorityEnum.Low)
                {
                    return AlneDex.CommonBusiness.Services.Contracts.Events.TaskPriorityDataContract.Low;
                }

                if (enumValue.Value == TaskPriorityEnum.Medium)
                {
                    return AlneDex.CommonBusiness.Services.Contracts.Events.TaskPriorityDataContract.Medium;
                }

                if (enumValue.Value == TaskPriorityEnum.High)
                {
                    return AlneDex.CommonBusiness.Services.Contracts.Events.TaskPriorityDataContract.High;
                }

                throw new NotSupportedException();
            }
            return null;
        }

        /// <summary>
        /// Converts an entity priority list to a contract list. For example, [High, Low] with
        /// HasMoreEntities true becomes Items [High, Low] with HasMoreEntities true. An empty or
        /// null list returns null.
        /// </summary>
        public static CustomListDataContract<TaskPriorityDataContract> Transform(CustomList<TaskPriorityEnum> enumList)
        {
            CustomListDataContract<TaskPriorityDataContract> dcList = null;

            // The null check must come first so Count is never read on a null list. An empty list
            // also leaves the result null.
            if (enumList != null && enumList.Count > 0)
            {
                dcList = new CustomListDataContract<TaskPriorityDataContract>();
                dcList.Items = new CustomList<TaskPriorityDataContract>();
                dcList.HasMoreEntities = enumList.HasMoreEntities;

                foreach (TaskPriorityEnum en in enumList)
                {
                    // The plain entity-to-contract priority overload is used for each item. An
                    // exception from any one item propagates, and the partial list is dropped.
                    dcList.Items.Add(Transform(en));
                }
            }

            // Maps a contract search ordering value to the entity enum. It tests the same fourteen
            // member names as the indexed-search ordering above, but the two pairs of types are
            // distinct, so a value of one type cannot be passed to the other's overloads. Only
            // this contract-to-entity plain overload is given for this type.
            return dcList;
        }public static EventSubscriptionSearchOrderParamEnum Transform(EventSubscriptionSearchOrderParamDataContract enumDcValue)
        {
            if (enumDcValue == AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionSearchOrderParamDataContract.EvertConcatenatedData)
            {
                return EventSubscriptionSearchOrderParamEnum.EvertConcatenatedData;
            }

            if (enumDcValue == AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionSearchOrderParamDataContract.EvertConcatenatedDataDescending)
            {
                return EventSubscriptionSearchOrderParamEnum.EvertConcatenatedDataDescending;
            }

            if (enumDcValue == AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionSearchOrderParamDataContract.EverConcatenatedTotalDocumentNumber)
            {
                return EventSubscriptionSearchOrderParamEnum.EverConcatenatedTotalDocumentNumber;
            }

            if (enumDcValue == AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionSearchOrderParamDataContract.EverConcatenatedTotalDocumentNumberDescending)
            {
                return EventSubscriptionSearchOrderParamEnum.EverConcatenatedTotalDocumentNumberDescending;
            }

            // None is listed as an ordinary member, so a contract None becomes entity None instead
            // of throwing.
            if (enumDcValue == AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionSearchOrderParamDataContract.None)
            {
                return EventSubscriptionSearchOrderParamEnum.None;
            }

            if (enumDcValue == AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionSearchOrderParamDataContract.PickPocket)
            {
                return EventSubscriptionSearchOrderParamEnum.PickPocket;
            }

            if (enumDcValue == AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionSearchOrderParamDataContract.PickPocketDescending)
            {
                return EventSubscriptionSearchOrderParamEnum.PickPocketDescending;
            }

            if (enumDcValue == AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionSearchOrderParamDataContract.SubscriptionLaunchDate)
            {
                return EventSubscriptionSearchOrderParamEnum.SubscriptionLaunchDate;
            }

            if (enumDcValue == AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionSearchOrderParamDataContract.SubscriptionLaunchDateDescending)
            {
                return EventSubscriptionSearchOrderParamEnum.SubscriptionLaunchDateDescending;
            }

            if (enumDcValue == AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionSearchOrderParamDataContract.SubscriptionName)
            {
                return EventSubscriptionSearchOrderParamEnum.SubscriptionName;
            }

            if (enumDcValue == AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionSearchOrderParamDataContract.SubscriptionNameDescending)
            {
                return EventSubscriptionSearchOrderParamEnum.SubscriptionNameDescending;
            }

            if (enumDcValue == AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionSearchOrderParamDataContract.SubscriptionNotificationDate)
            {
                return EventSubscriptionSearchOrderParamEnum.SubscriptionNotificationDate;
            }

            if (enumDcValue == AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionSearchOrderParamDataContract.SubscriptionNotificationDateDescending)
            {
                return EventSubscriptionSearchOrderParamEnum.SubscriptionNotificationDateDescending;
            }

            if (enumDcValue == AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscriptionSearchOrderParamDataContract.SubscriptionState)
            {
                return EventSubscriptionSearchOrderParamEnum.SubscriptionState;
            }

            // Any contract ordering value outside the fourteen tested members, such as an
            // unrecognised integer, raises NotSupportedException with no message.
            throw new NotSupportedException();
        }
    }
}
