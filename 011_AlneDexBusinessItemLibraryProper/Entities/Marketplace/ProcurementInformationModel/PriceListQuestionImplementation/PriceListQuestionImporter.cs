// Stand-in for the product's marketplace entities: reads a price list question's lines from a worksheet. The first row
// names the columns (configuration property names); each further row is a line whose ITEMLEVEL cell gives its depth:
// a row followed by a deeper one is a chapter, any other an item line. The first row's level is the top level.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using AlneDex.BusinessItemLibraryProperties;
using AlneDex.Entities.Marketplace.CacheManager;
using AlneDex.Entities.Marketplace.DataSheet;
using AlneDex.Entities.Marketplace.TenderingSupport;
using Aspose.Cells;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Common;

namespace AlneDex.Entities.Marketplace.ProcurementInformationModel.PriceListQuestionImplementation
{
    public abstract class PriceListQuestionImporter
    {
        private readonly Dictionary<string, BusinessItemLine> linesByIdentifier = new Dictionary<string, BusinessItemLine>();

        protected PriceListQuestionImporter(PriceListQuestion question, DocumentsType document, Worksheet sheet)
        {
            if (question == null)
            {
                throw new ArgumentNullException("question");
            }
            if (sheet == null)
            {
                throw new ArgumentNullException("sheet");
            }

            this.Question = question;
            this.Document = document;
            this.Sheet = sheet;
            foreach (BusinessItemLine line in question.Lines.Where(l => l.Identifier != null))
            {
                this.linesByIdentifier[line.Identifier] = line;
            }
        }

        public PriceListQuestion Question { get; private set; }

        public DocumentsType Document { get; private set; }

        public Worksheet Sheet { get; private set; }

        /// <summary>What the import refused; none when it took the whole sheet.</summary>
        public CustomList<ValidationMessageObject> ImportErrors { get; private set; }

        public bool HasErrors
        {
            get { return this.ImportErrors != null; }
        }

        public abstract void Import();

        protected BusinessItemConfiguration GetConfiguration()
        {
            return BusinessItemLibraryPropertiesCacheManager.Instance.GetConfiguration(this.Question.ConfigurationName);
        }

        /// <summary>The names of the sheet's columns, by column.</summary>
        protected Dictionary<int, string> ReadHeader()
        {
            Dictionary<int, string> header = new Dictionary<int, string>();
            for (int column = 0; column <= this.Sheet.Cells.MaxDataColumn; column++)
            {
                string name = this.Sheet.Cells[0, column].StringValue;
                if (name.Length > 0)
                {
                    header.Add(column, name);
                }
            }
            return header;
        }

        /// <summary>The level in the row's ITEMLEVEL cell; null, with an import error, when it holds none.</summary>
        protected int? ReadLevel(int row, int levelColumn)
        {
            int level;
            if (int.TryParse(this.Sheet.Cells[row, levelColumn].StringValue, NumberStyles.Integer, CultureInfo.InvariantCulture, out level))
            {
                return level;
            }

            this.AddError(row, "holds no level");
            return null;
        }

        /// <summary>
        /// A line of the given kind with a value for each persistable property of that kind of line that the sheet has a column for.
        /// </summary>
        protected BusinessItemLine ReadLine(BusinessItemConfiguration configuration, Dictionary<int, string> header, int row, ItemLineTypeEnum itemType)
        {
            BusinessItemLine line = new BusinessItemLine
            {
                Identifier = "BILN" + BaseEntity.GenerateRandomId().ToString(CultureInfo.InvariantCulture),
                ItemType = itemType,
                CreatedOnDocument = this.Document == DocumentsType.Reply ? DataSheetDocumentTypeEnum.Reply : DataSheetDocumentTypeEnum.Request
            };
            line.FillLinePropertiesWithItem(configuration);

            PropertiesType properties = itemType == ItemLineTypeEnum.Chapter ? configuration.Properties.ChapterProperties : configuration.Properties.LineProperties;
            foreach (KeyValuePair<int, string> column in header)
            {
                PropertyTypeBase property = properties.Items.FirstOrDefault(p => p.Name == column.Value);
                if (property != null && property.Persistable)
                {
                    line.Values.Add(new BusinessItemLineValue(property) { Value = this.Sheet.Cells[row, column.Key].StringValue });
                }
            }
            return line;
        }

        /// <summary>Puts the line last among the children of its parent (the question when it has none).</summary>
        protected void AppendLine(BusinessItemLine line, BusinessItemLine parent)
        {
            IDataLineContainer container = parent == null ? (IDataLineContainer)this.Question : parent;
            BusinessItemLine previous;
            this.linesByIdentifier.TryGetValue(container.LastChildLine ?? string.Empty, out previous);

            line.ParentLine = parent == null ? null : parent.Identifier;
            if (previous != null)
            {
                previous.SiblingLine = line.Identifier;
                line.PreviousLine = previous.Identifier;
            }
            if (container.FirstChildLine == null)
            {
                container.FirstChildLine = line.Identifier;
            }
            container.LastChildLine = line.Identifier;
            container.ChildLineCount++;

            this.Question.Lines.Add(line);
            this.linesByIdentifier[line.Identifier] = line;
            this.Question.NumberOfLines = this.Question.Lines.Count;
        }

        /// <summary>Takes all the question's lines away, their ids kept to be deleted.</summary>
        protected void RemoveAllLines()
        {
            foreach (BusinessItemLine line in this.Question.Lines)
            {
                this.Question.Lines.RemovedIds.Add(line.Id);
            }
            this.Question.Lines.Clear();
            this.linesByIdentifier.Clear();
            this.Question.FirstChildLine = null;
            this.Question.LastChildLine = null;
            this.Question.ChildLineCount = 0;
            this.Question.NumberOfLines = 0;
        }

        protected void AddError(int row, string message)
        {
            if (this.ImportErrors == null)
            {
                this.ImportErrors = new CustomList<ValidationMessageObject>();
            }
            this.ImportErrors.Add(new ValidationMessageObject(ValidationMessageTypeEnum.Error, string.Format(CultureInfo.InvariantCulture, "Row {0} {1}.", row + 1, message)));
        }
    }
}
