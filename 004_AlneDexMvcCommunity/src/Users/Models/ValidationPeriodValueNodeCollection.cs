/*
 * Defines a collection of ValidationPeriodValueNode items whose primitive element type is nullable
 * ValidationPeriodDataContract. All behavior is inherited from PrimitiveValueNodeCollectionBase.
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
    /// ValidationPeriod
    /// </summary>
	[Serializable]
	public partial class ValidationPeriodValueNodeCollection : PrimitiveValueNodeCollectionBase<ValidationPeriodValueNode, ValidationPeriodDataContract?>
	{
		/// <summary>
		/// A parameterless constructor that adds nothing to the base setup.
		/// </summary>
		public ValidationPeriodValueNodeCollection() : base () { }        		
	}
}
