/*
 * Tests the incremental-mode price-list importer, which merges worksheet rows into a question that
 * already holds reply-document lines. SetUp builds a fresh question and installs mocks as the
 * static counter repository and cache manager, using the configuration built once per fixture.
 * Each test adds a chain of existing lines linked through PreviousLine and SiblingLine, sets the
 * question's counts and first and last child pointers, calls StoreRequestPointers(true), then runs
 * Import. It then checks HasErrors or the resulting line counts. TearDown clears both statics so
 * the mocks do not reach other fixtures.
 */
namespace AlneDex.Entities.Marketplace.Tests.ProcurementInformationModel.PriceListQuestionImplementation
{
    using System;
    using System.Linq;

    using CacheManager;
    using AlneDex.Entities.Marketplace.ProcurementInformationModel.PriceListQuestionImplementation;
    using DataSheet;
    using TenderingSupport;

    using BusinessItemLibraryProperties;

    using Aspose.Cells;

    using NUnit.Framework;

    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.Entities.Common;

    [TestFixture]
    public class PriceListQuestionIncrementalModeImporterTests
    {
        /// <summary>
        /// Seed handed to the counter repository mock; SetUp resets it to 1 before every test.
        /// </summary>
        public Int64 CounterId { set; get; }

        /// <summary>
        /// Rebuilt in every SetUp, so lines added by one test never carry into the next.
        /// </summary>
        public PriceListQuestion Question { set; get; }

        public PriceListQuestionIncrementalModeImporter Importer { set; get; }
        
        /// <summary>
        /// Shared by every test in the fixture; it feeds both the cache manager mock and each line
        /// created with CreateBusinessItemLine.
        /// </summary>
        public BusinessItemConfiguration Configuration { set; get; }

        [OneTimeSetUp]
        public void TestFixtureSetUp()
        {
            // Runs once before any SetUp, which needs this configuration to build the cache
            // manager mock.
            this.Configuration = PriceListQuestionMocks.CreateBusinessItemConfigurationMock();
        }

        [SetUp]
        public void TestSetup()
        {
            // Every test works on an incremental-type question that starts with no lines and
            // default statistics.
            this.Question = new PriceListQuestion()
            {
                Identifier = "PRICELIST007",
                ListType = PriceListQuestionTypeEnum.IncrementalQuestion,
                ScreenConfigurationName = "DUMMYCONFIG",
                ConfigurationName = "DUMMYCONFIG"
            };

            // ObjectCounter
            this.CounterId = 1;

            // Static repository, so it must be replaced before the importer runs and cleared in
            // TearDown.
            CounterGenerated.Repository = PriceListQuestionMocks.CreateCounterRepositoryMock(this.CounterId);

            // Static singleton given the fixture's shared configuration, so line creation and
            // import see the same properties.
            BusinessItemLibraryPropertiesCacheManager.Instance = PriceListQuestionMocks.CreateBusinessItemLibraryPropertiesCacheManagerMock(this.Configuration);
        }

        [TearDown]
        public void TestTearDown()
        {
            // Resetting both statics keeps these mocks out of any test that runs later in the
            // process.
            CounterGenerated.Repository = null;

            BusinessItemLibraryPropertiesCacheManager.Instance = null;
        }

        /// <summary>
        /// Sizes range from 10 to 5000 rows, and half of each sheet already exists on the question.
        /// Every size is even, so n/2 divides exactly.
        /// </summary>
        [Test]
        [TestCase(500)]
        [TestCase(100)]
        [TestCase(50)]
        [TestCase(10)]
        [TestCase(1000)]
        [TestCase(5000)]
        public void Import_OnReplyDocument_Sucess(int numberSheetItemLines)
        {
            // Worksheet mock holding numberSheetItemLines item rows.
            Worksheet sheet = PriceListQuestionMocks.CreateWorksheetToImportMock(numberSheetItemLines);

            // Create Existing Question Lines
            BusinessItemLine previousLine = null;

            // Creates n/2 existing lines with references Ref.1 to Ref.n/2; for 500 rows that is
            // 250 lines, Ref.1 to Ref.250.
            for (int i = 1; i < (numberSheetItemLines/2) + 1; i++)
            {
                BusinessItemLine line = PriceListQuestionMocks.CreateBusinessItemLine(ItemLineTypeEnum.BusinessItemLine, this.Configuration);

                string reference = "Ref." + i;
                string requestDescription = "DUMMYREQUESTDESCRIPTION";

                line[BusinessItemLineValuePropertyTypeEnum.Reference].Value = reference;
                line[BusinessItemLineValuePropertyTypeEnum.RequestDescriptionProperty].Value = requestDescription;

                line.CreatedOnDocument = DataSheetDocumentTypeEnum.ReplyDocument;
                
                // Link with Lookback
                if (previousLine != null)
                {
                    // Builds a doubly linked chain: the first line gets no PreviousLine and the
                    // last gets no SiblingLine.
                    line.PreviousLine = previousLine.Identifier;

                    previousLine.SiblingLine = line.Identifier;
                }

                this.Question.Lines.Add(line);

                previousLine = line;
            }

            // Recalculate statistics and Pointers
            this.Question.NumberOfLines = numberSheetItemLines/2;

            // Statistics match the lines just added, so the post-import counts can be checked
            // against a known starting point.
            this.Question.ChildLineCount = numberSheetItemLines/2;
            // Head and tail of the chain built above.
            this.Question.FirstChildLine = this.Question.Lines.First().Identifier;
            this.Question.LastChildLine = this.Question.Lines.Last().Identifier;

            // Called only after the lines, counts and first and last pointers are in place.
            this.Question.StoreRequestPointers(true);

            // Reply document type, matching CreatedOnDocument on the existing lines.
            this.Importer = new PriceListQuestionIncrementalModeImporter(this.Question, DocumentsType.Reply, sheet);

            // Import
            Assert.DoesNotThrow(() =>
            {
                this.Importer.Import();
            });

            Assert.IsFalse(this.Importer.HasErrors);

            // Both counts must reach the full sheet size; for 500 rows, 250 existing lines grow to
            // 500.
            Assert.AreEqual(numberSheetItemLines, this.Question.ChildLineCount);
            Assert.AreEqual(numberSheetItemLines, this.Question.NumberOfLines);

            foreach (var item in Question.Lines)
            {
                // Only lines created on the reply document are checked; each must keep the request
                // description it was given before the import.
                if (item.CreatedOnDocument.Value == DataSheetDocumentTypeEnum.ReplyDocument)
                {
                    Assert.AreEqual("DUMMYREQUESTDESCRIPTION",
                        item[BusinessItemLineValuePropertyTypeEnum.RequestDescriptionProperty].Value);
                }
            }

            // Assert Lines
            PriceListQuestionAsserts.AssertLines(Question, ItemLineTypeEnum.ProcurementQuestionLine, numberSheetItemLines / 2);
        }

        /// <summary>
        /// Same data as the extra-items success test, except that the extra row between Ref.3 and
        /// Ref.4 has level 1 instead of 0.
        /// </summary>
        [Test]
        public void Import_OnReplyDocument_ExtraItems_IllegalLevelValue()
        {
            // Sheet starts with only a header; FillWorksheetLine takes a row, a reference and a
            // level.
            Worksheet sheet = PriceListQuestionMocks.CreateWorkbookOnlyWithHeader();

            // Fill Data Into Sheet
            // Add Existing Lines
            // Ref 1 With Level 0
            PriceListQuestionMocks.FillWorksheetLine(sheet, 1, "Ref.1", 0);
            PriceListQuestionMocks.FillWorksheetLine(sheet, 2, "Ref.2", 0);
            PriceListQuestionMocks.FillWorksheetLine(sheet, 3, "Ref.3", 0);
            // Row 4 is skipped here, so Ref.4 and Ref.5 follow a gap that the extra line fills.
            PriceListQuestionMocks.FillWorksheetLine(sheet, 5, "Ref.4", 0);
            PriceListQuestionMocks.FillWorksheetLine(sheet, 6, "Ref.5", 0);
            // Add New Line (Level > 0)
            PriceListQuestionMocks.FillWorksheetLine(sheet, 4, "Ref.Extra1", 1);
            // Second extra line appended after the last existing reference, at level 0.
            PriceListQuestionMocks.FillWorksheetLine(sheet, 7, "Ref.Extra2", 0);

            BusinessItemLine previousLine = null;

            // Builds existing lines Ref.1 to Ref.5, matching the five level-0 references on the
            // sheet.
            for (int i = 1; i < 6; i++)
            {
                BusinessItemLine line = PriceListQuestionMocks.CreateBusinessItemLine(ItemLineTypeEnum.BusinessItemLine, this.Configuration);

                string reference = "Ref." + i;
                string requestDescription = "DUMMYREQUESTDESCRIPTION";
                
                line[BusinessItemLineValuePropertyTypeEnum.Reference].Value = reference;
                line[BusinessItemLineValuePropertyTypeEnum.RequestDescriptionProperty].Value = requestDescription;

                line.CreatedOnDocument = DataSheetDocumentTypeEnum.ReplyDocument;

                // Link with Lookback
                if (previousLine != null)
                {
                    line.PreviousLine = previousLine.Identifier;

                    previousLine.SiblingLine = line.Identifier;
                }

                this.Question.Lines.Add(line);

                previousLine = line;
            }

            // Recalculate statistics and Pointers
            this.Question.NumberOfLines = 5;

            // Five lines, matching the loop above.
            this.Question.ChildLineCount = 5;

            this.Question.FirstChildLine = this.Question.Lines.First().Identifier;
            this.Question.LastChildLine = this.Question.Lines.Last().Identifier;

            this.Question.StoreRequestPointers(true);

            this.Importer = new PriceListQuestionIncrementalModeImporter(this.Question, DocumentsType.Reply, sheet);

            // Import
            Assert.DoesNotThrow(() =>
            {
                this.Importer.Import();
            });

            // An error is expected, and Import must report it through HasErrors rather than by
            // throwing.
            Assert.IsTrue(this.Importer.HasErrors);
        }

        /// <summary>
        /// Two extra rows at level 0, one between Ref.3 and Ref.4 and one at the end, are expected
        /// to import cleanly.
        /// </summary>
        [Test]
        public void Import_OnReplyDocument_ExtraItems_Sucess()
        {
            Worksheet sheet = PriceListQuestionMocks.CreateWorkbookOnlyWithHeader();

            // Fill Data Into Sheet
            // Add Existing Line
            // Ref 1 With Level 0
            PriceListQuestionMocks.FillWorksheetLine(sheet, 1, "Ref.1", 0);
            PriceListQuestionMocks.FillWorksheetLine(sheet, 2, "Ref.2", 0);
            PriceListQuestionMocks.FillWorksheetLine(sheet, 3, "Ref.3", 0);
            PriceListQuestionMocks.FillWorksheetLine(sheet, 5, "Ref.4", 0);
            PriceListQuestionMocks.FillWorksheetLine(sheet, 6, "Ref.5", 0);
            // Add New Line 
            PriceListQuestionMocks.FillWorksheetLine(sheet, 4, "Ref.Extra1", 0);
            // Extra line after Ref.5 at the top level.
            PriceListQuestionMocks.FillWorksheetLine(sheet, 7, "Ref.Extra2", 0);
            
            BusinessItemLine previousLine = null;

            // Same five existing lines as in the level-1 test.
            for (int i = 1; i < 6; i++)
            {
                BusinessItemLine line = PriceListQuestionMocks.CreateBusinessItemLine(ItemLineTypeEnum.BusinessItemLine, this.Configuration);

                string reference = "Ref." + i;
                string requestDescription = "DUMMYREQUESTDESCRIPTION";
                
                line[BusinessItemLineValuePropertyTypeEnum.Reference].Value = reference;
                line[BusinessItemLineValuePropertyTypeEnum.RequestDescriptionProperty].Value = requestDescription;

                line.CreatedOnDocument = DataSheetDocumentTypeEnum.ReplyDocument;

                // Link with Lookback
                if (previousLine != null)
                {
                    line.PreviousLine = previousLine.Identifier;

                    previousLine.SiblingLine = line.Identifier;
                }

                this.Question.Lines.Add(line);

                previousLine = line;
            }

            // Recalculate statistics and Pointers
            this.Question.ChildLineCount = 5;
            this.Question.FirstChildLine = this.Question.Lines.First().Identifier;
            this.Question.LastChildLine = this.Question.Lines.Last().Identifier;

            this.Question.StoreRequestPointers(true);

            this.Importer = new PriceListQuestionIncrementalModeImporter(this.Question, DocumentsType.Reply, sheet);

            // Import
            Assert.DoesNotThrow(() =>
            {
                this.Importer.Import();
            });

            // Five existing lines plus two extras gives 7.
            Assert.AreEqual(7, this.Question.ChildLineCount);
            Assert.AreEqual(7, this.Question.NumberOfLines);
        }

        /// <summary>
        /// A single existing line followed by an extra row that jumps straight to level 2.
        /// </summary>
        [Test]
        public void Import_OnReplyDocument_ExtraItemWithWrongLineLevel_IllegalLevelValue()
        {
            Worksheet sheet = PriceListQuestionMocks.CreateWorkbookOnlyWithHeader();

            // Fill Data Into Sheet
            PriceListQuestionMocks.FillWorksheetLine(sheet, 1, "Ref.1", 0);
            // Level 2 directly under a level-0 row, with no level-1 row in between.
            PriceListQuestionMocks.FillWorksheetLine(sheet, 2, "Ref.Extra1", 2);

            // Add existing line
            BusinessItemLine existingLine = PriceListQuestionMocks.CreateBusinessItemLine(ItemLineTypeEnum.BusinessItemLine, this.Configuration);
            // Only one existing line, so no previous or sibling links are set.
            existingLine.CreatedOnDocument = DataSheetDocumentTypeEnum.ReplyDocument;
            existingLine[BusinessItemLineValuePropertyTypeEnum.Reference].Value = "Ref.1";
            existingLine[BusinessItemLineValuePropertyTypeEnum.RequestDescriptionProperty].Value = "DUMMYREQUESTDESCRIPTION";

            // Update Question Statistics
            this.Question.NumberOfLines = 1;

            this.Question.ChildLineCount = 1;
            // With one line, the first and last child pointers both point to it.
            this.Question.FirstChildLine = existingLine.Identifier;
            this.Question.LastChildLine = existingLine.Identifier;

            // Add existing line in the question
            this.Question.Lines.Add(existingLine);
            
            // Bind Missing Pointers (previous, next and sibling)
            this.Question.StoreRequestPointers(true);

            // Importer built after StoreRequestPointers, as in the other tests.
            this.Importer = new PriceListQuestionIncrementalModeImporter(this.Question, DocumentsType.Reply, sheet);

            // Import
            Assert.DoesNotThrow(() =>
            {
                this.Importer.Import();
            });

            // The level jump must surface as an error flag rather than as an exception.
            Assert.IsTrue(this.Importer.HasErrors);
        }
    }
}
