using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Common.Expressions;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models 
{
    /// <summary>
    /// The Collection container class for ShowRequestInterestModel
    /// </summary>
	[Serializable]
    public partial class ShowRequestInterestModelCollection : Generated.ShowRequestInterestModelCollectionGenerated
    {
	}
	
    /// <summary>
    /// The ValueNode for ShowRequestInterestModel collection, which is the ValueNode container for ShowRequestInterestModel collections
    /// </summary>
	[Serializable]
    public partial class ShowRequestInterestModelValueNodeCollectionValueNode:Generated.ShowRequestInterestModelValueNodeCollectionValueNodeGenerated
    {
	}
	
    /// <summary>
    /// ShowRequestInterestModelValidator
    /// </summary>
	[Serializable]
    public partial class ShowRequestInterestModelValidator : Generated.ShowRequestInterestModelValidatorGenerated
    {
		
	}
}
