/*
 * Defines a collection of UserTypeValueNode items whose primitive element type is nullable
 * UserTypeDataContract. All storage and behavior come from PrimitiveValueNodeCollectionBase.
 */
using System;
using Fenlalio.CommonLibrary.Common.Extensions;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using AlneDex.Services.Community.Contracts.Users;

namespace AlneDex.Mvc.Community.Users.Models
{
    /// <summary>
    /// UserType
    /// </summary>
	[Serializable]
	public partial class UserTypeValueNodeCollection : PrimitiveValueNodeCollectionBase<UserTypeValueNode, UserTypeDataContract?>
	{
		/// <summary>
		/// A parameterless constructor with no setup of its own.
		/// </summary>
		public UserTypeValueNodeCollection() : base () { }        		
	}
}
