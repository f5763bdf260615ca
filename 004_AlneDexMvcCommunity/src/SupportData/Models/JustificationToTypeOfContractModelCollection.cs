/*
 * Concrete collection of JustificationToTypeOfContractModel items, adding only a public
 * parameterless constructor to the abstract base.
 */
using System;
using AlneDex.Mvc.Community.SupportData.Models.Generated;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    [Serializable]
    public class JustificationToTypeOfContractModelCollection : JustificationToTypeOfContractModelCollectionGenerated
    {
        #region Constructors

        public JustificationToTypeOfContractModelCollection() { }

        #endregion Constructors
    }
}
