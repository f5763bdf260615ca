/*
 * Generic base for a node holding TSAProviderManagementModel items through NodeBase; it declares
 * no members of its own.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Validation;
using System.Xml.Serialization;
#pragma warning disable 109
namespace AlneDex.Mvc.Community.Tsaproxy.Models.Generated
{
	[Serializable]
    public abstract class TSAProviderManagementModelCollectionGenerated : NodeBase<TSAProviderManagementModel>
    {
    }
}
#pragma warning restore 109
