/*
 * Collection value node of CategorizationEditModelValueNode items over CategorizationEditModel
 * values, adding nothing to its generated base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.CommonBusiness.Mvc.Categories.Models.Generated;

namespace AlneDex.CommonBusiness.Mvc.Categories.Models
{
	[Serializable]
	public class CategorizationEditModelValueNodeCollectionValueNode : CategorizationEditModelValueNodeCollectionValueNodeGenerated
	{
	}
}
