/*
 * Wraps a single TSAProviderManagementModel as a value node. The parameterless constructor leaves
 * the base to its defaults, and the other passes the given model straight to the
 * MVCModelValueNodeBase constructor without checking it.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Validation;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.MetaModel;
using Fenlalio.CommonLibrary.Common;
#pragma warning disable 109
namespace AlneDex.Mvc.Community.Tsaproxy.Models.Generated
{
	[Serializable]
    public abstract class TSAProviderManagementModelValueNodeGenerated : MVCModelValueNodeBase<TSAProviderManagementModel>
    {
        public TSAProviderManagementModelValueNodeGenerated()
        {
        }

        public TSAProviderManagementModelValueNodeGenerated(TSAProviderManagementModel value) : base(value)
        {
        }
	}
}
#pragma warning restore 109
