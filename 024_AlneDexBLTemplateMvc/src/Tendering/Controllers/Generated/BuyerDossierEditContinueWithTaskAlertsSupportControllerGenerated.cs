/*
 * Builds and serves a confirmation modal for the buyer dossier edit flow in the Tendering area. A
 * chain of lazy initializers builds a tree of view elements: a form holds a table, whose cell
 * holds a fieldset with three rows: an included approval workflow tree view, a message label, and
 * a line with Cancel and Confirm buttons. Each initializer creates its element only while its
 * field is null, sets the parent link, then builds and adds its children, so the tree is built
 * once per controller instance. The Index, Confirm and Cancel actions share one gate: a null model
 * closes the modal, then a credit check, a before meta action, the overridable internal method, an
 * after meta action, and a credit charge on success.
 */
using System;
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Common;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Validations;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.AttributeValidations;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validation;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Controllers;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Mvc.Community.Common.Controllers;
using AlneDex.Mvc.Community.Common.Models.Generated;
using AlneDex.Mvc.Marketplace.Operations.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Mvc.Community.Companies.Controllers;
using AlneDex.Mvc.Community.Companies.Models.Generated;
using AlneDex.Mvc.Community.Common.Models.Other;
using Fenlalio.BI.MvcLib.Controllers;
using Fenlalio.BI.MvcLib.Expressions;
using Fenlalio.BI.MvcLib.ViewElements.Elements;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
#region inter-type declarations
	public abstract partial class BuyerDossierEditContinueWithTaskAlertsSupportControllerGenerated : BusinessLineSupportControllerBase<BuyerDossierEditModel>
	{
#endregion
#region constant declarations
		/// <summary>
		/// The area and controller names are reused by both button triggers, so the Ajax calls go
		/// back to this controller's own Cancel and Confirm actions.
		/// </summary>
		private const string AREA_NAME = "Tendering";
		private const string CONTROLLER_NAME = "BuyerDossierEditContinueWithTaskAlertsSupport";
		/// <summary>
		/// ViewName returns this path, and every View call in the actions renders it, including the
		/// re-renders on blocked actions.
		/// </summary>
		private const string VIEW_NAME = "~/Areas/Tendering/Views/BuyerDossierEdit/BuyerDossierEditContinueWithTaskAlertsSupportView.aspx";
#endregion

#region Controller Overrides
		/// <summary>
		/// The same "BusinessLine" text is passed as a literal to
		/// CreditManagementHelper.CreditViewAction in each action, so changing it here does not
		/// change those calls.
		/// </summary>
		public override String ReleaseName
		{
			get { return "BusinessLine"; }
		}
		public override String AreaName
		{
			get { return AREA_NAME; }
		}

		public override String ControllerName
		{
			get { return CONTROLLER_NAME; }
		}

		public override String ViewName
		{
			get { return VIEW_NAME; }
		}

		/// <summary>
		/// Used as a prefix for credit keys. For example, Index charges
		/// "BusinessLine.Tendering.BuyerDossierEditContinueWithTaskAlerts.BuyerDossierEditContinueWithTaskAlertsSupport.Index".
		/// The element keys passed to the fieldset, label and button constructors start with the
		/// same text.
		/// </summary>
		public override String ScreenCode
		{
			get { return "BusinessLine.Tendering.BuyerDossierEditContinueWithTaskAlerts"; }
		}
#endregion
#region state engine
		/// <summary>
		/// Holds the state argument of the last Index call. Index stores it before any other check,
		/// so it is recorded even when the model is null and the modal closes.
		/// </summary>
		private String _indexState = null;
		public String IndexState 
		{
			get { return _indexState; }
			set { _indexState = value; }
		}
#endregion

#region Iframe declarations
		/// <summary>
		/// Each element field starts null and serves as both cache and guard: an initializer builds
		/// its element only while the field is null. Child initializers read their parent's field
		/// as ParentElement.
		/// </summary>
		protected MVCViewForm _frmMainForm = null;
		protected MVCViewTable _frmMainFormTblMainContent = null;
		protected MVCViewTableRow _frmMainFormTblMainContentTrRow1 = null;
		protected MVCViewTableCell _frmMainFormTblMainContentTrRow1TdCell1 = null;
		protected MVCViewFieldSet _fdsRegionP2Gen = null;
		protected MVCViewTable _fdsRegionP2GenTblMain = null;
		protected MVCViewTableRow _fdsRegionP2GenTblMainTrTreeViewRow = null;
		protected MVCViewTableCell _fdsRegionP2GenTblMainTrTreeViewRowTdTreeViewCell = null;
		/// <summary>
		/// The type arguments name the included controller, its own model, and this screen's model
		/// that feeds it.
		/// </summary>
		protected MVCViewInclude<ApprovalWorkflowInstanceTreeViewController,ApprovalWorkflowInstanceTreeViewModel,BuyerDossierEditModel> _incTreeView = null;
		protected MVCViewTableRow _fdsRegionP2GenTblMainTrRow1 = null;
		protected MVCViewTableCell _fdsRegionP2GenTblMainTrRow1TdCell1 = null;
		protected MVCViewLabel _lblOneOrMoreWorkflowsTasksDefinedGen = null;
		protected MVCViewTableRow _fdsRegionP2GenTblMainTrRow2 = null;
		protected MVCViewTableCell _fdsRegionP2GenTblMainTrRow2TdCell1 = null;
		protected MVCViewDiv _fdsRegionP2GenTblMainTrRow2TdCell1DivButtons = null;
		protected MVCViewButton _btnCancelGen = null;
		protected MVCViewButton _btnConfirmGen = null;
#endregion InterType declaration

#region BreadCrumb Members
        /// <summary>
        /// Built on the first call and then returned as the same list instance, so any change a
        /// caller makes to it stays for later calls on this controller.
        /// </summary>
        private List<string> availableScreenCodes;
		public override List<string> BreadCrumbAvailabledScreenCodes()
		{
			if(availableScreenCodes == null)
			{
				availableScreenCodes = new List<string>();
				availableScreenCodes.Add("BusinessLine.Tendering.BuyerDossierWorkspace");
				availableScreenCodes.Add("BusinessLine.Tendering.Marketplace");
				availableScreenCodes.Add("Marketplace.Common.WorkArea");
				availableScreenCodes.Add("BusinessLine.Tendering.BuyerDossierEdit");

			}
			return availableScreenCodes;
		}

#endregion

#region Element Initialization
        /// <summary>
        /// Root of the element tree; one call builds the whole subtree through the nested
        /// initializers. The form is published in ViewData only inside the null guard, so later
        /// calls neither rebuild it nor publish it again.
        /// </summary>
        public virtual void InitializeMainFormElement()
		{
			if (_frmMainForm == null)
			{
				_frmMainForm = new MVCViewForm(null);
				_frmMainForm.Controller = this;
				_frmMainForm.Id = "frmMainForm";
				_frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				// _frmMainForm is assigned before this call because the child initializer uses it
				// as its ParentElement; building the child first would leave that link null.
				InitializeMainFormMainContentElement();
				_frmMainForm.ChildElements.Add(_frmMainFormTblMainContent);
				this.ViewData["frmMainForm"] = _frmMainForm;
			}
		}		
		
        /// <summary>
        /// Same pattern one level down: create the element, link it to the already-built form,
        /// build the single row, then add it.
        /// </summary>
        public virtual void InitializeMainFormMainContentElement()
		{
			if (_frmMainFormTblMainContent == null)
			{
				_frmMainFormTblMainContent = new MVCViewTable(null);
				_frmMainFormTblMainContent.Controller = this;
				_frmMainFormTblMainContent.Id = "frmMainForm_tblMainContent";
				_frmMainFormTblMainContent.CssClass = "Form";
				_frmMainFormTblMainContent.ParentElement = _frmMainForm;
				_frmMainFormTblMainContent.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				InitializeMainFormMainContentRow1Element();
				_frmMainFormTblMainContent.ChildElements.Add(_frmMainFormTblMainContentTrRow1);
			}
		}		
		
        public virtual void InitializeMainFormMainContentRow1Element()
		{
			if (_frmMainFormTblMainContentTrRow1 == null)
			{
				_frmMainFormTblMainContentTrRow1 = new MVCViewTableRow(null);
				_frmMainFormTblMainContentTrRow1.Controller = this;
				_frmMainFormTblMainContentTrRow1.Id = "frmMainForm_tblMainContent_trRow1";
				_frmMainFormTblMainContentTrRow1.ParentElement = _frmMainFormTblMainContent;
				// Rows keep their children in Cells rather than ChildElements, so cell
				// initializers add to this collection.
				_frmMainFormTblMainContentTrRow1.Cells = new MVCViewTableCellCollection();

				InitializeMainFormMainContentRow1Cell1Element();
				_frmMainFormTblMainContentTrRow1.Cells.Add(_frmMainFormTblMainContentTrRow1TdCell1);
							}
		}		
		
        public virtual void InitializeMainFormMainContentRow1Cell1Element()
		{
			if (_frmMainFormTblMainContentTrRow1TdCell1 == null)
			{
				_frmMainFormTblMainContentTrRow1TdCell1 = new MVCViewTableCell(null);
				_frmMainFormTblMainContentTrRow1TdCell1.Controller = this;
				_frmMainFormTblMainContentTrRow1TdCell1.Id = "frmMainForm_tblMainContent_trRow1_tdCell1";
				_frmMainFormTblMainContentTrRow1TdCell1.ParentElement = _frmMainFormTblMainContentTrRow1;
				_frmMainFormTblMainContentTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				InitializeRegionP2GenElement();
				_frmMainFormTblMainContentTrRow1TdCell1.ChildElements.Add(_fdsRegionP2Gen);
			}
		}		
		
        /// <summary>
        /// The one "Confirmation" wrapper is shared by help text, title and legend, so all three
        /// show the same text.
        /// </summary>
        public virtual void InitializeRegionP2GenElement()
		{
			if (_fdsRegionP2Gen == null)
			{
                var _fdsRegionP2GenTextHelpTextAndTitle = new StringValueWrapper("Confirmation");
				
				// The constructor key and the SentenceCode both start with the screen code plus
				// the element id; keep them in step if the id is renamed.
				_fdsRegionP2Gen = new MVCViewFieldSet("BusinessLine.Tendering.BuyerDossierEditContinueWithTaskAlerts.fdsRegionP2Gen");
				_fdsRegionP2Gen.Controller = this;
				_fdsRegionP2Gen.Id = "fdsRegionP2Gen";
				_fdsRegionP2Gen.ParentElement = _frmMainFormTblMainContentTrRow1TdCell1;
				_fdsRegionP2Gen.HelpText = _fdsRegionP2GenTextHelpTextAndTitle;
				_fdsRegionP2Gen.Title = _fdsRegionP2GenTextHelpTextAndTitle;
				_fdsRegionP2Gen.Legend = _fdsRegionP2GenTextHelpTextAndTitle;
				_fdsRegionP2Gen.SentenceCode = "BusinessLine.Tendering.BuyerDossierEditContinueWithTaskAlerts.fdsRegionP2Gen.ScreenElementHelpText";
				_fdsRegionP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				InitializeRegionP2GenMainElement();
				_fdsRegionP2Gen.ChildElements.Add(_fdsRegionP2GenTblMain);
			}
		}		
		
        /// <summary>
        /// Adds the rows in this order: tree view, message, buttons. The order of the Add calls is
        /// the order in the child collection.
        /// </summary>
        public virtual void InitializeRegionP2GenMainElement()
		{
			if (_fdsRegionP2GenTblMain == null)
			{
				_fdsRegionP2GenTblMain = new MVCViewTable(null);
				_fdsRegionP2GenTblMain.Controller = this;
				_fdsRegionP2GenTblMain.Id = "fdsRegionP2Gen_tblMain";
				_fdsRegionP2GenTblMain.CssClass = "Form";
				_fdsRegionP2GenTblMain.ParentElement = _fdsRegionP2Gen;
				_fdsRegionP2GenTblMain.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				InitializeRegionP2GenMainTreeViewRowElement();
				_fdsRegionP2GenTblMain.ChildElements.Add(_fdsRegionP2GenTblMainTrTreeViewRow);
				InitializeRegionP2GenMainRow1Element();
				_fdsRegionP2GenTblMain.ChildElements.Add(_fdsRegionP2GenTblMainTrRow1);
				InitializeRegionP2GenMainRow2Element();
				_fdsRegionP2GenTblMain.ChildElements.Add(_fdsRegionP2GenTblMainTrRow2);
							}
		}
	
		public virtual void InitializeRegionP2GenMainTreeViewRowElement()
		{
			if (_fdsRegionP2GenTblMainTrTreeViewRow == null)
			{
				_fdsRegionP2GenTblMainTrTreeViewRow = new MVCViewTableRow(null);
				_fdsRegionP2GenTblMainTrTreeViewRow.Controller = this;
				_fdsRegionP2GenTblMainTrTreeViewRow.Id = "fdsRegionP2Gen_tblMain_trTreeViewRow";
				_fdsRegionP2GenTblMainTrTreeViewRow.ParentElement = _fdsRegionP2GenTblMain;
				_fdsRegionP2GenTblMainTrTreeViewRow.Cells = new MVCViewTableCellCollection();

				InitializeRegionP2GenMainTreeViewRowTreeViewCellElement();
				_fdsRegionP2GenTblMainTrTreeViewRow.Cells.Add(_fdsRegionP2GenTblMainTrTreeViewRowTdTreeViewCell);
			}
		}
		
        public virtual void InitializeRegionP2GenMainTreeViewRowTreeViewCellElement()
		{
			if (_fdsRegionP2GenTblMainTrTreeViewRowTdTreeViewCell == null)
			{
				_fdsRegionP2GenTblMainTrTreeViewRowTdTreeViewCell = new MVCViewTableCell(null);
				_fdsRegionP2GenTblMainTrTreeViewRowTdTreeViewCell.Controller = this;
				_fdsRegionP2GenTblMainTrTreeViewRowTdTreeViewCell.Id = "fdsRegionP2Gen_tblMain_trTreeViewRow_tdTreeViewCell";
				_fdsRegionP2GenTblMainTrTreeViewRowTdTreeViewCell.ParentElement = _fdsRegionP2GenTblMainTrTreeViewRow;
				// The cell spans three columns. The same span is assigned again after the include
				// is added, so changing the span means editing both assignments.
				_fdsRegionP2GenTblMainTrTreeViewRowTdTreeViewCell.ColumnSpan = new IntValueWrapper(3);;
				_fdsRegionP2GenTblMainTrTreeViewRowTdTreeViewCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				InitializeTreeViewElement();
				_fdsRegionP2GenTblMainTrTreeViewRowTdTreeViewCell.ChildElements.Add(_incTreeView);
				_fdsRegionP2GenTblMainTrTreeViewRowTdTreeViewCell.ColumnSpan = new IntValueWrapper(3);;
			}
		}
		
        public virtual void InitializeTreeViewElement()
		{
			if (_incTreeView == null)
			{
                // The include gets an empty key. Unlike the container elements, it is given no
                // child collection, and it links only to its parent cell.
                _incTreeView = new MVCViewInclude<ApprovalWorkflowInstanceTreeViewController,ApprovalWorkflowInstanceTreeViewModel,BuyerDossierEditModel>(string.Empty);
				_incTreeView.Controller = this;
				_incTreeView.Id = "incTreeView";
                // The creator receives the Model instance current at this call, so Model must
                // already be set before the tree view include is first built.
                _incTreeView.ModelCreator = new BuyerDossierEditTreeViewModelCreator(this.Model);
				_incTreeView.Name = "incTreeView";
				// If GetTreeViewController runs before the element tree is built, this assigns
				// null, because the cell field is still null at that point. The cell initializer
				// later adds this same include without changing its parent.
				_incTreeView.ParentElement = _fdsRegionP2GenTblMainTrTreeViewRowTdTreeViewCell; 
				

				// Sets the render id "WorkflowInstance" on the include; it is separate from the
				// element Id set above.
				_incTreeView.RenderElementId = "WorkflowInstance";
				}
		}
		
        /// <summary>
        /// Message row: it holds one cell, which holds the label asking the user to confirm.
        /// </summary>
        public virtual void InitializeRegionP2GenMainRow1Element()
		{
			if (_fdsRegionP2GenTblMainTrRow1 == null)
			{
				_fdsRegionP2GenTblMainTrRow1 = new MVCViewTableRow(null);
				_fdsRegionP2GenTblMainTrRow1.Controller = this;
				_fdsRegionP2GenTblMainTrRow1.Id = "fdsRegionP2Gen_tblMain_trRow1";
				_fdsRegionP2GenTblMainTrRow1.ParentElement = _fdsRegionP2GenTblMain;
				_fdsRegionP2GenTblMainTrRow1.Cells = new MVCViewTableCellCollection();

				InitializeRegionP2GenMainRow1Cell1Element();
				_fdsRegionP2GenTblMainTrRow1.Cells.Add(_fdsRegionP2GenTblMainTrRow1TdCell1);
							}
		}		
		
        public virtual void InitializeRegionP2GenMainRow1Cell1Element()
		{
			if (_fdsRegionP2GenTblMainTrRow1TdCell1 == null)
			{
				_fdsRegionP2GenTblMainTrRow1TdCell1 = new MVCViewTableCell(null);
				_fdsRegionP2GenTblMainTrRow1TdCell1.Controller = this;
				_fdsRegionP2GenTblMainTrRow1TdCell1.Id = "fdsRegionP2Gen_tblMain_trRow1_tdCell1";
				_fdsRegionP2GenTblMainTrRow1TdCell1.ParentElement = _fdsRegionP2GenTblMainTrRow1;
				_fdsRegionP2GenTblMainTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				InitializeOneOrMoreWorkflowsTasksDefinedGenElement();
				_fdsRegionP2GenTblMainTrRow1TdCell1.ChildElements.Add(_lblOneOrMoreWorkflowsTasksDefinedGen);
			}
		}
		
        public virtual void InitializeOneOrMoreWorkflowsTasksDefinedGenElement()
		{
			if (_lblOneOrMoreWorkflowsTasksDefinedGen == null)
			{
				// A single wrapper supplies the label's help text, title and visible text.
				var _lblOneOrMoreWorkflowsTasksDefinedGenTextHelpTextAndTitle = new StringValueWrapper("One or more workflows tasks defined for the request will be sent for more than one user. Do you like to continue?");

                _lblOneOrMoreWorkflowsTasksDefinedGen = new MVCViewLabel("BusinessLine.Tendering.BuyerDossierEditContinueWithTaskAlerts.lblOneOrMoreWorkflowsTasksDefinedGen");
				_lblOneOrMoreWorkflowsTasksDefinedGen.Controller = this;
				_lblOneOrMoreWorkflowsTasksDefinedGen.Id = "lblOneOrMoreWorkflowsTasksDefinedGen";
				_lblOneOrMoreWorkflowsTasksDefinedGen.ParentElement = _fdsRegionP2GenTblMainTrRow1TdCell1;
				_lblOneOrMoreWorkflowsTasksDefinedGen.HelpText = _lblOneOrMoreWorkflowsTasksDefinedGenTextHelpTextAndTitle;
				_lblOneOrMoreWorkflowsTasksDefinedGen.Title = _lblOneOrMoreWorkflowsTasksDefinedGenTextHelpTextAndTitle;
				_lblOneOrMoreWorkflowsTasksDefinedGen.Text = _lblOneOrMoreWorkflowsTasksDefinedGenTextHelpTextAndTitle;
				
				// Only for a format wrapper: each of its values becomes a {Name, Value} entry with
				// an empty name, and a value without HasValue becomes an empty string. Values "A"
				// and one unset value give [{Name:"",Value:"A"},{Name:"",Value:""}], serialized
				// into the data-sentencevalues attribute.
				if(_lblOneOrMoreWorkflowsTasksDefinedGen.Text is StringFormatValueWrapper) 
				{
					var values = new List<object>();
					var sentenceValues = (_lblOneOrMoreWorkflowsTasksDefinedGen.Text as StringFormatValueWrapper);
					foreach(var value in sentenceValues.Values)
					{
						values.Add(new { Name = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
					}
					_lblOneOrMoreWorkflowsTasksDefinedGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
				}
			}
		}		
		
        /// <summary>
        /// Button row: it holds one cell, and that cell holds the button line div.
        /// </summary>
        public virtual void InitializeRegionP2GenMainRow2Element()
		{
			if (_fdsRegionP2GenTblMainTrRow2 == null)
			{
				_fdsRegionP2GenTblMainTrRow2 = new MVCViewTableRow(null);
				_fdsRegionP2GenTblMainTrRow2.Controller = this;
				_fdsRegionP2GenTblMainTrRow2.Id = "fdsRegionP2Gen_tblMain_trRow2";
				_fdsRegionP2GenTblMainTrRow2.ParentElement = _fdsRegionP2GenTblMain;
				_fdsRegionP2GenTblMainTrRow2.Cells = new MVCViewTableCellCollection();

				InitializeRegionP2GenMainRow2Cell1Element();
				_fdsRegionP2GenTblMainTrRow2.Cells.Add(_fdsRegionP2GenTblMainTrRow2TdCell1);
							}
		}		
		
        public virtual void InitializeRegionP2GenMainRow2Cell1Element()
		{
			if (_fdsRegionP2GenTblMainTrRow2TdCell1 == null)
			{
				_fdsRegionP2GenTblMainTrRow2TdCell1 = new MVCViewTableCell(null);
				_fdsRegionP2GenTblMainTrRow2TdCell1.Controller = this;
				_fdsRegionP2GenTblMainTrRow2TdCell1.Id = "fdsRegionP2Gen_tblMain_trRow2_tdCell1";
				_fdsRegionP2GenTblMainTrRow2TdCell1.ParentElement = _fdsRegionP2GenTblMainTrRow2;
				_fdsRegionP2GenTblMainTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				InitializeRegionP2GenMainRow2Cell1ButtonsElement();
				_fdsRegionP2GenTblMainTrRow2TdCell1.ChildElements.Add(_fdsRegionP2GenTblMainTrRow2TdCell1DivButtons);
			}
		}		
		
        /// <summary>
        /// The CSS class FenlalioButtonLine groups the buttons. Cancel is added before Confirm,
        /// which sets their order in the collection.
        /// </summary>
        public virtual void InitializeRegionP2GenMainRow2Cell1ButtonsElement()
		{
			if (_fdsRegionP2GenTblMainTrRow2TdCell1DivButtons == null)
			{
				_fdsRegionP2GenTblMainTrRow2TdCell1DivButtons = new MVCViewDiv(null);
				_fdsRegionP2GenTblMainTrRow2TdCell1DivButtons.Controller = this;
				_fdsRegionP2GenTblMainTrRow2TdCell1DivButtons.Id = "fdsRegionP2Gen_tblMain_trRow2_tdCell1_divButtons";
				_fdsRegionP2GenTblMainTrRow2TdCell1DivButtons.CssClass = "FenlalioButtonLine";
				_fdsRegionP2GenTblMainTrRow2TdCell1DivButtons.ParentElement = _fdsRegionP2GenTblMainTrRow2TdCell1;
				_fdsRegionP2GenTblMainTrRow2TdCell1DivButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();

				InitializeCancelGenElement();
				_fdsRegionP2GenTblMainTrRow2TdCell1DivButtons.ChildElements.Add(_btnCancelGen);
				InitializeConfirmGenElement();
				_fdsRegionP2GenTblMainTrRow2TdCell1DivButtons.ChildElements.Add(_btnConfirmGen);
			}
		}
		
        /// <summary>
        /// Builds the Cancel button with the same text-wrapper and sentence-values handling as the
        /// label, then wires its click.
        /// </summary>
        public virtual void InitializeCancelGenElement()
		{
			if (_btnCancelGen == null)
			{
				var _btnCancelGenTextHelpTextAndTitle = new StringValueWrapper("Cancel");

                _btnCancelGen = new MVCViewButton("BusinessLine.Tendering.BuyerDossierEditContinueWithTaskAlerts.btnCancelGen");
				_btnCancelGen.Controller = this;
				_btnCancelGen.Id = "btnCancelGen";
				_btnCancelGen.ParentElement = _fdsRegionP2GenTblMainTrRow2TdCell1DivButtons;
				_btnCancelGen.HelpText = _btnCancelGenTextHelpTextAndTitle;
				_btnCancelGen.Title = _btnCancelGenTextHelpTextAndTitle;
				_btnCancelGen.Text = _btnCancelGenTextHelpTextAndTitle;
				
				if(_btnCancelGen.Text is StringFormatValueWrapper) 
				{
					var values = new List<object>();
					var sentenceValues = (_btnCancelGen.Text as StringFormatValueWrapper);
					foreach(var value in sentenceValues.Values)
					{
						values.Add(new { Name = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
					}
					_btnCancelGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
				}
				MVCViewElementTriggerCollection triggerCollection;
				MVCViewElementCallActionTrigger trigger;

				// OnClick Trigger
				triggerCollection = _btnCancelGen.OnClick;
				// On click, an Ajax GET goes to this controller's Cancel action. BlockForm is set,
				// so the form is blocked while the call runs.
				trigger = new MVCViewElementCallActionTrigger();
				trigger.AreaName = AREA_NAME;
				trigger.ControllerName = CONTROLLER_NAME;
				trigger.ActionName = "Cancel";
				trigger.UseAjax = true;
				trigger.BlockForm = true;
				trigger.Method = HttpVerbs.Get;
				triggerCollection.Add(trigger);
                // The service key matches the one Cancel passes to HasCreditsToPerformAction,
                // which ties the button's configuration to the action it calls.
                GetServiceActionConfiguration(new[] { "BuyerDossierEditContinueWithTaskAlertsSupport.Cancel" }, _btnCancelGen);
			}
		}
		
        /// <summary>
        /// Mirrors the Cancel button, except for its text, its id and the target action Confirm.
        /// </summary>
        public virtual void InitializeConfirmGenElement()
		{
			if (_btnConfirmGen == null)
			{
				var _btnConfirmGenTextHelpTextAndTitle = new StringValueWrapper("Confirm");

                _btnConfirmGen = new MVCViewButton("BusinessLine.Tendering.BuyerDossierEditContinueWithTaskAlerts.btnConfirmGen");
				_btnConfirmGen.Controller = this;
				_btnConfirmGen.Id = "btnConfirmGen";
				_btnConfirmGen.ParentElement = _fdsRegionP2GenTblMainTrRow2TdCell1DivButtons;
				_btnConfirmGen.HelpText = _btnConfirmGenTextHelpTextAndTitle;
				_btnConfirmGen.Title = _btnConfirmGenTextHelpTextAndTitle;
				_btnConfirmGen.Text = _btnConfirmGenTextHelpTextAndTitle;
				
				if(_btnConfirmGen.Text is StringFormatValueWrapper) 
				{
					var values = new List<object>();
					var sentenceValues = (_btnConfirmGen.Text as StringFormatValueWrapper);
					foreach(var value in sentenceValues.Values)
					{
						values.Add(new { Name = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
					}
					_btnConfirmGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
				}
				MVCViewElementTriggerCollection triggerCollection;
				MVCViewElementCallActionTrigger trigger;

				// OnClick Trigger
				triggerCollection = _btnConfirmGen.OnClick;
				// On click, an Ajax GET goes to the Confirm action with the form blocked. The
				// action name must match the public Confirm method below.
				trigger = new MVCViewElementCallActionTrigger();
				trigger.AreaName = AREA_NAME;
				trigger.ControllerName = CONTROLLER_NAME;
				trigger.ActionName = "Confirm";
				trigger.UseAjax = true;
				trigger.BlockForm = true;
				trigger.Method = HttpVerbs.Get;
				triggerCollection.Add(trigger);
                // The service key matches the credit key checked in Confirm; rename the two
                // together.
                GetServiceActionConfiguration(new[] { "BuyerDossierEditContinueWithTaskAlertsSupport.Confirm" }, _btnConfirmGen);
			}
		}
		

		/// <summary>
		/// The base elements are built first, then this screen's tree, and only then
		/// OnAfterInitializeElements runs, so the hook can rely on every element field here being
		/// set. Repeated calls, such as those in the blocked-action paths, reuse the elements
		/// already built.
		/// </summary>
		public override void InitializeElements()
		{
			base.InitializeElements();

			//Form 0 - frmMainForm
			InitializeMainFormElement();
			OnAfterInitializeElements();
		}

		/// <summary>
		/// Libertação de memória associada a elementos Mvc.
		/// <para>
		///  Este método deve ser chamado na finalização da utilização da classe, para que seja libertada memória associada
		///  aos elementos do ecrã.
		/// </para>
		/// </summary>
		protected virtual void CleanElements()
		{
			// Clears the cached element fields, so the null guards let the next InitializeElements
			// build these elements again.
			_frmMainForm = null;	
			_frmMainFormTblMainContent = null;	
			_frmMainFormTblMainContentTrRow1 = null;	
			_frmMainFormTblMainContentTrRow1TdCell1 = null;	
			_fdsRegionP2Gen = null;	
			_fdsRegionP2GenTblMain = null;	
			_fdsRegionP2GenTblMainTrTreeViewRow = null;	
			_fdsRegionP2GenTblMainTrTreeViewRowTdTreeViewCell = null;	
			_fdsRegionP2GenTblMainTrRow1 = null;	
			_fdsRegionP2GenTblMainTrRow1TdCell1 = null;	
			_lblOneOrMoreWorkflowsTasksDefinedGen = null;	
			_fdsRegionP2GenTblMainTrRow2 = null;	
			_fdsRegionP2GenTblMainTrRow2TdCell1 = null;	
			_fdsRegionP2GenTblMainTrRow2TdCell1DivButtons = null;	
			_btnCancelGen = null;	
			_btnConfirmGen = null;	
		}
#endregion

#region Model default values and initialization
		/// <summary>
		/// Inicializa os valores do modelo no caso de estes não serem preenchidos na View ou a partir de
		/// dados do sistema.<para></para>
		/// Usado apenas para para atribuir valores por defeito.
		/// </summary>
		protected override void SetModelDefaultValues()
		{
			//HasAccessToManageTeam
			if (!Model.HasAccessToManageTeam.HasValue) Model.HasAccessToManageTeam.Value = false; 
			// This reads through CurrentDossier.Value, so it relies on that value being present,
			// as InitializeModelAttributes provides. It defaults the flag to true only when the
			// flag has no value.
			if (!Model.CurrentDossier.Value.ContractingAuthorityIsTheManagingAuthority.HasValue) Model.CurrentDossier.Value.ContractingAuthorityIsTheManagingAuthority.Value = true; 
			// Like the lines above, it fills in a default only when the value is missing, so a
			// value already bound is kept.
			if (!Model.TaskOwnersValidation.HasValue) Model.TaskOwnersValidation.Value = false; 
		}

		/// <summary>
		/// Inicializa os valores do modelo no caso de estes não serem preenchidos na View ou a partir de
		/// dados do sistema.<para></para>
		/// Usado apenas para inicializar propriedades no modelo, para que não seja null.
		/// </summary>
		protected override void InitializeModelAttributes()
		{
			// Each assignment replaces the current value with a new, empty instance, discarding
			// anything it held. Some node lists also get InitializeChildNodes so their child
			// collection exists.
			Model.CurrentDossier.Value = new BuyerDossierModel();
			Model.FoundBusinessOperations.Value = new NodeBase<OperationModelValueNode>();
			Model.FoundDossiers.Value = new NodeBase<BuyerRelatedDossierSearchQueryResultSetModelValueNode>();
			Model.FoundLocations.Value = new NodeBase<LocationModelValueNode>();
			Model.FoundLocations.Value.InitializeChildNodes();
			Model.OperationSearchCriteria.Value = new OperationSupportSearchQueryParametersModel();
			Model.DossierSearchCriteria.Value = new BuyerRelatedDossierSearchQueryParametersModel();
			Model.CompaniesSearchResults.Value = new NodeBase<GetAllGroupCompaniesQueryResultSetModelValueNode>();
			Model.CompaniesSearchResults.Value.InitializeChildNodes();
			Model.DocumentsList.Value = new NodeBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode>();
			Model.DocumentsList.Value.InitializeChildNodes();
			Model.DisplayLanguageRefData.Value = new Fenlalio.ReferenceData.Mvc.Core.Models.LanguageRefDataModel();
			Model.SelectedLanguageRefData.Value = new Fenlalio.ReferenceData.Mvc.Core.Models.LanguageRefDataModel();
			Model.LanguageOptionsSelected.Value = new NodeBase<StringValueNode>();
			Model.LanguageOptionsSelected.Value.InitializeChildNodes();
			Model.AdditionalLocationsList.Value = new NodeBase<LocationModelValueNode>();
			Model.AdditionalLocationsList.Value.InitializeChildNodes();
		}
#endregion Model default values and initialization

#region Model FormCollection Loading
		/// <summary>
		/// Preenchimento do modelo de Mvc com os dados enviados na View
		/// </summary>
		/// <param name="frmData">Dicionario de dados enviado da View</param>
		public virtual void FillModelWithMainFormFormData(FormCollection frmData)
		{
		}
		/// <summary>
		/// Alteração de dados do modelo a partir da versão actual do sistema de referência dos
		/// elementos (Lógica actual)
		/// </summary>
		private void MainFormUpdateReferenceDataVersionNorm()
		{
		}
		/// <summary>
		/// Atualiza os atributos extensiveis
		/// </summary>
		private void MainFormExtensibleAttributesUpdate()
		{
		}
#endregion Model FormCollection Loading

#region Action: Index

        /// <summary>
        /// Evento da Action GET:Index
        /// </summary>
        [HttpGet()]
        public ActionResult Index(string state)
        {
			// Stored first, so IndexState reflects this request even on the early-exit paths.
			_indexState = state;
			// Bound-argument processing and the context URL update run only when model storage is
			// enabled. ProcessIndexBoundArguments is empty here and is meant to be overridden.
			if (ModelStorageEnabled)
			{
                ProcessIndexBoundArguments();
				UpdateCurrentContextUrl();
			}

			// With no model, nothing is rendered or charged; the modal is closed instead.
			if(Model == null)
			{
			    return CloseModal();
			}
    			
            // Default result. An Ajax request whose action is blocked gets this empty result, with
            // only the added messages.
            ActionResult toReturn = new EmptyResult();
            // The credit key matches the Index service key, so an action without credits skips
            // every meta action.
            if(HasCreditsToPerformAction("BuyerDossierEditContinueWithTaskAlertsSupport.Index"))
            {   
                if (this.ExecuteBeforeActionMetaAction("Index"))
                {
        			// IndexInternal runs only when the before meta action returns true. The after
        			// meta action then runs whatever IndexInternal returned.
        			toReturn = this.IndexInternal();
                    
                    this.ExecuteAfterActionMetaAction("Index");
   	                                        // Credits are charged only when the action is reported
   	                                        // successful, after both meta actions have run.
   	                                        if(IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".BuyerDossierEditContinueWithTaskAlertsSupport.Index", CONTROLLER_NAME, "BusinessLine");
                    }
           
                }
                else
                {
                   // A blocked before meta action adds a message. Only non-Ajax requests re-render
                   // the form, since an Ajax caller keeps its current page.
                   this.AddExecuteBeforeActionFailedMessage("Index");
                   if(!Request.IsAjaxRequest())
                   {
                       // Chamada da KO para apresentação do formulário
                        InitializeElements();
                        
                       toReturn = View(ViewName, Model);
                   }
                }
             }
             else
             {
                 // Acção não foi executada por falta de créditos
                 this.AddCreditsInsufficientMessage();
                   // Action bloqueada por validação, chamamos a view novamente para mostrar o formulário
                   if(!Request.IsAjaxRequest())
                   {
                       // Chamada da KO para apresentação do formulário
                       this.InitializeElements();
                       // The insufficient-credits path renders the same way as the blocked path: a
                       // message, then a full view only for non-Ajax requests.
                       toReturn = View(ViewName, Model);
                   }
             }
             return toReturn;
        }

        /// <summary>
        /// Override point for Index. The elements and view actions are set up before rendering so
        /// the view finds the form in ViewData.
        /// </summary>
        protected virtual ActionResult IndexInternal()
        {
            // Register ViewActions
            InitializeElements();
            InitializeViewActions();

            return View(ViewName, Model);
        }

        /// <summary>
        /// Empty hook, called only when model storage is enabled, before the context URL update.
        /// </summary>
        protected virtual void ProcessIndexBoundArguments(){ }

#endregion Index

#region Action: Confirm

        /// <summary>
        /// Evento da Action GET:Confirm
        /// </summary>
        [HttpGet()]
        public ActionResult Confirm()
        {
			// Same gate as Index but without state or bound-argument handling; a null model closes
			// the modal.
			if(Model == null)
			{
			    return CloseModal();
			}
    			
            ActionResult toReturn = new EmptyResult();
            // The key matches the service action set up on the Confirm button.
            if(HasCreditsToPerformAction("BuyerDossierEditContinueWithTaskAlertsSupport.Confirm"))
            {   
                if (this.ExecuteBeforeActionMetaAction("Confirm"))
                {
        			// Runs only when the before meta action allows it; the result is kept and
        			// returned after the after meta action.
        			toReturn = this.ConfirmInternal();
                    
                    this.ExecuteAfterActionMetaAction("Confirm");
   	                                        if(IsActionSuccesful())
                    {
                        // The charged key is the screen code plus
                        // ".BuyerDossierEditContinueWithTaskAlertsSupport.Confirm".
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".BuyerDossierEditContinueWithTaskAlertsSupport.Confirm", CONTROLLER_NAME, "BusinessLine");
                    }
           
                }
                else
                {
                   // Reports the blocked before meta action; a full view is rendered only for
                   // non-Ajax requests.
                   this.AddExecuteBeforeActionFailedMessage("Confirm");
                   if(!Request.IsAjaxRequest())
                   {
                       // Chamada da KO para apresentação do formulário
                        InitializeElements();
                        
                       toReturn = View(ViewName, Model);
                   }
                }
             }
             else
             {
                 // Acção não foi executada por falta de créditos
                 this.AddCreditsInsufficientMessage();
                   // Action bloqueada por validação, chamamos a view novamente para mostrar o formulário
                   if(!Request.IsAjaxRequest())
                   {
                       // Chamada da KO para apresentação do formulário
                       this.InitializeElements();
                       // Without credits, a non-Ajax request gets the form again with the
                       // insufficient-credits message.
                       toReturn = View(ViewName, Model);
                   }
             }
             return toReturn;
        }

        /// <summary>
        /// As written, Confirm re-renders this same view. Overriding this method is where the
        /// confirmation gets real behavior.
        /// </summary>
        protected virtual ActionResult ConfirmInternal()
        {
            // Register ViewActions
            InitializeElements();
            InitializeViewActions();

            return View(ViewName, Model);
        }
#endregion Confirm

#region Action: Cancel

        /// <summary>
        /// Evento da Action GET:Cancel
        /// </summary>
        [HttpGet()]
        public ActionResult Cancel()
        {
			// Same gate as the other actions; a null model closes the modal before any credit
			// check.
			if(Model == null)
			{
			    return CloseModal();
			}
    			
            ActionResult toReturn = new EmptyResult();
            // The key matches the service action set up on the Cancel button.
            if(HasCreditsToPerformAction("BuyerDossierEditContinueWithTaskAlertsSupport.Cancel"))
            {   
                if (this.ExecuteBeforeActionMetaAction("Cancel"))
                {
        			// Runs only when the before meta action allows it; the Close result is kept
        			// and returned after the after meta action.
        			toReturn = this.CancelInternal();
                    
                    this.ExecuteAfterActionMetaAction("Cancel");
   	                                        if(IsActionSuccesful())
                    {
                        // The charged key is the screen code plus
                        // ".BuyerDossierEditContinueWithTaskAlertsSupport.Cancel".
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".BuyerDossierEditContinueWithTaskAlertsSupport.Cancel", CONTROLLER_NAME, "BusinessLine");
                    }
           
                }
                else
                {
                   // Reports the blocked before meta action; a full view is rendered only for
                   // non-Ajax requests.
                   this.AddExecuteBeforeActionFailedMessage("Cancel");
                   if(!Request.IsAjaxRequest())
                   {
                       // Chamada da KO para apresentação do formulário
                        InitializeElements();
                        
                       toReturn = View(ViewName, Model);
                   }
                }
             }
             else
             {
                 // Acção não foi executada por falta de créditos
                 this.AddCreditsInsufficientMessage();
                   // Action bloqueada por validação, chamamos a view novamente para mostrar o formulário
                   if(!Request.IsAjaxRequest())
                   {
                       // Chamada da KO para apresentação do formulário
                       this.InitializeElements();
                       // Without credits, a non-Ajax request gets the form again with the
                       // insufficient-credits message.
                       toReturn = View(ViewName, Model);
                   }
             }
             return toReturn;
        }

        /// <summary>
        /// Unlike the other internal methods, Cancel builds no elements and returns Close() instead
        /// of a view.
        /// </summary>
        protected virtual ActionResult CancelInternal()
        {
            return Close();
        }
#endregion Cancel
		/// <summary>
		/// Marks this controller as a support controller for the base class.
		/// </summary>
		public override bool IsSupportController { get{ return true; } }
		#region Auxiliary Methods For Support Controllers

        /// <summary>
        /// Gives access to the included tree view controller without building the whole element
        /// tree. It creates the include if needed and asks its model creator to load only while
        /// IncludedController is null, so once that controller is set, later calls return it
        /// without reloading.
        /// </summary>
        protected ApprovalWorkflowInstanceTreeViewController GetTreeViewController()
		{
		    if (_incTreeView == null)
		    {
		         InitializeTreeViewElement();
		    }

            if(_incTreeView.IncludedController == null)
            {
                _incTreeView.ModelCreator.LoadModel(_incTreeView);
            }

		    return _incTreeView.IncludedController;
		}
#endregion
	}
}
