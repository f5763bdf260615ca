// Stand-in for the product's own code: Serie of the Common area, with the members its service adapter maps.
namespace AlneDex.CommonBusiness.Entities.Common
{
    using System;
    using Fenlalio.CommonLibrary.Entities.Batchinput;
    using Fenlalio.CommonLibrary.Entities.Common;
    using Fenlalio.CommonLibrary.Entities.Querybuilder;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities;

    [Serializable]
    public class Serie : BaseEntity
    {
        public string Name { get; set; }

        public string AlternateLabel { get; set; }

        public CustomList<string> Value { get; set; }

        public CustomList<string> SecondValue { get; set; }
    }
}
