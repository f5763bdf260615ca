/*
 * Exposes the grid-related state of an abstract instance model as value-node properties, each one
 * returning and replacing its own backing field. Every property is virtual, with a public getter
 * and a protected setter, so callers can read the nodes but only this class or a derived model can
 * swap one.
 */
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
 

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    public abstract partial class BuyerWorkAreaSpecificAreaGridsModelGenerated : MVCInstanceModelBase
    {
		#region Properties
		
		/// <summary>
		/// Boolean node; derived models can override this property to change how it is read.
		/// </summary>
		public virtual BooleanValueNode AllowMultiplesInstances
        {
            get { return this._allowMultiplesInstances; }
            protected set { this._allowMultiplesInstances = value; }
        }

		/// <summary>
		/// Each sort-order property holds one grid's sort order as a string node, replaced only
		/// through its protected setter.
		/// </summary>
		public virtual StringValueNode RepliesListGridSortOrder
		{
		    get { return this._repliesListGridSortOrder; }
		    protected set { this._repliesListGridSortOrder = value; }
		}

		public virtual StringValueNode AwardGridSortOrder
		{
		    get { return this._awardGridSortOrder; }
		    protected set { this._awardGridSortOrder = value; }
		}

		public virtual StringValueNode ContractGridSortOrder
		{
		    get { return this._contractGridSortOrder; }
		    protected set { this._contractGridSortOrder = value; }
		}

		public virtual StringValueNode ComparativeAnalysisGridSortOrder
		{
		    get { return this._comparativeAnalysisGridSortOrder; }
		    protected set { this._comparativeAnalysisGridSortOrder = value; }
		}

		public virtual StringValueNode NegotiationRequestsGridSortOrder
		{
		    get { return this._negotiationRequestsGridSortOrder; }
		    protected set { this._negotiationRequestsGridSortOrder = value; }
		}

		public virtual StringValueNode EvaluationSheetListGridSortOrder
		{
		    get { return this._evaluationSheetListGridSortOrder; }
		    protected set { this._evaluationSheetListGridSortOrder = value; }
		}

		/// <summary>
		/// String node holding a key; it sits beside the sort orders but is not one of them.
		/// </summary>
		public virtual StringValueNode WidgetAuctionModelKey
		{
		    get { return this._widgetAuctionModelKey; }
		    protected set { this._widgetAuctionModelKey = value; }
		}

		#endregion
    }
}
