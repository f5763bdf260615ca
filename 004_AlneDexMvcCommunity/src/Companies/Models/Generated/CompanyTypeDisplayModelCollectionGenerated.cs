using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    /// <summary>
    /// CompanyTypeDisplay model collection generated class.
    /// This class is a starting point for <code>CompanyTypeDisplayModelCollection</code>. Once CompanyTypeDisplayModelCollection is created,
    /// this class will stop being generated.
    /// </summary>
    [Serializable]
    public abstract class CompanyTypeDisplayModelCollectionGenerated : NodeBase<CompanyTypeDisplayModel>
    {
        /// <summary>
        /// Protected, so only derived collection classes can create instances of this abstract
        /// base.
        /// </summary>
        protected CompanyTypeDisplayModelCollectionGenerated() : base()
        {
        }

        #region Pluggable methods

//Plugins: BEGIN:Collection
//Plugins: END:Collection
        #endregion
    }

}
