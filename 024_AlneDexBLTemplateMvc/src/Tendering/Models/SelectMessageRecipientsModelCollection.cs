/*
 * Declares the concrete collection class for SelectMessageRecipientsModel, adding only a public
 * parameterless constructor to its generated base.
 */
using System.Diagnostics.CodeAnalysis;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Server;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Common.Localization;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
	[Serializable]
	public class SelectMessageRecipientsModelCollection : Generated.SelectMessageRecipientsModelCollectionGenerated
	{
		/// <summary>
		/// Does nothing itself; construction relies on the base classes' parameterless
		/// constructors.
		/// </summary>
		public SelectMessageRecipientsModelCollection() 
		{
		}
	}
}
