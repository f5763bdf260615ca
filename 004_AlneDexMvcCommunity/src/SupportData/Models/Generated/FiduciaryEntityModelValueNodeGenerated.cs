/*
 * Abstract serializable base over MVCEntityModelValueNodeBase for FiduciaryEntityModel; both
 * constructors pass straight through to the base.
 */
using AlneDex.Mvc.Community.SupportData.Models;
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
    [Serializable]
    public abstract class FiduciaryEntityModelValueNodeGenerated : MVCEntityModelValueNodeBase<FiduciaryEntityModel>
    {
        public FiduciaryEntityModelValueNodeGenerated() : base() { }

        /// <summary>
        /// Hands the given model to the base constructor unchanged.
        /// </summary>
        public FiduciaryEntityModelValueNodeGenerated(FiduciaryEntityModel value) : base(value) { }
    }
}
