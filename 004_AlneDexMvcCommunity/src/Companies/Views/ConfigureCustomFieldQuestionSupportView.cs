/*
 * Defines the support view for configuring a custom field question as a subclass of its generated
 * base, adding nothing of its own.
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

    public class ConfigureCustomFieldQuestionSupportView : ConfigureCustomFieldQuestionSupportViewGenerated
    {
    }
}
