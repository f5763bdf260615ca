using System;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Mvc.Community.Tendering.Models;
namespace AlneDex.Mvc.Community.Tendering.Models
{
	/// <summary>
	/// Class that represents CustomClassName custom class.
	/// </summary>
	[Serializable()]
	public partial class PublishedProcedureInterestedListItemModel : Generated.PublishedProcedureInterestedListItemModelGenerated
	{
		/// <summary>Creates new inctance of <see cref = "PublishedProcedureInterestedListItemModel" />.</summary>
		public PublishedProcedureInterestedListItemModel()
			: base()
		{
		}
	} 
}
namespace AlneDex.Mvc.Community.Tendering.Models
{

	/// <summary>
	/// Class that represents CustomValueNodeName custom value node.
	/// </summary>
	[Serializable()]
	public partial class PublishedProcedureInterestedListItemModelValueNode : Generated.PublishedProcedureInterestedListItemModelValueNodeGenerated
	{
		/// <summary>
		///Creates value node with null value
		///</summary>
		public PublishedProcedureInterestedListItemModelValueNode()
			: base()
		{ }

		/// <summary>
		///Creates value node with specified value
		///</summary>
		///<param name="value">Value to be set</param>
		public PublishedProcedureInterestedListItemModelValueNode(PublishedProcedureInterestedListItemModel value)
			: base(value)
		{ }

	}
}
namespace AlneDex.Mvc.Community.Tendering.Models
{

	/// <summary>
	/// Class that represents CustomCollectionName collection class 
	/// </summary>
	[Serializable()]
	public partial class PublishedProcedureInterestedListItemModelCollection : Generated.PublishedProcedureInterestedListItemModelCollectionGenerated
	{
	} 
}
namespace AlneDex.Mvc.Community.Tendering.Models
{

	/// <summary>
	/// Class that represents CustomValueNodeCollectionValueNodeName value node collection class 
	/// </summary>
	[Serializable()]
	public partial class PublishedProcedureInterestedListItemModelValueNodeCollectionValueNode : Generated.PublishedProcedureInterestedListItemModelValueNodeCollectionValueNodeGenerated
	{
	}
}
namespace AlneDex.Mvc.Community.Tendering.Models
{

	/// <summary>
	/// Class that represents CustomValidatorName custom validator.
	/// </summary>
	[Serializable()]
	public partial class PublishedProcedureInterestedListItemModelValidator : Generated.PublishedProcedureInterestedListItemModelValidatorGenerated
	{

	}
}
