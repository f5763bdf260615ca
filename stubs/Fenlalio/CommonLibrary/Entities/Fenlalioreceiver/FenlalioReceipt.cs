// Stand-in for the maker's framework: the receipt of an event (what, for whom, the content's hash and when).
namespace Fenlalio.CommonLibrary.Entities.Fenlalioreceiver
{
    using System;

    [Serializable]
    public class FenlalioReceipt : BaseEntity
    {
        public string EventCode { get; set; }

        public string DocumentDescription { get; set; }

        public string DocumentReference { get; set; }

        public string ContentHash { get; set; }

        public string CompanyCode { get; set; }

        public string ResponsibleUser { get; set; }

        public DateTime TimeStamp { get; set; }
    }
}
