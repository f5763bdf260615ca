/*
 * Concrete model for one company dossier image result row; all fields come from its generated
 * base.
 */
namespace AlneDex.Mvc.Community.Administrativedocuments.Models
{
    using System;

    [Serializable]
    public class GetCompanyAdministrativeDossiersImageQueryResultSetModel : Generated.GetCompanyAdministrativeDossiersImageQueryResultSetModelGenerated
    {
    }
}
