/*
 * Concrete collection type for management models; its parameterless constructor only calls the
 * base constructor, so all of its behaviour comes from the inherited classes.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    [Serializable]
                public class ComparativeAnalysisManagementModelCollection : ComparativeAnalysisManagementModelCollectionGenerated
    {
        public ComparativeAnalysisManagementModelCollection()
            : base()
        {
        }
    }
}
