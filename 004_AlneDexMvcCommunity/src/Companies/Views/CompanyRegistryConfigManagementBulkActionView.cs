/*
 * Provides the bulk-action view for company registry config management as a subclass of its
 * generated base, declaring nothing beyond what that base supplies.
 */
using System.Web.UI;
using System.Xml.Serialization;
using Newtonsoft.Json;
using AlneDex.Mvc.Community.Companies.Controllers;
using AlneDex.Mvc.Community.Companies.Views.Generated;
using AlneDex.Mvc.Community.Companies.Models;
using Fenlalio.CommonLibrary.Services.Contracts;

using AlneDex.Mvc.Community.Companies.Views;
namespace AlneDex.Mvc.Community.Companies.Views
{
    using Fenlalio.ReferenceData.BusinessEntities;

    /// <summary>
    /// The body is empty, so rendering and state for this view come only from the generated base.
    /// </summary>
    public class CompanyRegistryConfigManagementBulkActionView : CompanyRegistryConfigManagementBulkActionViewGenerated
    {
    }
}
