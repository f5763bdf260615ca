// Stand-in for the product's own code: the InitDateEventConfigurationEditModel business transaction: the edit screen's model: the stored configuration (an unknown id is refused) or a new one of the subscription, the trigger and recipient choices and the types of date (every type shown until the screen filters them).
namespace AlneDex.CommonBusiness.Entities.Events.BusinessTransactions
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Fenlalio.CommonLibrary.Collections;
    using AlneDex.CommonBusiness.Entities.Common;
    using Fenlalio.CommonLibrary.BusinessTransactions;

    public class InitDateEventConfigurationEditModelBusinessTransaction : BusinessTransaction
    {
        public InitDateEventConfigurationEditModelBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("InitDateEventConfigurationEditModel", applicationInfo, sessionInfo, processInfo, false)
        {
        }

        public InitDateEventConfigurationEditModelBusinessTransactionInput Input { get; set; }

        public InitDateEventConfigurationEditModelBusinessTransactionOuput Output { get; private set; }

        protected override void ExecuteInternal()
        {
            DateEventConfiguration configuration;
            if (Input.Id.HasValue && Input.Id.Value > 0)
            {
                configuration = DateEventConfiguration.Repository.GetById(Input.Id.Value);
                if (configuration == null)
                    throw new KeyNotFoundException("Date event configuration " + Input.Id + " does not exist.");
            }
            else
                configuration = new DateEventConfiguration { EventSubscriptionDateEventConfigurationsId = Input.EventSubscriptionId };
            CustomList<DateEventConfigurationDateType> dateTypes = DateEventConfiguration.Repository.GetDateTypes();
            Output = new InitDateEventConfigurationEditModelBusinessTransactionOuput
            {
                DateEventConfiguration = configuration,
                TriggerOptions = new CustomList<WhenToTriggerEnum>(Enum.GetValues(typeof(WhenToTriggerEnum)).Cast<WhenToTriggerEnum>()),
                RecipientsOptions = new CustomList<EventRecipientsEnum>(Enum.GetValues(typeof(EventRecipientsEnum)).Cast<EventRecipientsEnum>()),
                LookUpOptions = dateTypes,
                FilteredLookUpOptions = dateTypes,
                // A stored configuration shows its type of date chosen.
                SelectedDateType = Input.Id.HasValue && Input.Id.Value > 0 ? dateTypes.FirstOrDefault(t => t.LovIdentifier == (int)configuration.EventDateType) : new DateEventConfigurationDateType(),
                ParentModelKey = Input.ParentModelKey,
                DateEventConfigurationId = Input.Id,
            };
        }
    }
}
