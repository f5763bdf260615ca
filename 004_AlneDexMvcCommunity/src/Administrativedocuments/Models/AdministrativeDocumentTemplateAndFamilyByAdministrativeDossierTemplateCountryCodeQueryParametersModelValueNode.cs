/*
 * Serializable value node that wraps one query-parameter model so the model can sit in a node
 * tree. Both constructors only forward to the generated base: the parameterless one passes no
 * model, and the other passes the given model on as the node's value.
 */
namespace AlneDex.Mvc.Community.Administrativedocuments.Models
{
	#region Using Directives

	using System;

	#endregion Using Directives

	[Serializable]
	public class AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryParametersModelValueNode: Generated.AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryParametersModelValueNodeGenerated
	{
        #region Constructors

        public AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryParametersModelValueNode():
			base()
		{
		}

		public AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryParametersModelValueNode(AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryParametersModel value): base(value)
		{
		}

		#endregion Constructors

	}
}
