/*
 * Concrete serializable subclass of FrameworkAgreementPillarItemModelCollectionGenerated, and thus
 * a NodeBase of FrameworkAgreementPillarItemModel, adding only an empty public constructor.
 */
using System;
using AlneDex.Mvc.Community.SupportData.Models.Generated;

namespace AlneDex.Mvc.Community.SupportData.Models {
    [Serializable]
    public class FrameworkAgreementPillarItemModelCollection : FrameworkAgreementPillarItemModelCollectionGenerated {

        #region Constructors
        /// <summary>
        /// The constructor
        /// </summary>
        public FrameworkAgreementPillarItemModelCollection() {
        }

        #endregion
    }
}
