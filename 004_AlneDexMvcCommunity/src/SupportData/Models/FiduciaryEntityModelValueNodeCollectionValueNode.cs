/*
 * Concrete serializable subclass of FiduciaryEntityModelValueNodeCollectionValueNodeGenerated with
 * only an empty constructor, so all of its behaviour is inherited from that base.
 */
using System;
using AlneDex.Mvc.Community.SupportData.Models.Generated;

namespace AlneDex.Mvc.Community.SupportData.Models {
    [Serializable]
    public class FiduciaryEntityModelValueNodeCollectionValueNode : FiduciaryEntityModelValueNodeCollectionValueNodeGenerated  {

        #region Constructors

        public FiduciaryEntityModelValueNodeCollectionValueNode() {
        }
        #endregion
    }
}
