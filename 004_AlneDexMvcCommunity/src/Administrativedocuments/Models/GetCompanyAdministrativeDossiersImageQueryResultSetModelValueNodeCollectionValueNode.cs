/*
 * Empty subclass of the generated collection value node for dossier image rows, adding no members.
 */
namespace AlneDex.Mvc.Community.Administrativedocuments.Models
{
    using System;

    [Serializable]
    public class GetCompanyAdministrativeDossiersImageQueryResultSetModelValueNodeCollectionValueNode : Generated.GetCompanyAdministrativeDossiersImageQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
    }
}
