/*
 * Imports a financial entity's XML payment map. The file is fetched from the archive by its hash
 * and parsed into unsaved FinancialDocument objects whose states depend on the operation type.
 * Each one is then matched by Id against a stored document, which takes over the received state,
 * observation and financial-entity state. State changes are copied onto the document's payment map
 * lines, and a move into Restored calls the guaranting balance helper. If every document matches,
 * the stored documents are saved in one call and notifications go out per distinct buyer, supplier
 * and dossier; a failed match sets Output.ErrorMessage and no documents are saved.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml;
using AlneDex.Archive.Client;
using AlneDex.Entities.Marketplace.Guaranting;
using AlneDex.Entities.Marketplace.References;
using AlneDex.Entities.Marketplace.Tendering;
using AlneDex.Guaranting.Entities.Contracts.BusinessTransactions.Events;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;

namespace AlneDex.Guaranting.Entities.Contracts.BusinessTransactions
{
    public class ImportPaymentMapFromDORNEFENBusinessTransaction : ImportPaymentMapFromDORNEFENBusinessTransactionGenerated
    {
        public ImportPaymentMapFromDORNEFENBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Copies the application, session and process context of the parent transaction, so this
        /// import runs under the caller's context.
        /// </summary>
        public ImportPaymentMapFromDORNEFENBusinessTransaction(BusinessTransaction parent)
          : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Lets the caller choose the transaction name and whether it is billable; the other two
        /// constructors do not pass these values.
        /// </summary>
        public ImportPaymentMapFromDORNEFENBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo,
            ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Left empty: notifications are raised from ExecuteInternal through RaiseEvents, and only
        /// after the updated documents have been saved.
        /// </summary>
        protected override void RaiseEvent()
        {
        }

        protected override void ExecuteInternal()
        {
            ClientArchive client = new ClientArchive();
            // Output is created before any parsing because UpdateFinancialDocuments writes its
            // ErrorMessage when a document is not found or its supplier differs.
            this.Output = new ImportPaymentMapFromDORNEFENBusinessTransactionOuput();

            // The temporary file is looked up by Input.FileHash together with the current
            // context's responsible user and login company, so Input must be set before execution.
            byte[] fileData = client.RetrieveTempFileData(this.Input.FileHash,
                Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.ResponsibleUser,
                Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction.CurrentContext.LoginCompanyCode);

            var memoryStream = new MemoryStream(fileData);
            memoryStream.Flush();
            memoryStream.Position = 0;

            XmlDocument xmlDoc = new XmlDocument();
            // With no resolver, external resources referenced by the file, such as DTDs or
            // entities, are not fetched while loading.
            xmlDoc.XmlResolver = null;
            // Load throws on malformed XML, and in that case no error message is set on Output.
            xmlDoc.Load(memoryStream);

            Fenlalio.CommonLibrary.Collections.CustomList<FinancialDocument> financialDocuments = LoadFinancialDocumentsFromXML(xmlDoc);
            Fenlalio.CommonLibrary.Collections.CustomList<FinancialDocument> updatedFinancialDocuments =
                this.UpdateFinancialDocuments(financialDocuments);
            // A null result means some document failed to match. An empty list still reaches the
            // save call, and RaiseEvents then does nothing.
            if (updatedFinancialDocuments != null)
            {
                // Saving comes before raising, so notifications follow persisted state; the list
                // holds the stored documents returned by the update, not the parsed ones.
                SaveFinancialDocuments(updatedFinancialDocuments);

                this.RaiseEvents(updatedFinancialDocuments);
            }
        }

        /// <summary>
        /// Both notification kinds are built from the same updated list, anticipation first and
        /// payment second.
        /// </summary>
        private void RaiseEvents(CustomList<FinancialDocument> p_financialDocuments)
        {
            if (p_financialDocuments != null && p_financialDocuments.Count > 0)
            {
                this.RaiseEventGuarantingAntecipationAvailable(p_financialDocuments);
                this.RaiseEventGuarantingPaymentComplete(p_financialDocuments);
            }
        }

        /// <summary>
        /// Sends one payment-complete notification per distinct buyer code, supplier code and
        /// dossier Id among documents that are Financed and marked Payed by the financial entity.
        /// Documents already in that state before this import still qualify; whether a notification
        /// is actually raised is left to NeedProcessEvent.
        /// </summary>
        private void RaiseEventGuarantingPaymentComplete(CustomList<FinancialDocument> p_financialDocuments)
        {
            GuarantingPaymentCompleteEventNotification guarantingPaymentCompleteEventNotification = null;
            var buyerSupplierDossierCombinations =
                (from p_financialDocument in p_financialDocuments
                 where p_financialDocument != null
                       && p_financialDocument.State == FinancialDocumentStateEnum.Financed
                       && p_financialDocument.StateByFinancialEntity != null
                       && p_financialDocument.StateByFinancialEntity == FinancialDocumentStateByFinancialEntityEnum.Payed
                 select
                     new
                     {
                         // The buyer comes from the stored document, since the parsed XML never
                         // sets one. The anonymous type compares by all three values, so Distinct
                         // merges documents that share them. For example, three payed documents
                         // where two share buyer, supplier and dossier give two notifications.
                         BuyerCode = ((CompanyRefGenerated)p_financialDocument.BuyerCompany).Code,
                         SupplierCode = ((CompanyRefGenerated)p_financialDocument.SupplierCompany).Code,
                         FinancialDossierId = p_financialDocument.FinancialDossierFinancialDocumentsId
                     }).Distinct();

            foreach (var buyerSugplierDossierCombination in buyerSupplierDossierCombinations)
            {
                guarantingPaymentCompleteEventNotification =
                    new GuarantingPaymentCompleteEventNotification(buyerSugplierDossierCombination.BuyerCode,
                                                                   buyerSugplierDossierCombination.SupplierCode,
                                                                   buyerSugplierDossierCombination.FinancialDossierId,
                                                                   this.ApplicationInfo,
                                                                   this.SessionInfo,
                                                                   this.ProcessInfo,
                                                                   this);

                if (guarantingPaymentCompleteEventNotification.NeedProcessEvent())
                    guarantingPaymentCompleteEventNotification.RaiseEvent();
            }
        }

        /// <summary>
        /// Uses the same grouping as the payment-complete case, but filters only on the
        /// AnticipationAvailable financial-entity state, whatever the document's main state is.
        /// </summary>
        private void RaiseEventGuarantingAntecipationAvailable(CustomList<FinancialDocument> p_financialDocuments)
        {
            GuarantingAntecipationAvailableEventNotification guarantingAntecipationAvailableEventNotification = null;
            var buyerSupplierDossierCombinations =
                (from p_financialDocument in p_financialDocuments
                 where p_financialDocument != null
                       && p_financialDocument.StateByFinancialEntity != null
                       && p_financialDocument.StateByFinancialEntity == FinancialDocumentStateByFinancialEntityEnum.AnticipationAvailable
                 select
                     new
                     {
                         BuyerCode = ((CompanyRefGenerated)p_financialDocument.BuyerCompany).Code,
                         SupplierCode = ((CompanyRefGenerated)p_financialDocument.SupplierCompany).Code,
                         FinancialDossierId = p_financialDocument.FinancialDossierFinancialDocumentsId
                     }).Distinct();

            foreach (var buyerSugplierDossierCombination in buyerSupplierDossierCombinations)
            {
                guarantingAntecipationAvailableEventNotification =
                    new GuarantingAntecipationAvailableEventNotification(buyerSugplierDossierCombination.BuyerCode,
                                                                         buyerSugplierDossierCombination.SupplierCode,
                                                                         buyerSugplierDossierCombination.FinancialDossierId,
                                                                         this.ApplicationInfo,
                                                                         this.SessionInfo,
                                                                         this.ProcessInfo,
                                                                         this);

                if (guarantingAntecipationAvailableEventNotification.NeedProcessEvent())
                    guarantingAntecipationAvailableEventNotification.RaiseEvent();
            }
        }

        /// <summary>
        /// Parses the Operation root into new, unsaved FinancialDocument objects, one per Documento
        /// element under Body/Contrato, and keeps only those whose state is decided. Every
        /// attribute and child element read here must be present: a missing one gives a null node
        /// or attribute and throws, and a non-numeric value makes the conversion throw. The
        /// operation type attribute decides how state is set for every document in the file.
        /// </summary>
        public static CustomList<FinancialDocument> LoadFinancialDocumentsFromXML(XmlDocument xmlDoc)
        {
            CustomList<FinancialDocument> financialDocuments = new CustomList<FinancialDocument>();

            // The node is selected from the document node, so Operation must be the root element.
            XmlNode operationNode = xmlDoc.SelectSingleNode("Operation");
            int type = Convert.ToInt32(operationNode.Attributes["type"].Value);
            string version = operationNode.Attributes["version"].Value;
            string idFile = operationNode.Attributes["idficheiro"].Value;
            string dateFile = operationNode.Attributes["dataficheiro"].Value;
            string autor = operationNode.Attributes["autor"].Value;

            XmlNode headerNode = operationNode.SelectSingleNode("Header");
            XmlNode bodyNode = operationNode.SelectSingleNode("Body");

            XmlNode contractNode = bodyNode.SelectSingleNode("Contrato");
            Int32 idBuyerFinancialDossier = Convert.ToInt32(contractNode.Attributes["idcompra"].Value);
            string buyerFinancialDossierName = contractNode.Attributes["refcompra"].Value;
            Int32 idSupplierFinancialDossier = Convert.ToInt32(contractNode.Attributes["idcontrato"].Value);
            string supplierFinancialDossierName = contractNode.Attributes["refcontrato"].Value;
            string refBuyer = contractNode.Attributes["entcompradora"].Value;
            int ndoc = Convert.ToInt32(contractNode.Attributes["ndoc"].Value);
            // The amount uses a comma as decimal separator. Swapping it for a dot and parsing with
            // the invariant culture turns 1234,56 into 1234.56 whatever the server culture is.
            decimal somavalortotal = Convert.ToDecimal(contractNode.Attributes["somavalortotal"].Value.Replace(",", "."), CultureInfo.InvariantCulture);
            string unMonetaria = contractNode.Attributes["UnMonetaria"].Value;

            XmlNodeList docNodes = contractNode.SelectNodes("Documento");
            foreach (XmlNode docNode in docNodes)
            {
                // Cleared only for operation type 4 with an Estado other than 1, which drops that
                // document from the result.
                bool avançar = true;
                // This Id is later used to find the stored document, so it must match an existing
                // FinancialDocument.
                long idDocumento = Convert.ToInt64(docNode.SelectSingleNode("IDDocumento").InnerText);
                string tipoDocumento = docNode.SelectSingleNode("TipoDocumento").InnerText;
                string supplierCode = docNode.SelectSingleNode("EntVendedora").InnerText;
                string refDocumento = docNode.SelectSingleNode("RefDocumento").InnerText;
                string dataFatura = docNode.SelectSingleNode("DataFactura").InnerText;
                string dataVencimento = docNode.SelectSingleNode("DataVencimento").InnerText;
                decimal valorTotal = Convert.ToDecimal(docNode.SelectSingleNode("ValorTotal").InnerText.Replace(",", "."), CultureInfo.InvariantCulture);
                string antecipacao = docNode.SelectSingleNode("Antecipacao").InnerText;
                string dataAntecipacao = docNode.SelectSingleNode("DataAntecipacao").InnerText;
                string dataPagamento = docNode.SelectSingleNode("DataPagamento").InnerText;
                string valorLiqPago = docNode.SelectSingleNode("ValorLiqPago").InnerText;
                string custosComGarantia = docNode.SelectSingleNode("CustosComGarantia").InnerText;
                string custosComPagamento = docNode.SelectSingleNode("CustosComPagamento").InnerText;
                string custosJuros = docNode.SelectSingleNode("CustosJuros").InnerText;
                string outrosCustos = docNode.SelectSingleNode("OutrosCustos").InnerText;
                string state = docNode.SelectSingleNode("Estado").InnerText;
                string observations = docNode.SelectSingleNode("Observacoes").InnerText;

                FinancialDocument financialDocument = new FinancialDocument();
                financialDocument.Id = idDocumento;
                // Every imported document is typed as Invoice, regardless of TipoDocumento.
                financialDocument.Type = FinancialDocumentTypeEnum.Invoice;

                // Only the supplier is set here, and UpdateFinancialDocuments compares this code
                // with the stored document's supplier.
                financialDocument.SupplierCompany = new CompanyRef();
                financialDocument.SupplierCompany.Code = supplierCode;

                financialDocument.Name = refDocumento;

                // Dates are split on '-' and read in day, month, year order: part 0 is the day,
                // part 1 the month, part 2 the year. Fewer than three parts throws an
                // IndexOutOfRangeException, and an impossible date throws in the DateTime
                // constructor.
                var issueDateArray = dataFatura.Split('-');
                financialDocument.IssueDate = new DateTime(Convert.ToInt32(issueDateArray[2]), Convert.ToInt32(issueDateArray[1]), Convert.ToInt32(issueDateArray[0]));
                var dueDateArray = dataVencimento.Split('-');
                financialDocument.PaymentDeadline = new DateTime(Convert.ToInt32(dueDateArray[2]), Convert.ToInt32(dueDateArray[1]), Convert.ToInt32(dueDateArray[0]));

                financialDocument.Amount = valorTotal;

                // processamento de estados
                if (type == 1) // processo LISTOU
                {
                    // Clearing the financial-entity state here also clears any such state stored
                    // earlier, because the update copies it over whenever it differs.
                    financialDocument.State = FinancialDocumentStateEnum.Signed;
                    financialDocument.StateByFinancialEntity = null;
                }
                else if (type == 2) // processo Aceitou ou Rejeitou
                {
                    // An empty Estado is treated like an explicit rejection, but observations are
                    // not copied.
                    if (string.IsNullOrEmpty(state))
                    {
                        financialDocument.State = FinancialDocumentStateEnum.Rejected;
                    }
                    else if (state.Equals("0"))
                    {
                        financialDocument.State = FinancialDocumentStateEnum.Rejected;
                        // Observations are copied only for an explicit rejection with text. In
                        // every other case the parsed Observation keeps whatever a new
                        // FinancialDocument holds, and the update copies that over the stored
                        // value when it differs.
                        if (!string.IsNullOrEmpty(observations))
                        {
                            financialDocument.Observation = observations;
                        }
                    }
                    else
                    {
                        // Any Estado other than empty or 0 counts as accepted. Antecipacao 1 gives
                        // Anticipating, 2 gives AnticipationAvailable, and any other value leaves
                        // the financial-entity state unassigned.
                        financialDocument.State = FinancialDocumentStateEnum.Signed;
                        if ((!string.IsNullOrEmpty(antecipacao)) && antecipacao.Equals("1"))
                        {
                            financialDocument.StateByFinancialEntity = FinancialDocumentStateByFinancialEntityEnum.Anticipating;
                        }
                        else if ((!string.IsNullOrEmpty(antecipacao)) && antecipacao.Equals("2"))
                        {
                            financialDocument.StateByFinancialEntity = FinancialDocumentStateByFinancialEntityEnum.AnticipationAvailable;
                        }
                    }
                }
                else if (type == 3) // processo PAGO
                {
                    financialDocument.State = FinancialDocumentStateEnum.Financed;
                    financialDocument.StateByFinancialEntity = FinancialDocumentStateByFinancialEntityEnum.Payed;
                }
                else if (type == 4) // processo Estado
                {
                    // Estado must be exactly 1 to restore; an empty Estado or any other value
                    // skips the document.
                    if (state.Equals("1"))
                    {
                        financialDocument.State = FinancialDocumentStateEnum.Financed;
                        financialDocument.StateByFinancialEntity = FinancialDocumentStateByFinancialEntityEnum.Restored;
                    }
                    else
                    {
                        avançar = false;
                    }
                }

                // Documents whose operation type is outside 1 to 4 are still added, carrying no
                // state set by this method.
                if (avançar)
                    financialDocuments.Add(financialDocument);
            }

            return financialDocuments;
        }

        /// <summary>
        /// Matches each parsed document to the stored one with the same Id and copies over state,
        /// observation and financial-entity state, returning the stored documents in input order.
        /// The first document that is missing or has another supplier sets Output.ErrorMessage and
        /// makes the method return null, so the caller saves no documents. Payment map lines
        /// already saved for earlier documents in the loop stay saved. A null or empty input
        /// returns an empty list.
        /// </summary>
        public CustomList<FinancialDocument> UpdateFinancialDocuments(CustomList<FinancialDocument> financialDocuments)
        {
            CustomList<FinancialDocument> updatedFinancialDocuments = new CustomList<FinancialDocument>();

            if (financialDocuments != null && financialDocuments.Count > 0)
            {
                foreach (FinancialDocument receivedFinancialDocument in financialDocuments)
                {
                    FinancialDocument currentFinancialDocument = FinancialDocument.Repository.GetById(receivedFinancialDocument.Id);

                    if (currentFinancialDocument == null)
                    {
                        this.Output.ErrorMessage = "Financial Document with ID='" + receivedFinancialDocument.Id + "' was not found in the repository.";
                        return null;
                    }

                    FinancialDocumentStateEnum currentState = ((FinancialDocumentGenerated)currentFinancialDocument).State;
                    FinancialDocumentStateByFinancialEntityEnum? currentStateByFinancialEntity = ((FinancialDocumentGenerated)currentFinancialDocument).StateByFinancialEntity;
                    string currentObservation = ((FinancialDocumentGenerated)currentFinancialDocument).Observation;

                    // Equals is called on the stored supplier code, so a stored document without a
                    // supplier code throws here.
                    if (!((CompanyRefGenerated)currentFinancialDocument.SupplierCompany).Code.Equals(((CompanyRefGenerated)receivedFinancialDocument.SupplierCompany).Code))
                    {
                        this.Output.ErrorMessage = "Financial Document with ID='" + receivedFinancialDocument.Id + "' has a" +
                            " different Supplier (SupplierCompany.Code='" + ((CompanyRefGenerated)receivedFinancialDocument.SupplierCompany).Code +
                                                "') from the current Financial Document (SupplierCompany.Code='" + ((CompanyRefGenerated)currentFinancialDocument.SupplierCompany).Code + "').";
                        return null;
                    }

                    FinancialDocumentStateEnum receivedState = ((FinancialDocumentGenerated)receivedFinancialDocument).State;

                    // A state change is copied to every payment map line of the document and saved
                    // at once, apart from the later save of the documents.
                    if (((FinancialDocumentGenerated)currentFinancialDocument).State != ((FinancialDocumentGenerated)receivedFinancialDocument).State)
                    {
                        ((FinancialDocumentGenerated)currentFinancialDocument).State = ((FinancialDocumentGenerated)receivedFinancialDocument).State;

                        EntityList<PaymentMapLine> associatedPaymentMapLines = PaymentMapLine.Repository.GetByFinancialDocument(currentFinancialDocument.Id);

                        if (associatedPaymentMapLines != null && associatedPaymentMapLines.Count > 0)
                        {
                            foreach (PaymentMapLine paymentMapLine in associatedPaymentMapLines)
                            {
                                ((PaymentMapLineGenerated)paymentMapLine).State = ((FinancialDocumentGenerated)receivedFinancialDocument).State;
                            }

                            PaymentMapLine.Repository.Save(associatedPaymentMapLines);
                        }
                    }

                    if (((FinancialDocumentGenerated)currentFinancialDocument).Observation != ((FinancialDocumentGenerated)receivedFinancialDocument).Observation)
                    {
                        ((FinancialDocumentGenerated)currentFinancialDocument).Observation = ((FinancialDocumentGenerated)receivedFinancialDocument).Observation;
                    }

                    FinancialDocumentStateByFinancialEntityEnum? receivedStateByFinancialEntity = ((FinancialDocumentGenerated)receivedFinancialDocument).StateByFinancialEntity;

                    // This is a nullable comparison: a received null against a stored value counts
                    // as a change, so the stored financial-entity state is cleared, as happens for
                    // operation type 1.
                    if (((FinancialDocumentGenerated)currentFinancialDocument).StateByFinancialEntity != ((FinancialDocumentGenerated)receivedFinancialDocument).StateByFinancialEntity)
                    {
                        ((FinancialDocumentGenerated)currentFinancialDocument).StateByFinancialEntity = ((FinancialDocumentGenerated)receivedFinancialDocument).StateByFinancialEntity;

                        // The stored value was captured before it was overwritten above, so this
                        // condition sees the old state. The balance helper runs only on a move
                        // into Restored, not when an already Restored document is imported again.
                        if (currentStateByFinancialEntity != FinancialDocumentStateByFinancialEntityEnum.Restored &&
                            ((FinancialDocumentGenerated)receivedFinancialDocument).StateByFinancialEntity == FinancialDocumentStateByFinancialEntityEnum.Restored)
                        {
                            GuarantingBalanceHelper.UpdateAndPersistGuarantingBalance(currentFinancialDocument);
                        }
                    }

                    // The stored document, not the parsed one, is returned, so the save and the
                    // notifications work on the full entity, including its buyer.
                    updatedFinancialDocuments.Add(currentFinancialDocument);
                }
            }

            return updatedFinancialDocuments;
        }

        /// <summary>
        /// Saves the whole list in one repository call; ExecuteInternal calls it only after every
        /// document has matched.
        /// </summary>
        public static void SaveFinancialDocuments(CustomList<FinancialDocument> financialDocuments)
        {
            FinancialDocument.Repository.Save(financialDocuments);
        }

    }
}
