// Stand-in for the maker's framework: an event raised by an application, to be processed (the twin of EventRaised).
namespace Fenlalio.CommonLibrary.Services.Contracts.Events
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.Services.Contracts.Events")]
    public class EventRaisedDataContract
    {
        [DataMember]
        public string EventName { get; set; }

        [DataMember]
        public Dictionary<string, string> Parameters { get; set; }
    }
}
