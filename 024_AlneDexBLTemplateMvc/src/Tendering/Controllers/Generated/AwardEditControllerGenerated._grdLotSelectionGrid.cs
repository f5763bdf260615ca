/*
 * Supplies the view elements and view rules for the award edit screen. Fields hold the lot grid,
 * the award type select, the registration radio group and three included widgets. The
 * Get…Controller accessors first make sure an include element exists, then load its model if no
 * controller is attached yet, and finally return the included controller. The row and option
 * builders read Model to create per-item elements. The private getters compute visibility,
 * enabled, disabled and source values from Model.CurrentAward, and most of them are constant true
 * or false.
 */
#pragma warning disable 1591

using System.Linq;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	
	
	/// <summary>
	/// This partial class contains the view elements definitions for the AlneDex.BLTemplate.Mvc.Tendering.Controllers.AwardEditController&lt;TModel>, AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditModel> ,
	/// as defined in the according view model AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditModel.
	/// This class should be extended by a partial class with the same name and namespace, in which the non-generated code should reside. 
	/// This will ensure that when the code is re-generated, all the non-generated code is preserved.
	/// </summary>
	public abstract partial class AwardEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditModel>
	{
		#region View elements
		
		/// <summary>
		/// Lot selection grid; each row built by InitializeGrdLotSelectionGridRow copies this
		/// grid's IsVisible, so the field must be set before rows are built.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid _grdLotSelectionGrid;

		/// <summary>
		/// Stays null until GetIdentifiersSummaryWidgetController or the matching Initialize method
		/// sets it up.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude<IdentifiersSummaryWidgetController, AlneDex.BLTemplate.Mvc.Tendering.Models.IdentifiersSummaryWidgetModel, AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditModel> _incIdentifiersSummaryWidget;

		/// <summary>
		/// Award type select; GetSelAwardTypeSelectedValue hands back this field as the
		/// selected-value element.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect _selAwardType;

		/// <summary>
		/// Radio group returned by GetRdbgCompanyRegisteredInSIIFValueSelectedValue; its source
		/// node is Model.CompanyRegisterInSIIF.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup _rdbgCompanyRegisteredInSIIFValue;


		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude<ComparativeEvaluationGridController, AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeEvaluationGridModel, AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditModel> _incComparativeEvaluationTree;

		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude<ComparativeAnalysisEditController, AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeAnalysisEditModel, AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditModel> _divMapResumeContainerIncMapResume;
		#endregion
		
		#region Controller actions
				
		#endregion
		
		#region Blocked elements
		
		
		#endregion
		
		#region Validation rules		
		
		#endregion

		#region Additional / unhandled view elements
		
		#endregion
		
		#region Models
		#endregion
		
		#region Controllers
		
		/// <summary>
		/// Works in two guarded steps, creating the include element if the field is null and then
		/// loading its model only while IncludedController is null, so later calls return the
		/// attached controller without loading again.
		/// </summary>
		protected IdentifiersSummaryWidgetController GetIdentifiersSummaryWidgetController()
		{
			if (_incIdentifiersSummaryWidget == null)
			{
				this.InitializeIdentifiersSummaryWidgetElement();
			}
			
            // The return reads IncludedController straight after LoadModel, so the controller is
            // expected to be present once the model has been loaded through the include's
            // ModelCreator.
            if (_incIdentifiersSummaryWidget.IncludedController == null)
            {
                _incIdentifiersSummaryWidget.ModelCreator.LoadModel(_incIdentifiersSummaryWidget);
            }
		    return _incIdentifiersSummaryWidget.IncludedController;
		}
		
		/// <summary>
		/// Same lazy create-then-load sequence as the summary widget accessor, applied to the
		/// comparative evaluation include.
		/// </summary>
		protected ComparativeEvaluationGridController GetComparativeEvaluationTreeController()
		{
			if (_incComparativeEvaluationTree == null)
			{
				this.InitializeComparativeEvaluationTreeElement();
			}
			
            if (_incComparativeEvaluationTree.IncludedController == null)
            {
                _incComparativeEvaluationTree.ModelCreator.LoadModel(_incComparativeEvaluationTree);
            }
		    return _incComparativeEvaluationTree.IncludedController;
		}
		
		/// <summary>
		/// Same lazy sequence for the map resume include, whose element is set up by
		/// InitializeMapResumeContainerMapResumeElement.
		/// </summary>
		protected ComparativeAnalysisEditController GetMapResumeController()
		{
			if (_divMapResumeContainerIncMapResume == null)
			{
				this.InitializeMapResumeContainerMapResumeElement();
			}
			
            if (_divMapResumeContainerIncMapResume.IncludedController == null)
            {
                _divMapResumeContainerIncMapResume.ModelCreator.LoadModel(_divMapResumeContainerIncMapResume);
            }
		    return _divMapResumeContainerIncMapResume.IncludedController;
		}
		#endregion
        /// <summary>
        /// Initialize lotSelectionGrid
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow InitializeGrdLotSelectionGridRow(int rowIdxLotSelectionGrid, AlneDex.Mvc.Marketplace.Tendering.Models.LotModelValueNode item)
        {
            // Builds one grid row for a lot at the given index, and the row inherits the grid's
            // visibility so hiding the grid hides every row.
            var gridRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow(_grdLotSelectionGrid, rowIdxLotSelectionGrid, null)
            {
                IsVisible = _grdLotSelectionGrid.IsVisible,
            };
            // The row and each element added below are attached to this controller before being
            // placed in their column.
            gridRow.Controller = this;
            var gridColumn1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(gridRow, null)
            {
                Id = "grdLotSelectionGrid_tdCheck",
                HeaderId = "grdLotSelectionGrid_thCheck",
                CssClass = "GridSelectionCell",
            };
            gridRow.Columns.Add(gridColumn1);
            // The Id carries the row index so each checkbox is unique, for example row 3 gives
            // grdLotSelectionGrid_chkCheck_3, while Name is shared by all rows. It starts checked
            // only when SelectedLotIdentifiers has a value and one of its entries equals this
            // lot's identifier, so with no selection every box is unchecked.
            var chkCheck = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox(null)
            {
                Id = string.Format("grdLotSelectionGrid_chkCheck_{0}", rowIdxLotSelectionGrid),
                IsVisible = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE,
                Name = "grdLotSelectionGrid_chkCheck",
                HasSelectAll = true,
                IsChecked = Model.SelectedLotIdentifiers.HasValue && Model.SelectedLotIdentifiers.Value.Any(obj => obj.Value.Equals(item.Value.Identifier.Value)),
            };
            chkCheck.Controller = this;
            gridColumn1.Elements.Add(chkCheck);
            // This hidden field sits beside the checkbox and stores the lot identifier; its Id
            // also carries the row index, for example row 0 gives
            // grdLotSelectionGrid_tdCheck_0_chkCheck_hdfRowValue.
            var grdLotSelectionGrid_hdfRowValue = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHidden(null)
            {
                Id = string.Format("grdLotSelectionGrid_tdCheck_{0}_chkCheck_hdfRowValue", rowIdxLotSelectionGrid),
                Name = "grdLotSelectionGrid_hdfRowValue",
                Value = item.Value.Identifier,
            };
            grdLotSelectionGrid_hdfRowValue.Controller = this;
            gridColumn1.Elements.Add(grdLotSelectionGrid_hdfRowValue);
            // The name, description and number columns take 30, 50 and 15 percent of the width,
            // and the selection column is given no width.
            var gridColumnLotName = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(gridRow, null)
            {
                Id = "grdLotSelectionGridtd_thLotNameCol",
                HeaderId = "grdLotSelectionGrid_thLotNameCol",
                Width = new System.Web.UI.WebControls.Unit("30%"),
            };
            gridRow.Columns.Add(gridColumnLotName);
            // The name column holds two elements, the lot name and the replied element, and both
            // are built from the same column, lot item and row index.
            var lotName = this.InitializeLotNameColP2GenLotNameElement(gridColumnLotName, item, rowIdxLotSelectionGrid);
            gridColumnLotName.Elements.Add(lotName);
            var lotNameRe = this.InitializeLotNameColP2GenLotRepliedElement(gridColumnLotName, item, rowIdxLotSelectionGrid);
            gridColumnLotName.Elements.Add(lotNameRe);
            var gridColumnLotDescription = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(gridRow, null)
            {
                Id = "grdLotSelectionGridtd_thLotDescriptionCol",
                HeaderId = "grdLotSelectionGrid_thLotDescriptionCol",
                Width = new System.Web.UI.WebControls.Unit("50%"),
            };
            gridRow.Columns.Add(gridColumnLotDescription);
            var lotDescription = this.InitializeLotDescriptionColP2GenLotDescriptionElement(gridColumnLotDescription, item, rowIdxLotSelectionGrid);
            gridColumnLotDescription.Elements.Add(lotDescription);
            var gridColumnLotNumber = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(gridRow, null)
            {
                Id = "grdLotSelectionGridtd_thLotNumberCol",
                HeaderId = "grdLotSelectionGrid_thLotNumberCol",
                Width = new System.Web.UI.WebControls.Unit("15%"),
            };
            gridRow.Columns.Add(gridColumnLotNumber);
            var lotNumber = this.InitializeLotNumberColP2GenLotNumberElement(gridColumnLotNumber, item, rowIdxLotSelectionGrid);
            gridColumnLotNumber.Elements.Add(lotNumber);
            return gridRow;
        }
        /// <summary>
        /// Initialize selAwardType
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption InitializeSelAwardTypeOption(AlneDex.Mvc.Marketplace.Tendering.Models.AwardTypeValueNode itemAwardType)
        {
            // The option key is the prefix plus the award type's string form. Text shows that
            // string, while Value posts the enum cast to int, so a type whose value is 20 posts
            // "20". It is selected only when the current award's AwardType has a value equal to
            // this item.
            return new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption("Marketplace.Tendering.AwardType." + itemAwardType.Value.ToString())
            {
                Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(itemAwardType.Value.ToString()),
                Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(((int)itemAwardType.Value.Value).ToString()),
                Selected = Model.CurrentAward.Value.AwardType.HasValue && Model.CurrentAward.Value.AwardType.Value.Equals(itemAwardType.Value),
            };
        }
        #region Private methods
        private bool GetLDAwardPreliminaryReportVisible()
        {
            return true;
        }
        private System.Nullable<bool> GetIsAwardAutomatic()
        {
            // True only when CreatedFromComparativeMap is true and
            // ComparativeAnalysisUniqueIdentifier is both non-null and has a value; because of
            // short-circuiting, the identifier is checked only once the flag is true.
            return this.Model.CurrentAward.Value.CreatedFromComparativeMap.Value.Equals(true) && this.Model.CurrentAward.Value.ComparativeAnalysisUniqueIdentifier != null && this.Model.CurrentAward.Value.ComparativeAnalysisUniqueIdentifier.HasValue;
        }
        private bool GetIsAwardAutomaticVisible()
        {
            return true;
        }
        private System.Nullable<bool> GetIsAwardAutomaticDisabled()
        {
            // Disabled when the award was not created from the comparative map and an evaluation
            // sheet identifier is present. An award built from the map is therefore never disabled
            // here.
            return this.Model.CurrentAward.Value.CreatedFromComparativeMap.Value.Equals(false) && this.Model.CurrentAward.Value.EvaluationSheetUniqueIdentifier != null && this.Model.CurrentAward.Value.EvaluationSheetUniqueIdentifier.HasValue;
        }
        private bool GetGrdLotSelectionGridVisible()
        {
            return true;
        }
        /// <summary>
        /// Exposes the current award's AwardType node as the data source for the select.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.INode GetAwardTypeSource()
        {
            return Model.CurrentAward.Value.AwardType;
        }
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetSelAwardTypeSelectedValue()
        {
            return _selAwardType;
        }
        /// <summary>
        /// Exposes the current request's Reference node as a source.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.INode GetCurrentRequestReferenceSource()
        {
            return Model.CurrentRequest.Value.Reference;
        }
        private bool GetRdbgCompanyRegisteredInSIIFValueVisible()
        {
            return true;
        }
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.INode GetRdbgCompanyRegisteredInSIIFValueSource()
        {
            return Model.CompanyRegisterInSIIF;
        }
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetRdbgCompanyRegisteredInSIIFValueSelectedValue()
        {
            return _rdbgCompanyRegisteredInSIIFValue;
        }
        private System.Nullable<bool> GetRdbgCompanyRegisteredInSIIFValueDisabled()
        {
            // Disabled when the award type equals 20 and the award has no current awarded
            // suppliers; Count() walks the supplier sequence to test this.
            return Model.CurrentAward.Value.AwardType.Value.Equals((AlneDex.Services.Marketplace.Contracts.Tendering.AwardTypeDataContract)20) && !(Model.CurrentAwardedSuppliers.Value.Count() > 0);
        }
        private System.Nullable<bool> GetRdbgCompanyRegisteredInSIIFValueEnabled()
        {
            // Enabled only when BaseState is none of 5, 10, 20 or 60, the award type equals 20 and
            // there are no awarded suppliers. For example, state 30 with type 20 and an empty
            // supplier list gives true, while the same award with one supplier gives false.
            return !Model.CurrentAward.Value.BaseState.Value.Equals((AlneDex.Services.Marketplace.Contracts.Tendering.AwardStateDataContract)20) && !Model.CurrentAward.Value.BaseState.Value.Equals((AlneDex.Services.Marketplace.Contracts.Tendering.AwardStateDataContract)60) && !Model.CurrentAward.Value.BaseState.Value.Equals((AlneDex.Services.Marketplace.Contracts.Tendering.AwardStateDataContract)10) && !Model.CurrentAward.Value.BaseState.Value.Equals((AlneDex.Services.Marketplace.Contracts.Tendering.AwardStateDataContract)5) && Model.CurrentAward.Value.AwardType.Value.Equals((AlneDex.Services.Marketplace.Contracts.Tendering.AwardTypeDataContract)20) && !(Model.CurrentAwardedSuppliers.Value.Count() > 0);
        }
        private bool GetRdbgCompanyRegisteredInSIIFValueRequired()
        {
            return false;
        }
        private bool GetChkUniqueContractBySupplierCheckBoxVisible()
        {
            return true;
        }
        /// <summary>
        /// Binds the checkbox to the current award's UniqueContractBySupplier node.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.INode GetChkUniqueContractBySupplierCheckBoxSource()
        {
            return Model.CurrentAward.Value.UniqueContractBySupplier;
        }
        /// <summary>
        /// Returns null rather than a view element, so this checkbox has no selected-value element.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetChkUniqueContractBySupplierCheckBoxSelectedValue()
        { return null;
        }
        private bool GetIncComparativeEvaluationTreeVisible()
        {
            return true;
        }
        private bool GetIncMapResumeVisible()
        {
            return true;
        }
        private bool GetIncWinnersDifferentListVisible()
        {
            return true;
        }
        private bool GetAwardWinnersListVisible()
        {
            return true;
        }
        private bool GetInvitedBBListVisible()
        {
            return true;
        }
        private System.Nullable<bool> GetSelectedTechAndRegWinnersVisible()
        {
            // Visible only while the participants view is not selected, and
            // IsParticipantsViewSelected must hold a value for this to evaluate.
            return Model.IsParticipantsViewSelected.Value.Value.Equals(false);
        }
        private bool GetSelectedTechAndRegWinnersDisabled()
        {
            return false;
        }
        private System.Nullable<bool> GetIncTechAndRegWinnersVisible()
        {
            // Needs the participants view selected and BaseState equal to 20. With the view
            // selected in any other state, neither this include nor the selected winners element
            // above is visible.
            return Model.IsParticipantsViewSelected.Value.Value.Equals(true) && Model.CurrentAward.Value.BaseState.Value.Equals((AlneDex.Services.Marketplace.Contracts.Tendering.AwardStateDataContract)20);
        }
        private bool GetIncTechAndRegWinnersDisabled()
        {
            return false;
        }
        private bool GetIncTechAndRegWinnersRequired()
        {
            return false;
        }
        #endregion
	}
}
#pragma warning restore 1591
