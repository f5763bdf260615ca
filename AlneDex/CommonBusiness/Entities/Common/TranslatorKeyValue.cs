// Stand-in for the product's own code: TranslatorKeyValue of the Common area, with the members its service adapter maps.
namespace AlneDex.CommonBusiness.Entities.Common
{
    using System;
    using Fenlalio.CommonLibrary.Entities.Batchinput;
    using Fenlalio.CommonLibrary.Entities.Common;
    using Fenlalio.CommonLibrary.Entities.Querybuilder;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities;

    [Serializable]
    public class TranslatorKeyValue : BaseEntity
    {
        public string TranslatorKey { get; set; }

        public string ReplacementKey { get; set; }

        public string DefaultValue { get; set; }

        public long? BusinessEventLabelTranslatorKeyValuesId { get; set; }
    }
}
