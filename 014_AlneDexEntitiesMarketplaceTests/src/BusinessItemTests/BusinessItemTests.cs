/*
 * Checks BusinessItem's boolean parsing and cloning: each test gets a fresh item, GetBooleanValue
 * yields no value when SimpleValue is unset and true for bool.TrueString, and cloning an item with
 * empty collections must not throw.
 */
using NUnit.Framework;
using Fenlalio.CommonLibrary.Entities;
using AlneDex.Entities.Marketplace.TenderingSupport;

namespace AlneDex.Entities.Marketplace.Tests.BusinessItemTests
{
    [TestFixture]
    public class BusinessItemTests
    {
        public BusinessItem Item { get; set; }

        [SetUp]
        public void SetUp()
        {
            // A new item before each test stops SimpleValue set by one test from reaching another.
            this.Item = new BusinessItem();
        }

        [Test]
        public void GetBooleanValue_InvalidBooleanValue_ReturnsNull()
        {
            Assert.IsFalse(this.Item.GetBooleanValue().HasValue);
        }

        [Test]
        public void GetBooleanValue_Sucess()
        {
            this.Item.SimpleValue = bool.TrueString;

            var booleanValue = this.Item.GetBooleanValue();

            Assert.IsTrue(booleanValue.HasValue);
            Assert.IsTrue(booleanValue.Value);
        }

        [Test]
        public void CloneTest()
        {
            var entity = new BusinessItem()
            {
                Id = 666,
                Lines = new EntityList<BusinessItemLine>(),
                Properties = new EntityList<BusinessItem>()
            };
            // The result is discarded, so this test passes whenever the call completes without
            // throwing.
            entity.Clone(true);
        }
    }
}
