// Stand-in for the product's marketplace entities: an outline of a procedure's documents (a question, a section), linked in a tree.
using System.Collections.Generic;
using AlneDex.Entities.Marketplace.DataSheet;

namespace AlneDex.Entities.Marketplace.TenderingSupport
{
    public class BusinessItemOutline : BusinessItemOutlineGenerated, IDataSheetIdentifiedObject
    {
        /// <summary>
        /// The outline's totals for the given lot; none when it keeps none for it.
        /// </summary>
        public DataSheetTotalValues this[string lotCode]
        {
            get { return IDataSheetHelper.GetTotalValues(this.TotalValues, lotCode); }
        }

        /// <summary>
        /// Points the outline's links at the new identifiers of the lines they name.
        /// </summary>
        public void RefreshIdentifiers(Dictionary<string, string> identifierMappings)
        {
            this.ParentLine = IDataSheetIdentifiedObjectHelper.RefreshIdentifier(this.ParentLine, identifierMappings);
            this.SiblingLine = IDataSheetIdentifiedObjectHelper.RefreshIdentifier(this.SiblingLine, identifierMappings);
            this.FirstChildLine = IDataSheetIdentifiedObjectHelper.RefreshIdentifier(this.FirstChildLine, identifierMappings);
        }
    }
}
