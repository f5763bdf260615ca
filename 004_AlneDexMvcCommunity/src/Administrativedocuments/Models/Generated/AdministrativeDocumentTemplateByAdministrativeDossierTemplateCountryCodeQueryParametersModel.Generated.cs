using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;


using AlneDex.Mvc.Community.Administrativedocuments.Models;
namespace AlneDex.Mvc.Community.Administrativedocuments.Models.Generated
{
    /// <summary>
    /// Generated MVC model. To customize, edit AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryParametersModel.cs, not this file.
    /// </summary>
    [Serializable]
    public abstract class AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryParametersModelGenerated:MVCModelBase
    {
        /// <summary>
        /// The country code is the only search parameter, so it is the only field IsDirty checks
        /// besides the base state.
        /// </summary>
        private StringValueNode _countryCode;
        /// <summary>
        /// Gets or sets the Node for the countryCode property.
        /// </summary>
        public virtual StringValueNode CountryCode
        {
             get { return _countryCode; }
             // Protected so that only derived models can swap the node; outside code goes through
             // the existing node's value.
             protected set { _countryCode = value; }
        }
        /// <summary>
        /// gets a value that indicates if the state has been modified since the last save
        /// </summary>
        public override bool IsDirty
        {
            // Reads the backing field, so the constructor must have assigned it; replacing it with
            // null through the protected setter would make this throw.
            get { return base.IsDirty 
                || _countryCode.IsDirty; }
        }
        /// <summary>
        /// defines an instance
        /// </summary>
        public AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryParametersModelGenerated()
        {
            // The node is created and added as a child before the validator is set, so the tree
            // knows of the country code before any validation runs.
            CountryCode = new StringValueNode();
            AddChildNode(CountryCode);
            this.Validator = new AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryParametersModelValidator();
        }
    }
}

namespace AlneDex.Mvc.Community.Administrativedocuments.Models.Generated
{
    /// <summary>
    /// Generated validator.  To customize, edit AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryParametersModelValidator.cs, not this file.
    /// </summary>
    [Serializable]
    public abstract class AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryParametersModelValidatorGenerated:NodeValidator<AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryParametersModel>
    {
        /// <summary>
        /// Always returns true, so an empty or missing country code passes here; any required-value
        /// or format rule has to be added in the custom validator subclass.
        /// </summary>
        protected override bool OnValidate(AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryParametersModel node)
        {
            var retVal = true;
            return retVal;
        }
    }
}

namespace AlneDex.Mvc.Community.Administrativedocuments.Models.Generated
{
    /// <summary>
    /// Value node holding an instance of <see cref="AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryParametersModel"/> as value.
    /// To edit generated code please edit AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryParametersModelValueNode.cs
    /// </summary>
    [Serializable]
    public abstract class AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryParametersModelValueNodeGenerated:MVCModelValueNodeBase<AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryParametersModel>
    {
        /// <summary>
        /// defines an instance
        /// </summary>
        public AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryParametersModelValueNodeGenerated(){}
        /// <summary>
        /// Wraps an existing parameters model as the node value; the empty constructor leaves the
        /// value unset.
        /// </summary>
        public AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryParametersModelValueNodeGenerated(AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryParametersModel value) : base(value){}
    }
}

namespace AlneDex.Mvc.Community.Administrativedocuments.Models.Generated
{
    /// <summary>
    /// Node holding instances of <see cref="AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryParametersModel"/>.
    /// To edit generated code please edit AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryParametersModelCollection.cs
    /// </summary>
    [Serializable]
    public abstract class AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryParametersModelCollectionGenerated:NodeBase<AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryParametersModel>
    {
    }
}

namespace AlneDex.Mvc.Community.Administrativedocuments.Models.Generated
{
    /// <summary>
    /// Collection of value nodes holding instances of <see cref="AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryParametersModel"/> as value.
    /// To edit generated code please edit AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryParametersModelValueNodeCollectionValueNode.cs
    /// </summary>
    [Serializable]
    public abstract class AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryParametersModelValueNodeCollectionValueNodeGenerated:MVCModelValueNodeCollectionBase<AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryParametersModelValueNode, AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryParametersModel>
    {
    }
}
