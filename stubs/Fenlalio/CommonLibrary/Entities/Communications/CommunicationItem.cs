// Stand-in for the maker's framework: what the platform event log keeps of a message received or sent.
using System;
using System.Collections.Generic;

namespace Fenlalio.CommonLibrary.Entities.Communications
{
    public abstract class CommunicationItem
    {
        public string UniqueIdentifier { get; set; }

        public Guid GlobalIdentifier { get; set; }

        public DateTime Timestamp { get; set; }

        public PETEventTypeEnum EventType { get; set; }

        public string EventDescription { get; set; }

        public string CompanyCode { get; set; }

        public string InternalId { get; set; }

        public string ExternalId { get; set; }

        public string UserCode { get; set; }

        public CommunicationParty Sender { get; set; }

        public List<CommunicationParty> Recipients { get; set; }

        public string ContentData { get; set; }

        public bool IsExternalTransaction { get; set; }
    }
}
