/*
 * Serializable collection of SupportDataAccessTypeValueNode items, each holding a nullable
 * SupportDataAccessTypeDataContract value, built on PrimitiveValueNodeCollectionBase with only a
 * public constructor added.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Attributes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Community.Contracts.SupportData;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Queries;
namespace AlneDex.Mvc.Community.SupportData.Models
{
    [Serializable]
    public class SupportDataAccessTypeValueNodeCollection : PrimitiveValueNodeCollectionBase<SupportDataAccessTypeValueNode, SupportDataAccessTypeDataContract?>
    {
    	public SupportDataAccessTypeValueNodeCollection() : base() { }
    }
}
