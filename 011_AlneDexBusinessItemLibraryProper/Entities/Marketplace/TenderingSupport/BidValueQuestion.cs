// Stand-in for the product's marketplace entities: the bid value question, the sum of the price questions that count to the total.
using System.Collections.Generic;
using System.Linq;
using AlneDex.Entities.Marketplace.Helpers;

namespace AlneDex.Entities.Marketplace.TenderingSupport
{
    public class BidValueQuestion
    {
        /// <summary>
        /// The kinds of question whose prices make up the bid value.
        /// </summary>
        private static readonly List<string> PriceQuestionTypes = new List<string> { nameof(SinglePriceQuestion), nameof(PriceListQuestion) };

        public BidValueQuestion()
        {
            this.ProcessBidValueQuestion();
        }

        public long BusinessItemOutlineContainerId { get; set; }

        public List<BidValueQuestionComponent> QuestionsToSum { get; private set; }

        /// <summary>
        /// Takes the price questions of the container that count to the total.
        /// </summary>
        private void ProcessBidValueQuestion()
        {
            var outlines = BusinessItemOutlineGenerated.Repository.GetAllOutlineQuestionsByQuestionTypesAndBusinessItemOutlineContainerId(
                new GetAllOutlineQuestionsByQuestionTypesAndBusinessItemOutlineContainerIdQueryParameters
                {
                    QuestionTypes = PriceQuestionTypes,
                    BusinessItemOutlineContainerId = this.BusinessItemOutlineContainerId
                });

            this.QuestionsToSum = outlines
                .Where(o => PimHelper.QuestionCountsToTotal(o.BusinessItem))
                .Select(o => new BidValueQuestionComponent { PimId = PimHelper.GetQuestionPimId(o.BusinessItem), LotIdentifier = o.LotCode })
                .ToList();
        }
    }
}
