/*
 * Defines the support view for adding fields to a field group as a plain subclass of its generated
 * base, with no members of its own.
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

    public class AddFieldsToFieldGroupSupportView : AddFieldsToFieldGroupSupportViewGenerated
    {
    }
}
