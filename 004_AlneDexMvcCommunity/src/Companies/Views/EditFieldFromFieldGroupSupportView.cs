/*
 * Declares the support view for editing a field within a field group, inheriting from its
 * generated base with an empty body.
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

    public class EditFieldFromFieldGroupSupportView : EditFieldFromFieldGroupSupportViewGenerated
    {
    }
}
