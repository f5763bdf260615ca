/*
 * Defines the company search view type as an empty subclass of its generated base, so every member
 * it exposes comes from that base.
 */
using System.Web.UI;
using System.Xml.Serialization;
using Newtonsoft.Json;
using AlneDex.Mvc.Community.Companies.Controllers;
using AlneDex.Mvc.Community.Companies.Views.Generated;
using AlneDex.Mvc.Community.Companies.Models;

using AlneDex.Mvc.Community.Companies.Views;
namespace AlneDex.Mvc.Community.Companies.Views
{
    using Fenlalio.ReferenceData.BusinessEntities;

    public class CompanySearchViewView : CompanySearchViewViewGenerated
    {
    }
}
