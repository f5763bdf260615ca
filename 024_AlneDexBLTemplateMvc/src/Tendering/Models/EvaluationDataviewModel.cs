/*
 * A concrete subclass with no members of its own; it inherits its three long-keyed dictionaries
 * from the generated base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using Fenlalio.CommonLibrary.MvcLib;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
	[Serializable]
	public class EvaluationDataViewModel : EvaluationDataViewModelGenerated
	{
	}

}
