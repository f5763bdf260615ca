// Stand-in for the maker's framework: a horizontal language of the translator (the language a set of screens' sentences is
// written in for a portal, market or company), as the community administration's scope screens receive it.
namespace Fenlalio.Translator.Services.Contracts.Core
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    [Serializable]
    [DataContract]
    public class HorizontalLanguageDataContract : EntityDataContract
    {
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public string Code { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Description { get; set; }
    }
}
