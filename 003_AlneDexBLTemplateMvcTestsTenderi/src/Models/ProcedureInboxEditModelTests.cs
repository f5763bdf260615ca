/*
 * NUnit fixture for the inbox edit model whose helpers build the model directly or as a Moq mock,
 * passing null for both constructor arguments each time.
 */
using Moq;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using NUnit.Framework;

namespace AlneDex.BLTemplate.Mvc.Tests.Tendering.Models
{
    [TestFixture]
    public class ProcedureInboxEditModelTests
    {
        [OneTimeSetUp]
        public void FixtureSetUp()
        {
        }

        [SetUp]
        public void TestSetUp()
        {
        }

        [TearDown]
        public void TestTearDown()
        {
        }

        private ProcedureInboxEditModel CreateModel()
        {
            ProcedureInboxEditModel model = new ProcedureInboxEditModel(null, null) { };
            return model;
        }

        private Mock<ProcedureInboxEditModel> CreateModelMock()
        {
            var model = new Mock<ProcedureInboxEditModel>(MockBehavior.Default, null, null);
            // Loose default behaviour plus CallBase means members with no setup run the real model
            // code.
            model.CallBase = true;
            return model;
        }

    }
}
