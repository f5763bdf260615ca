/*
 * Concrete value node that wraps a best-match result set model; it adds only two constructors over
 * its generated base.
 */
using System;
using System.CodeDom.Compiler;
using System.ServiceModel;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Enums;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.SupportData.Models.Generated;
namespace AlneDex.Mvc.Community.SupportData.Models 
{
    [Serializable()]
    public class GetBestMatchSupportDataQueryResultSetModelValueNode:AlneDex.Mvc.Community.SupportData.Models.Generated.GetBestMatchSupportDataQueryResultSetModelValueNodeGenerated
    {
        public GetBestMatchSupportDataQueryResultSetModelValueNode()
            : base()
        { 
        }
        /// <summary>
        /// Passes the given result set model to the generated base, which forwards it to
        /// MVCModelValueNodeBase; the parameterless overload above passes no model.
        /// </summary>
        public GetBestMatchSupportDataQueryResultSetModelValueNode(AlneDex.Mvc.Community.SupportData.Models.GetBestMatchSupportDataQueryResultSetModel value) :
            base(value)
        { 
        }
    }
}
