/*
 * Helpers for price list tests. Two formulas give the expected line and chapter counts for a tree
 * of chapters. Two assertions check how many lines of one item type a question holds.
 */
#region Using Directives

using System;

using NUnit.Framework;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Common;

using AlneDex.Entities.Marketplace.TenderingSupport;

#endregion

namespace AlneDex.Entities.Marketplace.Tests.ProcurementInformationModel.PriceListQuestionImplementation
{
    static class PriceListQuestionAsserts
    {
        /// <summary>
        /// Leaf item lines are chapters^(levels+1) times the lines per leaf; for example, 2
        /// chapters, 1 level and 3 lines give 2^2 * 3 = 12.
        /// </summary>
        public static double NumberOfLines(int chapters, int levels, int itemLinesLeaf)
        {
            return Math.Pow(chapters, (levels + 1)) * itemLinesLeaf;
        }

        /// <summary>
        /// Sums the chapters of every level from 0 upward: level 0 gives chapters, and each higher
        /// level adds chapters^(level+1). For example, 2 chapters at level 2 give 8 + 4 + 2 = 14.
        /// </summary>
        public static double NumberOfChapters(int chapters, int level)
        {
            if (level == 0)
                return chapters; 

            return Math.Pow(chapters, (level + 1)) + NumberOfChapters(chapters, level - 1);
        }

        internal static void AssertLines(PriceListQuestion question, ItemLineTypeEnum lineType, double expectedNumberOfLines)
        {
            CustomList<BusinessItemLine> template = question.Lines.FindAll(o => o.ItemType == lineType);
            // A zero expectation only checks that no line matches and returns, so the count checks
            // run only for a positive expectation.
            if (expectedNumberOfLines == 0)
            {
                Assert.IsEmpty(template);
                return;
            }

            Assert.IsNotNull(template);
            Assert.IsNotEmpty(template);
            // The double from the formulas is cast to int before it is compared with Count.
            Assert.AreEqual((int)expectedNumberOfLines, template.Count);
        }

        internal static void AssertLines(PriceListQuestion question, ItemLineTypeEnum lineType, double expectedNumberOfLines, int expectedNumberOfLineValues)
        {
            CustomList<BusinessItemLine> template = question.Lines.FindAll(o => o.ItemType == lineType);

            if (expectedNumberOfLines == 0)
            {
                Assert.IsEmpty(template);
                return;
            }

            Assert.IsNotNull(template);
            Assert.IsNotEmpty(template);
            Assert.AreEqual((int)expectedNumberOfLines, template.Count);

            // Each matching line must also hold exactly the expected number of values.
            foreach (BusinessItemLine line in template)
            {
                Assert.AreEqual(expectedNumberOfLineValues, line.Values.Count);
            }
        }
    }
}
