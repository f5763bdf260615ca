/*
 * Supplies the concrete types for a smarty tips result row. Each forwards to its generated base,
 * which creates the title and description nodes, tracks their dirty state and attaches the
 * validator.
 */
using System;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Advertising.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Advertising.Models
{
    [Serializable]
    public class GetSmartyTipsQueryResultSetModel : GetSmartyTipsQueryResultSetModelGenerated
    {
        public GetSmartyTipsQueryResultSetModel()
            : base()
        { }        
    }
    [Serializable]
    public class GetSmartyTipsQueryResultSetModelValueNode : GetSmartyTipsQueryResultSetModelValueNodeGenerated
    {
        public GetSmartyTipsQueryResultSetModelValueNode()
        { }
        /// <summary>
        /// Wraps an existing row model as a value node by passing it straight to the generated
        /// base.
        /// </summary>
        public GetSmartyTipsQueryResultSetModelValueNode(GetSmartyTipsQueryResultSetModel value) 
            :base(value)
        { }
    }
    [Serializable]
    public class GetSmartyTipsQueryResultSetModelCollection : GetSmartyTipsQueryResultSetModelCollectionGenerated
    { }
    [Serializable]
    public class GetSmartyTipsQueryResultSetModelValueNodeCollectionValueNode : GetSmartyTipsQueryResultSetModelValueNodeCollectionValueNodeGenerated
    { }
    /// <summary>
    /// Created by the generated row constructor; it adds no checks of its own.
    /// </summary>
    [Serializable]
    public class GetSmartyTipsQueryResultSetModelValidator : GetSmartyTipsQueryResultSetModelValidatorGenerated
    { }
}
