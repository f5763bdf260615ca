/*
 * Gives the company registry config edit view a concrete type by inheriting its generated base
 * unchanged, so all behaviour is inherited.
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

    public class CompanyRegistryConfigEditView : CompanyRegistryConfigEditViewGenerated
    {
    }
}
