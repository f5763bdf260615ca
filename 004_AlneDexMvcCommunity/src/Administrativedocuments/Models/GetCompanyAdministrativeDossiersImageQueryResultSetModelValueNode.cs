/*
 * Wraps one dossier image result model as a value node; both constructors only forward to the
 * generated base, which passes the model on to MVCModelValueNodeBase.
 */
namespace AlneDex.Mvc.Community.Administrativedocuments.Models
{
    using System;

    [Serializable]
    public class GetCompanyAdministrativeDossiersImageQueryResultSetModelValueNode : Generated.GetCompanyAdministrativeDossiersImageQueryResultSetModelValueNodeGenerated
    {
        public GetCompanyAdministrativeDossiersImageQueryResultSetModelValueNode()
        {
        }

        public GetCompanyAdministrativeDossiersImageQueryResultSetModelValueNode(GetCompanyAdministrativeDossiersImageQueryResultSetModel value) : base(value)
        {
        }
    }
}
