/*
 * Builds test inputs for DeliveryExecutionQuestion in two forms: BusinessItem trees with named
 * date properties, and typed question objects. The supplier builders first call the matching buyer
 * builder and then add the two answer dates, so a supplier input always contains the buyer
 * defaults as well.
 */
using System;
using AlneDex.Entities.Marketplace.TenderingSupport;
using Fenlalio.CommonLibrary.Entities;

namespace AlneDex.Entities.Marketplace.Tests.ProcurementInformationModel.DeliveryExecutionQuestionImplementation
{
    public static class DeliveryExecutionQuestionMocks
    {
        /// <summary>
        /// The raw strings, including null and empty, are stored unchanged as SimpleValues, so the
        /// converter sees exactly what the test case supplied.
        /// </summary>
        public static BusinessItem CreateBuyerQuestionItem(string startDateDefaultValue, string endDateDefaultValue)
        {
            var startDateDefault = new BusinessItem
                                       {
                                           Name = "StartDateDefault",
                                           SimpleValue = startDateDefaultValue
                                       };
            var endDateDefault = new BusinessItem
                                     {
                                         Name = "EndDateDefault",
                                         SimpleValue = endDateDefaultValue
                                     };
            // The properties are held in a new EntityList, which stays non-null so the Add calls
            // below and in CreateSupplierQuestionItem can rely on it.
            var questionItem = new BusinessItem
                                   {
                                       Name = "DeliveryExecutionQuestion",
                                       SimpleValue = "DeliveryExecutionQuestion",
                                       Properties = new EntityList<BusinessItem>()
                                   };
            // The defaults are added before the answers that CreateSupplierQuestionItem appends,
            // so a supplier item lists four properties in this order: StartDateDefault,
            // EndDateDefault, StartDateAnswer, EndDateAnswer.
            questionItem.Properties.Add(startDateDefault);
            questionItem.Properties.Add(endDateDefault);

            return questionItem;
        }

        public static BusinessItem CreateSupplierQuestionItem(string startDateDefaultValue, string endDateDefaultValue, string startDateAnswerValue, string endDateAnswerValue)
        {
            // Starts from the buyer item, so a supplier item also carries both default properties.
            var questionItem = CreateBuyerQuestionItem(startDateDefaultValue, endDateDefaultValue);

            var startDateAnswer = new BusinessItem
            {
                Name = "StartDateAnswer",
                SimpleValue = startDateAnswerValue
            };
            var endDateAnswer = new BusinessItem
            {
                Name = "EndDateAnswer",
                SimpleValue = endDateAnswerValue
            };

            questionItem.Properties.Add(startDateAnswer);
            questionItem.Properties.Add(endDateAnswer);

            return questionItem;
        }

        public static DeliveryExecutionQuestion CreateBuyerQuestion(string startDateDefaultValue, string endDateDefaultValue)
        {
            var question = new DeliveryExecutionQuestion();

            // A null or empty string leaves the date unassigned instead of parsing it, which
            // matches the null-or-empty rule the asserts use.
            if (!String.IsNullOrEmpty(startDateDefaultValue))
            {
                // This parse passes no culture argument, unlike the invariant-culture parse in
                // DeliveryExecutionQuestionAsserts.
                question.StartDateDefault = DateTime.Parse(startDateDefaultValue);
            }

            if (!String.IsNullOrEmpty(endDateDefaultValue))
            {
                question.EndDateDefault = DateTime.Parse(endDateDefaultValue);
            }

            return question;
        }

        public static DeliveryExecutionQuestion CreateSupplierQuestion(string startDateDefaultValue, string endDateDefaultValue, string startDateAnswerValue, string endDateAnswerValue)
        {
            // Starts from the buyer question, then sets each answer only when its string is
            // non-empty, following the same rule as the defaults.
            var question = CreateBuyerQuestion(startDateDefaultValue, endDateDefaultValue);

            if (!String.IsNullOrEmpty(startDateAnswerValue))
            {
                question.StartDateAnswer = DateTime.Parse(startDateAnswerValue);
            }

            if (!String.IsNullOrEmpty(endDateAnswerValue))
            {
                question.EndDateAnswer = DateTime.Parse(endDateAnswerValue);
            }

            return question;
        }
    }
}
