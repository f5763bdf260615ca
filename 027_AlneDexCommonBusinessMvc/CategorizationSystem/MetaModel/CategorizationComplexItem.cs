// Product stand-in: an item made of other items.
namespace AlneDex.CategorizationSystem.MetaModel
{
    using System;
    using System.Collections.Generic;

    [Serializable]
    public class CategorizationComplexItem : CategorizationItem
    {
        public List<CategorizationItem> Items { get; set; } = new List<CategorizationItem>();
    }
}
