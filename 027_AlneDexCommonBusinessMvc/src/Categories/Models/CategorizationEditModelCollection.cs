/*
 * Concrete collection of categorization edit models that adds nothing to its generated base, which
 * derives from NodeBase over CategorizationEditModel.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.ReferenceData.Mvc;
using AlneDex.CommonBusiness.Mvc.Categories.Models.Generated;

namespace AlneDex.CommonBusiness.Mvc.Categories.Models
{
	/// <summary>
	/// The attribute is not inherited, so each subclass declares its own.
	/// </summary>
	[Serializable]
    public class CategorizationEditModelCollection : CategorizationEditModelCollectionGenerated
    {
    }
}
