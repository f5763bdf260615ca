/*
 * Provides the company type display view by extending its generated base with no additional
 * members, overrides or state of its own.
 */
using System.Web.UI;
using System.Xml.Serialization;
using Newtonsoft.Json;
using AlneDex.Mvc.Community.Companies.Controllers;
using AlneDex.Mvc.Community.Companies.Views.Generated;

using AlneDex.Mvc.Community.Companies.Views;
using AlneDex.Mvc.Community.Companies.Models;
namespace AlneDex.Mvc.Community.Companies.Views
{
    using Fenlalio.ReferenceData.BusinessEntities;

    public class CompanyTypeDisplayView : CompanyTypeDisplayViewGenerated
    {
    }
}
