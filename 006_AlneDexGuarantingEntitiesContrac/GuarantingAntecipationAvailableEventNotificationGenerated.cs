// Stand-in for the product's own code: the rest of the generated base of the advance-available notification
// (src/Events/GuarantingAntecipationAvailableEventNotificationGenerated.cs holds its RaiseEvent): the time-stamp and
// parameter getters that RaiseEvent reads, in the form of GuarantingPaymentCompleteEventNotificationGenerated's; the
// notification (GuarantingAntecipationAvailableEventNotification) overrides each of them.
namespace AlneDex.Guaranting.Entities.Contracts.BusinessTransactions.Events
{
    using System;

    public partial class GuarantingAntecipationAvailableEventNotificationGenerated
    {
        protected virtual byte[] GetTimeStampData()
        {
            throw new NotImplementedException();
        }

        protected virtual string GetTimeStampDocReference()
        {
            throw new NotImplementedException();
        }

        protected virtual string GetTimeStampDocDescription()
        {
            throw new NotImplementedException();
        }

        protected virtual string getBuyerName()
        {
            throw new NotImplementedException();
        }

        protected virtual string getUniqueIdentifier()
        {
            throw new NotImplementedException();
        }

        protected virtual string getSupplierCode()
        {
            throw new NotImplementedException();
        }

        protected virtual string getMarketplace()
        {
            throw new NotImplementedException();
        }

        protected virtual string getLanguage()
        {
            throw new NotImplementedException();
        }

        protected virtual string getMarket()
        {
            throw new NotImplementedException();
        }
    }
}
