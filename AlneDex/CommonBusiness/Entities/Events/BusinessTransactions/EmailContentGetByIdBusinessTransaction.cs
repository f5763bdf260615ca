// Stand-in for the product's own code: the EmailContentGetById business transaction: one e-mail content; an unknown id is refused.
namespace AlneDex.CommonBusiness.Entities.Events.BusinessTransactions
{
    using System;
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using System.Collections.Generic;

    public class EmailContentGetByIdBusinessTransaction : BusinessTransaction
    {
        public EmailContentGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("EmailContentGetById", applicationInfo, sessionInfo, processInfo, false)
        {
        }

        public EmailContentGetByIdBusinessTransactionInput Input { get; set; }

        public EmailContentGetByIdBusinessTransactionOuput Output { get; private set; }

        protected override void ExecuteInternal()
        {
            // Input must be set before execution, because a null Input throws
            // NullReferenceException here.
            EmailContent found = EmailContent.Repository.GetById(Input.Id);
            // An unknown id ends the call with KeyNotFoundException and leaves Output unset: id 42
            // gives "E-mail content 42 does not exist."
            if (found == null)
                throw new KeyNotFoundException("E-mail content " + Input.Id + " does not exist.");
            // Output is assigned only after the null check, so a set Output always carries a
            // non-null QueryResult.
            Output = new EmailContentGetByIdBusinessTransactionOuput { QueryResult = found };
        }
    }
}
