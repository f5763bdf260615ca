// Product stand-in: the label of an item of a categorization system (translator key and default text).
namespace AlneDex.CategorizationSystem.MetaModel
{
    using System;

    [Serializable]
    public class CategorizationLabel
    {
        public string TranslatorKey { get; set; }

        public string Default { get; set; }
    }
}
