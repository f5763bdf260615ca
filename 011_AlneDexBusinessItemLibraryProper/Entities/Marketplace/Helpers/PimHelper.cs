// Stand-in for the product's marketplace entities: reads a question's PIM properties (its lot, PIM id, whether it counts to the total).
using System;
using AlneDex.Entities.Marketplace.TenderingSupport;

namespace AlneDex.Entities.Marketplace.Helpers
{
    public static class PimHelper
    {
        public const string PimIdPropertyName = "PimId";

        public const string CountToTotalPropertyName = "CountToTotal";

        /// <summary>
        /// Finds the question's lot through the outline repository by the question's id. It gives
        /// null when no lot is found and throws when the question is null.
        /// </summary>
        public static string GetQuestionLotValue(IQuestion question)
        {
            if (question == null)
            {
                throw new ArgumentNullException(nameof(question));
            }

            OutlineLotValueQueryResultSet lot = BusinessItemOutlineGenerated.Repository.GetLotByQuestionId(question.Id);
            return lot == null ? null : lot.LotCode;
        }

        public static bool QuestionCountsToTotal(BusinessItem item)
        {
            if (item == null)
            {
                throw new ArgumentNullException(nameof(item));
            }

            // True only when the item has a CountToTotal property whose boolean value is true. A
            // missing property, or any other value, gives false.
            BusinessItem property = item[CountToTotalPropertyName];
            return property != null && property.GetBooleanValue() == true;
        }

        public static string GetQuestionPimId(BusinessItem item)
        {
            if (item == null)
            {
                throw new ArgumentNullException(nameof(item));
            }

            // Null when the item has no PimId property; otherwise that property's simple value.
            BusinessItem property = item[PimIdPropertyName];
            return property == null ? null : property.SimpleValue;
        }
    }
}
