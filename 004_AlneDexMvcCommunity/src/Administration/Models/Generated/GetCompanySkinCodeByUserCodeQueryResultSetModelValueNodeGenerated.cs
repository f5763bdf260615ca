/*
 * Declares the abstract base for a value node that wraps a
 * GetCompanySkinCodeByUserCodeQueryResultSetModel, with one constructor that takes no model and
 * one that takes an initial model.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.TypeUtility;
using AlneDex.Mvc.Community.Administration.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;

using System.Xml.Serialization;

namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
    [Serializable]
    public abstract partial class GetCompanySkinCodeByUserCodeQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetCompanySkinCodeByUserCodeQueryResultSetModel>
    {
        /// <summary>
        /// Creates the node without a model, leaving the initial state to the base constructor.
        /// </summary>
        public GetCompanySkinCodeByUserCodeQueryResultSetModelValueNodeGenerated()
            : base() { }

        /// <summary>
        /// Hands value unchanged to the base constructor, which decides how it is stored.
        /// </summary>
        public GetCompanySkinCodeByUserCodeQueryResultSetModelValueNodeGenerated(GetCompanySkinCodeByUserCodeQueryResultSetModel value)
            : base(value) { }
    }
}
