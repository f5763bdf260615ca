/*
 * Concrete classes for the help search query parameters, each forwarding to its generated base.
 * The model's base constructor creates six child nodes (page id, page title, wiki URL, Int64 start
 * and end index, and the order parameter). The model reports dirty when it or any of those
 * children is dirty. The value node wraps one model, and the collection types add no members.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Community.Contracts.Help;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Mvc.Community.Help.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Models;


namespace AlneDex.Mvc.Community.Help.Models
{
	#region HelpManagerSearchQueryParametersModel
    [Serializable]
    public class HelpManagerSearchQueryParametersModel : HelpManagerSearchQueryParametersModelGenerated
    {
        /// <summary>
        /// All six child nodes are created and registered by the base constructor before this body
        /// runs.
        /// </summary>
        public HelpManagerSearchQueryParametersModel(){}
	}
	#endregion

    #region HelpManagerSearchQueryParametersModelValueNode
    [Serializable]
	public class HelpManagerSearchQueryParametersModelValueNode : HelpManagerSearchQueryParametersModelValueNodeGenerated
	{
		public HelpManagerSearchQueryParametersModelValueNode(){}
		public HelpManagerSearchQueryParametersModelValueNode(HelpManagerSearchQueryParametersModel value) : base(value){}
	}
	#endregion

	#region HelpManagerSearchQueryParametersModelCollection
    [Serializable]
	public class HelpManagerSearchQueryParametersModelCollection : HelpManagerSearchQueryParametersModelCollectionGenerated
	{
		public HelpManagerSearchQueryParametersModelCollection(){}
	}
	#endregion

	#region HelpManagerSearchQueryParametersModelValueNodeCollectionValueNode
    [Serializable]
	public class HelpManagerSearchQueryParametersModelValueNodeCollectionValueNode : HelpManagerSearchQueryParametersModelValueNodeCollectionValueNodeGenerated
	{
		public HelpManagerSearchQueryParametersModelValueNodeCollectionValueNode(){}
	}
	#endregion

	#region HelpManagerSearchQueryParametersModelValidator
    [Serializable]
    public class HelpManagerSearchQueryParametersModelValidator : HelpManagerSearchQueryParametersModelValidatorGenerated
    {
        /// <summary>
        /// The generated model constructor creates this with new, so the parameterless constructor
        /// must stay, and its generated OnValidate returns true for any node.
        /// </summary>
        public HelpManagerSearchQueryParametersModelValidator(){}
    }
    #endregion


}
