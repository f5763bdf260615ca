// Stand-in for the product's own code: the EmailContentGetHtmlCodeById business transaction: a content's body and title HTML in a language (in its default language when it has none in that one); an unknown id is refused.
namespace AlneDex.CommonBusiness.Entities.Events.BusinessTransactions
{
    using System;
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Entities;

    public class EmailContentGetHtmlCodeByIdBusinessTransaction : BusinessTransaction
    {
        public EmailContentGetHtmlCodeByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("EmailContentGetHtmlCodeById", applicationInfo, sessionInfo, processInfo, false)
        {
        }

        public EmailContentGetHtmlCodeByIdBusinessTransactionInput Input { get; set; }

        public EmailContentGetHtmlCodeByIdBusinessTransactionOuput Output { get; private set; }

        protected override void ExecuteInternal()
        {
            long id = Input.QueryParameters.Id.GetValueOrDefault();
            EmailContent found = EmailContent.Repository.GetById(id);
            if (found == null)
                throw new KeyNotFoundException("E-mail content " + id + " does not exist.");
            Output = new EmailContentGetHtmlCodeByIdBusinessTransactionOuput
            {
                QueryResult = new EmailContentGetHtmlCodeByIdQueryResultSet
                {
                    Id = found.Id,
                    BodyHTMLCode = InLanguage(found.BodyHTMLCode, Input.QueryParameters.LanguageCode, found.DefaultLanguage),
                    TitleHTMLCode = InLanguage(found.TitleHTMLCode, Input.QueryParameters.LanguageCode, found.DefaultLanguage),
                },
            };
        }

        // The text in the language asked for when there is one, else in the default language, else none.
        private static string InLanguage(MultiLanguageAttribute<string> texts, string language, string defaultLanguage)
        {
            string text;
            if (language != null && texts.TryGetValue(language, out text))
                return text;
            return defaultLanguage != null && texts.TryGetValue(defaultLanguage, out text) ? text : null;
        }
    }
}
