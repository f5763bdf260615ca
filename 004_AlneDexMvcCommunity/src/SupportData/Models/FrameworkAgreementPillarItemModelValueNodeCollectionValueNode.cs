/*
 * Concrete serializable subclass of
 * FrameworkAgreementPillarItemModelValueNodeCollectionValueNodeGenerated with only an empty
 * constructor, so its collection behaviour is all inherited.
 */
using System;
using AlneDex.Mvc.Community.SupportData.Models.Generated;

namespace AlneDex.Mvc.Community.SupportData.Models {
    [Serializable]
    public class FrameworkAgreementPillarItemModelValueNodeCollectionValueNode : FrameworkAgreementPillarItemModelValueNodeCollectionValueNodeGenerated  {

        #region Constructors

        public FrameworkAgreementPillarItemModelValueNodeCollectionValueNode() {
        }
        #endregion
    }
}
