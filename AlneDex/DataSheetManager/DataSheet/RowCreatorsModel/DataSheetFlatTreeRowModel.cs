// Stand-in for the product's own data sheet manager (no part ships it): the model of a questionnaire row (a question, or a
// budget's item) as a flat tree shows it, with the values the page posted for it.
namespace AlneDex.DataSheetManager.DataSheet.RowCreatorsModel
{
    using System;
    using System.Collections.Generic;

    [Serializable]
    public class DataSheetFlatTreeRowModel
    {
        // The question's identifier (its PimId).
        public string Identifier { get; set; }

        // The row's values by name, as the page posts them.
        public Dictionary<string, string> Values { get; set; } = new Dictionary<string, string>();
    }
}
