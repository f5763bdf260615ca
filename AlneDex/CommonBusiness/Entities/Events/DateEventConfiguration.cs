// Stand-in for the product's own code: a date event configuration (who is told, and how many days before, on or
// after a date of the subscription's object), stored in PostgreSQL (DateEventConfigurationRepository).
namespace AlneDex.CommonBusiness.Entities.Events
{
    using System;
    using AlneDex.CommonBusiness.Entities.Common;

    [Serializable]
    public class DateEventConfiguration : DateEventConfigurationGenerated
    {
        private static readonly DateEventConfigurationRepository repository = new DateEventConfigurationRepository();

        public static DateEventConfigurationRepository Repository
        {
            get { return repository; }
        }
    }
}
