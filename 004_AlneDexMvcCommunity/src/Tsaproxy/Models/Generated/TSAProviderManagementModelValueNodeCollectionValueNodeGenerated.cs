/*
 * Generic base for a value node holding a collection of management models. It ties the
 * single-model value node type to the model type through MVCModelValueNodeCollectionBase and adds
 * no members.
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
    public abstract class TSAProviderManagementModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<TSAProviderManagementModelValueNode, TSAProviderManagementModel>
    {
    }
}
#pragma warning restore 109
