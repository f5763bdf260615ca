/*
 * Builds and serves a small confirmation screen holding an approval-workflow tree view and Cancel
 * and Confirm buttons, for a support controller that works on an AwardEditModel. Each Initialize
 * method lazily creates one view element if its field is still null. It then calls the initializer
 * of its child and attaches that child, so one call to InitializeElements builds the whole tree
 * from the form down to the two buttons. The Index, Confirm and Cancel actions share one flow: a
 * null-model check, a credit check, before and after meta-actions, and credit logging on success.
 * The buttons post back by Ajax GET to Cancel and Confirm, which rebuild the elements and render
 * the same view.
 */
using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Cryptography;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MVCBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Controllers;
using AlneDex.Mvc.Community.Models;
using AlneDex.Mvc.Marketplace.Controllers;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.BI.MvcLib;
using AlneDex.Mvc.Marketplace;
using AlneDex.CommonBusiness.Mvc.Controllers;
using System.Linq.Expressions;
using System.Collections.Generic;
using AlneDex.Mvc.Marketplace.TenderingSupport.Controllers;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// BL Release.
	/// The AwardTaskAlertsSupport controller in the Tendering area.
	/// </summary>
	public abstract class AwardTaskAlertsSupportControllerGenerated : BusinessLineSupportControllerBase<AwardEditModel>
	{	
		/// <summary>
		/// These constants feed the overridden name properties, both button triggers and the
		/// credit-logging calls. Changing one changes every place that uses it.
		/// </summary>
		private const string AREA_NAME = "Tendering";
		private const string CONTROLLER_NAME = "AwardTaskAlertsSupport";
		private const string VIEW_NAME = "~/Areas/Tendering/Views/AwardEdit/AwardTaskAlertsSupportView.aspx";
		
		/// <summary>
		/// Cached element tree, one field per node. Each field is filled by its Initialize method
		/// and cleared by CleanElements. A non-null field makes its initializer skip all of its
		/// work, including building its children.
		/// </summary>
		protected MVCViewForm _frmMainForm;
		protected MVCViewTable _frmMainFormTblMainContent;
		protected MVCViewTableRow _frmMainFormTblMainContentTrRow1;
		protected MVCViewTableCell _frmMainFormTblMainContentTrRow1TdCell1;
		protected MVCViewFieldSet _fdsRegionP2Gen;
		protected MVCViewTable _fdsRegionP2GenTblMain;
		protected MVCViewTableRow _trAwardTreeViewRow;
		protected MVCViewTableCell _trAwardTreeViewRowTdTreeViewCell;
		protected MVCViewInclude<ApprovalWorkflowInstanceTreeViewController,ApprovalWorkflowInstanceTreeViewModel,AwardEditModel> _incAwardTreeView;
		protected MVCViewTableRow _fdsRegionP2GenTblMainTrRow2;
		protected MVCViewTableCell _fdsRegionP2GenTblMainTrRow2TdCell1;
		protected MVCViewDiv _fdsRegionP2GenTblMainTrRow2TdCell1DivButtons;
		protected MVCViewButton _btnCancelGen;
		protected MVCViewButton _btnConfirmGen;

		/// <summary>
		/// Holds the state argument of the last Index call in this controller instance. It is
		/// exposed through IndexState.
		/// </summary>
		private string 	_indexState;
		public override string ReleaseName
		{			
			get { return "BusinessLine"; }
		}
				
		public override string AreaName
		{			
			get { return AREA_NAME; }
		}
		
		public override string ControllerName
		{			
			get { return CONTROLLER_NAME; }
		}
		
		public override string ViewName
		{			
			get { return VIEW_NAME; }
		}
		
		public override string ScreenCode
		{			
			// Used as the prefix for credit-log keys, e.g.
			// "BusinessLine.Tendering.AwardTaskAlerts" + ".AwardTaskAlertsSupport.Confirm".
			get { return "BusinessLine.Tendering.AwardTaskAlerts"; }
		}	

		public string IndexState {
			get { return _indexState; }
			set { _indexState = value; }
		}
		
		/// <summary>
		/// Built on first request and then reused, so later calls return the same list instance. A
		/// caller that changes it changes every later result.
		/// </summary>
		private	List<string> availableScreenCodes;
		
		public override List<string> BreadCrumbAvailabledScreenCodes()
		{
			// Five screen codes are added once, in this order, when the cache is empty. After that
			// the cached list is returned unchanged.
			if (availableScreenCodes == null)
			{
				availableScreenCodes = new List<string>();
				
				availableScreenCodes.Add("BusinessLine.Tendering.BuyerWorkArea");
				availableScreenCodes.Add("BusinessLine.Tendering.BuyerDossierWorkspace");
				availableScreenCodes.Add("BusinessLine.Tendering.Marketplace");
				availableScreenCodes.Add("Marketplace.Common.WorkArea");
				availableScreenCodes.Add("BusinessLine.Tendering.AwardEdit");
			}
			
			return availableScreenCodes;
		}
		



		/// <summary>
		/// Root of the build chain. The form field is assigned before the child initializer runs
		/// because each child takes its ParentElement from its parent's field at construction;
		/// building a child first would leave its parent null.
		/// </summary>
		public virtual void InitializeMainFormElement()
		{
			if (_frmMainForm == null)
			{
				#region 'frmMainForm' Element

				_frmMainForm = new MVCViewForm()
				{
					Controller = this,
					Id = "frmMainForm",
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};

				InitializeMainFormMainContentElement();

				_frmMainForm.ChildElements.Add(_frmMainFormTblMainContent);


				#endregion

				// The form is stored in ViewData only when it is first built. Later calls with the
				// form already cached leave ViewData as it is.
				ViewData["frmMainForm"] = _frmMainForm;
			}
		}
		
		/// <summary>
		/// The outer table takes the form as its parent, so it must be built after the form field
		/// is set.
		/// </summary>
		public virtual void InitializeMainFormMainContentElement()
		{
			if (_frmMainFormTblMainContent == null)
			{
				#region 'frmMainFormTblMainContent' Element


				_frmMainFormTblMainContent = new MVCViewTable()
				{
					Controller = this,
					Id = "frmMainForm_tblMainContent",
					CssClass = "Form",
					ParentElement = _frmMainForm,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};

				InitializeMainFormMainContentRow1Element();

				_frmMainFormTblMainContent.ChildElements.Add(_frmMainFormTblMainContentTrRow1);


				#endregion
			}
		}
		
		/// <summary>
		/// Rows hold a Cells collection rather than ChildElements. The collection must exist before
		/// the cell is added.
		/// </summary>
		public virtual void InitializeMainFormMainContentRow1Element()
		{
			if (_frmMainFormTblMainContentTrRow1 == null)
			{
				#region 'frmMainFormTblMainContentTrRow1' Element


				_frmMainFormTblMainContentTrRow1 = new MVCViewTableRow()
				{
					Controller = this,
					Id = "frmMainForm_tblMainContent_trRow1"
					, ParentElement = _frmMainFormTblMainContent
				};
				_frmMainFormTblMainContentTrRow1.Cells = new MVCViewTableCellCollection();

				InitializeMainFormMainContentRow1Cell1Element();

				_frmMainFormTblMainContentTrRow1.Cells.Add(_frmMainFormTblMainContentTrRow1TdCell1);


				#endregion
			}
		}
		
		/// <summary>
		/// The single cell of the outer table holds the Confirmation fieldset.
		/// </summary>
		public virtual void InitializeMainFormMainContentRow1Cell1Element()
		{
			if (_frmMainFormTblMainContentTrRow1TdCell1 == null)
			{
				#region 'frmMainFormTblMainContentTrRow1TdCell1' Element


				_frmMainFormTblMainContentTrRow1TdCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "frmMainForm_tblMainContent_trRow1_tdCell1"
					, ParentElement = _frmMainFormTblMainContentTrRow1,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};

				InitializeRegionP2GenElement();

				_frmMainFormTblMainContentTrRow1TdCell1.ChildElements.Add(_fdsRegionP2Gen);


				#endregion
			}
		}
		
		/// <summary>
		/// The fieldset uses the same literal text for help, title and legend. The SentenceCode and
		/// the code passed to the constructor tie it to the screen's sentence keys.
		/// </summary>
		public virtual void InitializeRegionP2GenElement()
		{
			if (_fdsRegionP2Gen == null)
			{
				#region '_fdsRegionP2Gen' Element



				_fdsRegionP2Gen = new MVCViewFieldSet(@"BusinessLine.Tendering.AwardTaskAlerts.fdsRegionP2Gen")
				{
					Controller = this,
					Id = "fdsRegionP2Gen"
					, ParentElement = _frmMainFormTblMainContentTrRow1TdCell1
					, HelpText = new StringValueWrapper("Confirmation")
					, Title = new StringValueWrapper("Confirmation")
					, Legend = new StringValueWrapper("Confirmation"),
					SentenceCode = "BusinessLine.Tendering.AwardTaskAlerts.fdsRegionP2Gen.ScreenElementHelpText",
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};

				InitializeRegionP2GenMainElement();

				_fdsRegionP2Gen.ChildElements.Add(_fdsRegionP2GenTblMain);


				#endregion
			}
		}
		
		/// <summary>
		/// The order of the two rows matters: the tree-view row is added first and the button row
		/// second. That is their display order inside the fieldset.
		/// </summary>
		public virtual void InitializeRegionP2GenMainElement()
		{
			if (_fdsRegionP2GenTblMain == null)
			{
				#region 'fdsRegionP2GenTblMain' Element


				_fdsRegionP2GenTblMain = new MVCViewTable()
				{
					Controller = this,
					Id = "fdsRegionP2Gen_tblMain",
					CssClass = "Form",
					ParentElement = _fdsRegionP2Gen,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};

				InitializeAwardTreeViewRowElement();

				_fdsRegionP2GenTblMain.ChildElements.Add(_trAwardTreeViewRow);

				InitializeRegionP2GenMainRow2Element();

				_fdsRegionP2GenTblMain.ChildElements.Add(_fdsRegionP2GenTblMainTrRow2);


				#endregion
			}
		}
		
		/// <summary>
		/// This row exists only to host the tree-view include in a single spanning cell.
		/// </summary>
		public virtual void InitializeAwardTreeViewRowElement()
		{
			if (_trAwardTreeViewRow == null)
			{
				#region 'trAwardTreeViewRow' Element


				_trAwardTreeViewRow = new MVCViewTableRow()
				{
					Controller = this,
					Id = "trAwardTreeViewRow"
					, ParentElement = _fdsRegionP2GenTblMain
				};
				_trAwardTreeViewRow.Cells = new MVCViewTableCellCollection();

				InitializeAwardTreeViewRowTreeViewCellElement();

				_trAwardTreeViewRow.Cells.Add(_trAwardTreeViewRowTdTreeViewCell);


				#endregion
			}
		}
		
		public virtual void InitializeAwardTreeViewRowTreeViewCellElement()
		{
			if (_trAwardTreeViewRowTdTreeViewCell == null)
			{
				#region 'trAwardTreeViewRowTdTreeViewCell' Element


				// The cell spans three columns. The span is set here and set again to the same
				// value after the include is attached, so it ends at 3 either way.
				_trAwardTreeViewRowTdTreeViewCell = new MVCViewTableCell()
				{
					Controller = this,
					Id = "trAwardTreeViewRow_tdTreeViewCell"
					, ParentElement = _trAwardTreeViewRow
					, ColumnSpan = new IntValueWrapper(3)
					, ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};

				InitializeAwardTreeViewElement();

				_trAwardTreeViewRowTdTreeViewCell.ChildElements.Add(_incAwardTreeView);

				_trAwardTreeViewRowTdTreeViewCell.ColumnSpan = new IntValueWrapper(3);

				#endregion
			}
		}
		
		/// <summary>
		/// The include pairs ApprovalWorkflowInstanceTreeViewController and its model with this
		/// controller's AwardEditModel, and renders under the element id "WorkflowInstance".
		/// </summary>
		public virtual void InitializeAwardTreeViewElement()
		{
			if (_incAwardTreeView == null)
			{
				#region 'incAwardTreeView' Element


				_incAwardTreeView = new MVCViewInclude<ApprovalWorkflowInstanceTreeViewController,ApprovalWorkflowInstanceTreeViewModel,AwardEditModel>(@"")
				{
					Controller = this,
					Id = "incAwardTreeView"
					, Name = @"incAwardTreeView"
					, ParentElement = _trAwardTreeViewRowTdTreeViewCell
					, RenderElementId = @"WorkflowInstance"
				};

				// The model creator is handed this.Model at the time the include is built. The
				// model must therefore be loaded before InitializeElements runs, and a model
				// replaced later is not seen by this creator.
				_incAwardTreeView.ModelCreator = new AwardEditAwardTreeViewModelCreator(this.Model);

				#endregion
			}
		}
		
		/// <summary>
		/// The second row of the fieldset table carries only the button bar.
		/// </summary>
		public virtual void InitializeRegionP2GenMainRow2Element()
		{
			if (_fdsRegionP2GenTblMainTrRow2 == null)
			{
				#region 'fdsRegionP2GenTblMainTrRow2' Element


				_fdsRegionP2GenTblMainTrRow2 = new MVCViewTableRow()
				{
					Controller = this,
					Id = "fdsRegionP2Gen_tblMain_trRow2"
					, ParentElement = _fdsRegionP2GenTblMain
				};
				_fdsRegionP2GenTblMainTrRow2.Cells = new MVCViewTableCellCollection();

				InitializeRegionP2GenMainRow2Cell1Element();

				_fdsRegionP2GenTblMainTrRow2.Cells.Add(_fdsRegionP2GenTblMainTrRow2TdCell1);


				#endregion
			}
		}
		
		public virtual void InitializeRegionP2GenMainRow2Cell1Element()
		{
			if (_fdsRegionP2GenTblMainTrRow2TdCell1 == null)
			{
				#region 'fdsRegionP2GenTblMainTrRow2TdCell1' Element


				_fdsRegionP2GenTblMainTrRow2TdCell1 = new MVCViewTableCell()
				{
					Controller = this,
					Id = "fdsRegionP2Gen_tblMain_trRow2_tdCell1"
					, ParentElement = _fdsRegionP2GenTblMainTrRow2
					, ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};

				InitializeRegionP2GenMainRow2Cell1ButtonsElement();

				_fdsRegionP2GenTblMainTrRow2TdCell1.ChildElements.Add(_fdsRegionP2GenTblMainTrRow2TdCell1DivButtons);


				#endregion
			}
		}
		
		/// <summary>
		/// Cancel is added before Confirm, so the buttons render in that order inside the
		/// button-line div.
		/// </summary>
		public virtual void InitializeRegionP2GenMainRow2Cell1ButtonsElement()
		{
			if (_fdsRegionP2GenTblMainTrRow2TdCell1DivButtons == null)
			{
				#region 'fdsRegionP2GenTblMainTrRow2TdCell1DivButtons' Element


				_fdsRegionP2GenTblMainTrRow2TdCell1DivButtons = new MVCViewDiv()
				{
					Controller = this,
					Id = "fdsRegionP2Gen_tblMain_trRow2_tdCell1_divButtons",
					CssClass = "FenlalioButtonLine"
					, ParentElement = _fdsRegionP2GenTblMainTrRow2TdCell1
					, ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};

				InitializeCancelGenElement();

				_fdsRegionP2GenTblMainTrRow2TdCell1DivButtons.ChildElements.Add(_btnCancelGen);


				InitializeConfirmGenElement();

				_fdsRegionP2GenTblMainTrRow2TdCell1DivButtons.ChildElements.Add(_btnConfirmGen);


				#endregion
			}
		}
		
		public virtual void InitializeCancelGenElement()
		{
			if (_btnCancelGen == null)
			{
				#region 'btnCancelGen' Element

				// The button label comes from a plain StringValueWrapper. The block below adds
				// sentence values only when Text is a StringFormatValueWrapper.
				_btnCancelGen = new MVCViewButton(@"BusinessLine.Tendering.AwardTaskAlerts.btnCancelGen")
				{
					Controller = this,
					Id = "btnCancelGen"
					, ParentElement = _fdsRegionP2GenTblMainTrRow2TdCell1DivButtons
					, HelpText = new StringValueWrapper("Cancel")
					, Title = new StringValueWrapper("Cancel")
					, Text = new StringValueWrapper("Cancel"),
				};

				// For a format wrapper, each format value is written as a key/value pair with an
				// empty key into the data-sentencevalues attribute as JSON. Values that are not
				// set become empty strings, so the number of entries always matches the number of
				// format values.
				if (_btnCancelGen.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();

					StringFormatValueWrapper values = _btnCancelGen.Text as StringFormatValueWrapper;

					foreach (IValueWrapper<string> value in values.Values)
					{
						sentenceValues.Add(new
						{
							Key = string.Empty,
							Value = value.HasValue ? value.Value : String.Empty
						});
					}

					_btnCancelGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}

				// Clicking sends an Ajax GET to this controller's Cancel action and blocks the
				// form while it runs. The GET verb must match the AcceptVerbs attribute on Cancel.
				_btnCancelGen.OnClick.Add(new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = CONTROLLER_NAME,
					ActionName = "Cancel",
					UseAjax = true,
					BlockForm = true,
					Method = System.Web.Mvc.HttpVerbs.Get
				});

				// Passes the service action key "AwardTaskAlertsSupport.Cancel" and the button to
				// the configuration lookup. The same key string is used by the credit check in
				// Cancel.
				GetServiceActionConfiguration(new string[] {"AwardTaskAlertsSupport.Cancel"}, _btnCancelGen);

				#endregion
			}
		}
		
		public virtual void InitializeConfirmGenElement()
		{
			if (_btnConfirmGen == null)
			{
				#region 'btnConfirmGen' Element

				// Built the same way as Cancel, differing only in id, label, target action and
				// service key.
				_btnConfirmGen = new MVCViewButton(@"BusinessLine.Tendering.AwardTaskAlerts.btnConfirmGen")
				{
					Controller = this,
					Id = "btnConfirmGen"
					, ParentElement = _fdsRegionP2GenTblMainTrRow2TdCell1DivButtons
					, HelpText = new StringValueWrapper("Confirm")
					, Title = new StringValueWrapper("Confirm")
					, Text = new StringValueWrapper("Confirm"),
				};

				// The sentence-value attribute is filled only when the label is a format wrapper.
				// Each value is serialized with an empty key, and empty values become empty
				// strings.
				if (_btnConfirmGen.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();

					StringFormatValueWrapper values = _btnConfirmGen.Text as StringFormatValueWrapper;

					foreach (IValueWrapper<string> value in values.Values)
					{
						sentenceValues.Add(new
						{
							Key = string.Empty,
							Value = value.HasValue ? value.Value : String.Empty
						});
					}

					_btnConfirmGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}

				// Sends an Ajax GET to Confirm while blocking the form. The verb must stay GET to
				// match the AcceptVerbs attribute on the Confirm action.
				_btnConfirmGen.OnClick.Add(new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = CONTROLLER_NAME,
					ActionName = "Confirm",
					UseAjax = true,
					BlockForm = true,
					Method = System.Web.Mvc.HttpVerbs.Get
				});

				GetServiceActionConfiguration(new string[] {"AwardTaskAlertsSupport.Confirm"}, _btnConfirmGen);

				#endregion
			}
		}

		
		/// <summary>
		/// Initializes the view elements
		/// </summary>
		public override void InitializeElements()
		{			
			// The base elements are built first, then this screen's tree, and the
			// OnAfterInitializeElements hook runs last, when every element here already exists.
			base.InitializeElements();
			
			InitializeMainFormElement();
			
			OnAfterInitializeElements();
		}

		/// <summary>
		/// Clears all fourteen cached element fields. Because every initializer returns early on a
		/// non-null field, the tree is only rebuilt after this reset.
		/// </summary>
		protected virtual void CleanElements()
		{
			_frmMainForm = null;
			_frmMainFormTblMainContent = null;
			_frmMainFormTblMainContentTrRow1 = null;
			_frmMainFormTblMainContentTrRow1TdCell1 = null;
			_fdsRegionP2Gen = null;
			_fdsRegionP2GenTblMain = null;
			_trAwardTreeViewRow = null;
			_trAwardTreeViewRowTdTreeViewCell = null;
			_incAwardTreeView = null;
			_fdsRegionP2GenTblMainTrRow2 = null;
			_fdsRegionP2GenTblMainTrRow2TdCell1 = null;
			_fdsRegionP2GenTblMainTrRow2TdCell1DivButtons = null;
			_btnCancelGen = null;
			_btnConfirmGen = null;
		}
		
				
		/// <summary>
		/// Fills in only those flags and settings that have no value yet, leaving existing values
		/// untouched. For example, an unset NumberOfItemsPerPage becomes 50, while a value of 20
		/// stays 20.
		/// </summary>
		protected override void SetModelDefaultValues()
		{
			if (!Model.MandatoryToReplyAllObjections.HasValue)
			{
				Model.MandatoryToReplyAllObjections.Value = false;
			}
			
			if (!Model.BusinessItemConfigName.HasValue)
			{
				Model.BusinessItemConfigName.Value = @"GeneralPriceListItemProperties";
			}
			
			if (!Model.IsSendPreliminaryReportActionAvailable.HasValue)
			{
				Model.IsSendPreliminaryReportActionAvailable.Value = false;
			}
			
			if (!Model.NumberOfItemsPerPage.HasValue)
			{
				Model.NumberOfItemsPerPage.Value = 50;
			}
			
			if (!Model.IsSelectedAllLots.HasValue)
			{
				Model.IsSelectedAllLots.Value = false;
			}
			
			if (!Model.SavePriceListBusinessItemLineValues.HasValue)
			{
				Model.SavePriceListBusinessItemLineValues.Value = false;
			}
			
			if (!Model.SaveBusinessItemLineValues.HasValue)
			{
				Model.SaveBusinessItemLineValues.Value = false;
			}
			
			if (!Model.CheckReports.HasValue)
			{
				// CheckReports, AllowMultipleAwardInstances, IsParticipantsViewSelected,
				// CheckAwardReportsSequence and AcceptComposedResult default to true. Every other
				// flag in this method defaults to false.
				Model.CheckReports.Value = true;
			}
			
			if (!Model.AllowMultipleAwardInstances.HasValue)
			{
				Model.AllowMultipleAwardInstances.Value = true;
			}
			
			if (!Model.CheckRepliesClassificationSection.HasValue)
			{
				Model.CheckRepliesClassificationSection.Value = false;
			}
			
			if (!Model.DisclaimerAgreement.HasValue)
			{
				Model.DisclaimerAgreement.Value = false;
			}
			
			if (!Model.ShowDisqualifyButton.HasValue)
			{
				Model.ShowDisqualifyButton.Value = false;
			}
			
			if (!Model.IsParticipantsViewSelected.HasValue)
			{
				Model.IsParticipantsViewSelected.Value = true;
			}
			
			if (!Model.IsEvaluationAreaVisible.HasValue)
			{
				Model.IsEvaluationAreaVisible.Value = false;
			}
			
			if (!Model.IsCreateNewPreliminaryReportActionEnabled.HasValue)
			{
				Model.IsCreateNewPreliminaryReportActionEnabled.Value = false;
			}
			
			if (!Model.TaskOwnersValidation.HasValue)
			{
				Model.TaskOwnersValidation.Value = false;
			}
			
			if (!Model.HasAwardSupplierReports.HasValue)
			{
				Model.HasAwardSupplierReports.Value = false;
			}
			
			if (!Model.AllowOneContractPerLotOnly.HasValue)
			{
				Model.AllowOneContractPerLotOnly.Value = false;
			}
			
			if (!Model.CheckAwardReportsSequence.HasValue)
			{
				Model.CheckAwardReportsSequence.Value = true;
			}
			
			if (!Model.AcceptComposedResult.HasValue)
			{
				Model.AcceptComposedResult.Value = true;
			}
			
			if (!Model.AllowDefaultTypeOverride.HasValue)
			{
				Model.AllowDefaultTypeOverride.Value = false;
			}
			
		}
		
		/// <summary>
		/// Unlike SetModelDefaultValues, this method replaces each listed attribute with a fresh
		/// object whether or not it already had a value.
		/// </summary>
		protected override void InitializeModelAttributes()
		{				
			Model.CurrentAward.Value = new AwardModel();
						
			// Each tree-node collection is created and then has InitializeChildNodes called on it,
			// so the collection starts with initialized child nodes.
			Model.CurrentOpeningDetails.Value = new NodeBase<OpeningDetailModelValueNode>();
			Model.CurrentOpeningDetails.Value.InitializeChildNodes();
						
			Model.CurrentBasketItems.Value = new NodeBase<Int64ValueNode>();
			Model.CurrentBasketItems.Value.InitializeChildNodes();
						
			Model.CurrentAwardedSuppliers.Value = new NodeBase<AwardSupplierReportModelValueNode>();
			Model.CurrentAwardedSuppliers.Value.InitializeChildNodes();
						
			Model.CanceledAwardedSuppliers.Value = new NodeBase<AwardSupplierReportModelValueNode>();
			Model.CanceledAwardedSuppliers.Value.InitializeChildNodes();
						
			Model.CurrentObjectionDecision.Value = new ObjectionDecisionModel();
						
			Model.AvailableRequestLots.Value = new NodeBase<LotModelValueNode>();
			Model.AvailableRequestLots.Value.InitializeChildNodes();
						
			// BuyerCatalogDetails is created without a call to InitializeChildNodes, unlike the
			// other node collections here.
			Model.BuyerCatalogDetails.Value = new NodeBase<BuyerCatalogIndexedSearchQueryResultSetModelValueNode>();
						
			Model.FilteredReplies.Value = new NodeBase<KeyValuePairModelValueNode>();
			Model.FilteredReplies.Value.InitializeChildNodes();
						
			Model.CurrentLots.Value = new NodeBase<LotModelValueNode>();
			Model.CurrentLots.Value.InitializeChildNodes();
						
			Model.AwardAttachmentsSelector.Value = new NodeBase<Int64ValueNode>();
			Model.AwardAttachmentsSelector.Value.InitializeChildNodes();
						
			Model.Attachments.Value = new NodeBase<DocumentModelValueNode>();
			Model.Attachments.Value.InitializeChildNodes();
						
			Model.NonComplianceInEdition.Value = new AwardQualificationItemNonComplianceModel();
						
			Model.CurrentPreliminaryReport.Value = new PreliminaryReportModel();
						
			Model.PreliminaryReportFinalDocuments.Value = new NodeBase<DocumentModelValueNode>();
			Model.PreliminaryReportFinalDocuments.Value.InitializeChildNodes();
						
			Model.SelectedPRDocumentsIds.Value = new NodeBase<Int64ValueNode>();
			Model.SelectedPRDocumentsIds.Value.InitializeChildNodes();
						
			Model.CurrentAwardedSuppliersContracts.Value = new NodeBase<AwardSupplierContractReportModelValueNode>();
			Model.CurrentAwardedSuppliersContracts.Value.InitializeChildNodes();
						
			Model.FinalReportDocuments.Value = new NodeBase<DocumentModelValueNode>();
			Model.FinalReportDocuments.Value.InitializeChildNodes();
						
			Model.CurrentFinalReport.Value = new FinalReportModel();
						
			Model.CurrentPreliminaryReport.Value = new PreliminaryReportModel();
					}
		
		/// <summary>
		/// Does nothing as written. It is virtual, so subclasses can copy posted form fields into
		/// the model here.
		/// </summary>
		public virtual void FillModelWithMainFormFormData(FormCollection frmData)
		{
		}

		private void MainFormUpdateReferenceDataVersionNorm()
		{		
		}

		private void MainFormExtensibleAttributesUpdate()
		{
		}
		
		/// <summary>
		/// Action Index for AwardTaskAlertsSupport controller
		/// </summary>
		[System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get)]
		public ActionResult Index(string state)
		{
			// The state is stored before any other step, so IndexState holds it even when the
			// model is missing and the modal is closed.
			_indexState = state;

			// Bound-argument processing and the context-URL update run only when model storage is
			// enabled. Both run before the null-model check.
			if (this.ModelStorageEnabled) 
			{
				this.ProcessIndexBoundArguments();
				this.UpdateCurrentContextUrl();
			}

			// When there is no model, the modal is closed at once and no credit check or
			// meta-action runs.
			if (Model == null)
			{
				return this.CloseModal();
			}
			
			// Starts as an empty result. On a failure path during an Ajax request it stays empty,
			// so the client receives no view.
			ActionResult result = new EmptyResult();
			
			// The credit check uses the same action key as the service configuration,
			// "AwardTaskAlertsSupport.Index".
			if (HasCreditsToPerformAction("AwardTaskAlertsSupport.Index"))
			{
				if (ExecuteBeforeActionMetaAction("Index"))
				{
					// The after-meta-action runs whenever the before-meta-action succeeded,
					// whether or not IndexInternal itself succeeded.
					result = IndexInternal();
	
					ExecuteAfterActionMetaAction("Index");
					
					if (IsActionSuccesful())
					{
						// Credit is logged only when the action is reported successful. The key is
						// ScreenCode plus ".AwardTaskAlertsSupport.Index", which gives
						// "BusinessLine.Tendering.AwardTaskAlerts.AwardTaskAlertsSupport.Index".
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AwardTaskAlertsSupport.Index", CONTROLLER_NAME, "BusinessLine");
					}
				}
				else
				{
					// When the before-meta-action fails, a message is added. Only a full-page
					// request gets the rebuilt view that shows it.
					AddExecuteBeforeActionFailedMessage("Index");
					
					if (!Request.IsAjaxRequest())
					{
						this.InitializeElements();
	
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
				// When credits are insufficient, the flow mirrors the meta-action failure branch:
				// add a message, then render the full view only for non-Ajax requests.
				AddCreditsInsufficientMessage();
				
				if (!Request.IsAjaxRequest())
				{
					this.InitializeElements();
	
					result = View(ViewName, Model);
				}
			}

			return result;
		}

		/// <summary>
		/// Internal Index action.
		/// </summary>
		protected virtual ActionResult IndexInternal()
		{
			// The elements are built before the view actions are initialized, and the same view is
			// returned with the current model.
			this.InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}

		/// <summary>
		/// Empty as written. Index calls it only when model storage is enabled, so subclasses can
		/// process bound data here.
		/// </summary>
		protected virtual void ProcessIndexBoundArguments()
		{
			#region Process GetSingle bound validation or data
			#endregion
		}

					
		/// <summary>
		/// Action Confirm for AwardTaskAlertsSupport controller
		/// </summary>
		[System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get)]
		public ActionResult Confirm()
		{
			// Confirm has the same flow as Index but stores no state and skips the model-storage
			// steps. A missing model closes the modal.
			if (Model == null)
			{
				return this.CloseModal();
			}
			
			ActionResult result = new EmptyResult();
			
			if (HasCreditsToPerformAction("AwardTaskAlertsSupport.Confirm"))
			{
				if (ExecuteBeforeActionMetaAction("Confirm"))
				{
					// The after-meta-action runs right after ConfirmInternal. Credit is logged
					// under ScreenCode + ".AwardTaskAlertsSupport.Confirm" only if the action is
					// successful.
					result = ConfirmInternal();
	
					ExecuteAfterActionMetaAction("Confirm");
					
					if (IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AwardTaskAlertsSupport.Confirm", CONTROLLER_NAME, "BusinessLine");
					}
				}
				else
				{
					// On a failed before-meta-action or a failed credit check, Ajax calls from the
					// Confirm button get an EmptyResult plus the added message. Non-Ajax calls get
					// the rebuilt view.
					AddExecuteBeforeActionFailedMessage("Confirm");
					
					if (!Request.IsAjaxRequest())
					{
						this.InitializeElements();
	
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				
				if (!Request.IsAjaxRequest())
				{
					this.InitializeElements();
	
					result = View(ViewName, Model);
				}
			}

			return result;
		}

		/// <summary>
		/// Internal Confirm action.
		/// </summary>
		protected virtual ActionResult ConfirmInternal()
		{
			// Renders the same confirmation view again. Any confirm-specific work has to be added
			// in an override.
			this.InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}

					
		/// <summary>
		/// Action Cancel for AwardTaskAlertsSupport controller
		/// </summary>
		[System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get)]
		public ActionResult Cancel()
		{
			// Cancel repeats Confirm's flow with its own credit key and meta-action name "Cancel".
			if (Model == null)
			{
				return this.CloseModal();
			}
			
			ActionResult result = new EmptyResult();
			
			if (HasCreditsToPerformAction("AwardTaskAlertsSupport.Cancel"))
			{
				if (ExecuteBeforeActionMetaAction("Cancel"))
				{
					// The after-meta-action for "Cancel" runs after CancelInternal. The credit
					// entry is written only when IsActionSuccesful reports success.
					result = CancelInternal();
	
					ExecuteAfterActionMetaAction("Cancel");
					
					if (IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AwardTaskAlertsSupport.Cancel", CONTROLLER_NAME, "BusinessLine");
					}
				}
				else
				{
					// Failure paths match Confirm: add a message, and rebuild and render the view
					// only for requests that are not Ajax.
					AddExecuteBeforeActionFailedMessage("Cancel");
					
					if (!Request.IsAjaxRequest())
					{
						this.InitializeElements();
	
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				
				if (!Request.IsAjaxRequest())
				{
					this.InitializeElements();
	
					result = View(ViewName, Model);
				}
			}

			return result;
		}

		/// <summary>
		/// Internal Cancel action.
		/// </summary>
		protected virtual ActionResult CancelInternal()
		{
			// Rebuilds the elements, initializes the view actions and returns the same view.
			// Because the fields are cached, elements already built in this instance are reused.
			this.InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}

		/// <summary>
		/// Always reports true, marking this controller as a support controller to its base class.
		/// </summary>
		public override bool IsSupportController
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// Returns the included tree-view controller and creates the include first if needed.
		/// Called before the element tree exists, the include takes the current cell field,
		/// possibly null, as its ParentElement, and it is not added to any cell here.
		/// </summary>
		protected ApprovalWorkflowInstanceTreeViewController GetAwardTreeViewController()
		{
			if (_incAwardTreeView == null)
			{
				InitializeAwardTreeViewElement();
			}
		
			// The creator's LoadModel is asked to load the model only while no included controller
			// exists yet, so repeated calls reuse the first controller.
			if (_incAwardTreeView.IncludedController == null)
			{
				_incAwardTreeView.ModelCreator.LoadModel(_incAwardTreeView);
			}

			return _incAwardTreeView.IncludedController;
		}
		
	}
}
