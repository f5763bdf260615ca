// Product stand-in: an item holding one category of a reference data type.
namespace AlneDex.CategorizationSystem.MetaModel
{
    using System;

    [Serializable]
    public class CategorizationSimpleItem : CategorizationItem
    {
        public string CategoryTypeRefDataCode { get; set; }

        // The identifier of another item whose chosen category narrows the categories offered here.
        public string FilteredByItem { get; set; }
    }
}
