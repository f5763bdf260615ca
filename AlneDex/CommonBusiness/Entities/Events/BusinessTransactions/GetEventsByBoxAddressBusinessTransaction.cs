// Stand-in for the product's own code: the GetEventsByBoxAddress business transaction: not carried out in this build yet (its call fails with NotImplementedException; see README, part 007).
namespace AlneDex.CommonBusiness.Entities.Events.BusinessTransactions
{
    using System;
    using AlneDex.CommonBusiness.Entities.Common;
    using Fenlalio.CommonLibrary.BusinessTransactions;

    public class GetEventsByBoxAddressBusinessTransaction : BusinessTransaction
    {
        public GetEventsByBoxAddressBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("GetEventsByBoxAddress", applicationInfo, sessionInfo, processInfo, false)
        {
        }

        public GetEventsByBoxAddressBusinessTransactionInput Input { get; set; }

        public GetEventsByBoxAddressBusinessTransactionOuput Output { get; private set; }

        protected override void ExecuteInternal()
        {
            throw new NotImplementedException();
        }
    }
}
