/*
 * Wraps a market search parameters model as a value node so it can sit in node trees and
 * collections. Both constructors pass straight to the base, one empty and one taking an initial
 * model.
 */
using System;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Administration.Models.Generated
{ 
    [Serializable()]
	public abstract partial class MarketsSearchQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<MarketsSearchQueryParametersModel>
	{
		#region Constructors
		
		public MarketsSearchQueryParametersModelValueNodeGenerated() : base() {}
		
		public MarketsSearchQueryParametersModelValueNodeGenerated(MarketsSearchQueryParametersModel value) : base(value) {}
		#endregion		
	}
}
