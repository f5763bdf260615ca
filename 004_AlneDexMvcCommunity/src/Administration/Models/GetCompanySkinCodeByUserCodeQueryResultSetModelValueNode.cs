/*
 * Concrete value node for GetCompanySkinCodeByUserCodeQueryResultSetModel that can be
 * instantiated, unlike its abstract generated base.
 */
using System;
using System.ComponentModel.DataAnnotations;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Administration.Models.Generated;

using System.Xml.Serialization;

namespace AlneDex.Mvc.Community.Administration.Models
{
    [Serializable]
    public partial class GetCompanySkinCodeByUserCodeQueryResultSetModelValueNode : GetCompanySkinCodeByUserCodeQueryResultSetModelValueNodeGenerated
    {
        /// <summary>
        /// Builds the node with no model through the base.
        /// </summary>
        public GetCompanySkinCodeByUserCodeQueryResultSetModelValueNode()
            : base() { }

        /// <summary>
        /// Passes the model on to the generated base, which forwards it to MVCModelValueNodeBase.
        /// </summary>
        public GetCompanySkinCodeByUserCodeQueryResultSetModelValueNode(GetCompanySkinCodeByUserCodeQueryResultSetModel value)
            : base(value) { }
    }
}
