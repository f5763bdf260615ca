// Stand-in for the product's own code: the InitObjectContextEditModel business transaction: the stored meta object context with that id (its pages and user attributes), its user attributes as the fields list, and a new empty context when no id is given (the create screen); an unknown id is refused. Both offer the types a user attribute may take (the release's metadata store).
namespace AlneDex.CommonBusiness.Entities.Common.BusinessTransactions
{
    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Entities.Common;
    using Fenlalio.CommonLibrary.Entities.Querybuilder;
    using Fenlalio.CommonLibrary.BusinessTransactions;

    public class InitObjectContextEditModelBusinessTransaction : BusinessTransaction
    {
        public InitObjectContextEditModelBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("InitObjectContextEditModel", applicationInfo, sessionInfo, processInfo, false)
        {
        }

        public InitObjectContextEditModelBusinessTransactionInput Input { get; set; }

        public InitObjectContextEditModelBusinessTransactionOuput Output { get; private set; }

        // No attribute is being edited yet: the attribute dialog's company field shows once its field type is the company type.
        protected override void ExecuteInternal()
        {
            // The create screen sends no id (0): it starts from a new, empty context.
            if (Input.MetaObjectContextId == 0)
            {
                Output = new InitObjectContextEditModelBusinessTransactionOuput { MetaObjectContext = new MetaObjectContext(), IsTypeCompany = false, FieldTypes = MetaObjectContext.Repository.GetAttributeTypes() };
                return;
            }
            MetaObjectContext found = MetaObjectContext.Repository.GetById(Input.MetaObjectContextId);
            if (found == null)
                throw new KeyNotFoundException("Meta object context " + Input.MetaObjectContextId + " does not exist.");
            Output = new InitObjectContextEditModelBusinessTransactionOuput
            {
                MetaObjectContext = found, PageIdentificationList = found.PageIdentification, FieldsList = found.MetaUserAttribute, IsTypeCompany = false,
                FieldTypes = MetaObjectContext.Repository.GetAttributeTypes(),
            };
        }
    }
}
