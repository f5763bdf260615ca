/*
 * Declares the serializable concrete collection class for company VAT search query parameters. It
 * adds no members, so all of its behaviour comes from its base class in the Generated namespace.
 */
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Mvc.Community.Companies;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System;
using System.Xml.XPath;
using Fenlalio.CommonLibrary.MvcLib.Localization;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;


namespace AlneDex.Mvc.Community.Companies.Models
{
    [System.SerializableAttribute()]
    public class CompanyVATSearchQueryQueryParametersModelCollection : AlneDex.Mvc.Community.Companies.Models.Generated.CompanyVATSearchQueryQueryParametersModelCollectionGenerated
    {
    }
}
