/*
 * Builds part of the view-element tree for the first step of a buyer dossier edit page. One branch
 * is the additional-locations table cell, which holds a button line with a remove button and an
 * add button. The other is the budget-info table row with its single cell. Each Initialize method
 * creates its element only while the backing field is null, wires it to this controller and its
 * parent, initializes and attaches its children, then registers it with AddViewElementInstance
 * under a key. A parent sets its own field before it calls a child initializer, so the child can
 * read the parent field when it sets ParentElement.
 */
using AlneDex.BLTemplate.Mvc.Common.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Community.Common.Controllers;
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ReferenceData.Mvc.Client.Controllers;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Common;
using System.Web.Mvc;
using Fenlalio.ReferenceData.Mvc.Controllers;
using Fenlalio.CommonLibrary.Common.Documents;
using AlneDex.ProcurementProcedureDocuments.MetaModel.Models;
using Fenlalio.CommonLibrary.DocumentsManager;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class BuyerDossierEditFirstStepControllerGenerated : ProcedureDocumentControllerBaseBase<BuyerDossierEditFirstStepModel>
	{
		#region Public Methods

		#region Element Create Methods

		/// <summary>
		/// Entry point for the additional-locations cell subtree. If
		/// InitializeAdditionalLocationAdditionalLocationsTableRow2Cell1ButtonLineElement runs on
		/// its own before this method, that div reads a null parent here. Because of the null
		/// guard, it then keeps that null parent.
		/// </summary>
		public virtual void InitializeAdditionalLocationAdditionalLocationsTableRow2Cell1Element()
		{
			if (_fdsAdditionalLocationTblAdditionalLocationsTableTrRow2TdCell1 == null)
			{
				_fdsAdditionalLocationTblAdditionalLocationsTableTrRow2TdCell1 = new MVCViewTableCell(null);
 				_fdsAdditionalLocationTblAdditionalLocationsTableTrRow2TdCell1.Controller = this;
 				_fdsAdditionalLocationTblAdditionalLocationsTableTrRow2TdCell1.Id = "fdsAdditionalLocation_tblAdditionalLocationsTable_trRow2_tdCell1";
				_fdsAdditionalLocationTblAdditionalLocationsTableTrRow2TdCell1.ParentElement = _fdsAdditionalLocationTblAdditionalLocationsTableTrRow2; 
 				_fdsAdditionalLocationTblAdditionalLocationsTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// Must run before the Add below, because it is the call that assigns the
				// button-line field being added.
				InitializeAdditionalLocationAdditionalLocationsTableRow2Cell1ButtonLineElement();

				_fdsAdditionalLocationTblAdditionalLocationsTableTrRow2TdCell1.ChildElements.Add(_fdsAdditionalLocationTblAdditionalLocationsTableTrRow2TdCell1DivButtonLine);

  				AddViewElementInstance("AdditionalLocationAdditionalLocationsTableRow2Cell1", _fdsAdditionalLocationTblAdditionalLocationsTableTrRow2TdCell1);
			}
		}
		/// <summary>
		/// The order of the two button initializers decides both their order in ChildElements and
		/// which button's NodeId identifier is left on the main location Id node.
		/// </summary>
		public virtual void InitializeAdditionalLocationAdditionalLocationsTableRow2Cell1ButtonLineElement()
		{
			if (_fdsAdditionalLocationTblAdditionalLocationsTableTrRow2TdCell1DivButtonLine == null)
			{
				_fdsAdditionalLocationTblAdditionalLocationsTableTrRow2TdCell1DivButtonLine = new MVCViewDiv(null);
 				_fdsAdditionalLocationTblAdditionalLocationsTableTrRow2TdCell1DivButtonLine.Controller = this;
 				_fdsAdditionalLocationTblAdditionalLocationsTableTrRow2TdCell1DivButtonLine.Id = "fdsAdditionalLocation_tblAdditionalLocationsTable_trRow2_tdCell1_divButtonLine";
				_fdsAdditionalLocationTblAdditionalLocationsTableTrRow2TdCell1DivButtonLine.CssClass = "FenlalioButtonLine";
				_fdsAdditionalLocationTblAdditionalLocationsTableTrRow2TdCell1DivButtonLine.ParentElement = _fdsAdditionalLocationTblAdditionalLocationsTableTrRow2TdCell1; 
 				_fdsAdditionalLocationTblAdditionalLocationsTableTrRow2TdCell1DivButtonLine.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				InitializeRemoveSelectedGenElement();
 				_fdsAdditionalLocationTblAdditionalLocationsTableTrRow2TdCell1DivButtonLine.ChildElements.Add(_btnRemoveSelectedGen);
				InitializeAddLocationGenElement();
 				_fdsAdditionalLocationTblAdditionalLocationsTableTrRow2TdCell1DivButtonLine.ChildElements.Add(_btnAddLocationGen);

  				AddViewElementInstance("AdditionalLocationAdditionalLocationsTableRow2Cell1ButtonLine", _fdsAdditionalLocationTblAdditionalLocationsTableTrRow2TdCell1DivButtonLine);
			}
		}
		/// <summary>
		/// Posts the grid's selected rows to the remove action; ValueNode and NodeId bind the
		/// button to Model.DossierMainLocation.Value.Id.
		/// </summary>
		public virtual void InitializeRemoveSelectedGenElement()
		{
			if (_btnRemoveSelectedGen == null)
			{
                StringValueWrapper tBtnRemoveSelectedGenText = new StringValueWrapper("Remove Selected");
 				_btnRemoveSelectedGen = new MVCViewButton("BusinessLine.Tendering.BuyerDossierEditFirstStep.btnRemoveSelectedGen");
 				_btnRemoveSelectedGen.Controller = this;
 				_btnRemoveSelectedGen.Id = "btnRemoveSelectedGen";
				// ValueNode is a lambda, so the node is looked up each time it is read rather than
				// captured now.
				_btnRemoveSelectedGen.ValueNode = () => Model.DossierMainLocation.Value.Id;
				_btnRemoveSelectedGen.ParentElement = _fdsAdditionalLocationTblAdditionalLocationsTableTrRow2TdCell1DivButtonLine; 
				_btnRemoveSelectedGen.HelpText = tBtnRemoveSelectedGenText;
				_btnRemoveSelectedGen.Title = tBtnRemoveSelectedGenText;
                _btnRemoveSelectedGen.Text = tBtnRemoveSelectedGenText;
				// Unlike ValueNode, IsEnabled is read once here, so it reflects the model state at
				// the moment the element is first built.
				_btnRemoveSelectedGen.IsEnabled = Model.DossierMainLocation.Value.Id.IsEnabled;


                // When the text is a format wrapper, each format argument is serialized into
                // data-sentencevalues with an empty resource id, and an unset argument becomes an
                // empty string. For example, arguments "3" and an unset value give
                // [{data_resource_id:"", value:"3"}, {data_resource_id:"", value:""}].
                if (_btnRemoveSelectedGen.Text is StringFormatValueWrapper)
                {
                    List<object> formatElementValues = new List<object>();
                    StringFormatValueWrapper formatText = _btnRemoveSelectedGen.Text as StringFormatValueWrapper;

                    foreach (IValueWrapper<string> currentFormatValue in formatText.Values)
                    {
                        formatElementValues.Add(new { data_resource_id = string.Empty, value = ((IValueWrapper)currentFormatValue).HasValue ? currentFormatValue.Value : string.Empty });
                    }

                    _btnRemoveSelectedGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(formatElementValues);
                }


 					// The click sends an AJAX POST to RemoveSelectedAdditionalLocations on this
 					// controller and blocks the form while the request runs.
 					_btnRemoveSelectedGen.OnClick.Add(new MVCViewElementCallActionTrigger 
					{ 
						AreaName = AREA_NAME, 
						ControllerName = "BuyerDossierEditFirstStep",
						ActionName = "RemoveSelectedAdditionalLocations",
						UseAjax = true,
						BlockForm = true,
						Method = HttpVerbs.Post,
						Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{ 
						new MVCViewArgument()
						{ 
							// The argument carries the rows selected in
							// grdAdditionalLocationsGrid, with multiple selection allowed; the
							// grid id goes through GetId like the other element ids.
							Name = "grdAdditionalLocationsGridSelection",
							Value = new MVCViewSelectionArgumentValue()
							{ 
								GridId = GetId("grdAdditionalLocationsGrid"),
								MultiSelection = true,
								}
							},
						}),
					});

					// This check guards the Id node against null before it is dereferenced, and
					// only tags an enabled node.
					if(Model.DossierMainLocation.HasValue && Model.DossierMainLocation.Value.Id != null && Model.DossierMainLocation.Value.Id.IsEnabled)
					{
						MVCViewElementNodeIdentifier tIdentifierID = new MVCViewElementNodeIdentifier(Model.DossierMainLocation.Value.Id);
        				tIdentifierID.Name = "btnRemoveSelectedGen";
						// AddLocationGen writes the same NodeId property later in the button line,
						// so when both run under this condition, its identifier replaces this one.
						Model.DossierMainLocation.Value.Id.NodeId = tIdentifierID;
					}

  				// Passes the action key this button invokes, together with the button itself, to
  				// GetServiceActionConfiguration.
  				GetServiceActionConfiguration(new List<string>{"BuyerDossierEditFirstStep.RemoveSelectedAdditionalLocations"},_btnRemoveSelectedGen);
 				AddViewElementInstance("RemoveSelectedGen", _btnRemoveSelectedGen);
			}
		}
		/// <summary>
		/// Opens a location search in a modal dialog, and the dialog's callback returns the chosen
		/// location to AddAdditionalLocation on this controller.
		/// </summary>
		public virtual void InitializeAddLocationGenElement()
		{
			if (_btnAddLocationGen == null)
			{
                StringValueWrapper tBtnAddLocationGenText = new StringValueWrapper("Add Location");
 				_btnAddLocationGen = new MVCViewButton("BusinessLine.Tendering.BuyerDossierEditFirstStep.btnAddLocationGen");
 				_btnAddLocationGen.Controller = this;
 				_btnAddLocationGen.Id = "btnAddLocationGen";
				_btnAddLocationGen.ValueNode = () => Model.DossierMainLocation.Value.Id;
				_btnAddLocationGen.ParentElement = _fdsAdditionalLocationTblAdditionalLocationsTableTrRow2TdCell1DivButtonLine; 
				_btnAddLocationGen.HelpText = tBtnAddLocationGenText;
				_btnAddLocationGen.Title = tBtnAddLocationGenText;
                _btnAddLocationGen.Text = tBtnAddLocationGenText;
				// Like the remove button, it copies the Id node's enabled state at build time
				// rather than tracking it.
				_btnAddLocationGen.IsEnabled = Model.DossierMainLocation.Value.Id.IsEnabled;


                if (_btnAddLocationGen.Text is StringFormatValueWrapper)
                {
                    List<object> formatElementValues = new List<object>();
                    StringFormatValueWrapper formatText = _btnAddLocationGen.Text as StringFormatValueWrapper;

                    foreach (IValueWrapper<string> currentFormatValue in formatText.Values)
                    {
                        formatElementValues.Add(new { data_resource_id = string.Empty, value = ((IValueWrapper)currentFormatValue).HasValue ? currentFormatValue.Value : string.Empty });
                    }

                    _btnAddLocationGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(formatElementValues);
                }


 					// The search page is Search on LocationSelectViewInMarketplace in the Common
 					// area, shown in the modal with id ButtonLineModal. Esc does not close it, but
 					// ModalClose is set to true.
 					_btnAddLocationGen.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger 
					{ 
						ModalDialogId = "ButtonLineModal", 
						ScrollBar = false,
				 		EscClose = false, 
				 		ModalClose = true,
				 		ShowTitle = true,
				 		IframeScrollBar = true,
						AreaName = "Common", 
						ControllerName = "LocationSelectViewInMarketplace",
						ActionName = "Search",
						CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "BuyerDossierEditFirstStep", "AddAdditionalLocation", false)
					});

					// Same guard as the remove button; because this button is added second, its
					// identifier is the one left on the Id node.
					if(Model.DossierMainLocation.HasValue && Model.DossierMainLocation.Value.Id != null && Model.DossierMainLocation.Value.Id.IsEnabled)
					{
						MVCViewElementNodeIdentifier tIdentifierID = new MVCViewElementNodeIdentifier(Model.DossierMainLocation.Value.Id);
        				tIdentifierID.Name = "btnAddLocationGen";
						Model.DossierMainLocation.Value.Id.NodeId = tIdentifierID;
					}

  				// Registers the search action key because that is the action the dialog opens, not
  				// an action on this controller.
  				GetServiceActionConfiguration(new List<string>{"LocationSelectViewInMarketplace.Search"},_btnAddLocationGen);
 				AddViewElementInstance("AddLocationGen", _btnAddLocationGen);
			}
		}

		/// <summary>
		/// Entry point for the budget-info branch; a table row holds its cells in Cells rather than
		/// in ChildElements.
		/// </summary>
		public virtual void InitializeBuyerDossierFirstStepTableInternalBudgetInfoRowElement()
		{
			if (_tblBuyerDossierFirstStepTableInternalTrBudgetInfoRow == null)
			{
				_tblBuyerDossierFirstStepTableInternalTrBudgetInfoRow = new MVCViewTableRow(null);
 				_tblBuyerDossierFirstStepTableInternalTrBudgetInfoRow.Controller = this;
 				_tblBuyerDossierFirstStepTableInternalTrBudgetInfoRow.Id = "tblBuyerDossierFirstStepTableInternal_trBudgetInfoRow";
				// IsVisible is a delegate wrapper, so HideBudgetInfoRegion.IsVisible is read again
				// whenever visibility is checked, not fixed at build time.
				_tblBuyerDossierFirstStepTableInternalTrBudgetInfoRow.IsVisible = new DelegateValueWrapper<bool?>(() => Model.HideBudgetInfoRegion.IsVisible); 
				_tblBuyerDossierFirstStepTableInternalTrBudgetInfoRow.ParentElement = _tblBuyerDossierFirstStepTableInternal; 
 				_tblBuyerDossierFirstStepTableInternalTrBudgetInfoRow.Cells = new MVCViewTableCellCollection();

			    InitializeBuyerDossierFirstStepTableInternalBudgetInfoRowCell1Element();
 				_tblBuyerDossierFirstStepTableInternalTrBudgetInfoRow.Cells.Add(_tblBuyerDossierFirstStepTableInternalTrBudgetInfoRowTdCell1);

  				AddViewElementInstance("BuyerDossierFirstStepTableInternalBudgetInfoRow", _tblBuyerDossierFirstStepTableInternalTrBudgetInfoRow);
			}
		}
		/// <summary>
		/// The budget-info cell wraps _fdsBudgetInfo; it needs the row field already set so that
		/// ParentElement is not null.
		/// </summary>
		public virtual void InitializeBuyerDossierFirstStepTableInternalBudgetInfoRowCell1Element()
		{
			if (_tblBuyerDossierFirstStepTableInternalTrBudgetInfoRowTdCell1 == null)
			{
				_tblBuyerDossierFirstStepTableInternalTrBudgetInfoRowTdCell1 = new MVCViewTableCell(null);
 				_tblBuyerDossierFirstStepTableInternalTrBudgetInfoRowTdCell1.Controller = this;
 				_tblBuyerDossierFirstStepTableInternalTrBudgetInfoRowTdCell1.Id = "tblBuyerDossierFirstStepTableInternal_trBudgetInfoRow_tdCell1";
				_tblBuyerDossierFirstStepTableInternalTrBudgetInfoRowTdCell1.ParentElement = _tblBuyerDossierFirstStepTableInternalTrBudgetInfoRow; 
 				_tblBuyerDossierFirstStepTableInternalTrBudgetInfoRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// Called before the Add so that _fdsBudgetInfo has been assigned by the time the
				// cell attaches it.
				InitializeBudgetInfoElement();
 				_tblBuyerDossierFirstStepTableInternalTrBudgetInfoRowTdCell1.ChildElements.Add(_fdsBudgetInfo);

  				AddViewElementInstance("BuyerDossierFirstStepTableInternalBudgetInfoRowCell1", _tblBuyerDossierFirstStepTableInternalTrBudgetInfoRowTdCell1);
			}
		}
		#endregion

		#endregion
	}

}
