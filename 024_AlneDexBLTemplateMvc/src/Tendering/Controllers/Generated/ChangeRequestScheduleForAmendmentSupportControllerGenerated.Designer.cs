#pragma warning disable 1591

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	
	/// <summary>
	/// Support Controller for Business Line: Tendering, Activity: ChangeRequestScheduleForAmendment
	/// </summary>
	public abstract partial class ChangeRequestScheduleForAmendmentSupportControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
	{
	#region Elements
	#region Render Element Calls
		/// <summary>
		/// Initializes the instance of RenderCallElement for Mvc View Element BidMaintenanceTermBox, part of BusinessLine: Tendering, Activity: ChangeRequestScheduleForAmendment.
		/// </summary>
		public virtual void InitializeBidMaintenanceTermBoxElement ()
		{
			if (this._nbxBidMaintenanceTermBox == null)
			{
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _changeRequestScheduleForAmendment_nbxBidMaintenanceTermBox_helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ChangeRequestScheduleForAmendmentSupportControllerGenerated _changeRequestScheduleForAmendment_support_controller_generated_controller = this;
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBox _nbxBidMaintenanceTermBox = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBox("BusinessLine.Tendering.ChangeRequestScheduleForAmendment.nbxBidMaintenanceTermBox");
				_nbxBidMaintenanceTermBox.Controller = this;
				_nbxBidMaintenanceTermBox.Id = "nbxBidMaintenanceTermBox";
				_nbxBidMaintenanceTermBox.Name = "nbxBidMaintenanceTermBox";
				_nbxBidMaintenanceTermBox.ValueNode = () => { return Model.CurrentAmendment.Value.BidMaintenanceTerm; };
                _nbxBidMaintenanceTermBox.Width = new System.Web.UI.WebControls.Unit("50px");
				_nbxBidMaintenanceTermBox.IsEnabled = Model.CurrentAmendment.Value.IsScheduleAmendment.Value.Value == false? true : false;
				_nbxBidMaintenanceTermBox.ParentElement = _trBidMaintenanceTermRowTdCell2TblMaintenanceRowTrRow1TdCell1;
				_nbxBidMaintenanceTermBox.HelpText = _changeRequestScheduleForAmendment_nbxBidMaintenanceTermBox_helpText;
				_nbxBidMaintenanceTermBox.Title = _changeRequestScheduleForAmendment_nbxBidMaintenanceTermBox_helpText;
				this._nbxBidMaintenanceTermBox = _nbxBidMaintenanceTermBox;
				_nbxBidMaintenanceTermBox.AssociatedLabel = _lblBidsMaintenanceTermGen;
                _nbxBidMaintenanceTermBox.MaskType = Fenlalio.CommonLibrary.Common.NumberDataMask.None;
				_nbxBidMaintenanceTermBox.Value = Model.CurrentAmendment.Value.BidMaintenanceTerm;
								if (Model.CurrentAmendment.Value.BidMaintenanceTerm != null
			         && Model.CurrentAmendment.Value.BidMaintenanceTerm.MinValue != null
			         && Model.CurrentAmendment.Value.BidMaintenanceTerm.MinValue.HasValue)
				{
					_nbxBidMaintenanceTermBox.MinValue = Model.CurrentAmendment.Value.BidMaintenanceTerm.MinValue;
				}				
				if (Model.CurrentAmendment.Value.BidMaintenanceTerm != null
			         && Model.CurrentAmendment.Value.BidMaintenanceTerm.MaxValue != null
			         && Model.CurrentAmendment.Value.BidMaintenanceTerm.MaxValue.HasValue)
				{
					_nbxBidMaintenanceTermBox.MaxValue = Model.CurrentAmendment.Value.BidMaintenanceTerm.MaxValue;
				}
				if (Model.CurrentAmendment.HasValue
				    && Model.CurrentAmendment.Value.BidMaintenanceTerm != null 
				    && Model.CurrentAmendment.Value.BidMaintenanceTerm.IsEnabled)
				{
					Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier _refence_to_element_nbxBidMaintenanceTermBox = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CurrentAmendment.Value.BidMaintenanceTerm);
					_refence_to_element_nbxBidMaintenanceTermBox.Name = "nbxBidMaintenanceTermBox";
					_refence_to_element_nbxBidMaintenanceTermBox.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Bids Maintenance Term");
					_refence_to_element_nbxBidMaintenanceTermBox.SentenceCode = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("BusinessLine.Tendering.ChangeRequestScheduleForAmendment.lblBidsMaintenanceTermGen");
					Model.CurrentAmendment.Value.BidMaintenanceTerm.NodeId = _refence_to_element_nbxBidMaintenanceTermBox;
				}
				
				AddViewElementInstance("BidMaintenanceTermBox", _nbxBidMaintenanceTermBox);
			}
		}
	#endregion
	#region Enableability Check
	#endregion
	#region Generate Instance
		/// <summary>
		/// Initializes the instance of ViewElement BidMaintenanceTermRowCell2MaintenanceRowRow1Cell2, part of BusinessLine: Tendering, Activity: ChangeRequestScheduleForAmendment.
		/// </summary>
		public virtual void InitializeBidMaintenanceTermRowCell2MaintenanceRowRow1Cell2Element ()
		{
			if (this._trBidMaintenanceTermRowTdCell2TblMaintenanceRowTrRow1TdCell2 == null)
			{
					
				AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ChangeRequestScheduleForAmendmentSupportControllerGenerated _changeRequestScheduleForAmendment_support_controller_generated_controller = this;
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trBidMaintenanceTermRowTdCell2TblMaintenanceRowTrRow1TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
				_trBidMaintenanceTermRowTdCell2TblMaintenanceRowTrRow1TdCell2.Controller = this;
				_trBidMaintenanceTermRowTdCell2TblMaintenanceRowTrRow1TdCell2.Id = "trBidMaintenanceTermRow_tdCell2_tblMaintenanceRow_trRow1_tdCell2";
				_trBidMaintenanceTermRowTdCell2TblMaintenanceRowTrRow1TdCell2.ParentElement = _trBidMaintenanceTermRowTdCell2TblMaintenanceRowTrRow1;
				this._trBidMaintenanceTermRowTdCell2TblMaintenanceRowTrRow1TdCell2 = _trBidMaintenanceTermRowTdCell2TblMaintenanceRowTrRow1TdCell2;
				// Defining container's child elements collection
				_trBidMaintenanceTermRowTdCell2TblMaintenanceRowTrRow1TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
  				InitializeBidMaintenanceTerm2Element();
				_trBidMaintenanceTermRowTdCell2TblMaintenanceRowTrRow1TdCell2.ChildElements.Add(_lblBidMaintenanceTerm2);
  				InitializeBidMaintenanceTermTypeP2GenElement();
				_trBidMaintenanceTermRowTdCell2TblMaintenanceRowTrRow1TdCell2.ChildElements.Add(_selBidMaintenanceTermTypeP2Gen);
				
				AddViewElementInstance("BidMaintenanceTermRowCell2MaintenanceRowRow1Cell2", _trBidMaintenanceTermRowTdCell2TblMaintenanceRowTrRow1TdCell2);
			}
		}
		/// <summary>
		/// Initializes the instance of ViewElement BidMaintenanceTerm2, part of BusinessLine: Tendering, Activity: ChangeRequestScheduleForAmendment.
		/// </summary>
		public virtual void InitializeBidMaintenanceTerm2Element ()
		{
			if (this._lblBidMaintenanceTerm2 == null)
			{
					
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _changeRequestScheduleForAmendment_lblBidMaintenanceTerm2_text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Bids Maintenance Term");
				AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ChangeRequestScheduleForAmendmentSupportControllerGenerated _changeRequestScheduleForAmendment_support_controller_generated_controller = this;
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblBidMaintenanceTerm2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.ChangeRequestScheduleForAmendment.lblBidMaintenanceTerm2");
				_lblBidMaintenanceTerm2.Controller = this;
				_lblBidMaintenanceTerm2.Id = "lblBidMaintenanceTerm2";
				_lblBidMaintenanceTerm2.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => { return false; });
				_lblBidMaintenanceTerm2.ParentElement = _trBidMaintenanceTermRowTdCell2TblMaintenanceRowTrRow1TdCell2;
				_lblBidMaintenanceTerm2.HelpText = _changeRequestScheduleForAmendment_lblBidMaintenanceTerm2_text;
				_lblBidMaintenanceTerm2.Title = _changeRequestScheduleForAmendment_lblBidMaintenanceTerm2_text;
				_lblBidMaintenanceTerm2.Text = _changeRequestScheduleForAmendment_lblBidMaintenanceTerm2_text;
				_lblBidMaintenanceTerm2.AssociatedElementId = "selBidMaintenanceTermTypeP2Gen";
				this._lblBidMaintenanceTerm2 = _lblBidMaintenanceTerm2;
				
				
				if (_lblBidMaintenanceTerm2.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					 System.Collections.Generic.List<System.Object> _lblBidMaintenanceTerm2StringReplacementDataSentenceValues = new System.Collections.Generic.List<System.Object>();
					 Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper _lblBidMaintenanceTerm2stringFormatVW = _lblBidMaintenanceTerm2.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					 foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> _lblBidMaintenanceTerm2vw in _lblBidMaintenanceTerm2stringFormatVW.Values)
					 {
						 _lblBidMaintenanceTerm2StringReplacementDataSentenceValues.Add(new {
							Value = string.Empty,
							SentenceCode = _lblBidMaintenanceTerm2vw.HasValue? _lblBidMaintenanceTerm2vw.Value : string.Empty
						 });
					 }
					 _lblBidMaintenanceTerm2.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_lblBidMaintenanceTerm2StringReplacementDataSentenceValues);
				}
				
				AddViewElementInstance("BidMaintenanceTerm2", _lblBidMaintenanceTerm2);
			}
		}
	#endregion
	#endregion
	}
}
#pragma warning restore 1591
