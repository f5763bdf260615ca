/*
 * Carries a mapping from long keys to string values for a bill of quantities line; the concrete
 * class only derives from the abstract base that declares it.
 */
#region Usings
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
#endregion

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
	/// <summary>
	/// SEMI-AUTO GENERATED
	/// </summary>
	[Serializable]
	public class BillOfQuantitiesLineValuesViewModel : Generated.BillOfQuantitiesLineValuesViewModelGenerated
	{
		public BillOfQuantitiesLineValuesViewModel()
		{
		}
	}
}

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
	/// <summary>
	/// BLTEMPLATE GENERATED - can only be updated via regeneration in Zion Management environment
	/// </summary>
	[Serializable]
	public abstract class BillOfQuantitiesLineValuesViewModelGenerated : MVCViewModelBase
	{
		/// <summary>
		/// The constructor does not create the dictionary, so it is null until assigned, and the
		/// setter stores the caller's reference rather than a copy.
		/// </summary>
		private Dictionary<long, string> _valuesDictionary;

		public Dictionary<long, string> ValuesDictionary
		{
			get
			{
				return _valuesDictionary;
			}
			set
			{
				_valuesDictionary = value;
			}
		}

		protected BillOfQuantitiesLineValuesViewModelGenerated()
		{
		}
	}
}
