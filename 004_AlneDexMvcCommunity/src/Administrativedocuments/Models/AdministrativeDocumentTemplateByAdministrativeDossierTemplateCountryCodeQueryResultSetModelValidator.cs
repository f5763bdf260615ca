/*
 * Declares the concrete, serializable validator type over its generated base; it adds no members,
 * so all of its behavior comes from that base.
 */
using AlneDex.Mvc.Community.Administrativedocuments.Models.Generated;
using System;

namespace AlneDex.Mvc.Community.Administrativedocuments.Models
{
    [Serializable]
    public class AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValidator : AdministrativeDocumentTemplateByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValidatorGenerated
    {
    }
}
