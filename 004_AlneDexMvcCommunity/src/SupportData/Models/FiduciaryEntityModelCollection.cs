/*
 * Gives FiduciaryEntityModelCollectionGenerated a concrete, serializable subclass with only an
 * empty public constructor, so every behaviour comes from that base.
 */
using System;
using AlneDex.Mvc.Community.SupportData.Models.Generated;

namespace AlneDex.Mvc.Community.SupportData.Models {
    [Serializable]
    public class FiduciaryEntityModelCollection : FiduciaryEntityModelCollectionGenerated {

        #region Constructors
        /// <summary>
        /// The constructor
        /// </summary>
        public FiduciaryEntityModelCollection() {
        }

        #endregion
    }
}
