using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Tendering.Models;
using System;
using System.Linq.Expressions;
using System.Xml.Serialization;
namespace AlneDex.Mvc.Community.Tendering.Models
{
	/// <summary>
	/// Class that represents CustomClassName custom class.
	/// </summary>
	[Serializable()]
	public partial class PublishedProcedureInterestedListModel : Generated.PublishedProcedureInterestedListModelGenerated
	{
		/// <summary>Creates new inctance of <see cref = "PublishedProcedureInterestedListModel" />.</summary>
		public PublishedProcedureInterestedListModel()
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
	public partial class PublishedProcedureInterestedListModelValueNode : Generated.PublishedProcedureInterestedListModelValueNodeGenerated
	{
		///<summary>
		///Creates value node with null value
		///</summary>
		public PublishedProcedureInterestedListModelValueNode()
			: base()
		{ }

		///<summary>
		///Creates value node with specified value
		///</summary>
		///<param name="value">Value to be set</param>
		public PublishedProcedureInterestedListModelValueNode(PublishedProcedureInterestedListModel value)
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
	public partial class PublishedProcedureInterestedListModelCollection : Generated.PublishedProcedureInterestedListModelCollectionGenerated
	{}
}
namespace AlneDex.Mvc.Community.Tendering.Models
{

	/// <summary>
	/// Class that represents CustomValueNodeCollectionValueNodeName value node collection class 
	/// </summary>
	[Serializable()]
	public partial class PublishedProcedureInterestedListModelValueNodeCollectionValueNode : Generated.PublishedProcedureInterestedListModelValueNodeCollectionValueNodeGenerated
	{}
}
namespace AlneDex.Mvc.Community.Tendering.Models
{

	/// <summary>
	/// Class that represents CustomValidatorName custom validator.
	/// </summary>
	[Serializable()]
	public partial class PublishedProcedureInterestedListModelValidator : Generated.PublishedProcedureInterestedListModelValidatorGenerated
	{}
}
