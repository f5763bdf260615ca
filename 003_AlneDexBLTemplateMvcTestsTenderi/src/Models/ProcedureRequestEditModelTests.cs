/*
 * NUnit fixture for the request edit model whose per-test setup and teardown hooks do nothing.
 */
using Moq;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using NUnit.Framework;

namespace AlneDex.BLTemplate.Mvc.Tests.Tendering.Models
{
    [TestFixture]
    public class ProcedureRequestEditModelTests
    {
        [SetUp]
        public void TestSetUp()
        {
        }

        [TearDown]
        public void TestTearDown()
        {
        }
    }
}
