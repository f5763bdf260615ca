// Stand-in for the maker's framework: one business transaction log entry.
namespace Fenlalio.CommonLibrary.Entities.Logging
{
    using System;

    [Serializable]
    public class BTLog : BaseEntity
    {
        public string Name { get; set; }

        public DateTime ClientApplicationDateTime { get; set; }

        public string ClientApplicationName { get; set; }

        public string CompanyCode { get; set; }

        public string ResponsibleUserName { get; set; }

        public string DocumentIdentifier { get; set; }

        public string DocumentType { get; set; }

        public string ProcessCodeBuyerSide { get; set; }

        public string ProcessCodeSupplierSide { get; set; }

        public string EventDescription { get; set; }

        public BTResultEnum Result { get; set; }

        public string FailureReason { get; set; }

        public string DetailedFailureReason { get; set; }
    }
}
