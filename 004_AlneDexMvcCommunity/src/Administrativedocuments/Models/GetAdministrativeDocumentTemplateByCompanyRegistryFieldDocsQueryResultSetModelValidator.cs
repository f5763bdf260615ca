/*
 * Concrete validator for registry field document template rows, inheriting the generated check,
 * which accepts every row.
 */
namespace AlneDex.Mvc.Community.Administrativedocuments.Models
{
    using System;

    [Serializable]
    public class GetAdministrativeDocumentTemplateByCompanyRegistryFieldDocsQueryResultSetModelValidator : Generated.GetAdministrativeDocumentTemplateByCompanyRegistryFieldDocsQueryResultSetModelValidatorGenerated
    {
    }
}
