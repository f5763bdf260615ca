// Stand-in for the product's own code: the InitObjectContextDetailModel business transaction: the stored meta object context with that id (its pages and user attributes), its user attributes as the fields list; an unknown id is refused.
namespace AlneDex.CommonBusiness.Entities.Common.BusinessTransactions
{
    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Entities.Common;
    using Fenlalio.CommonLibrary.Entities.Querybuilder;
    using Fenlalio.CommonLibrary.BusinessTransactions;

    public class InitObjectContextDetailModelBusinessTransaction : BusinessTransaction
    {
        public InitObjectContextDetailModelBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("InitObjectContextDetailModel", applicationInfo, sessionInfo, processInfo, false)
        {
        }

        public InitObjectContextDetailModelBusinessTransactionInput Input { get; set; }

        public InitObjectContextDetailModelBusinessTransactionOuput Output { get; private set; }

        protected override void ExecuteInternal()
        {
            MetaObjectContext found = MetaObjectContext.Repository.GetById(Input.MetaObjectContextId);
            if (found == null)
                throw new KeyNotFoundException("Meta object context " + Input.MetaObjectContextId + " does not exist.");
            Output = new InitObjectContextDetailModelBusinessTransactionOuput { MetaObjectContext = found, PageIdentificationList = found.PageIdentification, FieldsList = found.MetaUserAttribute };
        }
    }
}
