/*
 * Abstract generic value node for the company display model, built on MVCModelValueNodeBase. Both
 * constructors pass directly to the base, one with no model and one with the given model.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Companies.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    [Serializable]
    public abstract partial class CompanyDisplayModelValueNodeGenerated : MVCModelValueNodeBase<CompanyDisplayModel>
    {
        #region Constructors

        public CompanyDisplayModelValueNodeGenerated()
            : base()
        {
        }

        /// <summary>
        /// The model goes to the base constructor unchanged; nothing else is done with it here.
        /// </summary>
        public CompanyDisplayModelValueNodeGenerated(CompanyDisplayModel value)
            : base(value)
        {
        }
        #endregion     
    }      
}
