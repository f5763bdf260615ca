// Stand-in for the product's marketplace entities: a line of a business item (a price list line), linked in a tree of lines.
using AlneDex.Entities.Marketplace.DataSheet;

namespace AlneDex.Entities.Marketplace.TenderingSupport
{
    public class BusinessItemLine : IDataLine
    {
        public string Identifier { get; set; }

        public string ParentLine { get; set; }

        public string SiblingLine { get; set; }

        public string PreviousLine { get; set; }

        public string FirstChildLine { get; set; }

        public string LastChildLine { get; set; }

        public int ChildLineCount { get; set; }
    }
}
