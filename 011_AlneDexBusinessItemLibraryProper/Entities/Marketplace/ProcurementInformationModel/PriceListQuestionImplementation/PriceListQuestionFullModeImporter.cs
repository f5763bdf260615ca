// Stand-in for the product's marketplace entities: the full import of a price list question: the sheet's lines take
// the place of all the question's lines.
using System.Collections.Generic;
using System.Linq;
using AlneDex.BusinessItemLibraryProperties;
using AlneDex.Entities.Marketplace.TenderingSupport;
using Aspose.Cells;

namespace AlneDex.Entities.Marketplace.ProcurementInformationModel.PriceListQuestionImplementation
{
    public class PriceListQuestionFullModeImporter : PriceListQuestionImporter
    {
        public PriceListQuestionFullModeImporter(PriceListQuestion question, DocumentsType document, Worksheet sheet)
            : base(question, document, sheet)
        {
        }

        /// <summary>
        /// Replaces the question's lines with the sheet's; a level deeper than one below the row before is refused.
        /// </summary>
        public override void Import()
        {
            BusinessItemConfiguration configuration = this.GetConfiguration();
            Dictionary<int, string> header = this.ReadHeader();
            PropertyTypeBase levelProperty = configuration.Properties.LineProperties.FindProperty(PropertyTypeEnum.ItemLevel);
            int levelColumn = header.Single(c => c.Value == levelProperty.Name).Key;

            List<int> rows = new List<int>();
            List<int> levels = new List<int>();
            for (int row = 1; row <= this.Sheet.Cells.MaxDataRow; row++)
            {
                int? level = this.ReadLevel(row, levelColumn);
                if (level == null)
                {
                    return;
                }
                if (levels.Count > 0 && (level.Value > levels[levels.Count - 1] + 1 || level.Value < levels[0]))
                {
                    this.AddError(row, "is deeper than one level below the row before it, or above the first row's level");
                    return;
                }
                rows.Add(row);
                levels.Add(level.Value);
            }

            this.RemoveAllLines();

            // The last line read at each level, the parent of the lines one level below it.
            Dictionary<int, BusinessItemLine> lastLineAtLevel = new Dictionary<int, BusinessItemLine>();
            for (int i = 0; i < rows.Count; i++)
            {
                bool isChapter = i + 1 < rows.Count && levels[i + 1] > levels[i];
                BusinessItemLine line = this.ReadLine(configuration, header, rows[i], isChapter ? ItemLineTypeEnum.Chapter : ItemLineTypeEnum.Root);

                BusinessItemLine parent;
                lastLineAtLevel.TryGetValue(levels[i] - 1, out parent);
                this.AppendLine(line, levels[i] == levels[0] ? null : parent);
                lastLineAtLevel[levels[i]] = line;
            }
        }
    }
}
