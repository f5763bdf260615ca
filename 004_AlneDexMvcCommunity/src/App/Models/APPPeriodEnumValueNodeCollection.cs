/*
 * Declares a serializable collection of APPPeriodEnumValueNode items, each holding an optional
 * APPPeriodEnumDataContract value, built on a primitive value node collection base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.AbstractClasses;
using AlneDex.Services.Community.Contracts.App;

namespace AlneDex.Mvc.Community.App.Models
{
	[Serializable]
	public class APPPeriodEnumValueNodeCollection : Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.PrimitiveValueNodeCollectionBase<APPPeriodEnumValueNode, APPPeriodEnumDataContract?>
	{

		public APPPeriodEnumValueNodeCollection()
		{
		}

	}

}
