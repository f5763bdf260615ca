// Stand-in for the maker's framework: the process and document a business transaction works on.
namespace Fenlalio.CommonLibrary.BusinessTransactions
{
    using System;

    [Serializable]
    public class ProcessInfo
    {
        public ProcessInfo()
        {
        }

        /// <summary>The process and document a service request is about.</summary>
        public ProcessInfo(SOA.RequestMessageInfo info)
        {
            ProcessCodeBuyerSide = info.ProcessCodeBuyerSide;
            ProcessCodeSupplierSide = info.ProcessCodeSupplierSide;
            DocumentIdentifier = info.DocumentIdentifier;
            DocumentType = info.DocumentType;
        }

        public string ProcessCodeBuyerSide { get; set; }

        public string ProcessCodeSupplierSide { get; set; }

        public string DocumentIdentifier { get; set; }

        public string DocumentType { get; set; }

        public string Detail { get; set; }
    }
}
