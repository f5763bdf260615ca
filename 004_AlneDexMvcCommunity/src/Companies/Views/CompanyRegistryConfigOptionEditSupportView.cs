/*
 * Declares the support view for editing a company registry config option, inheriting everything
 * from its generated base and adding no members.
 */
using System.Web.UI;
using System.Xml.Serialization;
using Newtonsoft.Json;
using AlneDex.Mvc.Community.Companies.Controllers;
using AlneDex.Mvc.Community.Companies.Views.Generated;

using AlneDex.Mvc.Community.Companies.Views;
namespace AlneDex.Mvc.Community.Companies.Views
{
    using Fenlalio.ReferenceData.BusinessEntities;

    public class CompanyRegistryConfigOptionEditSupportView : CompanyRegistryConfigOptionEditSupportViewGenerated
    {
    }
}
