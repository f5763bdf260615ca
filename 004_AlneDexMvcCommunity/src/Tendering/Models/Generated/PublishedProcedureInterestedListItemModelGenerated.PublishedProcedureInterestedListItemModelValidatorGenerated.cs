using System;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Mvc.Community.Tendering.Models;
namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	/// <summary>
	/// Class that represents generated Validator for PublishedProcedureInterestedListItem
	/// </summary>
	[Serializable()]
	public abstract partial class PublishedProcedureInterestedListItemModelValidatorGenerated : NodeValidator<PublishedProcedureInterestedListItemModel>
	{

		///<summary>
		///Defines if node is valid and delegates child validation
		///</summary>
		///<param name="node">Validated node</param>
		///<returns>Validity of node</returns>
		protected override bool OnValidate(PublishedProcedureInterestedListItemModel node)
		{
			// No rule checks a field of this item yet, so every item passes. Put any check here
			// and clear isValid when it fails.
			bool isValid = true;
			// This returns the node's result only. The base NodeValidator decides how child
			// validation is combined with it.
			return isValid;
		}
	} 
}
namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{

	/// <summary>
	/// Class that represents ValueNode for PublishedProcedureInterestedListItemModel
	/// </summary>
	[Serializable()]
	public abstract partial class PublishedProcedureInterestedListItemModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeBase<PublishedProcedureInterestedListItemModel>
	{
		///<summary>
		///Creates value node with null value
		///</summary>
		public PublishedProcedureInterestedListItemModelValueNodeGenerated()
			: base()
		{ }

		///<summary>
		///Creates value node with specified value
		///</summary>
		///<param name="value">Value to be set</param>
		public PublishedProcedureInterestedListItemModelValueNodeGenerated(PublishedProcedureInterestedListItemModel value)
			: base(value)
		{ }

	} 
}
namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{

	/// <summary>
	/// Class that represents Collection class for PublishedProcedureInterestedListItem
	/// </summary>
	[Serializable()]
	public abstract partial class PublishedProcedureInterestedListItemModelCollectionGenerated : NodeBase<PublishedProcedureInterestedListItemModel>
	{

	} 
}
namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{

	/// <summary>
	/// Class that represents ValueNode Collection class for PublishedProcedureInterestedListItemModel
	/// </summary>
	[Serializable()]
	public abstract partial class PublishedProcedureInterestedListItemModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeCollectionBase<PublishedProcedureInterestedListItemModelValueNode, PublishedProcedureInterestedListItemModel >
	{ } 
}
