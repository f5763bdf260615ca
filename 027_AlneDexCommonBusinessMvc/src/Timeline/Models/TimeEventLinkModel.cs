/*
 * Concrete link model. Its constructor forwards to TimeEventLinkModelGenerated, which creates the
 * three link nodes and the validator, and Clone returns instances of this type.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Descriptors;
using AlneDex.CommonBusiness.Mvc.Timeline.Models.Generated;

namespace AlneDex.CommonBusiness.Mvc.Timeline.Models
{
	/// <summary>
	/// Used for containing link to external data 
	/// </summary>
	[Serializable]
	public class TimeEventLinkModel : TimeEventLinkModelGenerated
	{

		#region Constructors

		public TimeEventLinkModel() : base () { }

		#endregion
    }
}
