/*
 * Wraps one search result model as a value node; both constructors only forward to the generated
 * base, which in turn passes the model to MVCModelValueNodeBase.
 */
namespace AlneDex.Mvc.Community.Administrativedocuments.Models
{
    using System;

    [Serializable]
    public class AdministrativeDossierTemplateSearchQueryQueryResultSetModelValueNode : Generated.AdministrativeDossierTemplateSearchQueryQueryResultSetModelValueNodeGenerated
    {
        public AdministrativeDossierTemplateSearchQueryQueryResultSetModelValueNode()
        {
        }

        public AdministrativeDossierTemplateSearchQueryQueryResultSetModelValueNode(AdministrativeDossierTemplateSearchQueryQueryResultSetModel value) : base(value)
        {
        }
    }
}
