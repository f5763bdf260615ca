/*
 * Builds in-memory test fixtures: business item lines, a fully populated business item
 * configuration, a strict CounterRepository mock, and Aspose.Cells worksheets laid out as import
 * spreadsheets. Every worksheet builder starts from CreateWorkbookOnlyWithHeader, which puts eight
 * column headers in row 0, and then writes data rows beneath them in the same column order.
 * Chapter-structured sheets come from AddLinesToWorkbook. It recurses depth-first and shares one
 * row counter by ref, so rows come out in tree order. The header names match most line property
 * names in the configuration mock, so the sheets and the configuration describe largely the same
 * columns. The class keeps no state, and each call builds fresh objects.
 */
namespace AlneDex.Entities.Marketplace.Tests.ProcurementInformationModel.PriceListQuestionImplementation
{
    using Aspose.Cells;
    using Moq;
    using AlneDex.BusinessItemLibraryProperties;
    using AlneDex.Entities.Marketplace.TenderingSupport;
    using AlneDex.Services.Community.Contracts;

    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.Entities.Common;


    internal static partial class PriceListQuestionMocks
    {
        /// <summary>
        /// Creates a line of the given type through BusinessItemLine.Factory and gives it a random
        /// Id, leaving every property value as the factory set it.
        /// </summary>
        public static BusinessItemLine CreateBusinessItemLine(ItemLineTypeEnum itemType, BusinessItemConfiguration configuration)
        {
            var item = BusinessItemLine.Factory(itemType, configuration);
            // The Id comes from BaseEntity.GenerateRandomId, so lines built by repeated calls
            // carry independently generated Ids that tests can use to tell them apart.
            item.Id = BaseEntity.GenerateRandomId();
            return item;
        }

        /// <summary>
        /// Works like the two-argument overload, then also writes itemCode into the line's
        /// ITEMLEVEL value, so the caller chooses the level text the line reports.
        /// </summary>
        public static BusinessItemLine CreateBusinessItemLine(
            ItemLineTypeEnum itemType,
            string itemCode,
            BusinessItemConfiguration configuration)
        {
            var item = BusinessItemLine.Factory(itemType, configuration);
            item.Id = BaseEntity.GenerateRandomId();
            // The indexer looks the value up by BusinessItemLineValuePropertyTypeEnum. The
            // configuration from CreateBusinessItemConfigurationMock declares an ITEMLEVEL text
            // property of length 200 among its line properties.
            item[BusinessItemLineValuePropertyTypeEnum.ITEMLEVEL].Value = itemCode;
            return item;
        }


        /// <summary>
        /// Builds a configuration named BIC with eight line properties, four chapter properties and
        /// one screen configuration. The parts are tied together only by property Name strings, so
        /// renaming a property means renaming its column entries too.
        /// </summary>
        public static BusinessItemConfiguration CreateBusinessItemConfigurationMock()
        {
            // Each property that has DocumentConfigurations sets READONLY as the default behaviour
            // and then sets READANDWRITE only for particular Request or Reply and LineFromRequest
            // or LineFromReply combinations. Prop2 carries only the READONLY default, with no
            // Request or Reply entries at all.
            var configuration = new BusinessItemConfiguration
            {
                ConfigurationProperties = new ConfigurationPropertiesType { UniqueName = "BIC" },
                Properties = new ConfigurationItemsPropertiesType
                {
                    LineProperties = new PropertiesType
                    {
                        Items = new List<PropertyTypeBase>()
                        {
                            new TextType()
                            {
                                // ITEMLEVEL, ItemIsIncludedIn, CountsToTotal, BUYERCOMMENTS and
                                // SUPPLIERCOMMENTS are all Persistable = false, while Prop1 to
                                // Prop3 leave Persistable unset. The first three have no
                                // DocumentConfigurations. BUYERCOMMENTS opens only
                                // Request/LineFromRequest for writing, and SUPPLIERCOMMENTS opens
                                // Reply for both LineFromRequest and LineFromReply.
                                Name = "ITEMLEVEL",
                                Labels =
                                    new PropertyLabels()
                                    {
                                        Default = new PropertyLabelItem() { Text = "ITEMLEVEL" }
                                    },
                                Length = 200,
                                PropertyType = PropertyTypeEnum.ITEMLEVEL,
                                Persistable = false
                            },
                            new TextType()
                            {
                                Name = "ItemIsIncludedIn",
                                Labels =
                                    new PropertyLabels()
                                    {
                                        Default = new PropertyLabelItem() { Text = "ItemIsIncludedIn" }
                                    },
                                Length = 200,
                                PropertyType = PropertyTypeEnum.ITEMISINCLUDEDIN,
                                Persistable = false
                            },
                            new BooleanType()
                            {
                                Name = "CountsToTotal",
                                Labels =
                                    new PropertyLabels()
                                    {
                                        Default = new PropertyLabelItem() { Text = "CountsToTotal" }
                                    },
                                PropertyType = PropertyTypeEnum.COUNTSTOTOTAL,
                                Persistable = false
                            },
                            new TextType()
                            {
                                Name = "BUYERCOMMENTS",
                                Labels =
                                    new PropertyLabels()
                                    {
                                        Default = new PropertyLabelItem() { Text = "BUYERCOMMENTS" }
                                    },
                                Length = 200,
                                PropertyType = PropertyTypeEnum.BUYERCOMMENTS,
                                Persistable = false,
                                DocumentConfigurations = new DocumentConfigurationType()
                                {
                                    DefaultBehaviour = new DocumentsDefaultConfiguration()
                                    {
                                        Mode = PropertyDisplayModesType.READONLY,
                                        ModeSpecified = true
                                    },
                                    Request = new DocumentDisplayType()
                                    {
                                        LineFromRequest = new ItemLineBaseType()
                                        {
                                            Mode = PropertyDisplayModesType.READANDWRITE,
                                            ModeSpecified = true
                                        }
                                    }
                                }
                            },
                            new TextType()
                            {
                                Name = "SUPPLIERCOMMENTS",
                                Labels =
                                    new PropertyLabels()
                                    {
                                        Default = new PropertyLabelItem() { Text = "SUPPLIERCOMMENTS" }
                                    },
                                Length = 200,
                                PropertyType = PropertyTypeEnum.SUPPLIERCOMMENTS,
                                Persistable = false,
                                DocumentConfigurations = new DocumentConfigurationType()
                                {
                                    DefaultBehaviour = new DocumentsDefaultConfiguration()
                                    {
                                        Mode = PropertyDisplayModesType.READONLY,
                                        ModeSpecified = true
                                    },
                                    Reply = new DocumentDisplayType()
                                    {
                                        LineFromRequest = new ItemLineBaseType()
                                        {
                                            Mode = PropertyDisplayModesType.READANDWRITE,
                                            ModeSpecified = true
                                        },
                                        LineFromReply = new ItemLineBaseType()
                                        {
                                            Mode = PropertyDisplayModesType.READANDWRITE,
                                            ModeSpecified = true
                                        }
                                    }
                                }
                            },
                            new TextType()
                            {
                                Name = "Prop1",
                                Labels =
                                    new PropertyLabels()
                                    {
                                        Default = new PropertyLabelItem() { Text = "Prop1" }
                                    },
                                Length = 200,
                                PropertyType = PropertyTypeEnum.TEXT,
                                DocumentConfigurations = new DocumentConfigurationType()
                                {
                                    DefaultBehaviour = new DocumentsDefaultConfiguration()
                                    {
                                        Mode = PropertyDisplayModesType.READONLY,
                                        ModeSpecified = true
                                    },
                                    Request = new DocumentDisplayType()
                                    {
                                        LineFromRequest = new ItemLineBaseType()
                                        {
                                            Mode = PropertyDisplayModesType.READANDWRITE,
                                            ModeSpecified = true
                                        }
                                    },
                                    Reply = new DocumentDisplayType()
                                    {
                                        LineFromRequest = new ItemLineBaseType()
                                        {
                                            Mode = PropertyDisplayModesType.READONLY,
                                            ModeSpecified = true
                                        },
                                        LineFromReply = new ItemLineBaseType()
                                        {
                                            Mode = PropertyDisplayModesType.READANDWRITE,
                                            ModeSpecified = true
                                        }
                                    }
                                }

                            },
                            new NumberType()
                            {
                                Name = "Prop2",
                                Labels =
                                    new PropertyLabels()
                                    {
                                        Default = new PropertyLabelItem() { Text = "Prop2" }
                                    },
                                PropertyType = PropertyTypeEnum.NUMBER,
                                DocumentConfigurations = new DocumentConfigurationType()
                                {
                                    DefaultBehaviour = new DocumentsDefaultConfiguration()
                                    {
                                        Mode = PropertyDisplayModesType.READONLY,
                                        ModeSpecified = true
                                    }
                                }
                            },
                            new TextType()
                            {
                                Name = "Prop3",
                                Labels =
                                    new PropertyLabels()
                                    {
                                        Default = new PropertyLabelItem() { Text = "Prop3" }
                                    },
                                PropertyType = PropertyTypeEnum.TEXTAREA,
                                DocumentConfigurations = new DocumentConfigurationType()
                                {
                                    DefaultBehaviour = new DocumentsDefaultConfiguration()
                                    {
                                        Mode = PropertyDisplayModesType.READONLY,
                                        ModeSpecified = true
                                    },
                                    Request = new DocumentDisplayType()
                                    {
                                        LineFromRequest = new ItemLineBaseType()
                                        {
                                            Mode = PropertyDisplayModesType.READANDWRITE,
                                            ModeSpecified = true
                                        },
                                        LineFromReply = new ItemLineBaseType()
                                        {
                                            Mode = PropertyDisplayModesType.READANDWRITE,
                                            ModeSpecified = true
                                        }
                                    },
                                    Reply = new DocumentDisplayType()
                                    {
                                        LineFromRequest = new ItemLineBaseType()
                                        {
                                            Mode = PropertyDisplayModesType.READONLY,
                                            ModeSpecified = true
                                        },
                                        LineFromReply = new ItemLineBaseType()
                                        {
                                            Mode = PropertyDisplayModesType.READANDWRITE,
                                            ModeSpecified = true
                                        }
                                    }
                                }

                            }
                        }
                    },
                    ChapterProperties = new PropertiesType
                    {
                        Items = new List<PropertyTypeBase>()
                        {
                            new TextType()
                            {
                                // Chapter properties reuse names from the line list. Chapter Prop1
                                // has exactly the same modes as line Prop1. Chapter Prop3 differs
                                // from line Prop3 by having no LineFromReply entry under either
                                // Request or Reply. The chapter list has no Prop2,
                                // ItemIsIncludedIn, BUYERCOMMENTS or SUPPLIERCOMMENTS.
                                Name = "Prop1",
                                Labels =
                                    new PropertyLabels()
                                    {
                                        Default = new PropertyLabelItem() { Text = "Prop1" }
                                    },
                                Length = 200,
                                PropertyType = PropertyTypeEnum.TEXT,
                                DocumentConfigurations = new DocumentConfigurationType()
                                {
                                    DefaultBehaviour = new DocumentsDefaultConfiguration()
                                    {
                                        Mode = PropertyDisplayModesType.READONLY,
                                        ModeSpecified = true
                                    },
                                    Request = new DocumentDisplayType()
                                    {
                                        LineFromRequest = new ItemLineBaseType()
                                        {
                                            Mode = PropertyDisplayModesType.READANDWRITE,
                                            ModeSpecified = true
                                        }
                                    },
                                    Reply = new DocumentDisplayType()
                                    {
                                        LineFromRequest = new ItemLineBaseType()
                                        {
                                            Mode = PropertyDisplayModesType.READONLY,
                                            ModeSpecified = true
                                        },
                                        LineFromReply = new ItemLineBaseType()
                                        {
                                            Mode = PropertyDisplayModesType.READANDWRITE,
                                            ModeSpecified = true
                                        }
                                    }
                                }

                            },
                            new BooleanType()
                            {
                                Name = "CountsToTotal",
                                Labels =
                                    new PropertyLabels()
                                    {
                                        Default = new PropertyLabelItem() { Text = "CountsToTotal" }
                                    },
                                PropertyType = PropertyTypeEnum.COUNTSTOTOTAL,
                                Persistable = false
                            },
                            new TextType()
                            {
                                Name = "ITEMLEVEL",
                                Labels =
                                    new PropertyLabels()
                                    {
                                        Default = new PropertyLabelItem() { Text = "ITEMLEVEL" }
                                    },
                                Length = 200,
                                PropertyType = PropertyTypeEnum.ITEMLEVEL,
                                Persistable = false
                            },
                            new TextType()
                            {
                                Name = "Prop3",
                                Labels =
                                    new PropertyLabels()
                                    {
                                        Default = new PropertyLabelItem() { Text = "Prop3" }
                                    },
                                PropertyType = PropertyTypeEnum.TEXTAREA,
                                DocumentConfigurations = new DocumentConfigurationType()
                                {
                                    DefaultBehaviour = new DocumentsDefaultConfiguration()
                                    {
                                        Mode = PropertyDisplayModesType.READONLY,
                                        ModeSpecified = true
                                    },
                                    Request = new DocumentDisplayType()
                                    {
                                        LineFromRequest = new ItemLineBaseType()
                                        {
                                            Mode = PropertyDisplayModesType.READANDWRITE,
                                            ModeSpecified = true
                                        }
                                    },
                                    Reply = new DocumentDisplayType()
                                    {
                                        LineFromRequest = new ItemLineBaseType()
                                        {
                                            Mode = PropertyDisplayModesType.READONLY,
                                            ModeSpecified = true
                                        }
                                    }
                                }

                            }
                        }
                    }

                },
                ScreenConfigurations = new DisplayOptionsType()
                {
                    ScreenConfiguration = new List<ScreenConfigurationType>()
                    {
                        new ScreenConfigurationType()
                        {
                            // The single screen configuration lists its columns by PropertyName.
                            // Prop1, Prop2 and Prop3 are all defined among the line properties,
                            // and the chapter column sets use only Prop1 and Prop3, the two of
                            // them that ChapterProperties also defines.
                            Name = "DUMMYCONFIG",
                            Request = new RequestDocumentSpecificationType()
                            {
                                Item = new DocumentDisplaySpecificationConfigurationType()
                                {
                                    Line = new LineConfigurationType()
                                    {
                                        Items =
                                            new List<ColumnDisplayType>()
                                            {
                                                new ColumnLineType()
                                                {
                                                    // The request line columns are Prop1, Prop2 and
                                                    // Prop3 in that order; structural properties such as
                                                    // ITEMLEVEL or CountsToTotal are not listed as
                                                    // columns.
                                                    PropertyName = "Prop1"
                                                },
                                                new ColumnLineType()
                                                {
                                                    PropertyName = "Prop2"
                                                },
                                                new ColumnLineType()
                                                {
                                                    PropertyName = "Prop3"
                                                }
                                            }
                                    }
                                },
                                Chapter = new DocumentChapterDisplaySpecificationConfigurationType()
                                {
                                    Line = new ChapterLineConfigurationType()
                                    {
                                        Items =
                                            new List<ColumnDisplayType>()
                                            {
                                                new ColumnLineType()
                                                {
                                                    // The request chapter columns leave out Prop2, in
                                                    // line with Prop2 being absent from
                                                    // ChapterProperties.
                                                    PropertyName = "Prop1"
                                                },
                                                new ColumnLineType()
                                                {
                                                    PropertyName = "Prop3"
                                                }
                                            }
                                    }
                                }
                            },
                            Reply = new ReplyDocumentSpecificationType()
                            {
                                Item = new DocumentDisplaySpecificationConfigurationType()
                                {
                                    Line = new LineConfigurationType()
                                    {
                                        Items =
                                            new List<ColumnDisplayType>()
                                            {
                                                new ColumnLineType()
                                                {
                                                    // The reply line columns repeat the request layout
                                                    // exactly. Within this configuration, whatever
                                                    // differs between the two sides is expressed only in
                                                    // each property's DocumentConfigurations.
                                                    PropertyName = "Prop1"
                                                },
                                                new ColumnLineType()
                                                {
                                                    PropertyName = "Prop2"
                                                },
                                                new ColumnLineType()
                                                {
                                                    PropertyName = "Prop3"
                                                }
                                            }
                                    }
                                },
                                Chapter = new DocumentChapterDisplaySpecificationConfigurationType()
                                {
                                    Line = new ChapterLineConfigurationType()
                                    {
                                        Items =
                                            new List<ColumnDisplayType>()
                                            {
                                                new ColumnLineType()
                                                {
                                                    // The reply chapter columns likewise mirror the
                                                    // request chapter layout: Prop1, then Prop3.
                                                    PropertyName = "Prop1"
                                                },
                                                new ColumnLineType()
                                                {
                                                    PropertyName = "Prop3"
                                                }
                                            }
                                    }
                                }
                            }

                        }
                    }
                }
            };
            // The whole object graph is newly built on each call, so a test can change the
            // returned configuration without affecting another test's copy.
            return configuration;
        }

        /// <summary>
        /// Returns a strict Moq mock of CounterRepository with no setups. Under
        /// MockBehavior.Strict, any call to a mockable member of the returned object throws a
        /// MockException, so a test using it fails if the code under test reaches the counter
        /// repository.
        /// </summary>
        public static CounterRepository CreateCounterRepositoryMock(long counterId)
        {
            // CommonSettings.CommonDataBaseName is passed to CounterRepository's constructor when
            // Moq creates the proxy, so the class needs a constructor accepting that argument.
            var mock = new Mock<CounterRepository>(MockBehavior.Strict, CommonSettings.CommonDataBaseName);

            return mock.Object;
        }

        /// <summary>
        /// Returns a header-plus-data sheet with numberOfLines flat item rows, all at ITEMLEVEL 1,
        /// in sheet rows 1 to numberOfLines. For numberOfLines = 2, row 1 holds Ref.1, 9000,
        /// ExtraProp3_0 and row 2 holds Ref.2, 9000, ExtraProp3_1. A count of zero or less yields
        /// only the header.
        /// </summary>
        public static Worksheet CreateWorksheetToImportMock(int numberOfLines)
        {
            // The returned value is the first worksheet rather than the workbook itself, because
            // CreateWorkbookOnlyWithHeader returns a Worksheet.
            var workbook = CreateWorkbookOnlyWithHeader();

            for (int i = 0; i < numberOfLines; i++)
            {
                // The i + 1 offset skips the header in row 0. Column 0 stays empty in every row,
                // because the header also starts in column 1.
                workbook.Cells[i + 1, 1].PutValue(1); //ITEMLEVEL
                // References are one-based (Ref.1 for i = 0), while the ExtraProp3 suffix on the
                // next lines uses the zero-based i.
                workbook.Cells[i + 1, 2].PutValue(string.Format("Ref.{0}", (i + 1))); //Prop1
                workbook.Cells[i + 1, 3].PutValue(9000); //Prop2
                workbook.Cells[i + 1, 4].PutValue("ExtraProp3_" + i); //ExtraProp3
                workbook.Cells[i + 1, 5].PutValue("");//ItemIsIncludedIn
                // CountsToTotal is written as the string "true", so the cell holds text rather
                // than a boolean; the chapter helpers leave this cell empty instead.
                workbook.Cells[i + 1, 6].PutValue("true");//CountsToTotal
                workbook.Cells[i + 1, 7].PutValue("");//BUYERCOMMENTS
                // Every data row gets the same Prop3 text, so tests cannot tell rows apart by this
                // column.
                workbook.Cells[i + 1, 8].PutValue("DescriptionXPTO");//Prop3/Description
            }
            return workbook;
        }

        /// <summary>
        /// Builds a hierarchical sheet with numberOfChapters top-level chapters, each nesting
        /// chapterSubLevels further chapter levels with numberOfChapters children per level, and
        /// numberOfLines item rows under every innermost chapter. Worked example for (2, 3, 1):
        /// chapter 0 in row 1, sub-chapter 0.0 in row 2, items 0.0.0 to 0.0.2 in rows 3 to 5, then
        /// 0.1 in row 6 with items in rows 7 to 9. Chapter 1 starts at row 10, giving 18 data rows
        /// in all.
        /// </summary>
        public static Worksheet CreateWorkbookToImportWithChapters(int numberOfChapters, int numberOfLines, int chapterSubLevels)
        {
            var workbook = CreateWorkbookOnlyWithHeader();

            // rowIdx counts the data rows written so far and is passed by ref, so each call
            // continues where the previous one stopped. The sheet row is rowIdx + 1 because of the
            // header.
            int rowIdx = 0;
            for (int i = 0; i < numberOfChapters; i++)
            {
                // Top-level codes are the plain loop index (0, 1, and so on) at level 1, and
                // chapterSubLevels is passed in as the remaining nesting depth.
                AddLinesToWorkbook(workbook, 1, i.ToString(), ref rowIdx, numberOfChapters, numberOfLines, chapterSubLevels);
            }
            return workbook;
        }

        /// <summary>
        /// Writes one chapter row at the given level and code. If chapterLevel is 0, it then writes
        /// numberOfLines item rows; otherwise it writes numberOfChapters child chapters one level
        /// deeper, with chapterLevel reduced by one. Rows per call follow R(0) = 1 + numberOfLines
        /// and R(L) = 1 + numberOfChapters × R(L − 1). chapterLevel must be zero or positive, since
        /// only 0 stops the recursion.
        /// </summary>
        private static void AddLinesToWorkbook(Worksheet sheet, int level, string itemCode, ref int rowIdx,
                                               int numberOfChapters, int numberOfLines, int chapterLevel)
        {
            // Chapter rows fill only level, code and Prop3, leaving Prop2, ExtraProp3 and
            // CountsToTotal empty. Item rows, by contrast, get 9000 and an ExtraProp3 value.
            sheet.Cells[rowIdx + 1, 1].PutValue(level); //ITEMLEVEL
            sheet.Cells[rowIdx + 1, 2].PutValue(itemCode); //Prop1
            sheet.Cells[rowIdx + 1, 3].PutValue(""); //Prop2
            sheet.Cells[rowIdx + 1, 4].PutValue(""); //ExtraProp3
            sheet.Cells[rowIdx + 1, 5].PutValue("");//ItemIsIncludedIn
            sheet.Cells[rowIdx + 1, 6].PutValue("");//CountsToTotal
            sheet.Cells[rowIdx + 1, 7].PutValue("");//BUYERCOMMENTS
            sheet.Cells[rowIdx + 1, 8].PutValue("DescriptionXPTO");//Prop3/Description
            // Incrementing right after the chapter row makes its children start on the next sheet
            // row.
            rowIdx++;

            // A chapter at depth 0 holds only items; any other chapter holds only sub-chapters,
            // never a mix of both.
            if (chapterLevel == 0)
            {
                for (int i = 0; i < numberOfLines; i++)
                {
                    // Items sit one level below their chapter; for example, level 3 under a
                    // level-2 sub-chapter.
                    sheet.Cells[rowIdx + 1, 1].PutValue(level + 1); //ITEMLEVEL
                    // Item codes extend the chapter code with the item index: chapter 0.1 with i =
                    // 2 gives 0.1.2.
                    sheet.Cells[rowIdx + 1, 2].PutValue(string.Format("{0}.{1}", itemCode, i)); //Prop1
                    sheet.Cells[rowIdx + 1, 3].PutValue(9000); //Prop2
                    // The suffix is rowIdx before the increment, which is the sheet row minus one;
                    // in the (2, 3, 1) example, ExtraProp3_2 lands on sheet row 3. Because rowIdx
                    // only grows, each suffix is distinct across the sheet.
                    sheet.Cells[rowIdx + 1, 4].PutValue("ExtraProp3_" + rowIdx); //ExtraProp3
                    sheet.Cells[rowIdx + 1, 5].PutValue("");//ItemIsIncludedIn
                    sheet.Cells[rowIdx + 1, 6].PutValue("");//CountsToTotal
                    sheet.Cells[rowIdx + 1, 7].PutValue("");//BUYERCOMMENTS
                    sheet.Cells[rowIdx + 1, 8].PutValue("DescriptionXPTO");//Prop3/Description
                    rowIdx++;
                }
            }
            else
            {
                // numberOfChapters also serves as the branching factor at every nested level, so
                // the number of innermost chapters is numberOfChapters raised to (chapterSubLevels
                // + 1).
                for (int i = 0; i < numberOfChapters; i++)
                {
                    // Child codes append the child index to the parent code. The shared rowIdx
                    // keeps each subtree's rows contiguous beneath its parent chapter row.
                    AddLinesToWorkbook(sheet, level + 1, itemCode + "." + i, ref rowIdx,
                                       numberOfChapters, numberOfLines, chapterLevel - 1);
                }
            }
        }

        /// <summary>
        /// Creates a new workbook and writes the eight import column headers into row 0 of its
        /// first worksheet, in columns 1 to 8, leaving column 0 empty. Only that worksheet is
        /// returned.
        /// </summary>
        public static Worksheet CreateWorkbookOnlyWithHeader()
        {
            var workbook = new Workbook();
            // A new Aspose.Cells Workbook already contains one worksheet, so index 0 exists
            // without adding a sheet.
            var sheet = workbook.Worksheets[0];

            // The header texts match property Names in CreateBusinessItemConfigurationMock, except
            // ExtraProp3, which that configuration does not define. SUPPLIERCOMMENTS is defined
            // there but gets no column here.
            sheet.Cells[0, 1].PutValue("ITEMLEVEL");
            sheet.Cells[0, 2].PutValue("Prop1");
            sheet.Cells[0, 3].PutValue("Prop2");
            sheet.Cells[0, 4].PutValue("ExtraProp3");
            sheet.Cells[0, 5].PutValue("ItemIsIncludedIn");
            sheet.Cells[0, 6].PutValue("CountsToTotal");
            sheet.Cells[0, 7].PutValue("BUYERCOMMENTS");
            // Prop3 is the last column (column 8); every data helper fills it with the same
            // description text.
            sheet.Cells[0, 8].PutValue("Prop3");

            return sheet;
        }

        /// <summary>
        /// Fills one item row at an explicit sheet row, for building sheets row by row after
        /// CreateWorkbookOnlyWithHeader. Unlike the other helpers, rowIdx here is the sheet row
        /// itself, with no +1 header offset. The first data row is therefore 1, and passing 0
        /// overwrites the header.
        /// </summary>
        public static void FillWorksheetLine(Worksheet sheet, int rowIdx, string lineReference, int level)
        {
            sheet.Cells[rowIdx, 1].PutValue(level); //ITEMLEVEL
            sheet.Cells[rowIdx, 2].PutValue(lineReference); //Prop1
            sheet.Cells[rowIdx, 3].PutValue(9000); //Prop2
            // Here the ExtraProp3 suffix equals the sheet row, whereas in AddLinesToWorkbook the
            // suffix is one lower than the row it sits on.
            sheet.Cells[rowIdx, 4].PutValue("ExtraProp3_" + rowIdx); //ExtraProp3
            sheet.Cells[rowIdx, 5].PutValue("");//ItemIsIncludedIn
            sheet.Cells[rowIdx, 6].PutValue("");//CountsToTotal
            sheet.Cells[rowIdx, 7].PutValue("");//BUYERCOMMENTS
            sheet.Cells[rowIdx, 8].PutValue("DescriptionXPTO");//Prop3/Description
        }

    }

}
