/*
 * Provides the concrete, serializable collection of parameter model value nodes. Its constructor
 * only calls the generated base, whose generic base is closed over the wrapper node type and the
 * model type it wraps, so both stay typed.
 */
using System;
using System.Xml.Serialization;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using AlneDex.Mvc.Community.Administrativedocuments.Models.Generated;
namespace AlneDex.Mvc.Community.Administrativedocuments.Models
{
    [Serializable]
    public class AdministrativeDocumentTemplateSearchQueryQueryParametersModelValueNodeCollectionValueNode : AdministrativeDocumentTemplateSearchQueryQueryParametersModelValueNodeCollectionValueNodeGenerated
    {

        public AdministrativeDocumentTemplateSearchQueryQueryParametersModelValueNodeCollectionValueNode()
            : base()
        {
        }
    }
}
