/*
 * Exercises the two static factories of PETLoggingHelper that build logged inbox and outbox items
 * for Connect messages. Each test mocks a company reference and a unique-identifier creator, calls
 * the factory once and then checks every field of the returned item against its inputs. Inbox and
 * outbox items are built the same way except for the state enum, the direction of sender and
 * recipient, and the description, where the outbox also names the inbox item it answers.
 */
using Moq;
using AlneDex.Entities.Marketplace.References;
using AlneDex.Entities.Marketplace.Fenlalioconnect.BusinessTransactions;
using NUnit.Framework;
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities.Communications;

namespace AlneDex.Entities.Marketplace.Tests.FenlalioConnect.BusinessTransactions
{
    [TestFixture]
    public class PETLoggingHelperTests
    {
        /// <summary>
        /// Two data sets run the same assertions so that no expected value can match by chance on a
        /// fixed string.
        /// </summary>
        [TestCase(
            "SomeRootName", "SomeBODID", "A Company Code", "A Company Legal Name", "Connect Server", "Xml Message")]
        [TestCase(
            "AnotherRootName", "AnotherBODID", "Some other Company Code", "Even another Company legal name", "Another Connect Server",
            "Another Message")]
        public void CreateInboxItem_ReturnsExpectedValues(
            string rootElementName,
            string bodid,
            string companyCode,
            string compLegalName,
            string server,
            string xmlMessage)
        {
            // ARRANGE
            var companyMoq = new Mock<CompanyRef>();
            // Moq can only set up overridable members, so this depends on Code and Name being
            // virtual on CompanyRef.
            companyMoq.Setup(x => x.Code).Returns(companyCode);
            companyMoq.Setup(x => x.Name).Returns(compLegalName);
            var uniqIdCreator = new Mock<IECAPIUniqueIdentifierCreator>();
            // A random suffix gives the mock a value the helper cannot build by itself, so the
            // first assertion proves the creator's result is passed through unchanged.
            var returnedUniqId = rootElementName + "_" + new Random().Next();
            // The setup matches only rootElementName; a loose mock returns null for any other
            // argument, and the UniqueIdentifier assertion then fails.
            uniqIdCreator.Setup(x => x.CreateUniqueID(rootElementName)).Returns(returnedUniqId);

            // ACT
            var inboxItem = PETLoggingHelper.CreateInboxItem(uniqIdCreator.Object, server, rootElementName, companyMoq.Object, bodid, xmlMessage);

            // ASSERT
            Assert.AreEqual(returnedUniqId, inboxItem.UniqueIdentifier);
            // The size counts bytes, not characters, using Encoding.Default; for the first case
            // "Xml Message" gives 11 bytes.
            Assert.AreEqual(
                $"{rootElementName}_INPUT; HostName={server}; Message Size={Encoding.Default.GetByteCount(xmlMessage)} bytes",
                inboxItem.EventDescription);
            Assert.AreEqual(InboxStateEnum.New, inboxItem.State);
            Assert.AreEqual(PETEventTypeEnum.ConnectIn, inboxItem.EventType);
            Assert.AreEqual(compLegalName, inboxItem.CompanyCode);
            Assert.AreEqual(companyCode, inboxItem.InternalId);
            Assert.AreEqual(CommonSettings.SystemUserCode, inboxItem.UserCode);
            // For an inbox item the company is the sender and the fixed "Connect" address is the
            // recipient.
            Assert.AreEqual(compLegalName, inboxItem.Sender.Fields.First().Value);
            Assert.AreEqual("Connect", inboxItem.Recipients.First().Fields.First().Value);
            Assert.AreEqual(bodid, inboxItem.ExternalId);
            Assert.AreEqual(xmlMessage, inboxItem.ContentData);
            Assert.AreNotEqual(Guid.Empty, inboxItem.GlobalIdentifier);
            // The timestamp must be taken at creation: it may be no more than 100 ms older than
            // the check.
            Assert.LessOrEqual(DateTime.Now.Subtract(inboxItem.Timestamp).TotalMilliseconds, 100);
            Assert.IsTrue(inboxItem.IsExternalTransaction);
        }

        [TestCase(
            "SomeRootName", "SomeBODID", "A Company Code", "A Company Legal Name", "Connect Server", "Xml Message", "InboxItem UniqId")]
        [TestCase(
            "AnotherRootName", "AnotherBODID", "Some other Company Code", "Even another Company legal name", "Another Connect Server",
            "Another Message", "Another InboxItem")]
        public void CreateOutboxItem_ReturnsExpectedValues(
            string rootElementName,
            string bodid,
            string companyCode,
            string compLegalName,
            string server,
            string returnMessage,
            string inboxUniqId)
        {
            // ARRANGE
            var companyMoq = new Mock<CompanyRef>();
            companyMoq.Setup(x => x.Code).Returns(companyCode);
            companyMoq.Setup(x => x.Name).Returns(compLegalName);
            var uniqIdCreator = new Mock<IECAPIUniqueIdentifierCreator>();
            var returnedUniqId = rootElementName + "_" + new Random().Next();
            uniqIdCreator.Setup(x => x.CreateUniqueID(rootElementName)).Returns(returnedUniqId);

            // ACT
            var outboxItem =
                PETLoggingHelper.CreateOutboxItem(
                    uniqIdCreator.Object, inboxUniqId, returnMessage, server, rootElementName, companyMoq.Object, bodid);

            // ASSERT
            Assert.AreEqual(returnedUniqId, outboxItem.UniqueIdentifier);
            // The outbox description adds "; Input=" and the inbox id, which ties the reply to the
            // inbox item it answers.
            Assert.AreEqual(
                $"{rootElementName}_OUTPUT; HostName={server}; Message Size={Encoding.Default.GetByteCount(returnMessage)} bytes; Input={inboxUniqId}",
                outboxItem.EventDescription);
            Assert.AreEqual(OutboxStateEnum.New, outboxItem.State);
            Assert.AreEqual(PETEventTypeEnum.ConnectIn, outboxItem.EventType);
            Assert.AreEqual(compLegalName, outboxItem.CompanyCode);
            Assert.AreEqual(companyCode, outboxItem.InternalId);
            Assert.AreEqual(CommonSettings.SystemUserCode, outboxItem.UserCode);
            // Sender and recipient are swapped relative to the inbox item: "Connect" sends and the
            // company receives.
            Assert.AreEqual("Connect", outboxItem.Sender.Fields.First().Value);
            Assert.AreEqual(compLegalName, outboxItem.Recipients.First().Fields.First().Value);
            Assert.AreEqual(bodid, outboxItem.ExternalId);
            Assert.AreEqual(returnMessage, outboxItem.ContentData);
            Assert.AreNotEqual(Guid.Empty, outboxItem.GlobalIdentifier);
            Assert.LessOrEqual(DateTime.Now.Subtract(outboxItem.Timestamp).TotalMilliseconds, 100);
            Assert.IsTrue(outboxItem.IsExternalTransaction);
        }
    }
}
