/*
 * Carries one optional selection flag for a bill of quantities line in a view model; the concrete
 * class only derives from the abstract base that declares it.
 */
#region Usings
using System;
using System.ComponentModel.DataAnnotations;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
#endregion

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
	/// <summary>
	/// SEMI-AUTO GENERATED
	/// </summary>
	[Serializable]
	public class BillOfQuantitiesLineAttributesViewModel : Generated.BillOfQuantitiesLineAttributesViewModelGenerated
	{
		public BillOfQuantitiesLineAttributesViewModel()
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
	public abstract class BillOfQuantitiesLineAttributesViewModelGenerated : MVCViewModelBase
	{
		/// <summary>
		/// Being nullable, the flag has three states, so null, meaning never set, stays distinct
		/// from false.
		/// </summary>
		private bool? _isSelected;

		public bool? IsSelected
		{
			get
			{
				return _isSelected;
			}
			set
			{
				_isSelected = value;
			}
		}

		/// <summary>
		/// Is protected, so instances come only from the concrete view model.
		/// </summary>
		protected BillOfQuantitiesLineAttributesViewModelGenerated()
		{
		}
	}
}
