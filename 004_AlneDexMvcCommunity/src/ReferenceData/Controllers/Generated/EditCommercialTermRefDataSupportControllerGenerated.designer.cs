#pragma warning disable 1591

namespace AlneDex.Mvc.Community.ReferenceData.Controllers.Generated
{
	/// <summary>
	/// Controller used as support method delegation and multi input collection / view models with MVC attribute support
	/// </summary>
	public abstract partial class EditCommercialTermRefDataSupportControllerGenerated : Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCSupportControllerBase<global::AlneDex.Mvc.Community.ReferenceData.Models.ReferenceDataEditModel>
	{
		public virtual void InitializeMainContainerTableRow1Cell1MainTableRowTitleEditElementCell1Element()
		{
			if ((this._frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleEditElementTdCell1 == null))
			{
				this._frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleEditElementTdCell1 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
				{
					Controller = (global::Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(this),
					Id = "frmMain_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowTitleEditElement_tdCell1",
					CssClass = "PageTitle",
					ParentElement = (global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleEditElement),
				};
				this._frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleEditElementTdCell1.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				this.InitializeEditElementElement();
				this._frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleEditElementTdCell1.ChildElements.Add((global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(this._spnEditElement));
			}
		}
		
		public virtual void InitializeEditElementElement()
		{
			if ((this._spnEditElement == null))
			{
				this._spnEditElement = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null)
				{
					Controller = (global::Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(this),
					Id = "spnEditElement",
					ParentElement = (global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleEditElementTdCell1),
					HelpText = this.InitializePerspectivePlaceholderHelpText("TitleElement"),
					Title = this.InitializePerspectivePlaceholderToolTip("TitleElement"),
				};
				this._spnEditElement.Text = this.InitializePerspectivePlaceholderValue("TitleElement", this._spnEditElement);
				var _titleElementPerspectivePlaceholderValue_EditElement = this.InitializePerspectivePlaceholderValue("TitleElement", this._spnEditElement);
			}
		}
		
		public virtual void InitializeMainContainerTableRow1Cell1MainTableRowEditElementElement()
		{
			if ((this._frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowEditElement == null))
			{
				this._frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowEditElement = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
				{
					Controller = (global::Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(this),
					Id = "frmMain_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowEditElement",
					ParentElement = (global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(_frmMainTblContainerTableTrRow1TdCell1TblMainTable),
				};
				this._frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowEditElement.Cells = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				this.InitializeMainContainerTableRow1Cell1MainTableRowEditElementCellElementDetailElement();
				this._frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowEditElement.Cells.Add(_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowEditElementTdCellElementDetail);
			}
		}
		
		public virtual void InitializeMainContainerTableRow1Cell1MainTableRowEditElementCellElementDetailElement()
		{
			if ((this._frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowEditElementTdCellElementDetail == null))
			{
				this._frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowEditElementTdCellElementDetail = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
				{
					Controller = (global::Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(this),
					Id = "frmMain_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowEditElement_tdCellElementDetail",
					ParentElement = (global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowEditElement),
				};
				this._frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowEditElementTdCellElementDetail.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				this.InitializeElementDetailGenElement();
				this._frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowEditElementTdCellElementDetail.ChildElements.Add((global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(this._fdsElementDetailGen));
			}
		}
		
		public virtual void InitializeElementDetailGenElement()
		{
			if ((this._fdsElementDetailGen == null))
			{
				var _elementDetailGenFieldSetperspectivePlaceholderText = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Main Details");
				this._fdsElementDetailGen = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet("Community.ReferenceData.EditCommercialTermRefData.fdsElementDetailGen")
				{
					Controller = (global::Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(this),
					Id = "fdsElementDetailGen",
					ParentElement = (global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowEditElementTdCellElementDetail),
					HelpText = _elementDetailGenFieldSetperspectivePlaceholderText,
					Title = _elementDetailGenFieldSetperspectivePlaceholderText,
					Legend = _elementDetailGenFieldSetperspectivePlaceholderText,
					SentenceCode = "Community.ReferenceData.EditCommercialTermRefData.fdsElementDetailGen.ScreenElementHelpText",
				};
				this._fdsElementDetailGen.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				this.InitializeElementDetailGenHeaderTableElementElement();
				this._fdsElementDetailGen.ChildElements.Add((global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(this._fdsElementDetailGenTblHeaderTableElement));
			}
		}
		
		public virtual void InitializeElementDetailGenHeaderTableElementElement()
		{
			if ((this._fdsElementDetailGenTblHeaderTableElement == null))
			{
				this._fdsElementDetailGenTblHeaderTableElement = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null)
				{
					Controller = (global::Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(this),
					Id = "fdsElementDetailGen_tblHeaderTableElement",
					CssClass = "Form",
					ParentElement = (global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(_fdsElementDetailGen),
				};
				this._fdsElementDetailGenTblHeaderTableElement.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				this.InitializeRow1CodeElement();
				this._fdsElementDetailGenTblHeaderTableElement.ChildElements.Add((global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(this._trRow1Code));
				this.InitializeRowLoadToTruckElement();
				this._fdsElementDetailGenTblHeaderTableElement.ChildElements.Add((global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(this._trRowLoadToTruck));
				this.InitializeRowExportDutyPaymentElement();
				this._fdsElementDetailGenTblHeaderTableElement.ChildElements.Add((global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(this._trRowExportDutyPayment));
				this.InitializeRowTransportToExporterPortElement();
				this._fdsElementDetailGenTblHeaderTableElement.ChildElements.Add((global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(this._trRowTransportToExporterPort));
				this.InitializeRowUnloadTruckAtPortOfOriginElement();
				this._fdsElementDetailGenTblHeaderTableElement.ChildElements.Add((global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(this._trRowUnloadTruckAtPortOfOrigin));
				this.InitializeRowLandingChargesAtPortOfOriginElement();
				this._fdsElementDetailGenTblHeaderTableElement.ChildElements.Add((global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(this._trRowLandingChargesAtPortOfOrigin));
				this.InitializeRowTransportToImporterPortElement();
				this._fdsElementDetailGenTblHeaderTableElement.ChildElements.Add((global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(this._trRowTransportToImporterPort));
				this.InitializeRowLandingChargesAtImporterPortElement();
				this._fdsElementDetailGenTblHeaderTableElement.ChildElements.Add((global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(this._trRowLandingChargesAtImporterPort));
				this.InitializeRowUnloadToTruckFromImporterPortElement();
				this._fdsElementDetailGenTblHeaderTableElement.ChildElements.Add((global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(this._trRowUnloadToTruckFromImporterPort));
				this.InitializeRowTransportToDestinationElement();
				this._fdsElementDetailGenTblHeaderTableElement.ChildElements.Add((global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(this._trRowTransportToDestination));
				this.InitializeRowInsuranceElement();
				this._fdsElementDetailGenTblHeaderTableElement.ChildElements.Add((global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(this._trRowInsurance));
				this.InitializeRowEntryCustomsClearanceElement();
				this._fdsElementDetailGenTblHeaderTableElement.ChildElements.Add((global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(this._trRowEntryCustomsClearance));
				this.InitializeRowEntryDutiesAndTaxesElement();
				this._fdsElementDetailGenTblHeaderTableElement.ChildElements.Add((global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(this._trRowEntryDutiesAndTaxes));
				this.InitializeRow2StateElement();
				this._fdsElementDetailGenTblHeaderTableElement.ChildElements.Add((global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(this._trRow2State));
			}
		}
		
		public virtual void InitializeRow1CodeElement()
		{
			if ((this._trRow1Code == null))
			{
				this._trRow1Code = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
				{
					Controller = (global::Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(this),
					Id = "trRow1Code",
					ParentElement = (global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(_fdsElementDetailGenTblHeaderTableElement),
				};
				this._trRow1Code.Cells = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				this.InitializeRow1CodeCell1Element();
				this._trRow1Code.Cells.Add(_trRow1CodeTdCell1);
				this.InitializeRow1CodeCell2Element();
				this._trRow1Code.Cells.Add(_trRow1CodeTdCell2);
				this.InitializeRow1CodeCell3Element();
				this._trRow1Code.Cells.Add(_trRow1CodeTdCell3);
			}
		}
		
		public virtual void InitializeRow1CodeCell1Element()
		{
			if ((this._trRow1CodeTdCell1 == null))
			{
				this._trRow1CodeTdCell1 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
				{
					Controller = (global::Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(this),
					Id = "trRow1Code_tdCell1",
					CssClass = "Label",
					ParentElement = (global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(_trRow1Code),
				};
				this._trRow1CodeTdCell1.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				this.InitializeCodeElementLabelElement();
				this._trRow1CodeTdCell1.ChildElements.Add((global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(this._lblCodeElementLabel));
			}
		}
		
		public virtual void InitializeCodeElementLabelElement()
		{
			if ((this._lblCodeElementLabel == null))
			{
				var _codeElementLabelperspectivePlaceholderText = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Code");
				this._lblCodeElementLabel = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.ReferenceData.EditCommercialTermRefData.lblCodeElementLabel")
				{
					Controller = (global::Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(this),
					Id = "lblCodeElementLabel",
					ParentElement = (global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(_trRow1CodeTdCell1),
					HelpText = _codeElementLabelperspectivePlaceholderText,
					Title = _codeElementLabelperspectivePlaceholderText,
					Text = _codeElementLabelperspectivePlaceholderText,
					AssociatedElementId = "txtCodeElement",
				};
				if ((this._lblCodeElementLabel.Text is global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
				{
					var _formatVariablesJSON = new global::System.Collections.Generic.List<object>();
					var _formatExpression = (this._lblCodeElementLabel.Text as global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
					foreach (var _formatVariable in _formatExpression.Values)
					{
						_formatVariablesJSON.Add(new { sentenceCode = "", placeholderValue = _formatVariable.HasValue ? _formatVariable.Value : string.Empty });
					}
					this._lblCodeElementLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_formatVariablesJSON);
				}
			}
		}
		
		public virtual void InitializeRow1CodeCell2Element()
		{
			if ((this._trRow1CodeTdCell2 == null))
			{
				this._trRow1CodeTdCell2 = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
				{
					Controller = (global::Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(this),
					Id = "trRow1Code_tdCell2",
					CssClass = "Field",
					ParentElement = (global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(_trRow1Code),
				};
				this._trRow1CodeTdCell2.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				this.InitializeCodeElementElement();
				this._trRow1CodeTdCell2.ChildElements.Add((global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(this._txtCodeElement));
			}
		}
		
		public virtual void InitializeCodeElementElement()
		{
			if ((this._txtCodeElement == null))
			{
				var _codeElementInputperspectivePlaceholderText = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				this._txtCodeElement = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("Community.ReferenceData.EditCommercialTermRefData.txtCodeElement")
				{
					Controller = (global::Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase)(this),
					Id = "txtCodeElement",
					Name = "txtCodeElement",
					ValueNode = delegate () {
						return this.Model.CommercialTermRefDataItemBeingEdited.Value.Code;
					} ,
					IsEnabled = object.Equals(this.Model.CurrentPerspective_EditCommercialTermRefData, global::AlneDex.Mvc.Community.ReferenceData.Models.ReferenceDataEditEditCommercialTermRefDataPerspectiveEnum.Add),
					ParentElement = (global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement)(_trRow1CodeTdCell2),
					HelpText = _codeElementInputperspectivePlaceholderText,
					Title = _codeElementInputperspectivePlaceholderText,
					Value = this.Model.CommercialTermRefDataItemBeingEdited.Value.Code,
					MaxLength = ((int)(100)),
				};
				this._txtCodeElement.AssociatedLabel = this._lblCodeElementLabel;
				if (((this.Model.CommercialTermRefDataItemBeingEdited.HasValue && !(this.Model.CommercialTermRefDataItemBeingEdited.Value.Code == null)) 
							&& this.Model.CommercialTermRefDataItemBeingEdited.Value.Code.IsEnabled))
				{
					var _TReferences = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CommercialTermRefDataItemBeingEdited.Value.Code);
					_TReferences.Name = "txtCodeElement";
					_TReferences.Label = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Code");
					_TReferences.SentenceCode = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Community.ReferenceData.EditCommercialTermRefData.lblCodeElementLabel");
					this.Model.CommercialTermRefDataItemBeingEdited.Value.Code.NodeId = _TReferences;
				}
			}
		}
	}
}
