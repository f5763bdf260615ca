// Stand-in for the product's own code: the output of the InitDateEventConfigurationEditModel business transaction, with the members of its InitDateEventConfigurationEditModelResponseMessage.
namespace AlneDex.CommonBusiness.Entities.Events.BusinessTransactions
{
    using System;
    using AlneDex.CommonBusiness.Entities.Common;
    using Fenlalio.CommonLibrary.Entities.Batchinput;
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.Entities.Common;
    using Fenlalio.CommonLibrary.Entities.Communications;
    using Fenlalio.CommonLibrary.Entities.Events;
    using Fenlalio.CommonLibrary.Entities.Fenlalioreceiver;
    using Fenlalio.CommonLibrary.Entities.Querybuilder;

    /// <summary>
    /// Filled by InitDateEventConfigurationEditModelBusinessTransaction, which sets every member
    /// here except InputString.
    /// </summary>
    [Serializable]
    public class InitDateEventConfigurationEditModelBusinessTransactionOuput : BusinessTransactionOutput
    {
        /// <summary>
        /// Either the stored configuration or a new one. A new one has only its subscription id
        /// set, taken from the input's EventSubscriptionId.
        /// </summary>
        public DateEventConfiguration DateEventConfiguration { get; set; }

        public CustomList<WhenToTriggerEnum> TriggerOptions { get; set; }

        public CustomList<EventRecipientsEnum> RecipientsOptions { get; set; }

        /// <summary>
        /// The transaction gives LookUpOptions and FilteredLookUpOptions the same list object. A
        /// change to the items of one shows in the other until either property is given a new list.
        /// </summary>
        public CustomList<DateEventConfigurationDateType> LookUpOptions { get; set; }

        /// <summary>
        /// For a stored configuration this is the date type whose LovIdentifier equals the
        /// configuration's EventDateType as an int, or null when none matches. For a new
        /// configuration it is an empty DateEventConfigurationDateType rather than null.
        /// </summary>
        public DateEventConfigurationDateType SelectedDateType { get; set; }

        public CustomList<DateEventConfigurationDateType> FilteredLookUpOptions { get; set; }

        public string ParentModelKey { get; set; }

        public string InputString { get; set; }

        /// <summary>
        /// Copied from the input's Id, so it is null, 0 or negative when a new configuration was
        /// built.
        /// </summary>
        public long? DateEventConfigurationId { get; set; }
    }
}
