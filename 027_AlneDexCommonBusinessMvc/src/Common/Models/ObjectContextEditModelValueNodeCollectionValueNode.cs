/*
 * Concrete collection value node for ObjectContextEditModel values, with a public parameterless
 * constructor and no behavior beyond its generated base.
 */
using System;
using AlneDex.CommonBusiness.Mvc.Common.Models.Generated;

namespace AlneDex.CommonBusiness.Mvc.Common.Models
{
    [Serializable]
    public class ObjectContextEditModelValueNodeCollectionValueNode : ObjectContextEditModelValueNodeCollectionValueNodeGenerated
    {
        #region Constructor

        public ObjectContextEditModelValueNodeCollectionValueNode()
        {
        }

        #endregion
    }
}
