/*
 * Defines the administrative-documents support view by deriving from its generated base class; it
 * adds no fields, methods or overrides, so all behaviour is inherited.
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

    public class AddAdministrativeDocumentsSupportView : AddAdministrativeDocumentsSupportViewGenerated
    {
    }
}
