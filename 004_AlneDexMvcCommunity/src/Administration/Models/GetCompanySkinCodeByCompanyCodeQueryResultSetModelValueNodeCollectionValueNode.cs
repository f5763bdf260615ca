/*
 * Concrete, serializable collection of GetCompanySkinCodeByCompanyCodeQueryResultSetModel value
 * nodes, derived from the generated base and adding no members.
 */
using System;
using System.ComponentModel.DataAnnotations;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Administration.Models.Generated;

using System.Xml.Serialization;

namespace AlneDex.Mvc.Community.Administration.Models
{
    [Serializable]
    public partial class GetCompanySkinCodeByCompanyCodeQueryResultSetModelValueNodeCollectionValueNode : GetCompanySkinCodeByCompanyCodeQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// Chains to the base constructor with no further setup.
        /// </summary>
        public GetCompanySkinCodeByCompanyCodeQueryResultSetModelValueNodeCollectionValueNode()
            : base() { }
    }
}
