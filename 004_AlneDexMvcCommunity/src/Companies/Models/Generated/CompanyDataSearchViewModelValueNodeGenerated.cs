/*
 * Abstract generic value node for the company data search view model, built on
 * MVCModelValueNodeBase. Its two constructors pass directly to the base, one with no model and one
 * given a model.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Companies.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    [Serializable]
    public abstract partial class CompanyDataSearchViewModelValueNodeGenerated : MVCModelValueNodeBase<CompanyDataSearchViewModel>
    {
        #region Constructors

        public CompanyDataSearchViewModelValueNodeGenerated()
            : base()
        {
        }

        /// <summary>
        /// The model is passed to the base constructor unchanged, with no extra handling here.
        /// </summary>
        public CompanyDataSearchViewModelValueNodeGenerated(CompanyDataSearchViewModel value)
            : base(value)
        {
        }
        #endregion     
    }      
}
