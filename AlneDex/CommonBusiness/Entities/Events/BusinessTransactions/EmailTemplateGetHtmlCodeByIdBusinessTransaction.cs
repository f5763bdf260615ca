// Stand-in for the product's own code: the EmailTemplateGetHtmlCodeById business transaction: a template's HTML in a language (in its default language when it has none in that one); an unknown id is refused.
namespace AlneDex.CommonBusiness.Entities.Events.BusinessTransactions
{
    using System;
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Entities;

    public class EmailTemplateGetHtmlCodeByIdBusinessTransaction : BusinessTransaction
    {
        public EmailTemplateGetHtmlCodeByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("EmailTemplateGetHtmlCodeById", applicationInfo, sessionInfo, processInfo, false)
        {
        }

        public EmailTemplateGetHtmlCodeByIdBusinessTransactionInput Input { get; set; }

        public EmailTemplateGetHtmlCodeByIdBusinessTransactionOuput Output { get; private set; }

        protected override void ExecuteInternal()
        {
            long id = Input.QueryParameters.Id.GetValueOrDefault();
            EmailTemplate found = EmailTemplate.Repository.GetById(id);
            if (found == null)
                throw new KeyNotFoundException("E-mail template " + id + " does not exist.");
            string language = InLanguage(found.HTMLCode, Input.QueryParameters.LanguageCode, found.DefaultLanguage);
            Output = new EmailTemplateGetHtmlCodeByIdBusinessTransactionOuput
            {
                QueryResult = new EmailTemplateGetHtmlCodeByIdQueryResultSet { Id = found.Id, LanguageCode = language, HtmlCode = language == null ? null : found.HTMLCode[language] },
            };
        }

        // The language asked for when the texts hold it, else the default language when they hold that, else none.
        private static string InLanguage(MultiLanguageAttribute<string> texts, string language, string defaultLanguage)
        {
            if (language != null && texts.ContainsKey(language))
                return language;
            return defaultLanguage != null && texts.ContainsKey(defaultLanguage) ? defaultLanguage : null;
        }
    }
}
