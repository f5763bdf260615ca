namespace AlneDex.Tests.MvcCommunity
{
    using System.Linq;
    using System.Net;
    using AlneDex.Mvc.Community.Credits.Models;
    using AlneDex.Services.Community.Contracts.Credits;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using NUnit.Framework;

    // Part 004's Credits area in the web application (the Community Credits service is the service host's stand-in, which holds no
    // credit pack and grants no credits).
    [TestFixture]
    public class CreditsScreensTests
    {
        [OneTimeSetUp]
        public void StartServiceHost()
        {
            ServiceHosting.EnsureStarted();
        }

        // The test page pings the Community Credits service (the service host's stand-in answers it).
        [Test]
        public void ThePingReachesTheService()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Credits/Test/Ping?goToBE=true", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            Assert.That(body, Is.Empty);
        }

        // The models adapter sorts the edited credit packs into one save call: a pack with a stored id is updated, one without is
        // created, and the ids taken out of the list are deleted; nothing to send gives no call.
        [Test]
        public void TheCreditPackListGoesToTheSaveCallAsNewExistingAndDeletedPacks()
        {
            var packs = new CreditPackModelValueNodeCollectionValueNode();
            Assert.That(CreditsModelsAdapter.TransformToCUDList(packs), Is.Null);

            var stored = new CreditPackModel();
            stored.Id.Value = 5;
            stored.Name.Value = "Gold";
            var created = new CreditPackModel();
            created.Name.Value = "Silver";
            packs.Value = new NodeBase<CreditPackModelValueNode>();
            packs.Value.AddChildNode(new CreditPackModelValueNode(stored));
            packs.Value.AddChildNode(new CreditPackModelValueNode(created));
            packs.RemovedIds.Add(9);

            CreditPackCUDListDataContract cud = CreditsModelsAdapter.TransformToCUDList(packs);

            Assert.That(cud.ExistingEntities.Items.Select(p => p.Id), Is.EqualTo(new[] { 5L }));
            Assert.That(cud.ExistingEntities.Items.Select(p => p.Name), Is.EqualTo(new[] { "Gold" }));
            Assert.That(cud.NewEntities.Items.Select(p => p.Name), Is.EqualTo(new[] { "Silver" }));
            Assert.That(cud.DeletedEntities.Items, Is.EqualTo(new[] { 9L }));
        }
    }
}
