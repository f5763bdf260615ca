/*
 * Concrete include model creator for the negotiation-free comparative maps block of the buyer work
 * area. It adds nothing to its generated base, so all loading of the included grids controller and
 * its model comes from the base class, and any override placed here replaces that behaviour.
 */
using Newtonsoft.Json;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.CommonBusiness;
using AlneDex.Services.CommonBusiness.Contracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Expressions;
using Fenlalio.CommonLibrary.Contracts;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.EntitiesBase;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Created by controller generator
	/// </summary>
	public class BuyerWorkAreaComparativeMapsBlockIncModelCreator : BuyerWorkAreaComparativeMapsBlockIncModelCreatorGenerated
	{
		#region Constructor
					
		/// <summary>
		/// Hands the parent model, item and item index straight to the base, which stores them for
		/// LoadModel to use.
		/// </summary>
		public BuyerWorkAreaComparativeMapsBlockIncModelCreator(BuyerWorkAreaModel parentModel, StepMetaDataRegionModelValueNode item, int itemIndex) : base(parentModel, item, itemIndex)
		{
		}
		#endregion
	}
}
