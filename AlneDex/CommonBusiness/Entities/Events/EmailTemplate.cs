// Stand-in for the product's own code: an e-mail template (its HTML in each language), stored in PostgreSQL
// (EmailTemplateRepository).
namespace AlneDex.CommonBusiness.Entities.Events
{
    using System;
    using AlneDex.CommonBusiness.Entities.Common;
    using Fenlalio.CommonLibrary.Entities.Batchinput;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.Entities.Common;
    using Fenlalio.CommonLibrary.Entities.Communications;
    using Fenlalio.CommonLibrary.Entities.Events;
    using Fenlalio.CommonLibrary.Entities.Fenlalioreceiver;
    using Fenlalio.CommonLibrary.Entities.Querybuilder;

    /// <summary>
    /// An e-mail template: a name, a description, a default language, and its HTML held per
    /// language. Persistence goes through the EmailTemplateRepository instance exposed by the
    /// static Repository property.
    /// </summary>
    [Serializable]
    public class EmailTemplate : BaseEntity
    {
        /// <summary>
        /// Created once for the type and shared by every caller of EmailTemplate.Repository; the
        /// repository itself holds no per-template state.
        /// </summary>
        private static readonly EmailTemplateRepository repository = new EmailTemplateRepository();

        public static EmailTemplateRepository Repository
        {
            get { return repository; }
        }

        public string Name { get; set; }

        public string Description { get; set; }

        /// <summary>
        /// Keyed by language code. EmailTemplateRepository.Save rewrites the stored HTML rows only
        /// when this is non-null, and Query sets it to an empty map before filling it from the
        /// stored rows.
        /// </summary>
        public MultiLanguageAttribute<string> HTMLCode { get; set; }

        public string DefaultLanguage { get; set; }
    }
}
