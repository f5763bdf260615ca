/*
 * Concrete, serializable classes for the country entry of an administrative document template.
 * Each one derives from its generated base in the Generated namespace and adds nothing but
 * constructors. The model holds the data nodes, and the value node wraps one model so it can sit
 * in a tree. The collection value node holds such value nodes, and the validator is the one the
 * generated model constructor attaches to every new model.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Administrativedocuments.Models
{
    /// <summary>
    /// AdministrativeDocumentTemplateCountryModel
    /// </summary>
    [Serializable()]
    public class AdministrativeDocumentTemplateCountryModel : Generated.AdministrativeDocumentTemplateCountryModelGenerated
    {
    }
    /// <summary>
    /// AdministrativeDocumentTemplateCountryModel
    /// </summary>
    [Serializable()]
    public class AdministrativeDocumentTemplateCountryModelValueNode : Generated.AdministrativeDocumentTemplateCountryModelValueNodeGenerated
    {
        public AdministrativeDocumentTemplateCountryModelValueNode() { }
        /// <summary>
        /// Passes the model to the generated base, which forwards it to MVCEntityModelValueNodeBase
        /// as the wrapped value.
        /// </summary>
        public AdministrativeDocumentTemplateCountryModelValueNode(AdministrativeDocumentTemplateCountryModel value) : base(value) { }
    }
    /// <summary>
    /// AdministrativeDocumentTemplateCountryModel collection
    /// </summary>
    [Serializable()]
    public class AdministrativeDocumentTemplateCountryModelCollection : Generated.AdministrativeDocumentTemplateCountryModelCollectionGenerated
    {
    }
    /// <summary>
    /// AdministrativeDocumentTemplateCountryModel collection - value node
    /// </summary>
    [Serializable()]
    public class AdministrativeDocumentTemplateCountryModelValueNodeCollectionValueNode : Generated.AdministrativeDocumentTemplateCountryModelValueNodeCollectionValueNodeGenerated
    {
    }
    /// <summary>
    /// AdministrativeDocumentTemplateCountryModel
    /// </summary>
    [Serializable()]
    public class AdministrativeDocumentTemplateCountryModelValidator : Generated.AdministrativeDocumentTemplateCountryModelValidatorGenerated
    {
        /// <summary>
        /// Parameterless, so the generated model constructor can create one for each new model
        /// instance.
        /// </summary>
        public AdministrativeDocumentTemplateCountryModelValidator() { }
    }
}
