/*
 * Concrete classes for one help search result row, each forwarding to its generated base. The
 * model's base constructor creates an Int64 id and five string children (page id, page title, and
 * customer, supplier and public wiki URLs), and it ORs their dirty flags with its own. The value
 * node wraps one model, and the collection types add no members.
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
	#region HelpManagerSearchQueryResultSetModel
    [Serializable]
    public class HelpManagerSearchQueryResultSetModel : HelpManagerSearchQueryResultSetModelGenerated
    {
        public HelpManagerSearchQueryResultSetModel(){}
	}
	#endregion

    #region HelpManagerSearchQueryResultSetModelValueNode
    [Serializable]
	public class HelpManagerSearchQueryResultSetModelValueNode : HelpManagerSearchQueryResultSetModelValueNodeGenerated
	{
		public HelpManagerSearchQueryResultSetModelValueNode(){}
		/// <summary>
		/// Wraps an existing result model through the value node base constructor.
		/// </summary>
		public HelpManagerSearchQueryResultSetModelValueNode(HelpManagerSearchQueryResultSetModel value) : base(value){}
	}
	#endregion

	#region HelpManagerSearchQueryResultSetModelCollection
    [Serializable]
	public class HelpManagerSearchQueryResultSetModelCollection : HelpManagerSearchQueryResultSetModelCollectionGenerated
	{
		public HelpManagerSearchQueryResultSetModelCollection(){}
	}
	#endregion

	#region HelpManagerSearchQueryResultSetModelValueNodeCollectionValueNode
    [Serializable]
	public class HelpManagerSearchQueryResultSetModelValueNodeCollectionValueNode : HelpManagerSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated
	{
		public HelpManagerSearchQueryResultSetModelValueNodeCollectionValueNode(){}
	}
	#endregion

	#region HelpManagerSearchQueryResultSetModelValidator
    [Serializable]
    public class HelpManagerSearchQueryResultSetModelValidator : HelpManagerSearchQueryResultSetModelValidatorGenerated
    {
        /// <summary>
        /// The generated model constructor creates this with new, so it needs a parameterless
        /// constructor, and the generated OnValidate accepts every node.
        /// </summary>
        public HelpManagerSearchQueryResultSetModelValidator(){}
    }
    #endregion


}
