/*
 * Concrete collection of JustificationToSubProcedureTypeModel items, adding only a public
 * parameterless constructor to the abstract base.
 */
using System;
using AlneDex.Mvc.Community.SupportData.Models.Generated;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    [Serializable]
    public class JustificationToSubProcedureTypeModelCollection : JustificationToSubProcedureTypeModelCollectionGenerated
    {
        #region Constructors

        public JustificationToSubProcedureTypeModelCollection() { }

        #endregion Constructors
    }
}
