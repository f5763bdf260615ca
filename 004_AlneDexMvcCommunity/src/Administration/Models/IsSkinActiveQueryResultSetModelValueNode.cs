/*
 * Concrete value node for one Boolean result row; both constructors are redeclared because C# does
 * not inherit them, and each forwards to the base.
 */
using System;
using Fenlalio.CommonLibrary.Services.Contracts.Models;
using Fenlalio.CommonLibrary.Services.Contracts;
using System.ServiceModel;
using AlneDex.Mvc.Community.Administration.Models;

namespace AlneDex.Mvc.Community.Administration.Models
{
    [Serializable]
    public class IsSkinActiveQueryResultSetModelValueNode : AlneDex.Mvc.Community.Administration.Models.Generated.IsSkinActiveQueryResultSetModelValueNodeGenerated
    {
        public IsSkinActiveQueryResultSetModelValueNode() : base() { }
        public IsSkinActiveQueryResultSetModelValueNode(IsSkinActiveQueryResultSetModel value) 
            : base(value) {}
    }
}
