/*
 * Builds view elements for a negotiation request editing screen: two numeric boxes created per row
 * of the rounds grid, and a container div for the round buttons. Each box is bound to one field of
 * the row's round model and takes its limits from that field, falling back to 0 and 999. It
 * accepts whole non-negative numbers only. When the row has a value and the field is enabled, the
 * model field gets a node identifier named like the box. The div is built once, holds the
 * add-round and remove-rounds buttons, shows only while the request state is "InEdition" or
 * "Draft", and is registered as a view element instance.
 */
using System;
using System.Web;

using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;

using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Style;


using System.ServiceModel;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Base class for Generated ASP.Net MVC Controllers for Document Type 'NegotiationRequestEdit'.
    /// </summary>
    public abstract partial class NegotiationRequestEditControllerGenerated : ProcedureDocumentControllerBase< NegotiationRequestEditModel>
    {
		/// <summary>
        /// Handler to create the element nbxMaximumNumberOfRoundExtensionsGen for items in grdRounds.
        /// </summary>
        /// <param name='maximumNumberOfRoundExtensionsColColumn'> The element bound to the column where the element resides.  </param>
		/// <param name='item'> The instance of RoundModelValueNode on which the element is to be bound.  </param>
		/// <param name='rowIdxRoundsGrid'> The instance of Int32 on which the element is to be bound.  </param>
        public virtual MvcViewNumericBox InitializeMaximumNumberOfRoundExtensionsGenElement(MVCViewElement maximumNumberOfRoundExtensionsColColumn, AlneDex.Mvc.Marketplace.Eauctions.Models.RoundModelValueNode item, System.Int32 rowIdxRoundsGrid)
		{
			// One empty wrapper instance is shared by HelpText and Title.
			StringValueWrapper standardText = new StringValueWrapper("") ;
			// Id and Name both append the grid row index, so row 3 yields
			// "nbxMaximumNumberOfRoundExtensionsGen_3" and each row's box is distinct.
			MvcViewNumericBox _acceptanceCriteriaNumberOfRoundExtensionsBox = new MvcViewNumericBox("BusinessLine.Tendering.NegotiationRequestEdit.nbxMaximumNumberOfRoundExtensionsGen@"
			)
			{
					Controller = this
					, Id = String.Format("nbxMaximumNumberOfRoundExtensionsGen_{0}", rowIdxRoundsGrid)
					, Name = String.Format("nbxMaximumNumberOfRoundExtensionsGen_{0}", rowIdxRoundsGrid)
					, ValueNode = () => item.Value.MaximumNumberOfRoundExtensions
					, ParentElement =  maximumNumberOfRoundExtensionsColColumn 
					, HelpText = standardText 
					, Title = standardText 
			}; 
			// Integer masking together with AllowNegativeValues set to false below limits input to
			// whole numbers from zero upward.
			_acceptanceCriteriaNumberOfRoundExtensionsBox.MaskType = Fenlalio.CommonLibrary.Common.NumberDataMask.Integer; 
			// Value is read from item.Value here, while item.HasValue is checked only in the node
			// identifier step below.
			_acceptanceCriteriaNumberOfRoundExtensionsBox.Value = item.Value.MaximumNumberOfRoundExtensions; 
			// Each link is null-checked in turn, so a missing field, a missing MinValue wrapper or
			// an empty wrapper all lead to the default.
			if (item.Value.MaximumNumberOfRoundExtensions != null && item.Value.MaximumNumberOfRoundExtensions.MinValue != null && item.Value.MaximumNumberOfRoundExtensions.MinValue.HasValue) {
				_acceptanceCriteriaNumberOfRoundExtensionsBox.MinValue = item.Value.MaximumNumberOfRoundExtensions.MinValue; 
			} else { 
				// With no model minimum the lower bound is 0; a model MinValue of 2 would give a
				// range starting at 2 instead.
				_acceptanceCriteriaNumberOfRoundExtensionsBox.MinValue = new LongValueWrapper(0L); 
			} 
			if (item.Value.MaximumNumberOfRoundExtensions != null && item.Value.MaximumNumberOfRoundExtensions.MaxValue != null && item.Value.MaximumNumberOfRoundExtensions.MaxValue.HasValue) {
				_acceptanceCriteriaNumberOfRoundExtensionsBox.MaxValue = item.Value.MaximumNumberOfRoundExtensions.MaxValue; 
			} else { 
				// With no model maximum the upper bound is 999, so a field without limits accepts
				// 0 to 999.
				_acceptanceCriteriaNumberOfRoundExtensionsBox.MaxValue = new LongValueWrapper(999L); 
			} 
			_acceptanceCriteriaNumberOfRoundExtensionsBox.AllowNegativeValues = new BooleanValueWrapper(false); 


			// The node identifier is set only for rows that hold a value and whose field is
			// enabled; other rows leave the field's NodeId untouched.
			if (item.HasValue &&
				item.Value.MaximumNumberOfRoundExtensions != null &&
				item.Value.MaximumNumberOfRoundExtensions.IsEnabled) {
				MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(item.Value.MaximumNumberOfRoundExtensions); 
				// The identifier's name uses the same row-indexed string as the box's Id and Name,
				// tying the model node to this row's element.
				nodeId.Name = String.Format("nbxMaximumNumberOfRoundExtensionsGen_{0}", rowIdxRoundsGrid); 
				item.Value.MaximumNumberOfRoundExtensions.NodeId = nodeId; 
			}

			
			// The returned box is not stored in a field or registered here, so the caller must
			// place it in the column.
			return _acceptanceCriteriaNumberOfRoundExtensionsBox;
		}

		/// <summary>
        /// Handler to create the element nbxPeriodForRoundExtensionActivatGen for items in grdRounds.
        /// </summary>
        /// <param name='periodForRoundExtensionActivationColColumn'> The element bound to the column where the element resides.  </param>
		/// <param name='item'> The instance of RoundModelValueNode on which the element is to be bound.  </param>
		/// <param name='rowIdxRoundsGrid'> The instance of Int32 on which the element is to be bound.  </param>
        public virtual MvcViewNumericBox InitializePeriodForRoundExtensionActivatGenElement(MVCViewElement periodForRoundExtensionActivationColColumn, AlneDex.Mvc.Marketplace.Eauctions.Models.RoundModelValueNode item, System.Int32 rowIdxRoundsGrid)
		{
			// Same pattern as the maximum-extensions box, here for the activation period field.
			StringValueWrapper standardText = new StringValueWrapper("") ;
			MvcViewNumericBox _acceptanceCriteriaPeriodForRoundExtensionActivationBox = new MvcViewNumericBox("BusinessLine.Tendering.NegotiationRequestEdit.nbxPeriodForRoundExtensionActivatGen@"
			)
			{
					Controller = this
					, Id = String.Format("nbxPeriodForRoundExtensionActivatGen_{0}", rowIdxRoundsGrid)
					, Name = String.Format("nbxPeriodForRoundExtensionActivatGen_{0}", rowIdxRoundsGrid)
					, ValueNode = () => item.Value.PeriodForRoundExtensionActivation
					, ParentElement =  periodForRoundExtensionActivationColColumn 
					, HelpText = standardText 
					, Title = standardText 
			}; 
			_acceptanceCriteriaPeriodForRoundExtensionActivationBox.MaskType = Fenlalio.CommonLibrary.Common.NumberDataMask.Integer; 
			_acceptanceCriteriaPeriodForRoundExtensionActivationBox.Value = item.Value.PeriodForRoundExtensionActivation; 
			// A MinValue or MaxValue on the model field overrides the defaults only when it exists
			// and holds a value.
			if (item.Value.PeriodForRoundExtensionActivation != null && item.Value.PeriodForRoundExtensionActivation.MinValue != null && item.Value.PeriodForRoundExtensionActivation.MinValue.HasValue) {
				_acceptanceCriteriaPeriodForRoundExtensionActivationBox.MinValue = item.Value.PeriodForRoundExtensionActivation.MinValue; 
			} else { 
				// The default range is again 0 to 999.
				_acceptanceCriteriaPeriodForRoundExtensionActivationBox.MinValue = new LongValueWrapper(0L); 
			} 
			if (item.Value.PeriodForRoundExtensionActivation != null && item.Value.PeriodForRoundExtensionActivation.MaxValue != null && item.Value.PeriodForRoundExtensionActivation.MaxValue.HasValue) {
				_acceptanceCriteriaPeriodForRoundExtensionActivationBox.MaxValue = item.Value.PeriodForRoundExtensionActivation.MaxValue; 
			} else { 
				_acceptanceCriteriaPeriodForRoundExtensionActivationBox.MaxValue = new LongValueWrapper(999L); 
			} 
			_acceptanceCriteriaPeriodForRoundExtensionActivationBox.AllowNegativeValues = new BooleanValueWrapper(false); 


			// Without this guard a disabled or absent field would receive a node identifier; the
			// box is still returned either way.
			if (item.HasValue &&
				item.Value.PeriodForRoundExtensionActivation != null &&
				item.Value.PeriodForRoundExtensionActivation.IsEnabled) {
				MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(item.Value.PeriodForRoundExtensionActivation); 
				nodeId.Name = String.Format("nbxPeriodForRoundExtensionActivatGen_{0}", rowIdxRoundsGrid); 
				item.Value.PeriodForRoundExtensionActivation.NodeId = nodeId; 
			}

			
			return _acceptanceCriteriaPeriodForRoundExtensionActivationBox;
		}


		/// <summary>
        /// Handler to create the element 'divAuctionAddRoundDiv'.
        /// </summary>
        public virtual void InitializeAuctionAddRoundDivElement()
		{
			// The null check makes the method idempotent: later calls keep the existing div and do
			// not add children or register it again.
			if (_divAuctionAddRoundDiv == null) {
				// The visibility lambda reads the request state when the wrapper is evaluated, so
				// the div shows or hides as the state changes between "InEdition", "Draft" and
				// other values.
				_divAuctionAddRoundDiv = new MVCViewDiv(null) {
					  Controller = this
					, Id = "divAuctionAddRoundDiv"
					, CssClass = "FenlalioButtonLine"
					, IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(Model.CurrentNegotiationRequest.Value.State.Value, "InEdition") || object.Equals(Model.CurrentNegotiationRequest.Value.State.Value, "Draft"))
					, ParentElement =  _trRoundsGridRowTdRoundsFieldCell 
				};
				// The collection is created before any child is added, so the Add calls below have
				// a target.
				_divAuctionAddRoundDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				//
				// Child element 'btnAuctionAddRoundButton'
				//
				InitializeAuctionAddRoundButtonElement();
				// The initializer call just before this line must run first so that
				// _btnAuctionAddRoundButton is set when it is added.
				_divAuctionAddRoundDiv.ChildElements.Add(_btnAuctionAddRoundButton);

				//
				// Child element 'btnRemoveRoundsButton'
				//
				InitializeRemoveRoundsButtonElement();
				// Children keep the order in which they are added, with the add button before the
				// remove button.
				_divAuctionAddRoundDiv.ChildElements.Add(_btnRemoveRoundsButton);

				// Registration happens only on first creation, under the key "AuctionAddRoundDiv".
				AddViewElementInstance("AuctionAddRoundDiv", _divAuctionAddRoundDiv);
			}

		}
    }
}
