/*
 * Concrete tree node typed over SkinManagementModel; all of its behaviour comes from
 * NodeBase<SkinManagementModel> through the generated base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using System.ServiceModel.Channels;
using AlneDex.Mvc.Community.Administration.Models.Generated;
using AlneDex.Mvc.Community.Administration.Models;


namespace AlneDex.Mvc.Community.Administration.Models
{
	/// <summary>
	/// Model class for SkinManagementModelCollection
	/// </summary>
	[Serializable]
	public class SkinManagementModelCollection : SkinManagementModelCollectionGenerated
	{
		/// <summary>
		/// Forwards to the protected generated constructor, which has an empty body.
		/// </summary>
		public SkinManagementModelCollection() : base() {}			
	}
}
