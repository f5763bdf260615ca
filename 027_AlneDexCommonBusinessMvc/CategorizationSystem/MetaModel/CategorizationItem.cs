// Product stand-in: an item of a categorization system's configuration.
namespace AlneDex.CategorizationSystem.MetaModel
{
    using System;

    [Serializable]
    public abstract class CategorizationItem
    {
        public string UniqueIdentifier { get; set; }

        public CategorizationLabel Label { get; set; }

        public OccursEnum MinOccurs { get; set; }

        public OccursEnum MaxOccurs { get; set; }
    }
}
