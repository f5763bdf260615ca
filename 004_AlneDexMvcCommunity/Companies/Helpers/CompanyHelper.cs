// Stand-in for the product's own code (in no file): the companies helper that the companies management's Excel import
// configuration calls to name the company's field that a known registry field fills. A known field names the company's
// field of the same name (letter case aside); one of the company's contact ("ContactInfo" followed by the contact's field)
// names the contact's field; a known field the company (or its contact) has no field for names none (null), and the
// configuration then leaves its column unmapped.
namespace AlneDex.Mvc.Community.Helpers
{
    using System;
    using System.Linq;
    using System.Reflection;
    using AlneDex.Services.Community.Contracts.Common;
    using AlneDex.Services.Community.Contracts.Companies;

    public static class CompanyHelper
    {
        private const string ContactInfoPrefix = "ContactInfo";

        public static string GetEntityFieldNameFromRegistryField(string registryField)
        {
            if (string.IsNullOrEmpty(registryField))
            {
                return null;
            }
            Type entity = typeof(CompanyCreateDataContract);
            string name = registryField;
            if (name.StartsWith(ContactInfoPrefix, StringComparison.Ordinal) && name.Length > ContactInfoPrefix.Length)
            {
                entity = typeof(ContactDataContract);
                name = name.Substring(ContactInfoPrefix.Length);
            }
            PropertyInfo field = entity.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .FirstOrDefault(p => string.Equals(p.Name, name, StringComparison.OrdinalIgnoreCase));
            return field == null ? null : field.Name;
        }
    }
}
