/*
 * Declares the abstract generated base for a collection of
 * GetPortalByMarketplaceConfigurationCodeQueryResultSetModel rows. It adds no members of its own,
 * so every collection behaviour comes from NodeBase closed over that row type. The concrete
 * GetPortalByMarketplaceConfigurationCodeQueryResultSetModelCollection derives from it.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ObjectNodes;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using AlneDex.Services.Community.Contracts.Models;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.CollectionNodes;
namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
	/// <summary>
	/// This cloud not be ObjectModel, since it is a Collection Node.
	/// </summary>
	[Serializable]
	public abstract class GetPortalByMarketplaceConfigurationCodeQueryResultSetModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Administration.Models.GetPortalByMarketplaceConfigurationCodeQueryResultSetModel>
	{

		
		


		/// <summary>
		/// Protected, so only derived classes can create it; the concrete collection supplies the
		/// public constructor.
		/// </summary>
		protected GetPortalByMarketplaceConfigurationCodeQueryResultSetModelCollectionGenerated()
			:base()	
		{
		}
	}
}
