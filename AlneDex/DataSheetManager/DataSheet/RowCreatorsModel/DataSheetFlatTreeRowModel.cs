// Stand-in for the product's own data sheet manager (no part ships it): the model of a questionnaire row (a question) as a flat
// tree shows it.
namespace AlneDex.DataSheetManager.DataSheet.RowCreatorsModel
{
    using System;

    [Serializable]
    public class DataSheetFlatTreeRowModel
    {
        // The question's identifier (its PimId).
        public string Identifier { get; set; }
    }
}
