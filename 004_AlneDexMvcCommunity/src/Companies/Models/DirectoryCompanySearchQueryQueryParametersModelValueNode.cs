/*
 * Declares the concrete value-node type for a parameter model, built on MVCModelValueNodeBase
 * through its generated base. Both constructors only forward to that base; the second passes the
 * given model along as the node's value.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Companies.Models.Generated;

namespace AlneDex.Mvc.Community.Companies.Models
{
    [Serializable]
    public class DirectoryCompanySearchQueryQueryParametersModelValueNode : DirectoryCompanySearchQueryQueryParametersModelValueNodeGenerated
    {
        public DirectoryCompanySearchQueryQueryParametersModelValueNode() : base() { }
        
        public DirectoryCompanySearchQueryQueryParametersModelValueNode(DirectoryCompanySearchQueryQueryParametersModel value) : base(value) { }
    }
}
