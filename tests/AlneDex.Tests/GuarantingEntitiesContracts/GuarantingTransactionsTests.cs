/*
 * Runs the guaranting business transactions against real storage. Each test first stores its
 * payment maps, financial documents, contracts, balances or company references through the entity
 * repositories. It then calls the operation through ContractsServiceClient over WCF, with the
 * fixture's Info header, or runs a business transaction in process. Afterwards it reads back what
 * changed from the repositories, the archive, the FTP working folder or the raised-event tables.
 * MakeTables runs the Guaranting SQL script once before any test. The static counter contractIds
 * supplies fresh ids, codes and screen codes, so a test does not match rows left by other tests or
 * earlier runs.
 */
namespace AlneDex.Tests.GuarantingEntitiesContracts
{
    using System;
    using System.Collections.Generic;
    using System.Configuration;
    using System.IO;
    using System.Linq;
    using System.ServiceModel;
    using AlneDex.Entities.Marketplace.Guaranting;
    using AlneDex.Entities.Marketplace.References;
    using AlneDex.Entities.Marketplace.Tendering;
    using AlneDex.Guaranting.Entities.Contracts.BusinessTransactions;
    using AlneDex.Guaranting.Services.Contracts.Contracts;
    using AlneDex.Services.Archive;
    using AlneDex.Tests.ServicesArchive;
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities;
    using Signature = Fenlalio.CommonLibrary.Entities.Documents.Signature;
    using StoredDocument = Fenlalio.CommonLibrary.Entities.Documents.Document;
    using Npgsql;
    using NUnit.Framework;

    // Part 006: its business transactions served by stubs/ServiceHost behind part 017's IContractsService,
    // called through 017's ContractsServiceClient, on payment maps, documents, contracts and balances stored first
    // through the guaranting repositories (database "Marketplace", 006_AlneDexGuarantingEntitiesContrac/Database/Guaranting.sql).
    [TestFixture]
    public class GuarantingTransactionsTests : ServiceClientFixture
    {
        /// <summary>
        /// Seeded from the current UTC ticks, so its values differ from those of earlier runs. Each
        /// ++contractIds gives a new number, used as a contract id, a code suffix, a screen suffix
        /// or a map number.
        /// </summary>
        private static long contractIds = DateTime.UtcNow.Ticks;

        [OneTimeSetUp]
        public void MakeTables()
        {
            // Opens the Marketplace connection string from the configuration; the repositories
            // used by the tests work on the same database.
            using (var connection = new NpgsqlConnection(ConfigurationManager.ConnectionStrings["Marketplace"].ConnectionString))
            {
                connection.Open();
                // The whole script runs as a single command. It is read from below the web
                // application's root, so that folder must contain it.
                using (var command = new NpgsqlCommand(System.IO.File.ReadAllText(Path.Combine(WebApplication.Root, "006_AlneDexGuarantingEntitiesContrac/Database/Guaranting.sql")), connection))
                    command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// The map is inserted first, in the Created state, so it has an Id to stamp on each
        /// document before that document is inserted. With no documents it answers an empty map.
        /// </summary>
        private static PaymentMap Map(params FinancialDocument[] documents)
        {
            var map = new PaymentMap { State = PaymentMapStateEnum.Created };
            PaymentMap.Repository.Insert(map);
            foreach (FinancialDocument document in documents)
            {
                document.PaymentMapId = map.Id;
                FinancialDocument.Repository.Insert(document);
            }
            return map;
        }

        private static FinancialDocument Document(FinancialDocumentTypeEnum type, decimal amount, long contractId)
        {
            // Every document built here starts Accepted, with supplier company 11 and the given
            // buyer guaranting contract id; tests change the state or the companies afterwards
            // where they need to.
            return new FinancialDocument { Type = type, State = FinancialDocumentStateEnum.Accepted, Amount = amount, SupplierCompanyId = 11, BuyerGuarantingContractId = contractId };
        }

        private static EntityIdListDataRecord Ids(params PaymentMap[] maps)
        {
            // Wraps the maps' ids in the id list that the request messages carry.
            return new EntityIdListDataRecord(maps.Select(m => m.Id));
        }

        private static PaymentMapStateEnum StoredState(PaymentMap map)
        {
            // Reads the map back by its Id, so the state checked is the stored one, not the test's
            // own object.
            return PaymentMap.Repository.GetById(map.Id).State;
        }

        [Test]
        public void SendToApprovalPutsTheListedMapsInApproval()
        {
            // The third map is left out of the request, so it must stay Created; only the listed
            // ids may change.
            PaymentMap first = Map(), second = Map(), other = Map();
            using (var client = new ContractsServiceClient())
                Assert.That(client.PaymentMapSendToApproval(new PaymentMapSendToApprovalRequestMessage(Info) { PaymentMapIds = Ids(first, second) }), Is.Not.Null);
            Assert.That(new[] { StoredState(first), StoredState(second), StoredState(other) },
                Is.EqualTo(new[] { PaymentMapStateEnum.SentToApproval, PaymentMapStateEnum.SentToApproval, PaymentMapStateEnum.Created }));
        }

        [Test]
        public void RejectRejectsTheMap()
        {
            PaymentMap map = Map();
            using (var client = new ContractsServiceClient())
                client.PaymentMapReject(new PaymentMapRejectRequestMessage(Info) { PaymentMapIds = Ids(map) });
            Assert.That(StoredState(map), Is.EqualTo(PaymentMapStateEnum.Rejected));
        }

        [Test]
        public void SendForPaymentConsumesTheInvoicesLessTheirCreditNotesAndGivesTheDifferenceBackToTheBalance()
        {
            // A fresh contract id keeps this test's balance and documents apart from any others.
            long contractId = ++contractIds;
            // Worked numbers: the reserved plafond starts at 500, the invoice is 100 and the
            // credit note 30, all on the one contract.
            var balance = new GuarantingBalance { BuyerGuarantingContractId = contractId, ReservedPlafondAmount = 500m };
            GuarantingBalance.Repository.Insert(balance);
            FinancialDocument invoice = Document(FinancialDocumentTypeEnum.Invoice, 100m, contractId);
            FinancialDocument creditNote = Document(FinancialDocumentTypeEnum.CreditNote, 30m, contractId);
            PaymentMap map = Map(invoice, creditNote);

            using (var client = new ContractsServiceClient())
                client.PaymentMapSendForPayment(new PaymentMapSendForPaymentRequestMessage(Info) { PaymentMapIds = Ids(map) });

            FinancialDocument storedInvoice = FinancialDocument.Repository.GetById(invoice.Id);
            Assert.That(StoredState(map), Is.EqualTo(PaymentMapStateEnum.SentToSeo));
            // The invoice is left at 100 − 30 = 70. Both documents end Consumed, and the reserved
            // plafond drops by the credit note's 30 to 470.
            Assert.That(storedInvoice.Amount, Is.EqualTo(70m));
            Assert.That(storedInvoice.State, Is.EqualTo(FinancialDocumentStateEnum.Consumed));
            Assert.That(FinancialDocument.Repository.GetById(creditNote.Id).State, Is.EqualTo(FinancialDocumentStateEnum.Consumed));
            Assert.That(GuarantingBalance.Repository.GetById(balance.Id).ReservedPlafondAmount, Is.EqualTo(470m));
        }

        [Test]
        public void ApplyCreditNotesAnswersSuccessAndSavesNothing()
        {
            long contractId = ++contractIds;
            // A credit note of 40 against an invoice of 100 stays within the invoices, so the call
            // must succeed without an error message.
            FinancialDocument invoice = Document(FinancialDocumentTypeEnum.Invoice, 100m, contractId);
            PaymentMap map = Map(invoice, Document(FinancialDocumentTypeEnum.CreditNote, 40m, contractId));

            ApplyCreditNotesResponseMessage response;
            using (var client = new ContractsServiceClient())
                response = client.ApplyCreditNotes(new ApplyCreditNotesRequestMessage(Info) { PaymentMapId = map.Id });

            Assert.That(response.Success, Is.True);
            Assert.That(response.ErrorMessage, Is.Null);
            // The invoice still reads 100 afterwards, which shows the call stored nothing.
            Assert.That(FinancialDocument.Repository.GetById(invoice.Id).Amount, Is.EqualTo(100m));
        }

        [Test]
        public void ApplyCreditNotesAnswersTheErrorWhenTheCreditNotesExceedTheInvoices()
        {
            long contractId = ++contractIds;
            // A credit note of 50 against an invoice of 20 exceeds it; the call must report this
            // in ErrorMessage, not as a fault.
            PaymentMap map = Map(Document(FinancialDocumentTypeEnum.Invoice, 20m, contractId), Document(FinancialDocumentTypeEnum.CreditNote, 50m, contractId));

            ApplyCreditNotesResponseMessage response;
            using (var client = new ContractsServiceClient())
                response = client.ApplyCreditNotes(new ApplyCreditNotesRequestMessage(Info) { PaymentMapId = map.Id });

            Assert.That(response.Success, Is.False);
            Assert.That(response.ErrorMessage, Does.Contain("exceed its invoices"));
        }

        [Test]
        public void SendForPaymentOfAMapThatDoesNotExistFailsAndChangesNoMap()
        {
            // This map really exists. The list pairs it with long.MaxValue, an id that no map has,
            // so the call must fault, and the real map must still be Created afterwards.
            PaymentMap map = Map();
            using (var client = new ContractsServiceClient())
                Assert.Throws<FaultException<ExceptionDetail>>(() =>
                    client.PaymentMapSendForPayment(new PaymentMapSendForPaymentRequestMessage(Info) { PaymentMapIds = new EntityIdListDataRecord(new[] { map.Id, long.MaxValue }) }));
            Assert.That(StoredState(map), Is.EqualTo(PaymentMapStateEnum.Created));
        }

        [Test]
        public void CloseClosesTheListedBuyerGuarantingContracts()
        {
            // An Active contract is stored, then closed by the call, and its state is read back
            // from the repository.
            var contract = new BuyerGuarantingContract { State = GuarantingContractStateEnum.Active };
            BuyerGuarantingContract.Repository.Insert(contract);
            using (var client = new ContractsServiceClient())
                client.BuyerGuarantingContractClose(new BuyerGuarantingContractCloseRequestMessage(Info) { BuyerGuarantingContractIds = new EntityIdListDataRecord(new[] { contract.Id }) });
            Assert.That(BuyerGuarantingContract.Repository.GetById(contract.Id).State, Is.EqualTo(GuarantingContractStateEnum.Closed));
        }

        // A folder that the test's user keeps on a screen of its own; returns the screen's code.
        private static string ScreenWithFolder(string name, string label)
        {
            // A screen code of its own for each call, so the folder lookup finds only the folder
            // stored here.
            string screen = name + (++contractIds);
            using (var connection = new NpgsqlConnection(ConfigurationManager.ConnectionStrings["Marketplace"].ConnectionString))
            {
                connection.Open();
                // The single @l parameter fills folder code, name and label alike. The row belongs
                // to the fixture's user and company, the ones the requests send.
                using (var command = new NpgsqlCommand("INSERT INTO dbo.userfolder (usercode, companycode, screencode, foldercode, name, label) VALUES (@u, @c, @s, @l, @l, @l)", connection))
                {
                    command.Parameters.AddWithValue("u", Info.UserCode);
                    command.Parameters.AddWithValue("c", Info.CompanyCode);
                    command.Parameters.AddWithValue("s", screen);
                    command.Parameters.AddWithValue("l", label);
                    command.ExecuteNonQuery();
                }
            }
            return screen;
        }

        [Test]
        public void PaymentMapBankManagementModelSelectsThePerspectiveAndListsTheUsersFolders()
        {
            // The screen holds one stored folder labelled "My maps", which must come back as the
            // only extra folder.
            string screen = ScreenWithFolder("PaymentMapBank", "My maps");
            InitPaymentMapBankManagementModelResponseMessage response;
            using (var client = new ContractsServiceClient())
                response = client.InitPaymentMapBankManagementModel(new InitPaymentMapBankManagementModelRequestMessage(Info) { PerpectiveName = "All", LoggedUserCode = Info.UserCode, ControllerScreenCode = screen });

            // The perspective name All selects the folder with code All, and no search is run, so
            // MatchingResult is null.
            Assert.That(response.SelectedFolder.FolderCode, Is.EqualTo("All"));
            Assert.That(response.ExtraFolders.Select(f => f.Label), Is.EqualTo(new[] { "My maps" }));
            Assert.That(response.MatchingResult, Is.Null);
        }

        [Test]
        public void GuarantingContractManagementModelSelectsTheActivePerspective()
        {
            // Same setup as the payment map bank screen, with the perspective Active.
            string screen = ScreenWithFolder("GuarantingContracts", "My contracts");
            InitGuarantingContractManagementModelResponseMessage response;
            using (var client = new ContractsServiceClient())
                response = client.InitGuarantingContractManagementModel(new InitGuarantingContractManagementModelRequestMessage(Info) { PerpectiveName = "Active", LoggedUserCode = Info.UserCode, ControllerScreenCode = screen });

            Assert.That(response.SelectedFolder.FolderCode, Is.EqualTo("Active"));
            Assert.That(response.ExtraFolders.Select(f => f.Label), Is.EqualTo(new[] { "My contracts" }));
        }

        [Test]
        public void FinancialDocumentManagementModelWithoutPerspectiveSelectsNoFolder()
        {
            InitFinancialDocumentManagementModelResponseMessage response;
            using (var client = new ContractsServiceClient())
                response = client.InitFinancialDocumentManagementModel(new InitFinancialDocumentManagementModelRequestMessage(Info) { LoggedUserCode = Info.UserCode, ControllerScreenCode = "FinancialDocuments" + (++contractIds) });

            // With no perspective and a screen holding no stored folders, nothing is selected and
            // the list of extra folders is empty.
            Assert.That(response.SelectedFolder, Is.Null);
            Assert.That(response.ExtraFolders, Is.Empty);
            Assert.That(response.MatchingResult, Is.Null);
        }

        [Test]
        public void CompanySearchWithoutGuarantingListsNoCompanyWhileTheCompaniesServiceFindsNone()
        {
            // The company's name matches the search text "Buyer", and it holds an active contract.
            var company = new CompanyRef { Code = "BUYER" + (++contractIds), Name = "Buyer with a contract" };
            CompanyRef.Repository.Insert(company);
            BuyerGuarantingContract.Repository.Insert(new BuyerGuarantingContract { State = GuarantingContractStateEnum.Active, OwnerId = company.Id });

            CompanySearchWithoutGuarantingResponseMessage response;
            using (var client = new ContractsServiceClient())
                response = client.CompanySearchWithoutGuaranting(new CompanySearchWithoutGuarantingRequestMessage(Info) { CompanyName = "Buyer", StartIdx = 1, EndIdx = 20 });

            // The test expects no companies at all, although a company with a matching name
            // exists.
            Assert.That(response.Companies, Is.Empty);
        }

        [Test]
        public void PaymentMapSignatureDataStoresTheMapsXmlInTheArchiveAsADocumentOfTheCallersCompany()
        {
            // The buyer's code goes into the name of the stored document.
            var buyer = new CompanyRef { Code = "B" + (++contractIds), Name = "Buyer" };
            CompanyRef.Repository.Insert(buyer);
            PaymentMap map = Map(Document(FinancialDocumentTypeEnum.Invoice, 120m, contractIds));
            // The number and the owner are set after Map has inserted the map, then Save stores
            // them. Map's document uses the same counter value as its contract id.
            map.UniqueIdentifier = contractIds;
            map.OwnerId = buyer.Id;
            PaymentMap.Repository.Save(map);

            CreatePaymentMapSignatureDataResponseMessage response;
            using (var client = new ContractsServiceClient())
                response = client.CreatePaymentMapSignatureData(new CreatePaymentMapSignatureDataRequestMessage(Info) { PaymentMapId = map.Id });

            // The name joins the map number and the buyer's code; for map number N and buyer code
            // BX it is PaymentMap_N_BX.xml.
            Assert.That(response.PaymentMapDocument.Name, Is.EqualTo("PaymentMap_" + map.UniqueIdentifier + "_" + buyer.Code + ".xml"));
            // The archived file is read straight from the archive's file folder by its FileId and
            // must contain the invoice's amount of 120.
            Assert.That(System.IO.File.ReadAllText("/tmp/alnedex-archive/File/" + response.PaymentMapDocument.File.FileId), Does.Contain("Amount=\"120"));
            using (new RepositoryContext())
            {
                StoredDocument stored = StoredDocument.Repository.GetById(response.PaymentMapDocument.Id);
                // The stored document's single owner is the caller's company from Info, not the
                // buyer, and its file carries a hash.
                Assert.That(stored.Owners.Single().Code, Is.EqualTo(Info.CompanyCode));
                Assert.That(stored.File.Hash, Is.Not.Empty);
            }
        }

        [Test]
        public void IsPaymentMapSignedByUserAnswersWhetherTheUserSignedTheMapsDocument()
        {
            // The document carries one signature, by signer1. It is persisted inside a
            // RepositoryContext, and the map then points to it through FileToSignId.
            var document = new StoredDocument { Name = "map.xml", UploadedDateTime = DateTime.UtcNow, Signatures = new EntityList<Signature> { new Signature { SignedBy = "signer1" } } };
            using (new RepositoryContext())
                document.Persist();
            PaymentMap map = Map();
            map.FileToSignId = document.Id;
            PaymentMap.Repository.Save(map);

            using (var client = new ContractsServiceClient())
            {
                // Same map, two users: only signer1 must be answered as having signed.
                Assert.That(client.IsPaymentMapSignedByUser(new IsPaymentMapSignedByUserRequestMessage(Info) { PaymentMapId = map.Id, UserCode = "signer1" }).PaymentMapIsSignedByUser, Is.True);
                Assert.That(client.IsPaymentMapSignedByUser(new IsPaymentMapSignedByUserRequestMessage(Info) { PaymentMapId = map.Id, UserCode = "other" }).PaymentMapIsSignedByUser, Is.False);
            }
        }

        // A map of a buyer (with a contract in euros) listing a claimed invoice of each given supplier; the map is in the state.
        private static PaymentMap ExportableMap(PaymentMapStateEnum state, params CompanyRef[] suppliers)
        {
            // A fresh buyer with an active contract whose plafond currency is EUR.
            var buyer = new CompanyRef { Code = "B" + (++contractIds), Name = "Buyer" };
            CompanyRef.Repository.Insert(buyer);
            BuyerGuarantingContract.Repository.Insert(new BuyerGuarantingContract { State = GuarantingContractStateEnum.Active, OwnerId = buyer.Id, PlafondCurrencyCode = "EUR" });
            // Each supplier gets one invoice of 250, in the CLAIMED_BY_COMPANY state, named after
            // that supplier's code.
            PaymentMap map = Map(suppliers.Select(supplier => new FinancialDocument
            {
                Type = FinancialDocumentTypeEnum.Invoice, State = FinancialDocumentStateEnum.CLAIMED_BY_COMPANY, Amount = 250m, SupplierCompanyId = supplier.Id,
                Name = "FT " + supplier.Code, IssueDate = new DateTime(2026, 3, 1), PaymentDeadline = new DateTime(2026, 4, 30),
            }).ToArray());
            // The map number reuses the counter value just taken by the buyer's code, so each
            // exportable map gets a number of its own.
            map.UniqueIdentifier = contractIds;
            map.OwnerId = buyer.Id;
            // The state is set last and saved, replacing the Created state that Map gave the map.
            map.State = state;
            PaymentMap.Repository.Save(map);
            return map;
        }

        private static CompanyRef Supplier()
        {
            // Each call makes a new company reference with a fresh code; tests also use it for
            // buyers and financial entities.
            var supplier = new CompanyRef { Code = "S" + (++contractIds), Name = "Supplier" };
            CompanyRef.Repository.Insert(supplier);
            return supplier;
        }

        [Test]
        public void ExportPaymentMapToDORNEFENKeepsTheMapsXmlAsATemporaryDocumentOfTheUser()
        {
            // A Pending map listing one supplier's invoice.
            PaymentMap map = ExportableMap(PaymentMapStateEnum.Pending, Supplier());

            ExportPaymentMapToDORNEFENResponseMessage response;
            // The FTP server runs through the whole call, so the archive can reach the working
            // folder.
            using (var ftp = new FtpOnTheWorkingFolder())
            using (var client = new ContractsServiceClient())
                response = client.ExportPaymentMapToDORNEFEN(new ExportPaymentMapToDORNEFENRequestMessage(Info) { PaymentMapId = map.Id });

            using (new RepositoryContext())
            {
                StoredDocument document = StoredDocument.Repository.GetById(response.DocId);
                // The export must be named with the map number and AllSuppliers and end in .xml.
                Assert.That(document.Name, Does.StartWith("AlneDexGuaranting_" + map.UniqueIdentifier + "_AllSuppliers_").And.EndWith(".xml"));
                // It is owned by the user's code from Info, not the company's, and is kept as a
                // temporary file of that user.
                Assert.That(document.Owners.Single().Code, Is.EqualTo(Info.UserCode));
                Assert.That(Archive(a => a.TempFileExists(document.Name, Info.UserCode, Info.CompanyCode)), Is.True);
            }
        }

        [Test]
        public void ExportPaymentMapToBESsplitSuppliersZipsAFileForEachSupplier()
        {
            CompanyRef first = Supplier(), second = Supplier();
            PaymentMap map = ExportableMap(PaymentMapStateEnum.Pending, first, second);

            ExportPaymentMapToBESsplitSuppliersResponseMessage response;
            using (var ftp = new FtpOnTheWorkingFolder())
            using (var client = new ContractsServiceClient())
                response = client.ExportPaymentMapToBESsplitSuppliers(new ExportPaymentMapToBESsplitSuppliersRequestMessage(Info) { PaymentMapId = map.Id });

            // The answer's file URI parameters must mark the zip as a temporary file.
            Assert.That(response.FileURIParameters, Does.EndWith("&tempFile=true"));
            // Exactly one XML file per supplier must land in the working folder, each named with
            // the map number and that supplier's code.
            foreach (CompanyRef supplier in new[] { first, second })
                Assert.That(System.IO.Directory.GetFiles(FtpOnTheWorkingFolder.Folder, "AlneDexGuaranting_" + map.UniqueIdentifier + "_" + supplier.Code + "_*.xml"), Has.Length.EqualTo(1));
        }

        [Test]
        public void ExportAllToDORNEFENWritesTheFilesOfTheAvailableMaps()
        {
            CompanyRef supplier = Supplier();
            // Both maps list an invoice of the same supplier; only their states differ.
            PaymentMap available = ExportableMap(PaymentMapStateEnum.Available, supplier);
            PaymentMap pending = ExportableMap(PaymentMapStateEnum.Pending, supplier);

            ExportAllToDORNEFENResponseMessage response;
            using (var client = new ContractsServiceClient())
                response = client.ExportAllToDORNEFEN(new ExportAllToDORNEFENRequestMessage(Info));

            // The test asks for at least one file, not exactly one, because Available maps stored
            // by other tests or earlier runs may be exported too.
            Assert.That(response.NumberOfFiles, Is.GreaterThanOrEqualTo(1));
            // The Available map must get exactly one file, and the Pending map none.
            Assert.That(System.IO.Directory.GetFiles(FtpOnTheWorkingFolder.Folder, "AlneDexGuaranting_" + available.UniqueIdentifier + "_*.xml"), Has.Length.EqualTo(1));
            Assert.That(System.IO.Directory.GetFiles(FtpOnTheWorkingFolder.Folder, "AlneDexGuaranting_" + pending.UniqueIdentifier + "_*.xml"), Is.Empty);
        }

        [Test]
        public void SupplierGuarantingContractEditModelInViewModeOpensTheCompanysContractWithItsBuyers()
        {
            // Three fresh company references serve as the supplier, the financial entity and the
            // buyer.
            CompanyRef supplier = Supplier(), bank = Supplier(), buyer = Supplier();
            var contract = new SupplierGuarantingContract { OwnerId = supplier.Id, FinancialEntityId = bank.Id };
            SupplierGuarantingContract.Repository.Insert(contract);
            GuarantingCondition.Repository.Insert(new GuarantingCondition { SupplierGuarantingContractId = contract.Id, TargetBuyerId = buyer.Id });

            // The input names no contract, so the contract comes back from the session's logged
            // company code, the supplier's.
            var session = new SessionInfo { ResponsibleUser = Info.UserCode, LoggedCompanyCode = supplier.Code };
            // The transaction runs in process rather than through WCF and is disposed when the
            // using block ends.
            using (var model = new InitSupplierGuarantingContractEditModelBusinessTransaction(new ApplicationInfo(), session, new ProcessInfo()))
            {
                model.Input = new InitSupplierGuarantingContractEditModelBusinessTransactionInput { ViewMode = true };
                model.Execute();
                Assert.That(model.Output.SupplierGuarantingContract.Id, Is.EqualTo(contract.Id));
                Assert.That(model.Output.FinancialEntity.Code, Is.EqualTo(bank.Code));
                // The contract's one guaranting condition names the buyer, which must come back as
                // its only buyer company.
                Assert.That(model.Output.BuyerCompanies.Select(c => c.Code), Is.EqualTo(new[] { buyer.Code }));
            }
        }

        [Test]
        public void BuyerGuarantingContractEditModelAnswersTheCompanysContractWithItsAvailablePlafondAndPendingPayments()
        {
            CompanyRef buyer = Supplier(), bank = Supplier();
            // Worked numbers: a plafond of 1000 and a balance with 300 reserved, 100 used and 50
            // extra consumed must answer an available plafond of 650.
            var contract = new BuyerGuarantingContract { State = GuarantingContractStateEnum.Active, OwnerId = buyer.Id, FinancialEntityId = bank.Id, Plafond = 1000m };
            BuyerGuarantingContract.Repository.Insert(contract);
            GuarantingBalance.Repository.Insert(new GuarantingBalance { BuyerGuarantingContractId = contract.Id, ReservedPlafondAmount = 300m, UsedReserveAmout = 100m, ExtraConsumedAmount = 50m });
            foreach (FinancialDocument document in new[] { Document(FinancialDocumentTypeEnum.Invoice, 120m, contract.Id), Document(FinancialDocumentTypeEnum.Invoice, 80m, contract.Id), Document(FinancialDocumentTypeEnum.Invoice, 500m, contract.Id) })
            {
                // Only the invoice of 500 is Financed; the other two stay Accepted.
                document.State = document.Amount == 500m ? FinancialDocumentStateEnum.Financed : FinancialDocumentStateEnum.Accepted;
                FinancialDocument.Repository.Insert(document);
            }

            using (var client = new ContractsServiceClient())
            {
                var request = new InitBuyerGuarantingContractEditModelRequestMessage(new Fenlalio.CommonLibrary.SOA.RequestMessageInfo { UserCode = Info.UserCode, CompanyCode = buyer.Code, LanguageCode = "en" }) { ViewMode = true };
                InitBuyerGuarantingContractEditModelResponseMessage response = client.InitBuyerGuarantingContractEditModel(request);
                Assert.That(response.BuyerGuarantingContract.Id, Is.EqualTo(contract.Id));
                Assert.That(response.AvailablePlafond, Is.EqualTo(650m));
                // Pending payments of 200 are the two Accepted invoices, 120 + 80; the Financed
                // invoice of 500 is left out.
                Assert.That(response.PendingPaymentAmount, Is.EqualTo(200m));

                // A fresh company reference that holds no contract.
                CompanyRef newcomer = Supplier();
                request = new InitBuyerGuarantingContractEditModelRequestMessage(new Fenlalio.CommonLibrary.SOA.RequestMessageInfo { UserCode = Info.UserCode, CompanyCode = newcomer.Code, LanguageCode = "en" }) { ViewMode = true };
                response = client.InitBuyerGuarantingContractEditModel(request);
                Assert.That(response.BuyerGuarantingContract.State, Is.EqualTo(AlneDex.Services.Marketplace.Contracts.Guaranting.GuarantingContractStateDataContract.Elaboration));
                // For a company without a contract, both amounts must come back as zero, not null.
                Assert.That(new[] { response.AvailablePlafond, response.PendingPaymentAmount }, Is.EqualTo(new decimal?[] { 0m, 0m }));
            }
        }

        // A company that has no company reference at all gets a new contract in elaboration too.
        [Test]
        public void BuyerGuarantingContractEditModelOfACompanyWithoutCompanyReferenceAnswersANewContract()
        {
            using (var client = new ContractsServiceClient())
            {
                // A fresh code, so no stored company reference matches it.
                var request = new InitBuyerGuarantingContractEditModelRequestMessage(new Fenlalio.CommonLibrary.SOA.RequestMessageInfo { UserCode = Info.UserCode, CompanyCode = "N" + (++contractIds), LanguageCode = "en" }) { ViewMode = true };
                InitBuyerGuarantingContractEditModelResponseMessage response = client.InitBuyerGuarantingContractEditModel(request);
                Assert.That(response.BuyerGuarantingContract.State, Is.EqualTo(AlneDex.Services.Marketplace.Contracts.Guaranting.GuarantingContractStateDataContract.Elaboration));
            }
        }

        // The pending payments set the credit notes not yet consumed against the invoices and leave the rejected ones out; a contract
        // without a balance has no available plafond computed (null, not zero).
        [Test]
        public void PendingPaymentsSetTheOpenCreditNotesAgainstTheInvoicesAndAContractWithoutBalanceHasNoAvailablePlafond()
        {
            // Only a contract is stored here, with no balance, so the available plafond must be
            // null.
            var contract = new BuyerGuarantingContract { State = GuarantingContractStateEnum.Active, OwnerId = Supplier().Id, Plafond = 500m };
            BuyerGuarantingContract.Repository.Insert(contract);
            var documents = new[]
            {
                Document(FinancialDocumentTypeEnum.Invoice, 100m, contract.Id), Document(FinancialDocumentTypeEnum.Invoice, 40m, contract.Id),
                Document(FinancialDocumentTypeEnum.CreditNote, 30m, contract.Id), Document(FinancialDocumentTypeEnum.CreditNote, 20m, contract.Id),
            };
            // Worked numbers: the invoice of 100 counts and the rejected invoice of 40 is left
            // out. The open credit note of 30 is set against the invoice, while the consumed one
            // of 20 is not, giving 100 − 30 = 70.
            documents[1].State = FinancialDocumentStateEnum.Rejected;
            documents[3].State = FinancialDocumentStateEnum.Consumed;
            foreach (FinancialDocument document in documents)
                FinancialDocument.Repository.Insert(document);

            // The helpers are given the contract as read back after its documents were inserted.
            BuyerGuarantingContract stored = BuyerGuarantingContract.Repository.GetById(contract.Id);
            Assert.That(GuarantingBalanceHelper.CalculatePendingPayments(stored), Is.EqualTo(70m));
            Assert.That(GuarantingBalanceHelper.CalculateAvailablePlafond(stored), Is.Null);
        }

        [Test]
        public void ImportPaymentMapFromDORNEFENMarksThePaidDocumentsOfTheMapsAndRaisesThePaymentComplete()
        {
            CompanyRef buyer = Supplier(), supplier = Supplier();
            // The buyer's contract carries an ExternalReference built from the buyer's code.
            BuyerGuarantingContract.Repository.Insert(new BuyerGuarantingContract { State = GuarantingContractStateEnum.Active, OwnerId = buyer.Id, ExternalReference = "BANK-" + buyer.Code });
            // Contract id 0 ties these documents to no guaranting contract; buyer and supplier are
            // set on the document itself.
            FinancialDocument[] documents = { Document(FinancialDocumentTypeEnum.Invoice, 100m, 0), Document(FinancialDocumentTypeEnum.Invoice, 50m, 0) };
            foreach (FinancialDocument document in documents)
            {
                document.State = FinancialDocumentStateEnum.Signed;
                document.SupplierCompanyId = supplier.Id;
                document.BuyerCompanyId = buyer.Id;
                // The name joins the counter and the amount, so these two documents differ from
                // each other and from documents of earlier runs.
                document.Name = "FT " + contractIds + "/" + document.Amount;
                document.IssueDate = document.PaymentDeadline = new DateTime(2026, 1, 31);
            }
            PaymentMap map = Map(documents);
            var lines = new EntityList<PaymentMapLine>();
            foreach (FinancialDocument document in documents)
                lines.Add(new PaymentMapLine { PaymentMapId = map.Id, FinancialDocumentId = document.Id, State = FinancialDocumentStateEnum.Signed });
            PaymentMapLine.Repository.Save(lines);

            ImportPaymentMapFromDORNEFENResponseMessage paid, unknown;
            using (var ftp = new FtpOnTheWorkingFolder())
            using (var client = new ContractsServiceClient())
            {
                // Each call imports its own file, written by TempDornefenFile and taken into the
                // archive while the FTP server runs.
                paid = client.ImportPaymentMapFromDORNEFEN(new ImportPaymentMapFromDORNEFENRequestMessage(Info) { FileHash = TempDornefenFile(buyer, supplier, documents) });
                // Id −7 matches no stored document, so the second import must answer the not-found
                // message instead of faulting.
                var stranger = new FinancialDocument { Id = -7, Name = "FT 0/0", Amount = 1m, IssueDate = new DateTime(2026, 1, 31), PaymentDeadline = new DateTime(2026, 1, 31) };
                unknown = client.ImportPaymentMapFromDORNEFEN(new ImportPaymentMapFromDORNEFENRequestMessage(Info) { FileHash = TempDornefenFile(buyer, supplier, stranger) });
            }

            Assert.That(paid.ErrorMessage, Is.Null);
            foreach (FinancialDocument document in documents)
            {
                FinancialDocument stored = FinancialDocument.Repository.GetById(document.Id);
                // Each paid document must end Financed and Payed by the financial entity, and its
                // single map line must also move to Financed.
                Assert.That(new object[] { stored.State, stored.StateByFinancialEntity }, Is.EqualTo(new object[] { FinancialDocumentStateEnum.Financed, FinancialDocumentStateByFinancialEntityEnum.Payed }));
                Assert.That(PaymentMapLine.Repository.GetByFinancialDocument(document.Id).Single().State, Is.EqualTo(FinancialDocumentStateEnum.Financed));
            }
            Assert.That(unknown.ErrorMessage, Is.EqualTo("Financial Document with ID='-7' was not found in the repository."));

            // One payment-complete event for the buyer and supplier, queued with the parameters its subscriptions match on.
            using (var connection = new NpgsqlConnection(ConfigurationManager.ConnectionStrings["Repository"].ConnectionString))
            {
                connection.Open();
                // Events are read from the Repository database, not Marketplace. The subquery
                // keeps only events whose BuyerCode is this test's fresh buyer, and ORDER BY
                // p.name fixes the order compared below.
                var command = new NpgsqlCommand("SELECT p.name, p.value FROM event_raised e JOIN event_raised_parameter p ON p.event_raised_id = e.id " +
                    "WHERE e.event_name = 'Guaranting.Contracts.ImportPaymentMapFromDORNEFEN.GuarantingPaymentComplete' AND e.id IN " +
                    "(SELECT event_raised_id FROM event_raised_parameter WHERE name = 'BuyerCode' AND value = @buyer) ORDER BY p.name", connection);
                command.Parameters.AddWithValue("buyer", buyer.Code);
                var parameters = new List<string>();
                using (var reader = command.ExecuteReader())
                    while (reader.Read())
                        parameters.Add(reader.GetString(0) + "=" + (reader.IsDBNull(1) ? "" : reader.GetString(1)));
                // Language is expected upper-cased from Info's en. Market, Marketplace and
                // UniqueIdentifier come back empty, since these documents belong to no dossier.
                Assert.That(parameters, Is.EqualTo(new[] { "BuyerCode=" + buyer.Code, "Language=EN", "Market=", "Marketplace=", "Supplier.Name=Supplier", "UniqueIdentifier=" }));
            }
        }

        // A paid document of a financial dossier: the payment-complete event names the unique identifier of the dossier's procurement
        // contract, not the contract's reference.
        [Test]
        public void ImportPaymentMapFromDORNEFENRaisesThePaymentCompleteWithTheUniqueIdentifierOfTheDossiersContract()
        {
            CompanyRef buyer = Supplier(), supplier = Supplier();
            // The dossier names the contract by its UniqueIdentifier; the contract's Reference is
            // set to a different value so the two cannot be confused.
            var contract = new ProcurementContract { UniqueIdentifier = "PC-" + (++contractIds), Reference = "CT " + contractIds, Description = "Contract" };
            ProcurementContract.Repository.Insert(contract);
            var dossier = new FinancialDossier { Name = "Dossier", CompanyCode = buyer.Code, ProcurementContractUniqueIdentifier = contract.UniqueIdentifier };
            FinancialDossier.Repository.Insert(dossier);
            FinancialDocument document = Document(FinancialDocumentTypeEnum.Invoice, 100m, 0);
            document.State = FinancialDocumentStateEnum.Signed;
            document.SupplierCompanyId = supplier.Id;
            document.BuyerCompanyId = buyer.Id;
            // This ties the document to the dossier.
            document.FinancialDossierFinancialDocumentsId = dossier.Id;
            document.Name = "FT " + contractIds + "/1";
            document.IssueDate = document.PaymentDeadline = new DateTime(2026, 1, 31);
            // Map inserts the document with the map's id; the map itself is not needed afterwards.
            Map(document);

            using (var ftp = new FtpOnTheWorkingFolder())
            using (var client = new ContractsServiceClient())
                Assert.That(client.ImportPaymentMapFromDORNEFEN(new ImportPaymentMapFromDORNEFENRequestMessage(Info) { FileHash = TempDornefenFile(buyer, supplier, document) }).ErrorMessage, Is.Null);

            using (var connection = new NpgsqlConnection(ConfigurationManager.ConnectionStrings["Repository"].ConnectionString))
            {
                connection.Open();
                var command = new NpgsqlCommand("SELECT p.value FROM event_raised e JOIN event_raised_parameter p ON p.event_raised_id = e.id " +
                    "WHERE e.event_name = 'Guaranting.Contracts.ImportPaymentMapFromDORNEFEN.GuarantingPaymentComplete' AND p.name = 'UniqueIdentifier' AND e.id IN " +
                    "(SELECT event_raised_id FROM event_raised_parameter WHERE name = 'BuyerCode' AND value = @buyer)", connection);
                command.Parameters.AddWithValue("buyer", buyer.Code);
                // The buyer code is fresh, so the only matching event is this test's, and its
                // UniqueIdentifier must be the contract's.
                Assert.That(command.ExecuteScalar(), Is.EqualTo(contract.UniqueIdentifier));
            }
        }

        // The amounts of a DORNEFEN file are written with a decimal dot; read on any culture, 150.25 stays 150.25.
        [Test]
        public void LoadFinancialDocumentsFromXMLReadsTheAmountsDecimalDot()
        {
            var xml = new System.Xml.XmlDocument();
            // One contract element holding one document, parsed by calling
            // LoadFinancialDocumentsFromXML directly, without the service.
            xml.LoadXml("<Operation type=\"3\" version=\"1.0\" idficheiro=\"F\" dataficheiro=\"01-02-2026\" autor=\"bank\"><Header/><Body>" +
                "<Contrato idcompra=\"0\" refcompra=\"0\" idcontrato=\"0\" refcontrato=\"0\" entcompradora=\"B\" ndoc=\"1\" somavalortotal=\"150.25\" UnMonetaria=\"EUR\">" +
                "<Documento><IDDocumento>1</IDDocumento><TipoDocumento>FT</TipoDocumento><EntVendedora>S</EntVendedora><RefDocumento>FT 1</RefDocumento>" +
                "<DataFactura>31-01-2026</DataFactura><DataVencimento>31-01-2026</DataVencimento><ValorTotal>150.25</ValorTotal><Antecipacao>2</Antecipacao>" +
                "<DataAntecipacao></DataAntecipacao><DataPagamento>01-02-2026</DataPagamento><ValorLiqPago>150.25</ValorLiqPago><CustosComGarantia></CustosComGarantia>" +
                "<CustosComPagamento></CustosComPagamento><CustosJuros></CustosJuros><OutrosCustos></OutrosCustos><Estado></Estado><Observacoes></Observacoes></Documento>" +
                "</Contrato></Body></Operation>");

            // Single requires exactly one document to be read from the single Documento element.
            Assert.That(ImportPaymentMapFromDORNEFENBusinessTransaction.LoadFinancialDocumentsFromXML(xml).Single().Amount, Is.EqualTo(150.25m));
        }

        // A DORNEFEN file of payments (operation 3) of the documents, in the form ExportToDORNEFENHelper writes, kept in the archive as a
        // temporary file of the caller (the FTP server of the working folder must run); answers its name.
        private static string TempDornefenFile(CompanyRef buyer, CompanyRef supplier, params FinancialDocument[] documents)
        {
            var xml = new System.Text.StringBuilder();
            // The header declares UTF-8, matching the non-ASCII text in the version attribute.
            xml.AppendLine("<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
            xml.AppendLine("<Operation type=\"3\" version=\"Versão 1.0\" idficheiro=\"BANK_" + contractIds + "\" dataficheiro=\"01-02-2026\" autor=\"bank\">");
            xml.AppendLine("\t<Header/>\n\t<Body>");
            // ndoc is the number of documents and somavalortotal their amount sum. For documents
            // of 100 and 50, it writes ndoc="2" and somavalortotal="150".
            xml.AppendLine("\t\t<Contrato idcompra=\"0\" refcompra=\"0\" idcontrato=\"0\" refcontrato=\"0\" entcompradora=\"" + buyer.Code + "\" ndoc=\"" + documents.Length +
                "\" somavalortotal=\"" + documents.Sum(d => d.Amount).ToString(System.Globalization.CultureInfo.InvariantCulture) + "\" UnMonetaria=\"EUR\">");
            // Each document's Id and Name go into its element. Amounts are written with
            // InvariantCulture, so the file always uses a decimal dot, whatever the machine's
            // culture.
            foreach (FinancialDocument document in documents)
                xml.AppendLine("\t\t\t<Documento><IDDocumento>" + document.Id + "</IDDocumento><TipoDocumento>FT</TipoDocumento><EntVendedora>" + supplier.Code +
                    "</EntVendedora><RefDocumento>" + document.Name + "</RefDocumento><DataFactura>31-01-2026</DataFactura><DataVencimento>31-01-2026</DataVencimento><ValorTotal>" +
                    document.Amount.ToString(System.Globalization.CultureInfo.InvariantCulture) + "</ValorTotal><Antecipacao>2</Antecipacao><DataAntecipacao></DataAntecipacao>" +
                    "<DataPagamento>01-02-2026</DataPagamento><ValorLiqPago>" + document.Amount.ToString(System.Globalization.CultureInfo.InvariantCulture) +
                    "</ValorLiqPago><CustosComGarantia></CustosComGarantia><CustosComPagamento></CustosComPagamento><CustosJuros></CustosJuros><OutrosCustos></OutrosCustos>" +
                    "<Estado></Estado><Observacoes></Observacoes></Documento>");
            xml.AppendLine("\t\t</Contrato>\n\t</Body>\n</Operation>");
            // A random name, so no file left in the working folder by an earlier call is picked
            // up.
            string name = "dornefen-" + Guid.NewGuid().ToString("N") + ".xml";
            // The file is written into the working folder first, because StoreTempFile has the
            // archive fetch it through the FTP server.
            System.IO.File.WriteAllText(Path.Combine(FtpOnTheWorkingFolder.Folder, name), xml.ToString());
            // The archive must answer true for storing it as a temporary file of Info's user and
            // company, or the test fails here before any import.
            Assert.That(Archive(a => a.StoreTempFile(name, "ftp://127.0.0.1:" + FtpServer.Port + "/MagicBucket", Info.UserCode, Info.CompanyCode, null, false)), Is.True);
            return name;
        }

        [Test]
        public void BuyerGuarantingContractVersionDisplayModelReadsTheVersion()
        {
            // The version's contract id is a fresh counter value; no contract with that id is
            // stored.
            var version = new BuyerGuarantingContractVersion { BuyerGuarantingContractId = ++contractIds };
            BuyerGuarantingContractVersion.Repository.Insert(version);
            using (var model = new InitBuyerGuarantingContractVersionDisplayModelBusinessTransaction(new ApplicationInfo(), new SessionInfo(), new ProcessInfo()))
            {
                model.Input = new InitBuyerGuarantingContractVersionDisplayModelBusinessTransactionInput { Id = version.Id };
                model.Execute();
                // The output must carry the same contract id that was stored on the version.
                Assert.That(model.Output.BuyerGuarantingContractVersion.BuyerGuarantingContractId, Is.EqualTo(contractIds));
            }
        }

        [Test]
        public void FinancialDocumentDisplayModelOpensTheDocumentWithItsCompaniesAndTheCompanysDossiers()
        {
            CompanyRef buyer = Supplier(), supplier = Supplier();
            // The dossier belongs to the buyer, the session's logged company.
            var dossier = new FinancialDossier { Name = "Dossier " + contractIds, CompanyCode = buyer.Code };
            FinancialDossier.Repository.Insert(dossier);
            FinancialDocument document = Document(FinancialDocumentTypeEnum.Invoice, 80m, contractIds);
            document.SupplierCompanyId = supplier.Id;
            document.BuyerCompanyId = buyer.Id;
            // The document lists the dossier, which must come back as the current dossier and as
            // the buyer's only dossier.
            document.FinancialDossierFinancialDocumentsId = dossier.Id;
            FinancialDocument.Repository.Insert(document);

            var session = new SessionInfo { ResponsibleUser = Info.UserCode, LoggedCompanyCode = buyer.Code };
            using (var model = new InitFinancialDocumentDisplayModelBusinessTransaction(new ApplicationInfo(), session, new ProcessInfo()))
            {
                model.Input = new InitFinancialDocumentDisplayModelBusinessTransactionInput { Id = document.Id };
                model.Execute();
                // Both companies are resolved from the ids on the document.
                Assert.That(new[] { model.Output.Buyer.Code, model.Output.Supplier.Code }, Is.EqualTo(new[] { buyer.Code, supplier.Code }));
                Assert.That(model.Output.CurrentFinancialDossier.Name, Is.EqualTo(dossier.Name));
                Assert.That(model.Output.FinancialDossiers.Select(d => d.Name), Is.EqualTo(new[] { dossier.Name }));
            }
        }

        [Test]
        public void PaymentMapEditModelStartsANewNumberedMapOfTheCompanyWithItsContractsDocuments()
        {
            CompanyRef buyer = Supplier();
            var contract = new BuyerGuarantingContract { State = GuarantingContractStateEnum.Active, OwnerId = buyer.Id };
            BuyerGuarantingContract.Repository.Insert(contract);
            // The contract's only document, named with the counter so that it alone appears in the
            // output.
            FinancialDocument invoice = Document(FinancialDocumentTypeEnum.Invoice, 60m, contract.Id);
            invoice.Name = "FT 1/" + contractIds;
            FinancialDocument.Repository.Insert(invoice);
            // The user reference gives the display name that the output must show in CreatedBy.
            var user = new UserRef { Code = "editor" + contractIds, DisplayName = "Eda Editor" };
            UserRef.Repository.Insert(user);

            var numbers = new List<long>();
            // Two runs in a row, each on its own transaction with the same session.
            for (int i = 0; i < 2; i++)
            {
                using (var model = new InitPaymentMapEditModelBusinessTransaction(new ApplicationInfo(), new SessionInfo { ResponsibleUser = user.Code, LoggedCompanyCode = buyer.Code }, new ProcessInfo()))
                {
                    model.Input = new InitPaymentMapEditModelBusinessTransactionInput();
                    model.Execute();
                    Assert.That(model.Output.CreatedBy, Is.EqualTo("Eda Editor"));
                    Assert.That(model.Output.PaymentMap.OwnerId, Is.EqualTo(buyer.Id));
                    // The buyer's stored contract is Active.
                    Assert.That(model.Output.IsBuyerGuarantingContractActive, Is.True);
                    Assert.That(model.Output.FinancialDocuments.Select(d => d.Name), Is.EqualTo(new[] { invoice.Name }));
                    // Value is taken without a null check, so a map without a number fails the
                    // test here.
                    numbers.Add(model.Output.PaymentMap.UniqueIdentifier.Value);
                }
            }
            // The second run's map number must be exactly one above the first's.
            Assert.That(numbers[1], Is.EqualTo(numbers[0] + 1));
        }

        private static T Archive<T>(Func<IArchiveService, T> call)
        {
            // Each call gets a factory built from the Archive endpoint configuration.
            var factory = new ChannelFactory<IArchiveService>("Archive");
            try
            {
                // A new channel is created for this single call.
                return call(factory.CreateChannel());
            }
            finally
            {
                // Abort runs even when the call throws, so no factory stays open between calls;
                // unlike Close, it does not wait for a graceful shutdown.
                factory.Abort();
            }
        }

        // The FTP server that serves the service host's working folder (MagicBucket, in its parent) to the archive, as its ArchiveFtpUrl says.
        private sealed class FtpOnTheWorkingFolder : IDisposable
        {
            /// <summary>
            /// Import tests write their files into this folder, and export tests look for their
            /// files here.
            /// </summary>
            public const string Folder = "/tmp/alnedex-archive/MagicBucket";

            /// <summary>
            /// The server's root is the parent folder, so MagicBucket sits beneath it, the folder
            /// that StoreTempFile names.
            /// </summary>
            private readonly FtpServer server = new FtpServer("/tmp/alnedex-archive");

            public FtpOnTheWorkingFolder()
            {
                // The server starts on construction and stops in Dispose, so a using block bounds
                // the time it runs.
                server.Start();
            }

            public void Dispose()
            {
                server.Stop();
            }
        }
    }
}
