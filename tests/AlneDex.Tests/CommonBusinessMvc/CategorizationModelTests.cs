/*
 * Checks CategorizationModel's own validation. Validate returns false and records a message while
 * MetaModelUniqueName has no value. Once it is set, Validate returns true and records none.
 */
namespace AlneDex.Tests.CommonBusinessMvc
{
    using System.Linq;
    using AlneDex.CommonBusiness.Mvc.Categories.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using NUnit.Framework;

    [TestFixture]
    public class CategorizationModelTests
    {
        // The categorization's own rule: its categorization system is required.
        [Test]
        public void CategorizationWithoutSystemIsInvalidWithItsMessage()
        {
            var model = new CategorizationModel();

            Assert.That(model.Validate(), Is.False);
            // NodeValidation.Messages reads what Validate left on the model, so it is called after
            // Validate.
            Assert.That(NodeValidation.Messages(model).Select(m => m.Message), Has.Member("Categorization System must be defined."));
        }

        [Test]
        public void CategorizationWithSystemIsValid()
        {
            var model = new CategorizationModel();
            model.MetaModelUniqueName.Value = "CPV";

            Assert.That(model.Validate(), Is.True);
            Assert.That(NodeValidation.Messages(model), Is.Empty);
        }
    }
}
