/*
 * Concrete value node for one ObjectContextEditModel. Both constructors forward straight to the
 * generated base, one without a value and one with the given model.
 */
using System;
using AlneDex.CommonBusiness.Mvc.Common.Models.Generated;

namespace AlneDex.CommonBusiness.Mvc.Common.Models
{
    [Serializable]
    public class ObjectContextEditModelValueNode : ObjectContextEditModelValueNodeGenerated
    {
        #region Constructor

        public ObjectContextEditModelValueNode()
        {

        }

        public ObjectContextEditModelValueNode(ObjectContextEditModel value)
            : base(value)
        {
        }

        #endregion
    }
}
