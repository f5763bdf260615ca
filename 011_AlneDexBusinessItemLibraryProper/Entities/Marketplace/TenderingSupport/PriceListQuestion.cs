// Stand-in for the product's marketplace entities: a price list question, the container of its business item lines.
using System;
using System.Globalization;
using System.Linq;
using AlneDex.Entities.Marketplace.DataSheet;
using AlneDex.Entities.Marketplace.Helpers;
using AlneDex.Entities.Marketplace.TenderingSupport.Exceptions;
using Fenlalio.CommonLibrary.Entities;

namespace AlneDex.Entities.Marketplace.TenderingSupport
{
    public class PriceListQuestion : IDataLineContainer, IQuestion
    {
        private EntityList<BusinessItemLine> lines = new EntityList<BusinessItemLine>();

        private EntityList<PriceListRequirement> requirements = new EntityList<PriceListRequirement>();

        public long Id { get; set; }

        public string Identifier { get; set; }

        /// <summary>The unique name of the business item configuration its lines follow.</summary>
        public string ConfigurationName { get; set; }

        /// <summary>The unique name of the configuration its screens show the lines with.</summary>
        public string ScreenConfigurationName { get; set; }

        public PriceListQuestionTypeEnum ListType { get; set; }

        /// <summary>Each line answers the question's extra requirements.</summary>
        public bool AddRequirements { get; set; }

        public EntityList<PriceListRequirement> Requirements
        {
            get { return this.requirements; }
            set { this.requirements = value; }
        }

        public string FirstChildLine { get; set; }

        public string LastChildLine { get; set; }

        public int ChildLineCount { get; set; }

        public int NumberOfLines { get; set; }

        public int NumberOfValidLines { get; set; }

        public QuestionStateEnum ValidationState { get; set; }

        /// <summary>The question's lines; none yet is an empty list.</summary>
        public EntityList<BusinessItemLine> Lines
        {
            get { return this.lines; }
            set { this.lines = value; }
        }

        /// <summary>The line that holds the question's totals.</summary>
        public BusinessItemLine TotalLine { get; set; }

        /// <summary>
        /// Gives each line a value for each extra requirement of the question it does not answer yet.
        /// </summary>
        public void UpdateLinesWithPriceListRequirements()
        {
            if (!this.AddRequirements || this.Requirements == null)
            {
                return;
            }

            foreach (BusinessItemLine line in this.Lines)
            {
                line.UpdateLineValuesWithPriceListRequirements(this.Requirements);
            }
        }

        /// <summary>
        /// The question's reply price total, when its outline is in every lot of the procedure; 0 when it is in one lot only.
        /// </summary>
        public decimal GetQuestionTotalValue()
        {
            if (IDataSheetHelper.IsSpecificLot(PimHelper.GetQuestionLotValue(this)))
            {
                return 0;
            }

            BusinessItemLineValue total = this.TotalLine == null ? null : this.TotalLine.Values.FirstOrDefault(
                v => v.Type == BusinessItemLineValueTypeEnum.Total && v.PropertyType == BusinessItemLineValuePropertyTypeEnum.ReplyPriceTotal);
            if (total == null)
            {
                throw new BusinessItemLineValueNotFoundException("The total line holds no reply price total.");
            }

            return decimal.Parse(total.Value, CultureInfo.InvariantCulture);
        }

        /// <summary>The question is answered by its lines: its answer is its total line.</summary>
        public object GetAnswerValue()
        {
            return this.TotalLine;
        }

        /// <summary>The line of the given identifier; none when the question has no such line.</summary>
        public object GetItemAnswerValue(string identifier)
        {
            if (identifier == null)
            {
                throw new ArgumentNullException("identifier");
            }
            if (identifier.Length == 0)
            {
                throw new ArgumentException("The identifier cannot be empty.", "identifier");
            }

            return this.Lines.FirstOrDefault(l => l.Identifier == identifier);
        }

        /// <summary>A price list is answered line by line: an empty answer leaves it as it is; no text can stand for its lines.</summary>
        public void SetAnswerFromString(string answer)
        {
            if (!string.IsNullOrEmpty(answer))
            {
                throw new NotSupportedException("A price list is answered by its lines.");
            }
        }

        /// <summary>
        /// Counts the line's change of state in the question's valid lines; the question takes the state its line holds.
        /// </summary>
        public void UpdateState(BusinessItemLine line, DataSheetDocumentTypeEnum document, QuestionStateEnum newState)
        {
            if (line.ValidationState == QuestionStateEnum.Valid && newState != QuestionStateEnum.Valid)
            {
                this.NumberOfValidLines--;
            }
            else if (line.ValidationState != QuestionStateEnum.Valid && newState == QuestionStateEnum.Valid)
            {
                this.NumberOfValidLines++;
            }

            this.ValidationState = line.ValidationState;
        }
    }
}
