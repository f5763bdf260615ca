/*
 * Supplies the generated bases for the icons model's validator, value node and collection types.
 * The validator's OnValidate makes no checks and reports every node valid; the value node and
 * collection bases only bind the library bases to CompanyIconsModel.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using AlneDex.Mvc.Community.Directory.Models;

namespace AlneDex.Mvc.Community.Directory.Models.Generated
{
	[Serializable]
	public abstract class CompanyIconsModelValidatorGenerated : NodeValidator<CompanyIconsModel>
	{
    	protected override bool OnValidate(CompanyIconsModel node)
    	{
    	    bool isValid = true;
                
    	    return isValid;
        }
	}
    
    [Serializable]
	public abstract class CompanyIconsModelValueNodeGenerated : MVCEntityModelValueNodeBase<CompanyIconsModel>
    {
        public CompanyIconsModelValueNodeGenerated() : base() {}
        /// <summary>
        /// Passes the wrapped model to the library base as the node's value.
        /// </summary>
        public CompanyIconsModelValueNodeGenerated(CompanyIconsModel value) : base(value) {}
	}
    
    [Serializable]
	public abstract class CompanyIconsModelCollectionGenerated : NodeBase<CompanyIconsModel>
    {
	}
    
    [Serializable]
    public abstract class CompanyIconsModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<CompanyIconsModelValueNode, CompanyIconsModel>
    {
	}
}
