/*
 * Abstract generated base that binds MVCModelValueNodeBase to the parameter model. Both
 * constructors only forward to that base, so the concrete value node can be created either empty
 * or around an existing model.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    [Serializable]
    public abstract class DirectoryCompanySearchQueryQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<DirectoryCompanySearchQueryQueryParametersModel>
    {
        public DirectoryCompanySearchQueryQueryParametersModelValueNodeGenerated() : base() { }
        
        public DirectoryCompanySearchQueryQueryParametersModelValueNodeGenerated(DirectoryCompanySearchQueryQueryParametersModel value) : base(value) { }
    }
}
