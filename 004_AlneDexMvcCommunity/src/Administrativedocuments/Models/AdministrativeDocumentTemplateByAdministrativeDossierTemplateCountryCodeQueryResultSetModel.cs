using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Administrativedocuments.Models.Generated;

namespace AlneDex.Mvc.Community.Administrativedocuments.Models
{
	/// <summary>
    /// AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModel data object.
    /// </summary>
    [Serializable]
    public class AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModel : AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelGenerated
    {
    }
    
    /// <summary>
    /// Value node for the	 AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModel
    /// </summary>
    [Serializable]
    public class AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNode : AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNodeGenerated
    {
    	/// <summary>
    	/// This constructor passes straight to the generated base with no extra setup. Its
    	/// behaviour lives in the library base type.
    	/// </summary>
    	public AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNode() : base()
        {
        }
        
        /// <summary>
        /// This constructor wraps the given row. What happens with a null row depends on the
        /// library base type.
        /// </summary>
        public AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNode(AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModel value) : base(value)
        {
        }
    }
    
    /// <summary>
    /// Collection node for the	AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModel
    /// </summary>
    [Serializable]
    public class AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelCollection : AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelCollectionGenerated 
    {
    }

    /// <summary>
    /// Collection / Value node for the	AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModel
    /// </summary>
    [Serializable]
    public class AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNodeCollectionValueNode	: AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNodeCollectionValueNodeGenerated	 
    {
    }	
}
