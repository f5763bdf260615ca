/*
 * Validation hook for TSAProviderManagementModel: OnValidate inspects nothing on the node and
 * always returns true, so any model passes validation through this class.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Validation;
#pragma warning disable 109
namespace AlneDex.Mvc.Community.Tsaproxy.Models.Generated
{
	[Serializable]
    public abstract class TSAProviderManagementModelValidatorGenerated : NodeValidator<TSAProviderManagementModel>
    {
		protected override bool OnValidate(TSAProviderManagementModel node)
		{

		    bool ret = true;
			
			
            return ret;
		}
    }
}
#pragma warning restore 109
