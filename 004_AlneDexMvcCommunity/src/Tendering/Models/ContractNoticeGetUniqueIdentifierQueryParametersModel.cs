/*
 * Parameter model for the unique-identifier query; constructing it runs the generated base
 * constructor, which creates the RequestUniqueIdentifier string node and attaches a fresh
 * validator.
 */
using System;
using System.Xml.Serialization;
using AlneDex.CommonBusiness.Shared.Classes.Exceptions;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Logging;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TranslationManager;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;


namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// Adds no members, so dirty tracking and validation are exactly those defined in the generated
    /// base.
    /// </summary>
    [Serializable]
    public class ContractNoticeGetUniqueIdentifierQueryParametersModel : ContractNoticeGetUniqueIdentifierQueryParametersModelGenerated
    {
    }
}
