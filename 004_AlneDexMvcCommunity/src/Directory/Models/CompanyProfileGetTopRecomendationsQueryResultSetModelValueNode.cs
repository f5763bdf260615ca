/*
 * Wraps one top recommendations result model in a value node, the element type used by the
 * matching collection value node. Both constructors only forward to the generated base, and the
 * second one hands over the model to be wrapped.
 */
using System;
using System.Xml.Serialization;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Data;

using AlneDex.Services.Community.Contracts.Directory;
using AlneDex.Mvc.Community.Directory.Models.Generated; 

namespace AlneDex.Mvc.Community.Directory.Models
{
    [Serializable]
    public class CompanyProfileGetTopRecomendationsQueryResultSetModelValueNode : CompanyProfileGetTopRecomendationsQueryResultSetModelValueNodeGenerated
    {
        public CompanyProfileGetTopRecomendationsQueryResultSetModelValueNode()
        {
        }

        public CompanyProfileGetTopRecomendationsQueryResultSetModelValueNode(CompanyProfileGetTopRecomendationsQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
