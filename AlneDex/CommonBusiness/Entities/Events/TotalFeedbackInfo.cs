// Stand-in for the product's own code: a total feedback record (the buyer state of a reply's lot and envelope at a
// date), stored in PostgreSQL (TotalFeedbackInfoRepository).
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

    [Serializable]
    public class TotalFeedbackInfo : BaseEntity
    {
        private static readonly TotalFeedbackInfoRepository repository = new TotalFeedbackInfoRepository();

        public static TotalFeedbackInfoRepository Repository
        {
            get { return repository; }
        }

        public string ReplyIdentifier { get; set; }

        public string LotIdentifier { get; set; }

        public string EnvelopeName { get; set; }

        public BuyerStateEnum BuyerState { get; set; }

        public DateTime EffectiveDate { get; set; }

        public int BuyerStateWeight { get; set; }

        public long? BusinessEventTotalFeedbackInfoId { get; set; }
    }
}
