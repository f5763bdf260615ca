using System;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Common;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Mvc.Community.SupportData.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
	#region Manual Code for SelectBuyerCatalogModel

	/// <summary>
	/// Lists all available buyer catalogs
	/// </summary>
	[Serializable]
	public partial class SelectBuyerCatalogModel : SelectBuyerCatalogModelGenerated 
	{
        /// <summary>
        /// Both arguments are passed on unchanged; null means the base defaults of Select and
        /// Default apply.
        /// </summary>
        public SelectBuyerCatalogModel(SelectBuyerCatalogInitActionEnum? initAction, SelectBuyerCatalogPerspectiveEnum? initPerspective ):base( initAction, initPerspective )
		{
		}
		
	}
	#endregion // End of Manual Code for SelectBuyerCatalogModel

	#region Value node for SelectBuyerCatalogModel

	/// <summary>
	/// Holder for the strongly typed data model for SelectBuyerCatalogModel
	/// </summary>
	[Serializable]
	public partial class SelectBuyerCatalogModelValueNode : SelectBuyerCatalogModelValueNodeGenerated 
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public SelectBuyerCatalogModelValueNode() : base()
		{
		}
			/// <summary>
			/// Constructor with initial value
			/// </summary>
		public SelectBuyerCatalogModelValueNode(SelectBuyerCatalogModel value):base(value)
		{
		}
	}
	#endregion // End value node for the type SelectBuyerCatalogModel

	#region Strongly typed data model for a collection of SelectBuyerCatalogModel

	/// <summary>
	/// Holder for the strongly typed data model for the type collection SelectBuyerCatalogModel
	/// </summary>
	[Serializable]
	public partial class SelectBuyerCatalogModelCollection : SelectBuyerCatalogModelCollectionGenerated 
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public SelectBuyerCatalogModelCollection() : base()
		{
		}

	}
	#endregion // End - Strongly typed data model for a collection of SelectBuyerCatalogModel

	#region Value node for the type collection of SelectBuyerCatalogModel

	/// <summary>
	/// Value node for the type SelectBuyerCatalogModelValueNodeCollectionValueNode with holders
	/// </summary>
	[Serializable]
	public partial class SelectBuyerCatalogModelValueNodeCollectionValueNode : SelectBuyerCatalogModelValueNodeCollectionValueNodeGenerated
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public SelectBuyerCatalogModelValueNodeCollectionValueNode() : base()
		{
		}
	}
	#endregion // Value node for the type SelectBuyerCatalogModelCollection
}
