// Stand-in for the product's own code: the validator of AdministrativeDossierTemplateEditModel, which its generated base names and the
// first commit lacks (its generated validator holds the rules), as its neighbours' validators are written.
using AlneDex.Mvc.Community.Administrativedocuments.Models.Generated;

namespace AlneDex.Mvc.Community.Administrativedocuments.Models
{
    [System.SerializableAttribute]
    public class AdministrativeDossierTemplateEditModelValidator : AdministrativeDossierTemplateEditModelValidatorGenerated
    {
    }
}
