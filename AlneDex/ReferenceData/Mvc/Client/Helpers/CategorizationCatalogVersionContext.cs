// Product stand-in: the catalogue version that the current request works in, when one is set
// for it (null otherwise: the current version of the category type is used).
namespace AlneDex.ReferenceData.Mvc.Client.Helpers
{
    using System;

    public static class CategorizationCatalogVersionContext
    {
        [ThreadStatic]
        private static int? current;

        public static int? Current
        {
            get { return current; }
            set { current = value; }
        }
    }
}
