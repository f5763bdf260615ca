// Stand-in for the product's marketplace entities: the event log entries of a connect message received and of its answer.
using System;
using System.Collections.Generic;
using System.Text;
using AlneDex.Entities.Marketplace.References;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities.Communications;

namespace AlneDex.Entities.Marketplace.Fenlalioconnect.BusinessTransactions
{
    /// <summary>
    /// Builds the event log entries for a received connect message and for its answer. Both pass
    /// through Fill, and they differ only in the description and in which side is the sender.
    /// </summary>
    public static class PETLoggingHelper
    {
        private const string ConnectPartyName = "Connect";

        private const string PartyNameField = "Name";

        /// <summary>
        /// The description names the root element with _INPUT, the host, and the size of xmlMessage
        /// in bytes under Encoding.Default; a 120-byte message from "Order" on host "srv" gives
        /// "Order_INPUT; HostName=srv; Message Size=120 bytes". The company sends and Connect
        /// receives.
        /// </summary>
        public static InboxItem CreateInboxItem(IECAPIUniqueIdentifierCreator uniqueIdCreator, string server, string rootElementName, CompanyRef company, string bodId, string xmlMessage)
        {
            var item = new InboxItem { State = InboxStateEnum.New };
            Fill(item, uniqueIdCreator, rootElementName, company, bodId, xmlMessage,
                string.Format("{0}_INPUT; HostName={1}; Message Size={2} bytes", rootElementName, server, Encoding.Default.GetByteCount(xmlMessage)),
                Party(company.Name), Party(ConnectPartyName));
            return item;
        }

        /// <summary>
        /// Here Connect sends and the company receives, and the description ends with Input= the
        /// inbox item's unique identifier, which ties the answer to the message it replies to.
        /// </summary>
        public static OutboxItem CreateOutboxItem(IECAPIUniqueIdentifierCreator uniqueIdCreator, string inboxUniqueId, string returnMessage, string server, string rootElementName, CompanyRef company, string bodId)
        {
            var item = new OutboxItem { State = OutboxStateEnum.New };
            Fill(item, uniqueIdCreator, rootElementName, company, bodId, returnMessage,
                string.Format("{0}_OUTPUT; HostName={1}; Message Size={2} bytes; Input={3}", rootElementName, server, Encoding.Default.GetByteCount(returnMessage), inboxUniqueId),
                Party(ConnectPartyName), Party(company.Name));
            return item;
        }

        private static void Fill(CommunicationItem item, IECAPIUniqueIdentifierCreator uniqueIdCreator, string rootElementName, CompanyRef company, string bodId, string message, string description, CommunicationParty sender, CommunicationParty recipient)
        {
            // The unique identifier comes from the creator passed in; with
            // CounterBasedECAPIUniqueIdentifierCreator it is the root name plus a running counter,
            // such as "Order_5". GlobalIdentifier is a new Guid on each call.
            item.UniqueIdentifier = uniqueIdCreator.CreateUniqueID(rootElementName);
            item.GlobalIdentifier = Guid.NewGuid();
            item.Timestamp = DateTime.Now;
            item.EventType = PETEventTypeEnum.ConnectIn;
            item.EventDescription = description;
            item.CompanyCode = company.Name;
            item.InternalId = company.Code;
            // ExternalId keeps the bodId the caller passed in.
            item.ExternalId = bodId;
            item.UserCode = CommonSettings.SystemUserCode;
            item.Sender = sender;
            // Exactly one recipient is recorded per item.
            item.Recipients = new List<CommunicationParty> { recipient };
            item.ContentData = message;
            item.IsExternalTransaction = true;
        }

        private static CommunicationParty Party(string name)
        {
            // Each party is a single field named "Name" that holds the party's name.
            return new CommunicationParty(new CommunicationField { Name = PartyNameField, Value = name });
        }
    }
}
