namespace AlneDex.Tests.MvcCommunity
{
    using System;
    using System.Linq;
    using System.Net;
    using AlneDex.Mvc.Community.Rides.Models;
    using AlneDex.Services.Community.Contracts.Rides;
    using NUnit.Framework;

    // Part 004's Rides area in the web application.
    [TestFixture]
    public class RidesScreensTests
    {
        [OneTimeSetUp]
        public void StartServiceHost()
        {
            ServiceHosting.EnsureStarted();
        }

        // The test page pings the Community Rides service (the service host's stand-in answers it).
        [Test]
        public void ThePingReachesTheService()
        {
            HttpStatusCode status;
            string body = WebApplication.Get("Rides/Test/Ping?goToBE=true", out status);

            Assert.That(status, Is.EqualTo(HttpStatusCode.OK), body);
            Assert.That(body, Is.Empty);
        }

        // A ride needs its name, description, public operation (code and name) and authorization type: each one missing is told on its node.
        [Test]
        public void TheRideValidatorRefusesARideWithoutItsRequiredValues()
        {
            var ride = new RideModel();
            ride.Name.Value = "Ride 1";
            Assert.That(new RideModelValidator().Validate(ride), Is.False);
            Assert.That(ride.Name.ValidationMessages, Is.Empty);
            Assert.That(ride.Description.ValidationMessages.Select(m => m.Message), Is.EqualTo(new[] { "Fix this node.Description" }));
            Assert.That(ride.RideAuthorizationType.ValidationMessages.Select(m => m.Message), Is.EqualTo(new[] { "Fix this node.RideAuthorizationType" }));

            var complete = new RideModel();
            complete.Name.Value = "Ride 1";
            complete.Description.Value = "The first ride";
            complete.PublicOperationCode.Value = "PO1";
            complete.PublicOperationName.Value = "Operation 1";
            complete.RideAuthorizationType.Value = RideAuthorizationTypeDataContract.Restricted;
            Assert.That(new RideModelValidator().Validate(complete), Is.True);
        }

        // Reading a ride onto a model already filled: the guarded values the contract lacks are kept, the publish date is always taken.
        [Test]
        public void TheAdapterReadsARideOntoAFilledModel()
        {
            var ride = new RideModel();
            ride.QuestionairePdfFileId.Value = "file1";
            ride.PublishDate.Value = new DateTime(2026, 1, 5);
            var dc = new RideDataContract { Id = 7, Name = "Ride 7", BaseState = RideStateDataContract.Draft, RideAuthorizationType = RideAuthorizationTypeDataContract.Automatic };

            Assert.That(RidesModelsAdapter.Transform(ride, dc), Is.SameAs(ride));
            Assert.That(ride.Name.Value, Is.EqualTo("Ride 7"));
            Assert.That(ride.BaseState == "Draft", Is.True);
            Assert.That(ride.QuestionairePdfFileId.Value, Is.EqualTo("file1"));
            Assert.That(ride.PublishDate.Value, Is.Null);
            Assert.That(ride.Name.OriginalValue, Is.EqualTo("Ride 7"));
        }

        // A ride sent to be created carries its requests as changes: a request without a saved id goes as new, one with an id as an update.
        [Test]
        public void TheRideToCreateSplitsItsRequestsIntoNewAndExisting()
        {
            var ride = new RideModel();
            ride.Name.Value = "Ride 1";
            ride.RideRequests.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<RideRequestsModelValueNode>();
            var unsaved = new RideRequestsModel();
            unsaved.CompanyCode.Value = "C1";
            var saved = new RideRequestsModel();
            saved.Id.Value = 5;
            saved.CompanyCode.Value = "C2";
            ride.RideRequests.Value.AddChildNode(new RideRequestsModelValueNode(unsaved));
            ride.RideRequests.Value.AddChildNode(new RideRequestsModelValueNode(saved));

            RideCreateDataContract dc = RidesModelsAdapter.TransformToCreate(ride);
            Assert.That(dc.Name, Is.EqualTo("Ride 1"));
            Assert.That(dc.RideRequests.NewEntities.Items.Select(r => r.CompanyCode), Is.EqualTo(new[] { "C1" }));
            Assert.That(dc.RideRequests.ExistingEntities.Items.Select(r => r.Id), Is.EqualTo(new[] { 5L }));
            Assert.That(dc.RideRequests.DeletedEntities, Is.Null);
        }
    }
}
