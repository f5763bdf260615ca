// Stand-in for the product's own code: an e-mail content (body, title and subject in each language, on a template),
// stored in PostgreSQL (EmailContentRepository); its members are in EmailContentGenerated.
namespace AlneDex.CommonBusiness.Entities.Events
{
    using System;
    using AlneDex.CommonBusiness.Entities.Common;

    [Serializable]
    public class EmailContent : EmailContentGenerated
    {
        private static readonly EmailContentRepository repository = new EmailContentRepository();

        public static EmailContentRepository Repository
        {
            get { return repository; }
        }
    }
}
