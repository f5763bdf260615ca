/*
 * Serializable collection of CompanySizeTypeValueNode items whose values are nullable
 * CompanySizeTypeDataContract, with all behaviour from PrimitiveValueNodeCollectionBase.
 */
using System;
using System.Reflection.Extensions;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using AlneDex.Services.Community.Contracts.Companies;

namespace AlneDex.Mvc.Community.Companies.Models
{
    [Serializable]
	public class CompanySizeTypeValueNodeCollection : PrimitiveValueNodeCollectionBase<CompanySizeTypeValueNode, CompanySizeTypeDataContract?>
    {
		public CompanySizeTypeValueNodeCollection():base()
		{
		}
    }
}
