/*
 * Declares an empty serializable abstract base that keeps SupportDataSearchQueryParametersModel
 * items as child nodes of a NodeBase tree.
 */
using System;
using System.Web;
using System.Web.Security;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;


namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
	[Serializable]
	  public abstract class SupportDataSearchQueryParametersModelCollectionGenerated : NodeBase<SupportDataSearchQueryParametersModel>
    {
	}
}
