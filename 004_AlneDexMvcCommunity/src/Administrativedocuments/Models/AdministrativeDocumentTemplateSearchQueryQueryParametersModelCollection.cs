/*
 * Makes the generated abstract collection base instantiable as a serializable class. The
 * constructor adds nothing beyond calling the base, so the collection's behaviour comes from the
 * NodeBase type it derives from through the generated class.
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
    public class AdministrativeDocumentTemplateSearchQueryQueryParametersModelCollection : AdministrativeDocumentTemplateSearchQueryQueryParametersModelCollectionGenerated
    {

        public AdministrativeDocumentTemplateSearchQueryQueryParametersModelCollection()
            : base()
        {
        }
    }
}
