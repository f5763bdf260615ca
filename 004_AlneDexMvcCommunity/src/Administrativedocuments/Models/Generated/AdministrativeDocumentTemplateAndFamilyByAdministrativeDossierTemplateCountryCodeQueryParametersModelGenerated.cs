/*
 * Abstract serializable base of the query-parameter model, holding a single CountryCode string
 * node. The constructor creates that node, registers it as a child and attaches the model's
 * validator. IsDirty combines the base's dirty state with the country code's.
 */
namespace AlneDex.Mvc.Community.Administrativedocuments.Models.Generated
{
	#region Using Directives

	using System;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.CommonLibrary.MvcLib.Models;

	#endregion Using Directives
    
	[Serializable]
    public abstract class AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryParametersModelGenerated : MVCModelBase
    {
        #region Public Members

        private StringValueNode _countryCode;
        public virtual StringValueNode CountryCode
        {
            get
            {
                return _countryCode;
            }
            protected set
            {
                _countryCode = value;
            }
        }

        /// <summary>
        /// Reports dirty when the base reports a change or the country code node does. It relies on
        /// _countryCode being non-null, which the constructor ensures.
        /// </summary>
        public override Boolean IsDirty
        {
            get
            {
                return base.IsDirty
                       || _countryCode.IsDirty;
            }
        }

        #endregion Public Members

        public AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryParametersModelGenerated()
        {
            // CountryCode is added as a child so that base-class tree operations reach it.
            // Replacing it later through the protected setter only reassigns the field and does
            // not register the new node as a child.
            CountryCode = new StringValueNode();
            AddChildNode(CountryCode);
            Validator = new AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryParametersModelValidator();
       }
    }
}
