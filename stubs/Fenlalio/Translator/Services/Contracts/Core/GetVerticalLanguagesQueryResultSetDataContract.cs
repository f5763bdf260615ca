// Stand-in for the maker's framework: a vertical language of the translator (its code and name) as a service answers it.
namespace Fenlalio.Translator.Services.Contracts.Core
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    [Serializable]
    [DataContract]
    public class GetVerticalLanguagesQueryResultSetDataContract : EntityDataContract
    {
        [DataMember]
        public string Code { get; set; }

        [DataMember]
        public string Name { get; set; }
    }
}
