/*
 * NUnit test of BusinessItemOutline.RefreshIdentifiers, checking that the outline's links to
 * related lines are rewritten through a map from old to new identifiers.
 */
namespace AlneDex.Entities.Marketplace.Tests.BusinessItemOutlineTests
{
    using AlneDex.Entities.Marketplace.TenderingSupport;
    using NUnit.Framework;
    using System.Collections.Generic;

    [TestFixture]
    public class BusinessItemOutlineIDataSheetIdentifiedObjectTests
    {
        protected void BeforeTestMethod ()
        {
        }

        [Test]
        public void RefreshIdentifiers_With_All_Mapped_Identifiers_Sucess ()
        {
            Dictionary <string, string> identifierMappings = new Dictionary <string, string>();
            identifierMappings.Add ("Line.0a", "Line.0b");
            identifierMappings.Add ("Line.1a", "Line.1b");
            identifierMappings.Add ("Line.2a", "Line.2b");

            // The outline's own Identifier already holds the new value "Line.0b". Only the linked
            // lines use the old keys "Line.1a" and "Line.2a".
            BusinessItemOutline origBusinessItemOutline = new BusinessItemOutline
            {
                Identifier = "Line.0b",
                FirstChildLine = "Line.1a",
                SiblingLine = null,
                ParentLine = "Line.2a"
            };

            origBusinessItemOutline.RefreshIdentifiers (identifierMappings);
            Assert.AreEqual ("Line.1b", origBusinessItemOutline.FirstChildLine);
            Assert.AreEqual ("Line.2b", origBusinessItemOutline.ParentLine);
            // A null SiblingLine needs no map entry and must stay null or empty after the refresh.
            Assert.That(origBusinessItemOutline.SiblingLine, Is.Null.Or.Empty);
        }
    }
}
