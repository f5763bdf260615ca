/*
 * Supplies the concrete validator that the generated parameter model's constructor assigns to its
 * Validator property. It only calls the generated base constructor, so validation follows the
 * inherited OnValidate, which returns true for every node.
 */
using System;
using System.Xml.Serialization;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using AlneDex.Mvc.Community.Administrativedocuments.Models.Generated;

namespace AlneDex.Mvc.Community.Administrativedocuments.Models
{
    [Serializable]
    public class AdministrativeDocumentTemplateSearchQueryQueryParametersModelValidator : AdministrativeDocumentTemplateSearchQueryQueryParametersModelValidatorGenerated
    {

        public AdministrativeDocumentTemplateSearchQueryQueryParametersModelValidator()
            : base()
        {
        }

    }
}
