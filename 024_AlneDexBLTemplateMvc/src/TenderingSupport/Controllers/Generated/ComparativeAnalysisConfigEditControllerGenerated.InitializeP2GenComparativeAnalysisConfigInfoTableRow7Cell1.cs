/*
 * Builds part of the view element tree for the comparative analysis configuration edit page. It
 * covers row 7 of the configuration info table, which holds a label cell and a yes/no radio group
 * cell bound to the model's DisableEditableQuantity node. It also covers row 3 of the main table,
 * which holds a toolbar placeholder with a back link and Save, Save and return, Cancel and
 * close-popup buttons. Each Initialize method creates its element only while the backing field is
 * null, so repeated calls reuse the element. Parents are stored before their children are
 * initialized, because each child reads its parent field for ParentElement.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Newtonsoft.Json.Linq;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Enums;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.MetaModel;
using Fenlalio.CommonLibrary.Core;
using Fenlalio.CommonLibrary.Core.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Entities;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Actions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.MasterData.MetaModel;
using Fenlalio.CommonLibrary.MvcLib.MasterData.MetaModel.Entities;
using Fenlalio.CommonLibrary.MvcLib.Mvc;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Creators;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Navigation;
using Fenlalio.CommonLibrary.MvcLib.WebProxy;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.BLTemplate.Mvc.TenderingSupport.Models;
using AlneDex.BLTemplate.Services;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.CommonBusiness.MetaModel.Entities;
using AlneDex.Mvc.Community.Common;
using AlneDex.Mvc.Community.Marketplace.MessageBoard;
using AlneDex.Mvc.Marketplace.AwardProcedure.Controllers;
using AlneDex.Mvc.Marketplace.BiddingProcess.Controllers;
using AlneDex.Mvc.Marketplace.Common;
using AlneDex.Mvc.Marketplace.Contract.Controllers;
using AlneDex.Mvc.Marketplace.Contract.Models;
using AlneDex.Mvc.Marketplace.DemandManagement.Controllers;
using AlneDex.Mvc.Marketplace.DemandManagement.MetaModel.Entities;
using AlneDex.Mvc.Marketplace.DocumentPreparation.Controllers;
using AlneDex.Mvc.Marketplace.LegalFrameworkAgreement.Controllers;
using AlneDex.Mvc.Marketplace.LocalAgreement.Controllers;
using AlneDex.Mvc.Marketplace.Marketplace;
using AlneDex.Mvc.Marketplace.OfferEvaluation.Controllers;
using AlneDex.Mvc.Marketplace.OfferEvaluation.Models;
using AlneDex.Mvc.Marketplace.OfferEvaluation.ViewModels;
using AlneDex.Mvc.Marketplace.PreBid.Controllers;
using AlneDex.Mvc.Marketplace.PreparationAndApproval.Controllers;
using AlneDex.Mvc.Marketplace.ProcedureAndDocumentPreparation.Controllers;
using AlneDex.Mvc.Marketplace.ProcedurePurchasing.Controllers;
using AlneDex.Mvc.Marketplace.PublicationAndQuestionsAnswers.Controllers;
using AlneDex.Mvc.Marketplace.RequestManagement.Controllers;
using AlneDex.Mvc.Marketplace.ResourcesLibrary.Controllers;
using AlneDex.Mvc.Marketplace.SoerAgreement.Controllers;
using AlneDex.Mvc.Marketplace.Supplier.Controllers;
using AlneDex.Mvc.Marketplace.TenderingSupport.Controllers;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Data;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.Data;
using AlneDex.Mvc.Marketplace.TenderingSupport.ViewModels;
using AlneDex.Mvc.Marketplace.Validators.Controllers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.BusinessItemGroups.Controllers;

namespace AlneDex.BLTemplate.Mvc.TenderingSupport.Controllers.Generated
{
	public abstract partial class ComparativeAnalysisConfigEditControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.TenderingSupport.Models.ComparativeAnalysisConfigEditModel>
	{
		/// <summary>
		/// Creates the label cell of row 7 and attaches the disable-quantity label as its only
		/// child. Repeat calls do nothing once the cell field is set.
		/// </summary>
		public virtual void InitializeComparativeAnalysisConfigInfoP2GenComparativeAnalysisConfigInfoTableRow7Cell1Element()
		{
			// The row 7 field it links to as parent is read here and not initialized here, so it
			// is null unless the row was set up first.
			if (_fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow7TdCell1 == null)
			{
				var localComparativeAnalysisConfigInfoP2GenComparativeAnalysisConfigInfoTableRow7Cell1Element = this;
				// Setting the field through this alias is the same as setting it on this instance.
				// The cell is stored before the child method runs, so the label can pick it up as
				// its parent.
				localComparativeAnalysisConfigInfoP2GenComparativeAnalysisConfigInfoTableRow7Cell1Element._fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow7TdCell1 = new MVCViewTableCell( null )
				{
					Controller = this,
					Id = "fdsComparativeAnalysisConfigInfoP2Gen_tblComparativeAnalysisConfigInfoTable_trRow7_tdCell1",
					CssClass = "Label",
					ParentElement = _fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow7
				};
				// The collection must exist before the Add below, or that call would fail on a
				// null collection.
				_fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow7TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Children.
				InitializeDisableQuantityEditingGenElement();
				// Adds the label that the call above just created or had already stored, so the
				// cell never receives an unbuilt element.
				_fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow7TdCell1.ChildElements.Add(_lblDisableQuantityEditingGen);
			}
		}
		
		/// <summary>
		/// Creates the read-only label for the disable-quantity option in the label cell. The
		/// default text is used for help text, title and visible text alike.
		/// </summary>
		public virtual void InitializeDisableQuantityEditingGenElement()
		{
			if (_lblDisableQuantityEditingGen == null)
			{
				// One wrapper instance is shared by HelpText, Title and Text, so all three show
				// the same value.
				var helpAndTitleValue = new StringValueWrapper("Disable quantity editing?");
				var localDisableQuantityEditingGenElement = this;
				localDisableQuantityEditingGenElement._lblDisableQuantityEditingGen = new MVCViewLabel(@"BusinessLine.TenderingSupport.ComparativeAnalysisConfigEdit.lblDisableQuantityEditingGen")
				{
					Controller = this,
					Id = "lblDisableQuantityEditingGen",
					ParentElement = _fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow7TdCell1,
					HelpText = helpAndTitleValue,
					Title = helpAndTitleValue,
					Text = helpAndTitleValue,
				};
				// Runs only when the label text is a format wrapper. Its placeholder values are
				// then exposed to the page as a JSON attribute.
				if(_lblDisableQuantityEditingGen.Text is StringFormatValueWrapper)
				{
					var sentenceValuesList = new List<dynamic>();
					var formatValueWrapper = _lblDisableQuantityEditingGen.Text as StringFormatValueWrapper;
					foreach (var formatValue in formatValueWrapper.Values)
					{
						// Each format value becomes one entry with an empty Type, and a missing
						// value becomes an empty string. For example, values "3" and none become
						// {Type:"",Value:"3"} and {Type:"",Value:""}.
						sentenceValuesList.Add(new {Type = string.Empty, Value = formatValue.HasValue ? formatValue.Value : string.Empty});
					}
					// Serializing with the HTML-attribute helper lets the JSON sit inside the
					// data-sentencevalues attribute value.
					_lblDisableQuantityEditingGen.Attributes["data-sentencevalues"] = global::Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
				}
			}
		}
		
		/// <summary>
		/// Creates the field cell of row 7 and places the yes/no radio group in it. It mirrors the
		/// label cell, but uses the Field CSS class.
		/// </summary>
		public virtual void InitializeComparativeAnalysisConfigInfoP2GenComparativeAnalysisConfigInfoTableRow7Cell2Element()
		{
			if (_fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow7TdCell2 == null)
			{
				var localComparativeAnalysisConfigInfoP2GenComparativeAnalysisConfigInfoTableRow7Cell2Element = this;
				localComparativeAnalysisConfigInfoP2GenComparativeAnalysisConfigInfoTableRow7Cell2Element._fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow7TdCell2 = new MVCViewTableCell( null )
				{
					Controller = this,
					Id = "fdsComparativeAnalysisConfigInfoP2Gen_tblComparativeAnalysisConfigInfoTable_trRow7_tdCell2",
					CssClass = "Field",
					ParentElement = _fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow7
				};
				_fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow7TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Children.
				InitializeComparativeAnalysisConfigDisabP2GenElement();
				// The radio group is added after its initializer runs, so the field holds a built
				// group unless the model access inside that initializer throws.
				_fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow7TdCell2.ChildElements.Add(_rdbgComparativeAnalysisConfigDisabP2Gen);
			}
		}
		
		/// <summary>
		/// Builds a boolean radio group over the DisableEditableQuantity node of the current
		/// configuration. It needs Model.CurrentComparativeAnalysisConfig to hold a value, because
		/// the item creator below reads Value directly.
		/// </summary>
		public virtual void InitializeComparativeAnalysisConfigDisabP2GenElement()
		{
			if (_rdbgComparativeAnalysisConfigDisabP2Gen == null)
			{
				// An empty help and title text is shared by both properties. No visible text is
				// set here because the items supply their own Yes and No labels.
				var helpAndTitleValue = new StringValueWrapper("");
				var localComparativeAnalysisConfigDisabP2GenElement = this;
				localComparativeAnalysisConfigDisabP2GenElement._rdbgComparativeAnalysisConfigDisabP2Gen = new MVCViewRadioButtonGroup(@"BusinessLine.TenderingSupport.ComparativeAnalysisConfigEdit.rdbgComparativeAnalysisConfigDisabP2GenFalseText")
				{
					Controller = this,
					Id = "rdbgComparativeAnalysisConfigDisabP2Gen",
					Name = "rdbgComparativeAnalysisConfigDisabP2Gen",
                    ValueNode = () => Model.CurrentComparativeAnalysisConfig.Value.DisableEditableQuantity,
					ParentElement = _fdsComparativeAnalysisConfigInfoP2GenTblComparativeAnalysisConfigInfoTableTrRow7TdCell2,
					HelpText = helpAndTitleValue,
					Title = helpAndTitleValue,
				};
				// The boolean creator gets the node as it is at this moment, together with the Yes
				// and No display texts and the resource keys for the true and false items.
				// ValueNode above is a lambda, so it re-reads the model each time it is evaluated.
				_rdbgComparativeAnalysisConfigDisabP2Gen.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgComparativeAnalysisConfigDisabP2Gen, Model.CurrentComparativeAnalysisConfig.Value.DisableEditableQuantity, new StringValueWrapper("Yes"), new StringValueWrapper("No"), @"BusinessLine.TenderingSupport.ComparativeAnalysisConfigEdit.rdbgComparativeAnalysisConfigDisabP2GenTrueText", @"BusinessLine.TenderingSupport.ComparativeAnalysisConfigEdit.rdbgComparativeAnalysisConfigDisabP2GenFalseText");
				// The node identifier is set only when a configuration is present, the node exists
				// and the node is enabled. A disabled or missing node keeps whatever NodeId it
				// had.
				if (Model.CurrentComparativeAnalysisConfig.HasValue && Model.CurrentComparativeAnalysisConfig.Value.DisableEditableQuantity != null && Model.CurrentComparativeAnalysisConfig.Value.DisableEditableQuantity.IsEnabled)
				{
					MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(Model.CurrentComparativeAnalysisConfig.Value.DisableEditableQuantity);
					identifier.Name = "rdbgComparativeAnalysisConfigDisabP2Gen";
					// The identifier is named after the radio group's Id and Name, which ties the
					// model node to the rendered group.
					Model.CurrentComparativeAnalysisConfig.Value.DisableEditableQuantity.NodeId = identifier;
				}
			}
		}
		/// <summary>
		/// Creates row 3 of the main table, with a single cell holding the toolbar placeholder.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow3Element()
		{
			if (_frmMainFormTblMainTableTrRow3 == null)
			{
				var localMainFormMainTableRow3Element = this;
				localMainFormMainTableRow3Element._frmMainFormTblMainTableTrRow3 = new MVCViewTableRow( null )
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trRow3",
					ParentElement = _frmMainFormTblMainTable
				};
				// Rows keep their cells in a cell collection, not in ChildElements, and it must
				// exist before the Add below.
				_frmMainFormTblMainTableTrRow3.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				// Children.
				InitializeMainFormMainTableRow3Cell1Element();
				_frmMainFormTblMainTableTrRow3.Cells.Add(_frmMainFormTblMainTableTrRow3TdCell1);
			}
		}
		
		/// <summary>
		/// Creates the only cell of row 3 and puts the toolbar placeholder in it.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow3Cell1Element()
		{
			if (_frmMainFormTblMainTableTrRow3TdCell1 == null)
			{
				var localMainFormMainTableRow3Cell1Element = this;
				localMainFormMainTableRow3Cell1Element._frmMainFormTblMainTableTrRow3TdCell1 = new MVCViewTableCell( null )
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trRow3_tdCell1",
					ParentElement = _frmMainFormTblMainTableTrRow3
				};
				_frmMainFormTblMainTableTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Children.
				InitializeMainFormMainTableRow3Cell1ToolBarPlaceholderElement();
				_frmMainFormTblMainTableTrRow3TdCell1.ChildElements.Add(_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholder);
			}
		}
		
		/// <summary>
		/// Builds a second toolbar that shares the selection state of the row 1 toolbar. That
		/// toolbar must already be initialized, because its DefaultSelected and Selected are read
		/// here and a null field would throw. The back link goes on the left, and the buttons go on
		/// the right in the order Save, Save and return, Cancel, close popup.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow3Cell1ToolBarPlaceholderElement()
		{
			if (_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholder == null)
			{
				var localMainFormMainTableRow3Cell1ToolBarPlaceholderElement = this;
				localMainFormMainTableRow3Cell1ToolBarPlaceholderElement._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholder = new MVCViewToolBarWidget<ComparativeAnalysisConfigEditControllerGenerated.ToolBarEnum>(@"")
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trRow3_tdCell1_tbToolBarPlaceholder",
					CssClass = "ToolBarPlaceHolder",
					DefaultSelected = _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.DefaultSelected,
					Selected = _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.Selected,
					ParentElement = _frmMainFormTblMainTableTrRow3TdCell1,
					ReleaseName = "BusinessLine",
                    TranslatedTextFunction = (folderName, folderLabel) =>
                            {
                                // The folder name is ignored, and the folder label is shown as it
                                // is, untranslated.
                                return new StringValueWrapper(folderLabel);
                            }
				};
				// The left and right collections are created just before they are filled, and each
				// child is initialized before it is added.
				_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholder.LeftElements = new MVCViewElementCollection();
				// Children.
				InitializeMainFormMainTableRow3Cell1ToolBarPlaceholderBackElement();
				_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholder.LeftElements.Add(_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderLnkBack);
				// Right-side order here is the order the buttons are added, starting with Save.
				_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholder.RightElements = new MVCViewElementCollection();
				// Children.
				InitializeMainFormMainTableRow3Cell1ToolBarPlaceholderSaveElement();
				_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholder.RightElements.Add(_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnSave);
				InitializeMainFormMainTableRow3Cell1ToolBarPlaceholderSaveAndReturnElement();
				_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholder.RightElements.Add(_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnSaveAndReturn);
				InitializeMainFormMainTableRow3Cell1ToolBarPlaceholderCancelElement();
				_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholder.RightElements.Add(_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnCancel);
				InitializeMainFormMainTableRow3Cell1ToolBarPlaceholderClosePopUpElement();
				_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholder.RightElements.Add(_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnClosePopUp);
				// Called only after every left and right element is added, so the hook sees the
				// complete toolbar.
				OnPageToolBarInitialize(_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholder);
			}
		}
		
		/// <summary>
		/// Creates the Save button in the placeholder toolbar and wires it to post the form to the
		/// Save action of this controller.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow3Cell1ToolBarPlaceholderSaveElement()
		{
			if (_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnSave == null)
			{
				var helpAndTitleValue = new StringValueWrapper("Save");
				var localToolBarPlaceholderSaveElement = this;
				localToolBarPlaceholderSaveElement._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnSave = new MVCViewButton(@"BusinessLine.TenderingSupport.ComparativeAnalysisConfigEdit.btnSave")
				{
					Controller = this,
					Id = "frmMainForm_tblMainTable_trRow3_tdCell1_tbToolBarPlaceholder_btnSave",
					CssClass = "btn btn-secondary btn-sm",
					ParentElement = _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholder,
					HelpText = helpAndTitleValue,
					Text = helpAndTitleValue,
				};
				// The same format-wrapper handling as the label applies to the button text.
				if(_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnSave.Text is StringFormatValueWrapper)
				{
					var sentenceValuesList = new List<dynamic>();
					var formatValueWrapper = _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnSave.Text as StringFormatValueWrapper;
					foreach (var formatValue in formatValueWrapper.Values)
					{
						sentenceValuesList.Add(new {Type = string.Empty, Value = formatValue.HasValue ? formatValue.Value : string.Empty});
					}
					_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnSave.Attributes["data-sentencevalues"] = global::Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
				}
				// The trigger posts to the Save action in this controller's area and controller.
				// It uses AJAX, submits the form because BypassFormSubmit is false, and blocks the
				// form while the request runs.
				_frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnSave.OnClick.Add(new MVCViewElementPostBackTrigger() { AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false, ActionName = "Save", UseAjax = true, BlockForm = true });
				// Passes the ComparativeAnalysisConfigEdit.Save service action key along with this
				// button to the base configuration lookup.
				GetServiceActionConfiguration(new[] { "ComparativeAnalysisConfigEdit.Save" }, _frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnSave);
			}
		}
	}
	
}
