using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using System;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    /// <summary>
    /// CompanyTypeCountry model value node generated class.
    /// This class is a starting point for <code>CompanyTypeCountryModelValueNode</code>. Once CompanyTypeCountryModelValueNode is created,
    /// this class will stop being generated.
    /// </summary>
    [Serializable]
    public abstract class CompanyTypeCountryModelValueNodeGenerated : MVCEntityModelValueNodeBase<CompanyTypeCountryModel>
    {
        /// <summary>
        /// Creates the node with no model value. The base class decides what the node holds until a
        /// value is assigned.
        /// </summary>
        public CompanyTypeCountryModelValueNodeGenerated() : base()
        { }

        /// <summary>
        /// Wraps the given model as this node's initial value, so the node starts out holding that
        /// instance.
        /// </summary>
        public CompanyTypeCountryModelValueNodeGenerated(CompanyTypeCountryModel value) : base(value)
        { }
        #region Pluggable methods

//Plugins: BEGIN:ValueNode
//Plugins: END:ValueNode
        #endregion
    }

}
