/*
 * Concrete, serializable collection of ObjectContextEditModel nodes with a public parameterless
 * constructor, adding nothing beyond its generated base.
 */
using System;
using AlneDex.CommonBusiness.Mvc.Common.Models.Generated;

namespace AlneDex.CommonBusiness.Mvc.Common.Models
{
    [Serializable]
    public class ObjectContextEditModelCollection : ObjectContextEditModelCollectionGenerated
    {
        #region Constructor

        public ObjectContextEditModelCollection()
        {
        }

        #endregion
    }
}
