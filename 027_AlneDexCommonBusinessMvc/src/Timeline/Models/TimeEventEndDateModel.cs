/*
 * Concrete end-date model. Its only constructor forwards to TimeEventEndDateModelGenerated, which
 * builds the five date and time nodes and the validator, and Clone creates instances of this type.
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
	/// Time when the event ends. 
	/// </summary>
	[Serializable]
	public class TimeEventEndDateModel : TimeEventEndDateModelGenerated
	{

		#region Constructors

		public TimeEventEndDateModel() : base () { }

		#endregion
    }
}
