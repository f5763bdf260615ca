using AlneDex.CommonBusiness.Mvc.Events.Models.Generated;
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
	[Serializable]
	public partial class RecipientOwnerModel : RecipientOwnerModelGenerated
	{
	}
}
