/*
 * Generated base for one company row in search results. It holds five string nodes under
 * MVCModelBase: code, name and three country values. The constructor creates each node, registers
 * it with AddChildNode, and then sets the result-set validator. IsDirty reads the fields directly
 * and is true when the base or any of the five nodes has changed.
 */
namespace AlneDex.Mvc.Community.Interests.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using AlneDex.Mvc.Community.Interests.Models;
    using AlneDex.Services.Community.Contracts.Interests;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;


    /// <summary>
    /// Derives from MVCModelBase rather than the search-parameter base that the query-parameter
    /// model uses.
    /// </summary>
    [Serializable]
    public abstract class CompanySearchWithInterestsQueryResultSetModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase
    {
        //---------------------------------------------------------------------
        #region Nodes iniitialization 
        //---------------------------------------------------------------------
        public virtual StringValueNode CompanyCode { get { return _companyCode; } protected set { _companyCode = value; } }
        /// <summary>
        /// Backing field read by IsDirty. It is set once in the constructor and can be replaced
        /// only through the protected setter.
        /// </summary>
        private StringValueNode _companyCode;
        public virtual StringValueNode CompanyName { get { return _companyName; } protected set { _companyName = value; } }
        private StringValueNode _companyName;
        public virtual StringValueNode CountryCode { get { return _countryCode; } protected set { _countryCode = value; } }
        private StringValueNode _countryCode;
        /// <summary>
        /// CountryVersion and CountryNorm are plain string nodes stored beside CountryCode. Nothing
        /// here derives either one from CountryCode.
        /// </summary>
        public virtual StringValueNode CountryVersion { get { return _countryVersion; } protected set { _countryVersion = value; } }
        private StringValueNode _countryVersion;
        public virtual StringValueNode CountryNorm { get { return _countryNorm; } protected set { _countryNorm = value; } }
        private StringValueNode _countryNorm;
        //---------------------------------------------------------------------
        #endregion
        //---------------------------------------------------------------------
        //---------------------------------------------------------------------
        #region IsDirty
        //---------------------------------------------------------------------
        public override bool IsDirty
        {
            // Short-circuit OR in field order that stops at the first dirty node. A null in any
            // field would throw when this property is read.
            get
            {
                return
                    base.IsDirty ||
                    _companyCode.IsDirty ||
                    _companyName.IsDirty ||
                    _countryCode.IsDirty ||
                    _countryVersion.IsDirty ||
                    _countryNorm.IsDirty;
            }

        }
        //---------------------------------------------------------------------
        #endregion
        //---------------------------------------------------------------------

        //---------------------------------------------------------------------
        #region Constructors
        //---------------------------------------------------------------------
        public CompanySearchWithInterestsQueryResultSetModelGenerated() : base()
        {
            // Initialize nodes
            CompanyCode = new StringValueNode();
            // Assigned through the virtual setter, then registered as a child. An overriding
            // setter in a subclass would run here, during base construction.
            AddChildNode(CompanyCode);
            CompanyName = new StringValueNode();
            AddChildNode(CompanyName);
            CountryCode = new StringValueNode();
            AddChildNode(CountryCode);
            CountryVersion = new StringValueNode();
            AddChildNode(CountryVersion);
            CountryNorm = new StringValueNode();
            // The validator is set after the last node, so it exists only once all five children
            // are registered.
            AddChildNode(CountryNorm);

            // Set node validator
            Validator = new CompanySearchWithInterestsQueryResultSetModelValidator();

        }

        //---------------------------------------------------------------------
        #endregion
        //---------------------------------------------------------------------
    }
}
