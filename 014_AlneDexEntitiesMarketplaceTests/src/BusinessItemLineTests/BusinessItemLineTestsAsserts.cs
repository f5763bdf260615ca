/*
 * Static NUnit assertion helpers that tests call after running BusinessItemLine operations. They
 * check a validation message's text and type, the result of cloning a line hierarchy with new
 * identifiers (with or without descendants), a failed bundle validation, and that a single clone
 * differs from its source. The cloning checks depend on each clone storing its source line's
 * identifier in OriginalIdentifier, which links every clone back to one line in the source set.
 * The helpers keep no state, so they can be called in any order.
 */
namespace AlneDex.Entities.Marketplace.Tests.BusinessItemLineTests
{
    using AlneDex.Entities.Marketplace.TenderingSupport;
    using NUnit.Framework;
    using System.Linq;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.Entities.Common;

    /// <summary>
    /// Provides assertions for the <see cref="BusinessItemLine"/> unit tests.
    /// </summary>    
    public static class BusinessItemLineTestsAsserts
    {
        /// <summary>
        /// Performs the assertions for the validation message.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="expectedMessageText">The expected message text.</param>
        /// <param name="expectedMessageType">Expected type of the message.</param>
        public static void AssertValidationMessageObject (ValidationMessageObject message, string expectedMessageText, ValidationMessageTypeEnum expectedMessageType)
        {
            // The null check comes first so that a missing message fails as an assertion instead
            // of throwing when MessageText is read.
            Assert.IsNotNull (message);

            Assert.AreEqual (expectedMessageText, message.MessageText);
            Assert.AreEqual (expectedMessageType, message.Type);
        }

        /// <summary>
        /// Checks a clone of a line without descendants: exactly one clone, with a fresh Identifier
        /// and an OriginalIdentifier that points back to the source line, the expected bundle flag,
        /// and the returned clone present in the list.
        /// </summary>
        public static void Assert_CloneHierarchyAndAssignNewIdentifiers_WithoutDescendants (BusinessItemLine line, BusinessItemLine clonedLine, CustomList <BusinessItemLine> clonedLines, bool clonedLinesAreInBundle)
        {
            Assert.IsNotNull (line);

            Assert.IsNotNull (clonedLines);
            Assert.IsNotEmpty (clonedLines);
            Assert.AreEqual (1, clonedLines.Count);

            Assert.AreNotEqual (line.Identifier, clonedLine.Identifier);
            Assert.AreEqual (line.Identifier, clonedLine.OriginalIdentifier);
            Assert.AreEqual (clonedLinesAreInBundle, clonedLine.IsInBundleItem);
            Assert.IsTrue (clonedLines.Contains (clonedLine));
        }

        public static void Assert_CloneHierarchyAndAssignNewIdentifiers_WithDescendants (BusinessItemLine line, EntityList <BusinessItemLine> lineDescendants, BusinessItemLine clonedLine, CustomList <BusinessItemLine> clonedLines, bool clonedLinesAreInBundle)
        {
            BusinessItemLine correspondingClonedLine;

            Assert.IsNotNull (line);
            Assert.IsNotNull (lineDescendants);

            Assert.IsNotNull (clonedLines);
            Assert.IsNotEmpty (lineDescendants);
            Assert.IsNotEmpty (clonedLines);
            // The hierarchy yields one clone for each descendant plus one for the root line, so
            // three descendants give four clones.
            Assert.AreEqual (lineDescendants.Count + 1, clonedLines.Count);
            Assert.AreEqual (clonedLinesAreInBundle, clonedLine.IsInBundleItem);
            Assert.IsTrue (clonedLines.Contains (clonedLine));

            // SingleOrDefault throws if two clones name the root as their original, so duplicates
            // also fail the test.
            correspondingClonedLine = clonedLines.SingleOrDefault (o => o.OriginalIdentifier == line.Identifier);
            Assert.IsNotNull (correspondingClonedLine);

            int matchCount = 0;
            foreach (var clonedItemLine in clonedLines)
            {
                Assert.AreEqual (clonedLinesAreInBundle, clonedItemLine.IsInBundleItem);
                Assert.That(clonedItemLine.OriginalIdentifier, Is.Not.Null.And.Not.Empty);

                // The root's clone is skipped here, and every other clone must trace back to
                // exactly one descendant by identifier.
                if (clonedItemLine.OriginalIdentifier != line.Identifier)
                {
                    correspondingClonedLine = lineDescendants.SingleOrDefault (o => o.Identifier == clonedItemLine.OriginalIdentifier);
                    Assert.IsNotNull (correspondingClonedLine);
                    matchCount++;
                }
            }

            // With three descendants and four clones, the root is skipped and three matches are
            // counted. Together with the count check above, this means each descendant was cloned.
            Assert.AreEqual (matchCount, lineDescendants.Count);
        }

        /// <summary>
        /// validLine is the validation result. An invalid line must return false and also carry the
        /// expected message.
        /// </summary>
        public static void Assert_ValidateBundleItemLine_InvalidLine (bool validLine, ValidationMessageObject message, string expectedMessage, ValidationMessageTypeEnum expectedMessageType)
        {
            Assert.IsFalse (validLine);
            Assert.IsNotNull (message);
            Assert.AreEqual (expectedMessage, message.MessageText);
            Assert.AreEqual (expectedMessageType, message.Type);
        }

        public static void AssertClonedLine (BusinessItemLine line, BusinessItemLine clonedLine)
        {
            Assert.IsNotNull (line);
            Assert.IsNotNull (clonedLine);
            // AreNotSame compares references, and the identifier check confirms that the clone
            // received a new Identifier instead of copying the source's.
            Assert.AreNotSame (line, clonedLine);
            Assert.AreNotEqual (line.Identifier, clonedLine.Identifier);
        }
    }
}
