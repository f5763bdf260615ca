// Product stand-in: an item of a categorization system's configuration.
namespace AlneDex.CategorizationSystem.MetaModel
{
    using System;
    using System.Xml.Serialization;

    /// <summary>
    /// XmlInclude registers both subclasses so XmlSerializer can write and read them, with their
    /// concrete type, wherever this abstract type is declared, as in item lists.
    /// </summary>
    [Serializable]
    [XmlInclude(typeof(CategorizationSimpleItem))]
    [XmlInclude(typeof(CategorizationComplexItem))]
    public abstract class CategorizationItem
    {
        public string UniqueIdentifier { get; set; }

        public CategorizationLabel Label { get; set; }

        public OccursEnum MinOccurs { get; set; }

        public OccursEnum MaxOccurs { get; set; }
    }
}
