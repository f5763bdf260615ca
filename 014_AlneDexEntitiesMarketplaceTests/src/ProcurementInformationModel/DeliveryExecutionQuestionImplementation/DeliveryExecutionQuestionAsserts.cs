/*
 * Assertion helpers for DeliveryExecutionQuestion that come in pairs for each of four dates: the
 * start and end defaults and the start and end answers. The overloads taking a question check a
 * typed nullable DateTime. A null or empty expected string means the date must be unset; any other
 * string is parsed with the invariant culture and compared. The overloads taking a BusinessItem
 * look up the property by name, require it to exist, and compare its raw SimpleValue string
 * exactly, so a null expected value still needs the property to be present.
 */
using System;
using AlneDex.Entities.Marketplace.TenderingSupport;
using NUnit.Framework;
using Fenlalio.CommonLibrary.Helpers;

namespace AlneDex.Entities.Marketplace.Tests.ProcurementInformationModel.DeliveryExecutionQuestionImplementation
{
    public static class DeliveryExecutionQuestionAsserts
    {
        public static void AssertStartDateDefault(DeliveryExecutionQuestion question, string expectedValue)
        {
            // Null and empty strings are both treated as "no value expected", so the test cases
            // with "" and null behave the same here.
            if (!String.IsNullOrEmpty(expectedValue))
            {
                Assert.IsTrue(question.StartDateDefault.HasValue);
                // Parsing with the invariant culture lets strings like "2013-02-19 13:13" be read
                // the same way on any machine.
                var expectedStartDateDefault = DateTime.Parse(expectedValue, CommonCultureHelper.Invariant);
                Assert.AreEqual(expectedStartDateDefault, question.StartDateDefault);
            }
            else
            {
                Assert.IsFalse(question.StartDateDefault.HasValue);
            }
        }

        public static void AssertStartDateDefault(BusinessItem questionItem, string expectedValue)
        {
            // The property is looked up by name, and the later not-null assert means a missing
            // property fails even when a null value is expected.
            var startDateDefault = questionItem["StartDateDefault"];
            Assert.IsNotNull(startDateDefault);
            // The comparison is an exact string match, so the expected value must use the same
            // text format the converter writes, for example "02/19/2013 13:13:00".
            Assert.AreEqual(expectedValue, startDateDefault.SimpleValue);
        }

        public static void AssertEndDateDefault(DeliveryExecutionQuestion question, string expectedValue)
        {
            if (!String.IsNullOrEmpty(expectedValue))
            {
                Assert.IsTrue(question.EndDateDefault.HasValue);
                var expectedEndDateDefault = DateTime.Parse(expectedValue, CommonCultureHelper.Invariant);
                Assert.AreEqual(expectedEndDateDefault, question.EndDateDefault);
            }
            else
            {
                Assert.IsFalse(question.EndDateDefault.HasValue);
            }
        }

        public static void AssertEndDateDefault(BusinessItem questionItem, string expectedValue)
        {
            // The same name lookup and exact string comparison as for the start default, applied
            // to "EndDateDefault".
            var endDateDefault = questionItem["EndDateDefault"];
            Assert.IsNotNull(endDateDefault);
            Assert.AreEqual(expectedValue, endDateDefault.SimpleValue);
        }

        public static void AssertStartDateAnswer(DeliveryExecutionQuestion question, string expectedValue)
        {
            // The same null-or-empty rule as for the defaults, so an empty expected answer
            // requires StartDateAnswer to have no value.
            if (!String.IsNullOrEmpty(expectedValue))
            {
                Assert.IsTrue(question.StartDateAnswer.HasValue);
                var expectedStartDateAnswer = DateTime.Parse(expectedValue, CommonCultureHelper.Invariant);
                Assert.AreEqual(expectedStartDateAnswer, question.StartDateAnswer);
            }
            else
            {
                Assert.IsFalse(question.StartDateAnswer.HasValue);
            }
        }

        public static void AssertStartDateAnswer(BusinessItem questionItem, string expectedValue)
        {
            // Answer properties must also be present on the item, and their raw SimpleValue must
            // match exactly.
            var startDateAnswer = questionItem["StartDateAnswer"];
            Assert.IsNotNull(startDateAnswer);
            Assert.AreEqual(expectedValue, startDateAnswer.SimpleValue);
        }

        public static void AssertEndDateAnswer(DeliveryExecutionQuestion question, string expectedValue)
        {
            if (!String.IsNullOrEmpty(expectedValue))
            {
                Assert.IsTrue(question.EndDateAnswer.HasValue);
                var expectedEndDateAnswer = DateTime.Parse(expectedValue, CommonCultureHelper.Invariant);
                Assert.AreEqual(expectedEndDateAnswer, question.EndDateAnswer);
            }
            else
            {
                Assert.IsFalse(question.EndDateAnswer.HasValue);
            }
        }

        public static void AssertEndDateAnswer(BusinessItem questionItem, string expectedValue)
        {
            var endDateAnswer = questionItem["EndDateAnswer"];
            Assert.IsNotNull(endDateAnswer);
            Assert.AreEqual(expectedValue, endDateAnswer.SimpleValue);
        }
    }
}
