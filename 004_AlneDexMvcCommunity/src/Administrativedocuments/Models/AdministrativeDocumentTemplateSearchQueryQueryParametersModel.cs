/*
 * Gives the search query parameter model a concrete, serializable type. Its constructor only calls
 * the generated abstract base, which builds the parameter nodes and attaches the validator, so all
 * of the model's behaviour comes from there.
 */
using System;
using System.Xml.Serialization;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using AlneDex.Mvc.Community.Administrativedocuments.Models.Generated;

namespace AlneDex.Mvc.Community.Administrativedocuments.Models
{
    [Serializable]
    public class AdministrativeDocumentTemplateSearchQueryQueryParametersModel : AdministrativeDocumentTemplateSearchQueryQueryParametersModelGenerated
    {

        public AdministrativeDocumentTemplateSearchQueryQueryParametersModel()
            : base()
        {
        }
    }
}
