/*
 * Supplies the concrete classes for the start-date model, its value node, its collections and its
 * validator. Each one only passes construction to its generated base. The generated constructor
 * and Clone create the model and validator types by name.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Selectors;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.CommonBusiness.Mvc.Timeline.Models.Generated;

namespace AlneDex.CommonBusiness.Mvc.Timeline.Models
{
	[Serializable]	  	
	public class TimeEventStartDateModel : TimeEventStartDateModelGenerated
	{
		public TimeEventStartDateModel() : base()
		{
		}
	}

	[Serializable]
	public class TimeEventStartDateModelValueNode : TimeEventStartDateModelValueNodeGenerated
	{
		public TimeEventStartDateModelValueNode() : base()
		{

		}
		/// <summary>
		/// Passes the wrapped model straight to the generated base.
		/// </summary>
		public TimeEventStartDateModelValueNode(TimeEventStartDateModel value) : base(value)
		{

		}
	}
	
	[Serializable]
	public class TimeEventStartDateModelCollection : TimeEventStartDateModelCollectionGenerated
	{  
		public TimeEventStartDateModelCollection() : base()
		{
		}
	}	
	[Serializable]
	public class TimeEventStartDateModelValueNodeCollectionValueNode : TimeEventStartDateModelValueNodeCollectionValueNodeGenerated
	{
		public TimeEventStartDateModelValueNodeCollectionValueNode() : base()
		{
		}
	}

	[Serializable]
	public class TimeEventStartDateModelValidator : TimeEventStartDateModelValidatorGenerated
	{
		public TimeEventStartDateModelValidator() : base()
		{

		}
	}
}
