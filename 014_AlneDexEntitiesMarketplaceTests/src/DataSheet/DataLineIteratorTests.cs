/*
 * NUnit tests for DataLineIterator walking a tree of BusinessItemLine records that are linked by
 * identifier strings instead of object references. CreateContainer builds a PriceListQuestion as
 * the root container, and CreateLines builds the flat list with parent, first and last child,
 * sibling and previous links. Each test builds a fresh container and list, creates the iterator
 * over the container and calls LoadLines. It then positions the iterator with MoveNext or MoveTo.
 * The expected orders show a depth-first pre-order walk: a line, then all its descendants, then
 * its next sibling.
 */
namespace AlneDex.Entities.Marketplace.Tests.DataSheet
{
    using AlneDex.Entities.Marketplace.DataSheet;
    using AlneDex.Entities.Marketplace.TenderingSupport;
    using NUnit.Framework;
    using System.Collections.Generic;

    [TestFixture]
    public class DataLineIteratorTests
    {
        // set up for each test
        [SetUp]
        public void TestSetUp ()
        {
        }

        // cleanup after each test
        [TearDown]
        public void TestTearDown ()
        {
        }

        // executes before tests in this fixture are run
        [OneTimeSetUp]
        public void FixtureSetUp ()
        {
        }

        // executes after all tests in this fixture have run
        [OneTimeTearDown]
        public void FixtureTearDown ()
        {
        }

        /// <summary>
        /// The container names A as its first child and K as its last, with a count of two,
        /// matching the two lines in the list that have no ParentLine.
        /// </summary>
        private IDataLineContainer CreateContainer ()
        {
            PriceListQuestion questionLine = new PriceListQuestion();
            questionLine.FirstChildLine = "A";
            questionLine.LastChildLine = "K";
            questionLine.ChildLineCount = 2;

            return questionLine;
        }

        private List <BusinessItemLine> CreateLines ()
        {
            List <BusinessItemLine> lines = new List <BusinessItemLine>();

            #region L2

            lines.Add (new BusinessItemLine { Identifier = "A", SiblingLine = "K", ChildLineCount = 2, FirstChildLine = "B", LastChildLine = "F" });
            lines.Add (new BusinessItemLine { Identifier = "B", SiblingLine = "F", ChildLineCount = 3, FirstChildLine = "C", LastChildLine = "E", ParentLine = "A" });
            lines.Add (new BusinessItemLine { Identifier = "C", SiblingLine = "D", ChildLineCount = 0, ParentLine = "B" });
            lines.Add (new BusinessItemLine { Identifier = "D", SiblingLine = "E", PreviousLine = "C", ChildLineCount = 0, ParentLine = "B" });
            lines.Add (new BusinessItemLine { Identifier = "E", PreviousLine = "D", ChildLineCount = 0, ParentLine = "B" });
            lines.Add (new BusinessItemLine { Identifier = "F", PreviousLine = "B", ChildLineCount = 1, FirstChildLine = "G", LastChildLine = "G", ParentLine = "A" });

            #endregion L2

            #region L3

            // G has no sibling or previous line because it is F's only child.
            lines.Add (new BusinessItemLine { Identifier = "G", ChildLineCount = 1, FirstChildLine = "H", LastChildLine = "H", ParentLine = "F" });
            lines.Add (new BusinessItemLine { Identifier = "H", SiblingLine = "I", ChildLineCount = 0, ParentLine = "G" });
            lines.Add (new BusinessItemLine { Identifier = "I", SiblingLine = "J", PreviousLine = "H", ChildLineCount = 0, ParentLine = "G" });
            lines.Add (new BusinessItemLine { Identifier = "J", PreviousLine = "I", ChildLineCount = 0, ParentLine = "G" });

            #endregion

            lines.Add (new BusinessItemLine { Identifier = "K", PreviousLine = "A", ChildLineCount = 0 });

            return lines;
        }

        [Test]
        public void MoveNextTests_Sucess ()
        {
            int count = 0;
            // Pre-order over the whole tree visits all eleven lines, and this array fixes the
            // order.
            string[] expected = new string[] { "A", "B", "C", "D", "E", "F", "G", "H", "I", "J", "K" };

            IDataLineContainer dataLine = CreateContainer();
            IList <BusinessItemLine> targetLines = CreateLines();

            DataLineIterator <BusinessItemLine> iterator = new DataLineIterator <BusinessItemLine> (dataLine);
            iterator.LoadLines (targetLines);
            while (iterator.MoveNext())
            {
                // The first MoveNext lands on A. Current is read only after MoveNext has returned
                // true.
                Assert.AreEqual (expected[count], iterator.Current.Identifier);
                count++;
            }

            Assert.AreEqual (11, count);
        }

        [Test]
        public void MoveTo_Sucess ()
        {
            int count = 0;
            string[] expected = new string[] { "E", "F", "G", "H", "I", "J", "K" };

            IDataLineContainer dataLine = CreateContainer();
            IList <BusinessItemLine> targetLines = CreateLines();

            DataLineIterator <BusinessItemLine> iterator = new DataLineIterator <BusinessItemLine> (dataLine);
            iterator.LoadLines (targetLines);

            // MoveTo places the iterator on E, so Current is E before any MoveNext call. The
            // do-while asserts it first, then walks F through K, giving seven lines.
            iterator.MoveTo ("E");
            do
            {
                Assert.AreEqual (expected[count], iterator.Current.Identifier);
                count++;
            } while (iterator.MoveNext());
            Assert.AreEqual (7, count);
        }

        /// <summary>
        /// Positioned on G, the cases expect true only for F and A, the ancestors of G. G itself, D
        /// and B give false.
        /// </summary>
        [Test]
        [TestCase ("G", "G", false)]
        [TestCase ("G", "D", false)]
        [TestCase ("G", "F", true)]
        [TestCase ("G", "B", false)]
        [TestCase ("G", "A", true)]
        public void InTreeBranch_Sucess (string moveTo, string target, bool expected)
        {
            IDataLineContainer dataLine = CreateContainer();
            IList <BusinessItemLine> targetLines = CreateLines();

            DataLineIterator <BusinessItemLine> iterator = new DataLineIterator <BusinessItemLine> (dataLine);
            iterator.LoadLines (targetLines);

            iterator.MoveTo (moveTo);
            Assert.AreEqual (expected, iterator.InTreeBranch (target));
        }

        [Test]
        public void IterateSubTree_Sucess ()
        {
            int targetCount = 0;

            IDataLineContainer dataLine = CreateContainer();
            IList <BusinessItemLine> targetLines = CreateLines();

            DataLineIterator <BusinessItemLine> iterator = new DataLineIterator <BusinessItemLine> (dataLine);
            iterator.LoadLines (targetLines);
            iterator.MoveTo ("B");

            // B is counted before any move. Counting continues while the next line lies in B's
            // branch: B, C, D and E give 4. At F, B's sibling, the check fails and the loop stops.
            // When MoveNext returns false, the && skips the InTreeBranch call.
            do
            {
                targetCount++;
            } while (iterator.MoveNext() && iterator.InTreeBranch ("B"));

            Assert.AreEqual (4, targetCount);
        }
    }
}
