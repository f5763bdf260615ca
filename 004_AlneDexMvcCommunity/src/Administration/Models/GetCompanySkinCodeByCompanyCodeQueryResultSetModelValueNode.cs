/*
 * Concrete, serializable value node for GetCompanySkinCodeByCompanyCodeQueryResultSetModel,
 * exposing the same two constructors as its generated base.
 */
using System;
using System.ComponentModel.DataAnnotations;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Administration.Models.Generated;

using System.Xml.Serialization;

namespace AlneDex.Mvc.Community.Administration.Models
{
    [Serializable]
    public partial class GetCompanySkinCodeByCompanyCodeQueryResultSetModelValueNode : GetCompanySkinCodeByCompanyCodeQueryResultSetModelValueNodeGenerated
    {
        /// <summary>
        /// Builds the node with no model by chaining to the base.
        /// </summary>
        public GetCompanySkinCodeByCompanyCodeQueryResultSetModelValueNode()
            : base() { }

        /// <summary>
        /// Passes the model straight to the base constructor.
        /// </summary>
        public GetCompanySkinCodeByCompanyCodeQueryResultSetModelValueNode(GetCompanySkinCodeByCompanyCodeQueryResultSetModel value)
            : base(value) { }
    }
}
