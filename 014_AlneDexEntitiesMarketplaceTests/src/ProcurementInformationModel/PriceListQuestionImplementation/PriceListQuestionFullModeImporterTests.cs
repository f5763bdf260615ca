/*
 * Unit tests for the full-mode price list importer, which fills a PriceListQuestion from an
 * Aspose.Cells worksheet. The business item configuration is built once per fixture. Before each
 * test, a new question is built and the static Counter.Repository and cache manager singleton are
 * swapped for mocks, and teardown nulls them again. Each test builds a mocked worksheet,
 * constructs the importer over the question, runs Import, and checks that there are no errors,
 * that the line counts match and that each line has the expected type.
 */
using System;
using Aspose.Cells;
using Moq;
using Fenlalio.CommonLibrary.Entities.Common;
using AlneDex.BusinessItemLibraryProperties;
using AlneDex.BusinessItemLibraryProperties.Interface;
using AlneDex.Entities.Marketplace.CacheManager;
using AlneDex.Entities.Marketplace.ProcurementInformationModel;
using AlneDex.Entities.Marketplace.ProcurementInformationModel.PriceListQuestionImplementation;
using AlneDex.Entities.Marketplace.ProcurementInformationModel.PublicConsultationImplementation;
using AlneDex.Entities.Marketplace.TenderingSupport;
using NUnit.Framework;

namespace AlneDex.Entities.Marketplace.Tests.ProcurementInformationModel.PriceListQuestionImplementation {

    [TestFixture]
    public class PriceListQuestionFullModeImporterTests {

        #region Properties

        /// <summary>
        /// Seed value handed to the counter repository mock; it is reset to 1 before every test.
        /// </summary>
        public long CounterId { get; set; }

        public PriceListQuestion Question { get; set; }

        public PriceListQuestionFullModeImporter Importer { get; set; }

        /// <summary>
        /// Built once for the fixture and shared by the cache manager mock and by the lines the
        /// tests create directly.
        /// </summary>
        public BusinessItemConfiguration Configuration { get; set; }

        #endregion

        #region Setup and Teardown

        [OneTimeSetUp]
        public void TestFixtureSetUp() {
            // Runs once before all tests, so every test case sees the same configuration instance.
            this.Configuration = PriceListQuestionMocks.CreateBusinessItemConfigurationMock();
        }

        [SetUp]
        public void TestSetup() {
            // A fresh question for each test, so lines imported by one case do not carry into the
            // next; the first test relies on it starting with no lines.
            this.Question = new PriceListQuestion() {
                Identifier = "PRICELIST007",
                ListType = PriceListQuestionTypeEnum.None,
                ScreenConfigurationName = "DUMMYCONFIG",
                ConfigurationName = "DUMMYCONFIG"
            };

            this.CounterId = 1L;
            // Counter.Repository is static state read during import, so it must be replaced before
            // Import runs.
            Fenlalio.CommonLibrary.Entities.Common.Counter.Repository = PriceListQuestionMocks.CreateCounterRepositoryMock(this.CounterId);
            BusinessItemLibraryPropertiesCacheManager.Instance = PriceListQuestionMocks.CreateBusinessItemLibraryPropertiesCacheManagerMock(this.Configuration);
        }

        [TearDown]
        public void TestTearDown() {
            // Nulling the statics keeps these mocks from leaking into other fixtures that share
            // the process.
            Fenlalio.CommonLibrary.Entities.Common.Counter.Repository = null;
            BusinessItemLibraryPropertiesCacheManager.Instance = null;
        }

        #endregion

        #region Tests

        [Test]
        [TestCase(10)]
        [TestCase(50)]
        [TestCase(100)]
        [TestCase(500)]
        [TestCase(1000)]
        [TestCase(5000)]
        public void ImportToEmptyQuestion_RequestDocument_OnlyRootLines_Sucess(Int32 numberSheetItemLines) {
            // Assign
            Worksheet sheet = PriceListQuestionMocks.CreateWorksheetToImportMock(numberSheetItemLines);
            // The importer writes its result into the question passed here; the document type is
            // fixed to RequestDocument for every case in this fixture.
            this.Importer = new PriceListQuestionFullModeImporter(this.Question, DocumentsType.RequestDocument, sheet);

            // Act
            Assert.DoesNotThrow(() => {
                this.Importer.Import();
            });

            // Assert
            Assert.IsNull(this.Importer.ImportErrors);
            // With only item lines in the sheet, NumberOfLines should equal the sheet's line count
            // exactly.
            Assert.AreEqual(numberSheetItemLines, Question.NumberOfLines);
            Assert.IsNotEmpty(Question.Lines);
            Assert.AreEqual(numberSheetItemLines, Question.Lines.Count);

            // Asset - Line Type
            foreach (BusinessItemLine line in Question.Lines) {
                // A sheet without chapters should yield only Root lines.
                Assert.AreEqual(ItemLineTypeEnum.Root, line.ItemType);
            }
        }

        [Test]
        [TestCase(10)]
        [TestCase(50)]
        [TestCase(100)]
        [TestCase(500)]
        [TestCase(1000)]
        [TestCase(5000)]
        public void ImportToQuestionWithLines_RequestDocument_OnlyRootLines_Sucess(Int32 numberSheetItemLines) {
            // Assign
            Worksheet sheet = PriceListQuestionMocks.CreateWorksheetToImportMock(numberSheetItemLines);

            // Integer division, but every case is even, so for example 10 sheet lines give 5
            // pre-existing lines.
            Int32 itemLinesToDelete = numberSheetItemLines / 2;
            // Items that were changed
            for (Int32 itemIndex = 0; itemIndex < itemLinesToDelete; itemIndex++) {
                this.Question.Lines.Add(PriceListQuestionMocks.CreateBusinessItemLine(ItemLineTypeEnum.Root, "DummyItemCode." + itemIndex, this.Configuration));
            }

            // Items that don't need change, and flag for delete
            for (Int32 itemIndex = itemLinesToDelete; itemIndex < itemLinesToDelete; itemIndex++) {
                this.Question.Lines.Add(PriceListQuestionMocks.CreateBusinessItemLine(ItemLineTypeEnum.Root, "Ref." + itemIndex, this.Configuration));
            }

            // Import
            this.Importer = new PriceListQuestionFullModeImporter(this.Question, DocumentsType.RequestDocument, sheet);

            // Act
            Assert.DoesNotThrow(() => {
                this.Importer.Import();
            });

            // Assert
            Assert.IsNull(this.Importer.ImportErrors);
            Assert.AreEqual(numberSheetItemLines, Question.NumberOfLines);
            Assert.IsNotEmpty(Question.Lines);
            Assert.AreEqual(numberSheetItemLines, Question.Lines.Count);

            // Asset - Line Type
            foreach (BusinessItemLine line in Question.Lines) {
                Assert.AreEqual(ItemLineTypeEnum.Root, line.ItemType);
            }

            // In full mode the question ends with exactly the sheet's lines, and the lines that
            // were there before are expected to appear in RemovedIds; for 10 sheet lines that
            // means 10 lines in the question and 5 removed ids.
            Assert.AreEqual(itemLinesToDelete, Question.Lines.RemovedIds.Count);
        }

        [Test]
        [TestCase(10, 50, 0)]
        [TestCase(10, 100, 0)]
        [TestCase(10, 10, 0)]
        [TestCase(2, 5, 0)]
        [TestCase(2, 5, 1)]
        [TestCase(2, 5, 2)]
        [TestCase(2, 5, 3)]
        [TestCase(10, 20, 0)]
        [TestCase(10, 5, 0)]
        public void ImportToEmptyQuestion_RequestDocument_WithChapters_Sucess(Int32 numberOfChapters, Int32 numberOfItemLines, Int32 chapterSubLevels) {
            // Assign
            Double numberOfChaptersToAssert = PriceListQuestionAsserts.NumberOfChapters(numberOfChapters, chapterSubLevels);
            // Expected counts come from helper formulas that take chapter sub-levels into account.
            Double numberOfLinesToAssert = PriceListQuestionAsserts.NumberOfLines(numberOfChapters, chapterSubLevels, numberOfItemLines);
            // Chapters are stored as lines too, so the expected line total is the chapter count
            // plus the item line count.
            Double totalItemsToAssert = numberOfChaptersToAssert + numberOfLinesToAssert;

            Worksheet sheet = PriceListQuestionMocks.CreateWorkbookToImportWithChapters(numberOfChapters, numberOfItemLines, chapterSubLevels);
            this.Importer = new PriceListQuestionFullModeImporter(this.Question, DocumentsType.RequestDocument, sheet);

            // Act
            Assert.DoesNotThrow(() => {
                this.Importer.Import();
            });

            // Assert
            Assert.IsNull(this.Importer.ImportErrors);
            Assert.IsNotEmpty(Question.Lines);
            Assert.AreEqual(totalItemsToAssert, Question.Lines.Count);
            Assert.AreEqual(totalItemsToAssert, Question.NumberOfLines);
            // After a chapter import the question must expose a first child line, meaning the
            // lines hang under a hierarchy rather than sitting flat.
            Assert.That(Question.FirstChildLine, Is.Not.Null.And.Not.Empty);
            // Only top-level chapters count as direct children, so the case (2, 5, 3) still
            // expects 2 whatever its sub-levels.
            Assert.AreEqual(numberOfChapters, Question.ChildLineCount);

            // Asset - Line Type
            PriceListQuestionAsserts.AssertLines(this.Question, ItemLineTypeEnum.Identifier, 0);
            // Chapter lines are checked against the helper's expected chapter count; the trailing
            // argument is passed through unchanged to AssertLines.
            PriceListQuestionAsserts.AssertLines(this.Question, ItemLineTypeEnum.Chapter, numberOfChaptersToAssert, 2);
            PriceListQuestionAsserts.AssertLines(this.Question, ItemLineTypeEnum.Root, numberOfLinesToAssert, 3);
        }

        #endregion
    }

}
