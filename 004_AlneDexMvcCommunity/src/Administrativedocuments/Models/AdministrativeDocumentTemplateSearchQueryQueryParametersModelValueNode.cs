/*
 * Wraps a search query parameter model as a single value node, so the model can sit as a value
 * inside another node tree. Both constructors forward to the generated base: one passes no value,
 * and the other passes the given model on unchanged.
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
    public class AdministrativeDocumentTemplateSearchQueryQueryParametersModelValueNode : AdministrativeDocumentTemplateSearchQueryQueryParametersModelValueNodeGenerated
    {
        public AdministrativeDocumentTemplateSearchQueryQueryParametersModelValueNode()
            : base()
        {
        }
        public AdministrativeDocumentTemplateSearchQueryQueryParametersModelValueNode(AdministrativeDocumentTemplateSearchQueryQueryParametersModel value)
            : base(value)
        {
        }
    }
}
