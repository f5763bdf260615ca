/*
 * Defines the company registry config management view by extending its generated base class
 * without adding members, so behaviour matches that base.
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

    public class CompanyRegistryConfigManagementView : CompanyRegistryConfigManagementViewGenerated
    {
    }
}
