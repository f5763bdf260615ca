/*
 * Abstract generated base for a collection of GetSkinCodeByMarketIdQueryResultSetModel rows.
 * NodeBase closed over that row type supplies all behaviour, and
 * GetSkinCodeByMarketIdQueryResultSetModelCollection is its concrete subclass.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.CollectionNodes;
using Fenlalio.CommonLibrary.MvcLib.Models.Validation;
using AlneDex.Services.Community.Contracts.Models;
using Fenlalio.CommonLibrary.MvcLib.Resources;
namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
	/// <summary>
	/// This cloud not be ObjectModel, since it is a Collection Node.
	/// </summary>
	[Serializable]
	public abstract class GetSkinCodeByMarketIdQueryResultSetModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Administration.Models.GetSkinCodeByMarketIdQueryResultSetModel>
	{

		
		


		/// <summary>
		/// Protected, so instances come only from derived types such as the concrete collection,
		/// which adds the public constructor.
		/// </summary>
		protected GetSkinCodeByMarketIdQueryResultSetModelCollectionGenerated()
			:base()	
		{
		}
	}
}
