/*
 * NUnit fixture for the inbox edit controller that offers helpers building the controller or its
 * model, either as plain instances or as Moq mocks. The fixture and per-test hooks do nothing, so
 * each helper call returns a fresh object.
 */
using Moq;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using NUnit.Framework;
using System.Web.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tests.Tendering.Controllers
{
    [TestFixture]
    public class ProcedureInboxEditControllerTests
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

        private ProcedureInboxEditController CreateController()
        {
            ProcedureInboxEditController controller = new ProcedureInboxEditController();
            return controller;
        }

        private Mock<ProcedureInboxEditController> CreateControllerMock()
        {
            var controller = new Mock<ProcedureInboxEditController>();
            // With CallBase set, members a test does not set up run the real controller code
            // instead of Moq defaults; only virtual members can be intercepted.
            controller.CallBase = true;
            return controller;
        }

        private ProcedureInboxEditModel CreateModel()
        {
            ProcedureInboxEditModel model = new ProcedureInboxEditModel(null, null) { };
            return model;
        }

        private Mock<ProcedureInboxEditModel> CreateModelMock()
        {
            // Moq forwards the two nulls to the model's two-argument constructor.
            var model = new Mock<ProcedureInboxEditModel>(MockBehavior.Default, null, null);
            model.CallBase = true;
            return model;
        }

    }
}
