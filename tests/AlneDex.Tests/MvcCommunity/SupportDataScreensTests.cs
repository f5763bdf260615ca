namespace AlneDex.Tests.MvcCommunity
{
    using System.Linq;
    using AlneDex.Mvc.Community.SupportData.Models;
    using AlneDex.Services.Community.Contracts.SupportData;
    using NUnit.Framework;

    // Part 004's SupportData area: its models and models adapter (no screen of the area is in the build yet).
    [TestFixture]
    public class SupportDataScreensTests
    {
        // The active doc classification list's filter goes to the service with only the fields that hold a value: the others stay unset.
        [Test]
        public void TheDocClassificationListFilterSendsOnlyTheFieldsThatHoldAValue()
        {
            var model = new GetActiveDocClassificationListQueryParametersModel();
            model.OwnerCompanyCode.Value = "C1";
            model.AccessType.Value = SupportDataAccessTypeDataContract.Company;

            GetActiveDocClassificationListQueryParametersDataContract dc = SupportDataModelsAdapter.Transform(model);

            Assert.That(dc.OwnerCompanyCode, Is.EqualTo("C1"));
            Assert.That(dc.AccessType, Is.EqualTo(SupportDataAccessTypeDataContract.Company));
            Assert.That(dc.OwnerPortalCode, Is.Null);
            Assert.That(dc.GetAuditFields, Is.Null);
            Assert.That(SupportDataModelsAdapter.Transform((GetActiveDocClassificationListQueryParametersModel)null), Is.Null);
        }

        // A base company type item without its description is refused by its validator, with the message on the description; with one it passes.
        [Test]
        public void ABaseCompanyTypeItemNeedsItsDescription()
        {
            var item = new BaseCompanyTypeItemModel();
            Assert.That(new BaseCompanyTypeItemModelValidator().Validate(item), Is.False);
            Assert.That(item.Description.ValidationMessages.Select(m => m.Message), Is.EqualTo(new[] { "Fix this node.Description" }));

            item.Description.SetValueFromCulture("en", "Public company");
            Assert.That(new BaseCompanyTypeItemModelValidator().Validate(item), Is.True);
        }

        // A page of documents type class search results refreshes the row it already holds (same InternalUID) in place, appends the
        // others and keeps whether the service holds more.
        [Test]
        public void ASearchResultsPageRefreshesTheRowsItHoldsAndAppendsTheOthers()
        {
            var known = new DocumentsTypeClassSearchQueryResultSetDataContract { InternalUID = System.Guid.NewGuid(), Id = 1, Name = "Old" };
            var list = SupportDataModelsAdapter.Transform(null, new Fenlalio.CommonLibrary.SOA.CustomListDataContract<DocumentsTypeClassSearchQueryResultSetDataContract>(new[] { known }));
            var row = list.ChildNodes.Single().Value;

            var page = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<DocumentsTypeClassSearchQueryResultSetDataContract>(new[] {
                new DocumentsTypeClassSearchQueryResultSetDataContract { InternalUID = known.InternalUID, Id = 1, Name = "Renamed" },
                new DocumentsTypeClassSearchQueryResultSetDataContract { InternalUID = System.Guid.NewGuid(), Id = 2, Name = "Other" } }) { HasMoreEntities = true };
            Assert.That(SupportDataModelsAdapter.Transform(list, page), Is.SameAs(list));

            Assert.That(list.ChildNodes.Select(n => n.Value.Name.Value), Is.EqualTo(new[] { "Renamed", "Other" }));
            Assert.That(list.ChildNodes.First().Value, Is.SameAs(row));
            Assert.That(list.HasMoreChildNodes, Is.True);
        }
    }
}
