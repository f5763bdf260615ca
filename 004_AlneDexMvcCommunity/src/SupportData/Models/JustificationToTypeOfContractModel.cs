/*
 * Concrete JustificationToTypeOfContractModel; its empty constructor relies on the base
 * constructor to build the child nodes and validator.
 */
using System;
using AlneDex.Mvc.Community.SupportData.Models.Generated;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    [Serializable]
    public class JustificationToTypeOfContractModel : JustificationToTypeOfContractModelGenerated
    {

        #region Constructors

        public JustificationToTypeOfContractModel() { }

        #endregion Constructors
    }
}
