/*
 * Builds and serves a support screen over a ComparativeAnalysisEditModel. The screen shows a help
 * sentence, the selected item, the calculated score and a label asking for the correct score, with
 * Cancel and Confirm buttons underneath. Index, Confirm and Cancel all run the same sequence: a
 * credit check, a before-action hook, a virtual *Internal method, the after-action hook and, on
 * success, a credit view record. Rendering goes through InitializeElements, which lazily builds a
 * tree of view elements held in protected fields and publishes the root form in ViewData for the
 * view at VIEW_NAME. CleanElements nulls every field so the tree can be rebuilt.
 */
using System;
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Demands;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers.ComponentModel;
using Fenlalio.CommonLibrary.MvcLib.Helpers.Navigation;
using Fenlalio.CommonLibrary.MvcLib.Helpers.Security;
using Fenlalio.CommonLibrary.MvcLib.Helpers.XmlProvider;
using Fenlalio.CommonLibrary.MvcLib.Instructions;
using Fenlalio.CommonLibrary.MvcLib.Localization;
using Fenlalio.CommonLibrary.MvcLib.Localization.Wrappers;
using Fenlalio.CommonLibrary.MvcLib.ModelState;
using Fenlalio.CommonLibrary.MvcLib.Navigation;
using Fenlalio.CommonLibrary.MvcLib.Pages;
using Fenlalio.CommonLibrary.MvcLib.PostBackRequest;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewComponents;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Rows;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Updates;
using Fenlalio.CommonLibrary.MvcLib.Views;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using System.Web.UI.WebControls;
using AlneDex.CommonBusiness.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using AlneDex.Services.Community.Contracts;
using AlneDex.Mvc.Community;
using System.Web.UI;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using System.ServiceModel;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.Mvc.Marketplace.Models;
using Fenlalio.ReferenceData.Mvc.Core;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.Validations;
using AlneDex.BusinessItemLibrary.MVC;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Abstract, so a concrete subclass must supply the behaviour behind the virtual hooks such as
	/// ConfirmInternal and ProcessIndexBoundArguments. The generic argument fixes the type of Model
	/// used throughout.
	/// </summary>
	public abstract class ChangeScoreSupportControllerGenerated : BusinessLineSupportControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeAnalysisEditModel>
	{
		
		
		/// <summary>
		/// Used both by the AreaName property and directly in the Cancel button trigger. Overriding
		/// AreaName in a subclass therefore changes the Confirm target but not the Cancel one.
		/// </summary>
		private const string AREA_NAME = "Tendering";
		/// <summary>
		/// Appears in the Cancel trigger and as an argument to every
		/// CreditManagementHelper.CreditViewAction call. Renaming it changes the routes and the
		/// credit records together.
		/// </summary>
		private const string CONTROLLER_NAME = "ChangeScoreSupport";
		/// <summary>
		/// Every action that renders a view passes this path through ViewName. The view lives under
		/// the ComparativeAnalysisEdit folder rather than one named after this controller.
		/// </summary>
		private const string VIEW_NAME = "~/Areas/Tendering/Views/ComparativeAnalysisEdit/ChangeScoreSupportView.aspx";
		
		/// <summary>
		/// Root of the element tree. Each field below stays null until its Initialize method runs,
		/// and every Initialize method checks its field for null so that it builds it at most once.
		/// </summary>
		protected MVCViewForm _frmMainForm;
		
		protected MVCViewTable _frmMainFormTblMainContent;
		
		protected MVCViewTableRow _frmMainFormTblMainContentTrRow1;
		
		protected MVCViewTableCell _frmMainFormTblMainContentTrRow1TdCell1;
		
		protected MVCViewFieldSet _fdsRegion1P2Gen;
		
		protected MVCViewTable _fdsRegion1P2GenTblMain;
		
		protected MVCViewTableRow _fdsRegion1P2GenTblMainTrRow1;
		
		protected MVCViewTableCell _fdsRegion1P2GenTblMainTrRow1TdCell1;
		
		protected MVCViewTable _tblTableForm;
		
		protected MVCViewTableRow _tblTableFormTrSpacer0;
		
		protected MVCViewTableCell _tblTableFormTrSpacer0TdSpacer;
		
		protected MVCViewTableRow _tblTableFormTrRowHelpText;
		
		protected MVCViewTableCell _tblTableFormTrRowHelpTextTdCell1;
		
		protected MVCViewSpan _spnHereYouCanReviewAndChangeTheAuGen;
		
		protected MVCViewTableRow _tblTableFormTrSpacer1;
		
		protected MVCViewTableCell _tblTableFormTrSpacer1TdSpacer;
		
		protected MVCViewTableRow _tblTableFormTrRow3;
		
		protected MVCViewTableCell _tblTableFormTrRow3TdCell1;
		
		protected MVCViewLabel _lblSelectedItemGen;
		
		protected MVCViewTableCell _tblTableFormTrRow3TdCell2;
		
		protected MVCViewSpan _tblTableFormTrRow3TdCell2SpnCriteria;
		
		protected MVCViewTableRow _tblTableFormTrRow4;
		
		protected MVCViewTableCell _tblTableFormTrRow4TdCell1;
		
		protected MVCViewLabel _lblCalculatedScoreGen;
		
		protected MVCViewTableCell _tblTableFormTrRow4TdCell2;
		
		protected MVCViewSpan _tblTableFormTrRow4TdCell2SpnAutoScore;
		
		protected MVCViewTableRow _tblTableFormTrRow5;
		
		protected MVCViewTableCell _tblTableFormTrRow5TdCell1;
		
		protected MVCViewLabel _lblGiveTheCorrectScoreGen;
		
		protected MVCViewTableCell _tblTableFormTrRow5TdCell2;
		
		protected MVCViewTableRow _fdsRegion1P2GenTblMainTrRow2;
		
		protected MVCViewTableCell _fdsRegion1P2GenTblMainTrRow2TdCell1;
		
		protected MVCViewDiv _fdsRegion1P2GenTblMainTrRow2TdCell1DivButtons;
		
		protected MVCViewButton _btnCancel2Gen;
		
		protected MVCViewButton _btnConfirm1Gen;
		/// <summary>
		/// Holds the raw criteria query value from Index. It is assigned before any other step of
		/// that action, so hooks called later in the same request can read it through
		/// Indexcriteria.
		/// </summary>
		private string _indexcriteria;
		/// <summary>
		/// Holds the raw analysisUniqueIdentifier from Index and follows the same rule as
		/// _indexcriteria. Nothing in this class parses or validates it.
		/// </summary>
		private string _indexanalysisUniqueIdentifier;
		
		#region Controller Properties
		
		/// <summary>
		/// This literal matches the last argument passed to CreditViewAction in each action. Change
		/// both together if either is renamed.
		/// </summary>
		public override String ReleaseName
		{
			get
			{
				return "BusinessLine";
			}
		}
		
		public override String AreaName
		{
			get
			{
				return AREA_NAME;
			}
		}
		
		public override String ControllerName
		{
			get
			{
				return CONTROLLER_NAME;
			}
		}
		
		public override String ViewName
		{
			get
			{
				return VIEW_NAME;
			}
		}
		
		/// <summary>
		/// Used as the prefix of the credit keys, for example
		/// "BusinessLine.Tendering.ChangeScore.ChangeScoreSupport.Index". The sentence codes given
		/// to the elements are separate literals with the same prefix, so overriding this property
		/// does not change them.
		/// </summary>
		public override String ScreenCode
		{
			get
			{
				return "BusinessLine.Tendering.ChangeScore";
			}
		}
		
		/// <summary>
		/// Returns whatever Index last stored. The value is null before Index runs, and the setter
		/// lets other code replace it afterwards.
		/// </summary>
		public string Indexcriteria
		{
			get
			{
				return _indexcriteria;
			}
			set
			{
				_indexcriteria = value;
			}
		}
		
		public string IndexanalysisUniqueIdentifier
		{
			get
			{
				return _indexanalysisUniqueIdentifier;
			}
			set
			{
				_indexanalysisUniqueIdentifier = value;
			}
		}
		
		#endregion Controller Properties
		
		#region Context Navigation Methods
		
		/// <summary>
		/// Lazily filled cache. It is null until the first call to BreadCrumbAvailabledScreenCodes.
		/// </summary>
		private  List<string> availableScreenCodes;
		
		/// <summary>
		/// Builds the five screen codes on the first call and then returns the same list instance
		/// each time. A caller that adds to or removes from the returned list therefore changes
		/// what every later call sees.
		/// </summary>
		public override List<string> BreadCrumbAvailabledScreenCodes()
		{
			// The null check is the only guard, so the list is filled only once per controller
			// instance.
			if(availableScreenCodes == null)
			{
				availableScreenCodes = new List<string>();
				availableScreenCodes.Add("BusinessLine.Tendering.BuyerWorkArea");
				availableScreenCodes.Add("BusinessLine.Tendering.BuyerDossierWorkspace");
				availableScreenCodes.Add("BusinessLine.Tendering.Marketplace");
				availableScreenCodes.Add("Marketplace.Common.WorkArea");
				availableScreenCodes.Add("BusinessLine.Tendering.ComparativeAnalysisEdit");
			}
			return availableScreenCodes;
		}
		
		#endregion Context Navigation Methods
		
		#region Element Initialization
		
		/// <summary>
		/// Entry point of the element tree. The method assigns _frmMainForm before calling the
		/// child initializer, so the child can take it as ParentElement. Every Initialize method in
		/// this region follows the same pattern: create the element, set Controller and Id, link it
		/// to its parent, create the child collection, initialize each child, then add the child.
		/// </summary>
		public virtual void InitializeMainFormElement()
		{
			if(_frmMainForm == null)
			{
				_frmMainForm = new MVCViewForm();
				_frmMainForm.Controller = this;
				_frmMainForm.Id = "frmMainForm";
				
				// The collection must exist before the child is added. If it were created after
				// InitializeMainFormMainContentElement, the Add on the next line would fail.
				_frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainFormMainContentElement();
				_frmMainForm.ChildElements.Add(_frmMainFormTblMainContent);
				// The form is stored in ViewData only after the whole subtree is built, so the
				// view never sees a half-built tree. Because of the null guard, this store happens
				// only on the call that creates the form.
				ViewData["frmMainForm"] = _frmMainForm;
			}
		}
		/// <summary>
		/// If _frmMainFormTblMainContent was already set, for example by a subclass, the method
		/// does nothing. The parent then adds the existing instance unchanged.
		/// </summary>
		public virtual void InitializeMainFormMainContentElement()
		{
			if(_frmMainFormTblMainContent == null)
			{
				_frmMainFormTblMainContent = new MVCViewTable();
				_frmMainFormTblMainContent.Controller = this;
				_frmMainFormTblMainContent.Id = "frmMainForm_tblMainContent";
				_frmMainFormTblMainContent.CssClass = "Form";
				// The parent link relies on _frmMainForm having been assigned before this call.
				// Called on its own before InitializeMainFormElement, this method would set a null
				// parent.
				_frmMainFormTblMainContent.ParentElement = _frmMainForm;
				
				_frmMainFormTblMainContent.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainFormMainContentRow1Element();
				_frmMainFormTblMainContent.ChildElements.Add(_frmMainFormTblMainContentTrRow1);
			}
		}
		/// <summary>
		/// Single row of the outer table. It uses a Cells collection instead of ChildElements, as
		/// every table row here does.
		/// </summary>
		public virtual void InitializeMainFormMainContentRow1Element()
		{
			if(_frmMainFormTblMainContentTrRow1 == null)
			{
				_frmMainFormTblMainContentTrRow1 = new MVCViewTableRow();
				_frmMainFormTblMainContentTrRow1.Controller = this;
				_frmMainFormTblMainContentTrRow1.Id = "frmMainForm_tblMainContent_trRow1";
				_frmMainFormTblMainContentTrRow1.ParentElement = _frmMainFormTblMainContent;
				
				_frmMainFormTblMainContentTrRow1.Cells = new MVCViewTableCellCollection();
				InitializeMainFormMainContentRow1Cell1Element();
				_frmMainFormTblMainContentTrRow1.Cells.Add(_frmMainFormTblMainContentTrRow1TdCell1);
			}
		}
		public virtual void InitializeMainFormMainContentRow1Cell1Element()
		{
			if(_frmMainFormTblMainContentTrRow1TdCell1 == null)
			{
				_frmMainFormTblMainContentTrRow1TdCell1 = new MVCViewTableCell();
				_frmMainFormTblMainContentTrRow1TdCell1.Controller = this;
				_frmMainFormTblMainContentTrRow1TdCell1.Id = "frmMainForm_tblMainContent_trRow1_tdCell1";
				_frmMainFormTblMainContentTrRow1TdCell1.ParentElement = _frmMainFormTblMainContentTrRow1;
				
				_frmMainFormTblMainContentTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeRegion1P2GenElement();
				_frmMainFormTblMainContentTrRow1TdCell1.ChildElements.Add(_fdsRegion1P2Gen);
			}
		}
		/// <summary>
		/// Creates the titled fieldset that groups the whole change-score form.
		/// </summary>
		public virtual void InitializeRegion1P2GenElement()
		{
			if(_fdsRegion1P2Gen == null)
			{
				// One wrapper instance is shared by HelpText, Title and Legend, so all three show
				// the same default text "Change Score".
				StringValueWrapper defaultValue = new StringValueWrapper("Change Score");
				// The constructor takes the element's sentence code. SentenceCode below is set to
				// a different key, with the ScreenElementHelpText suffix, for the fieldset help
				// text.
				_fdsRegion1P2Gen = new MVCViewFieldSet("BusinessLine.Tendering.ChangeScore.fdsRegion1P2Gen");
				_fdsRegion1P2Gen.Controller = this;
				_fdsRegion1P2Gen.Id = "fdsRegion1P2Gen";
				_fdsRegion1P2Gen.ParentElement = _frmMainFormTblMainContentTrRow1TdCell1;
				_fdsRegion1P2Gen.HelpText = defaultValue;
				_fdsRegion1P2Gen.Title = defaultValue;
				_fdsRegion1P2Gen.Legend =  defaultValue;
				_fdsRegion1P2Gen.SentenceCode = "BusinessLine.Tendering.ChangeScore.fdsRegion1P2Gen.ScreenElementHelpText";
				
				_fdsRegion1P2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeRegion1P2GenMainElement();
				_fdsRegion1P2Gen.ChildElements.Add(_fdsRegion1P2GenTblMain);
			}
		}
		/// <summary>
		/// The table inside the fieldset has two rows, added in order: row 1 holds the form table
		/// and row 2 holds the button bar. The insertion order is the display order.
		/// </summary>
		public virtual void InitializeRegion1P2GenMainElement()
		{
			if(_fdsRegion1P2GenTblMain == null)
			{
				_fdsRegion1P2GenTblMain = new MVCViewTable();
				_fdsRegion1P2GenTblMain.Controller = this;
				_fdsRegion1P2GenTblMain.Id = "fdsRegion1P2Gen_tblMain";
				_fdsRegion1P2GenTblMain.CssClass = "Form";
				_fdsRegion1P2GenTblMain.ParentElement = _fdsRegion1P2Gen;
				
				_fdsRegion1P2GenTblMain.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeRegion1P2GenMainRow1Element();
				_fdsRegion1P2GenTblMain.ChildElements.Add(_fdsRegion1P2GenTblMainTrRow1);
				InitializeRegion1P2GenMainRow2Element();
				_fdsRegion1P2GenTblMain.ChildElements.Add(_fdsRegion1P2GenTblMainTrRow2);
			}
		}
		public virtual void InitializeRegion1P2GenMainRow1Element()
		{
			if(_fdsRegion1P2GenTblMainTrRow1 == null)
			{
				_fdsRegion1P2GenTblMainTrRow1 = new MVCViewTableRow();
				_fdsRegion1P2GenTblMainTrRow1.Controller = this;
				_fdsRegion1P2GenTblMainTrRow1.Id = "fdsRegion1P2Gen_tblMain_trRow1";
				_fdsRegion1P2GenTblMainTrRow1.ParentElement = _fdsRegion1P2GenTblMain;
				
				_fdsRegion1P2GenTblMainTrRow1.Cells = new MVCViewTableCellCollection();
				InitializeRegion1P2GenMainRow1Cell1Element();
				_fdsRegion1P2GenTblMainTrRow1.Cells.Add(_fdsRegion1P2GenTblMainTrRow1TdCell1);
			}
		}
		public virtual void InitializeRegion1P2GenMainRow1Cell1Element()
		{
			if(_fdsRegion1P2GenTblMainTrRow1TdCell1 == null)
			{
				_fdsRegion1P2GenTblMainTrRow1TdCell1 = new MVCViewTableCell();
				_fdsRegion1P2GenTblMainTrRow1TdCell1.Controller = this;
				_fdsRegion1P2GenTblMainTrRow1TdCell1.Id = "fdsRegion1P2Gen_tblMain_trRow1_tdCell1";
				_fdsRegion1P2GenTblMainTrRow1TdCell1.ParentElement = _fdsRegion1P2GenTblMainTrRow1;
				
				_fdsRegion1P2GenTblMainTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeTableFormElement();
				_fdsRegion1P2GenTblMainTrRow1TdCell1.ChildElements.Add(_tblTableForm);
			}
		}
		/// <summary>
		/// The inner form table gets its rows in this order: spacer, help text, spacer, then the
		/// selected-item, calculated-score and correct-score rows. Moving a call moves its row.
		/// </summary>
		public virtual void InitializeTableFormElement()
		{
			if(_tblTableForm == null)
			{
				_tblTableForm = new MVCViewTable();
				_tblTableForm.Controller = this;
				_tblTableForm.Id = "tblTableForm";
				_tblTableForm.CssClass = "FullWidth";
				_tblTableForm.ParentElement = _fdsRegion1P2GenTblMainTrRow1TdCell1;
				
				_tblTableForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeTableFormSpacer0Element();
				_tblTableForm.ChildElements.Add(_tblTableFormTrSpacer0);
				InitializeTableFormRowHelpTextElement();
				_tblTableForm.ChildElements.Add(_tblTableFormTrRowHelpText);
				InitializeTableFormSpacer1Element();
				_tblTableForm.ChildElements.Add(_tblTableFormTrSpacer1);
				InitializeTableFormRow3Element();
				_tblTableForm.ChildElements.Add(_tblTableFormTrRow3);
				InitializeTableFormRow4Element();
				_tblTableForm.ChildElements.Add(_tblTableFormTrRow4);
				InitializeTableFormRow5Element();
				_tblTableForm.ChildElements.Add(_tblTableFormTrRow5);
			}
		}
		/// <summary>
		/// Spacer row made of a single cell that spans both columns.
		/// </summary>
		public virtual void InitializeTableFormSpacer0Element()
		{
			if(_tblTableFormTrSpacer0 == null)
			{
				_tblTableFormTrSpacer0 = new MVCViewTableRow();
				_tblTableFormTrSpacer0.Controller = this;
				_tblTableFormTrSpacer0.Id = "tblTableForm_trSpacer0";
				_tblTableFormTrSpacer0.ParentElement = _tblTableForm;
				
				_tblTableFormTrSpacer0.Cells = new MVCViewTableCellCollection();
				InitializeTableFormSpacer0SpacerElement();
				_tblTableFormTrSpacer0.Cells.Add(_tblTableFormTrSpacer0TdSpacer);
			}
		}
		/// <summary>
		/// A column span of 2 matches the label and field cells used by rows 3 to 5, so the spacer
		/// covers the full row width. ColumnSpan is assigned twice with the same value, and the
		/// second assignment simply replaces the first.
		/// </summary>
		public virtual void InitializeTableFormSpacer0SpacerElement()
		{
			if(_tblTableFormTrSpacer0TdSpacer == null)
			{
				_tblTableFormTrSpacer0TdSpacer = new MVCViewTableCell();
				_tblTableFormTrSpacer0TdSpacer.Controller = this;
				_tblTableFormTrSpacer0TdSpacer.Id = "tblTableForm_trSpacer0_tdSpacer";
				_tblTableFormTrSpacer0TdSpacer.ParentElement = _tblTableFormTrSpacer0;
				_tblTableFormTrSpacer0TdSpacer.ColumnSpan = new IntValueWrapper(2);
				_tblTableFormTrSpacer0TdSpacer.ColumnSpan = new IntValueWrapper(2);
			}
		}
		/// <summary>
		/// Help-text row. Its only cell also spans two columns, so the sentence runs across the
		/// label and field columns.
		/// </summary>
		public virtual void InitializeTableFormRowHelpTextElement()
		{
			if(_tblTableFormTrRowHelpText == null)
			{
				_tblTableFormTrRowHelpText = new MVCViewTableRow();
				_tblTableFormTrRowHelpText.Controller = this;
				_tblTableFormTrRowHelpText.Id = "tblTableForm_trRowHelpText";
				_tblTableFormTrRowHelpText.ParentElement = _tblTableForm;
				
				_tblTableFormTrRowHelpText.Cells = new MVCViewTableCellCollection();
				InitializeTableFormRowHelpTextCell1Element();
				_tblTableFormTrRowHelpText.Cells.Add(_tblTableFormTrRowHelpTextTdCell1);
			}
		}
		public virtual void InitializeTableFormRowHelpTextCell1Element()
		{
			if(_tblTableFormTrRowHelpTextTdCell1 == null)
			{
				_tblTableFormTrRowHelpTextTdCell1 = new MVCViewTableCell();
				_tblTableFormTrRowHelpTextTdCell1.Controller = this;
				_tblTableFormTrRowHelpTextTdCell1.Id = "tblTableForm_trRowHelpText_tdCell1";
				_tblTableFormTrRowHelpTextTdCell1.ParentElement = _tblTableFormTrRowHelpText;
				// The span is set both before and after the child is added, each time to 2. The
				// second assignment replaces the first with an equal value.
				_tblTableFormTrRowHelpTextTdCell1.ColumnSpan = new IntValueWrapper(2);
				
				_tblTableFormTrRowHelpTextTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeHereYouCanReviewAndChangeTheAuGenElement();
				_tblTableFormTrRowHelpTextTdCell1.ChildElements.Add(_spnHereYouCanReviewAndChangeTheAuGen);
				_tblTableFormTrRowHelpTextTdCell1.ColumnSpan = new IntValueWrapper(2);
			}
		}
		/// <summary>
		/// Creates the span holding the explanatory sentence about the automatic score. The
		/// constructor takes its sentence code, and the English text serves as the default.
		/// </summary>
		public virtual void InitializeHereYouCanReviewAndChangeTheAuGenElement()
		{
			if(_spnHereYouCanReviewAndChangeTheAuGen == null)
			{
				// The same wrapper is used for HelpText, Title and Text.
				StringValueWrapper defaultValue = new StringValueWrapper("Here you can review and change the automatic score we have already calculated based on the evaluation model.");
				_spnHereYouCanReviewAndChangeTheAuGen = new MVCViewSpan("BusinessLine.Tendering.ChangeScore.spnHereYouCanReviewAndChangeTheAuGen");
				_spnHereYouCanReviewAndChangeTheAuGen.Controller = this;
				_spnHereYouCanReviewAndChangeTheAuGen.Id = "spnHereYouCanReviewAndChangeTheAuGen";
				_spnHereYouCanReviewAndChangeTheAuGen.ParentElement = _tblTableFormTrRowHelpTextTdCell1;
				_spnHereYouCanReviewAndChangeTheAuGen.HelpText = defaultValue;
				_spnHereYouCanReviewAndChangeTheAuGen.Title = defaultValue;
				_spnHereYouCanReviewAndChangeTheAuGen.Text = defaultValue;
				
				// The attribute is written only when Text is a StringFormatValueWrapper. Each
				// format value becomes one entry with an empty propertyName and its value, or an
				// empty string when HasValue is false. For example, two values "3" and one unset
				// give two entries, with propertyValue "3" and "". The same block repeats for
				// every label, span and button in this class.
				if(_spnHereYouCanReviewAndChangeTheAuGen.Text is StringFormatValueWrapper)
				{
					List<object> propertyInfos = new List<object>();
					StringFormatValueWrapper formattedText = _spnHereYouCanReviewAndChangeTheAuGen.Text as StringFormatValueWrapper;
					
					foreach (IValueWrapper<string> formatValue in formattedText.Values)
					{
						propertyInfos.Add(new { propertyName = string.Empty, propertyValue = formatValue.HasValue ? formatValue.Value : string.Empty});
					}
					
					// JsonHelper serializes the list for use as an HTML attribute value under
					// data-sentencevalues. An empty Values collection still produces an attribute,
					// holding an empty list.
					_spnHereYouCanReviewAndChangeTheAuGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(propertyInfos);
				}
			}
		}
		public virtual void InitializeTableFormSpacer1Element()
		{
			if(_tblTableFormTrSpacer1 == null)
			{
				_tblTableFormTrSpacer1 = new MVCViewTableRow();
				_tblTableFormTrSpacer1.Controller = this;
				_tblTableFormTrSpacer1.Id = "tblTableForm_trSpacer1";
				_tblTableFormTrSpacer1.ParentElement = _tblTableForm;
				
				_tblTableFormTrSpacer1.Cells = new MVCViewTableCellCollection();
				InitializeTableFormSpacer1SpacerElement();
				_tblTableFormTrSpacer1.Cells.Add(_tblTableFormTrSpacer1TdSpacer);
			}
		}
		public virtual void InitializeTableFormSpacer1SpacerElement()
		{
			if(_tblTableFormTrSpacer1TdSpacer == null)
			{
				_tblTableFormTrSpacer1TdSpacer = new MVCViewTableCell();
				_tblTableFormTrSpacer1TdSpacer.Controller = this;
				_tblTableFormTrSpacer1TdSpacer.Id = "tblTableForm_trSpacer1_tdSpacer";
				_tblTableFormTrSpacer1TdSpacer.ParentElement = _tblTableFormTrSpacer1;
				_tblTableFormTrSpacer1TdSpacer.ColumnSpan = new IntValueWrapper(2);
				_tblTableFormTrSpacer1TdSpacer.ColumnSpan = new IntValueWrapper(2);
			}
		}
		/// <summary>
		/// Selected-item row: a label cell followed by a field cell, added in that order.
		/// </summary>
		public virtual void InitializeTableFormRow3Element()
		{
			if(_tblTableFormTrRow3 == null)
			{
				_tblTableFormTrRow3 = new MVCViewTableRow();
				_tblTableFormTrRow3.Controller = this;
				_tblTableFormTrRow3.Id = "tblTableForm_trRow3";
				_tblTableFormTrRow3.ParentElement = _tblTableForm;
				
				_tblTableFormTrRow3.Cells = new MVCViewTableCellCollection();
				InitializeTableFormRow3Cell1Element();
				_tblTableFormTrRow3.Cells.Add(_tblTableFormTrRow3TdCell1);
				InitializeTableFormRow3Cell2Element();
				_tblTableFormTrRow3.Cells.Add(_tblTableFormTrRow3TdCell2);
			}
		}
		public virtual void InitializeTableFormRow3Cell1Element()
		{
			if(_tblTableFormTrRow3TdCell1 == null)
			{
				_tblTableFormTrRow3TdCell1 = new MVCViewTableCell();
				_tblTableFormTrRow3TdCell1.Controller = this;
				_tblTableFormTrRow3TdCell1.Id = "tblTableForm_trRow3_tdCell1";
				_tblTableFormTrRow3TdCell1.CssClass = "Label";
				// Only this label cell is given a fixed width of 200px. The label cells in rows 4
				// and 5 set no width.
				_tblTableFormTrRow3TdCell1.Width = new Unit("200px");
				_tblTableFormTrRow3TdCell1.ParentElement = _tblTableFormTrRow3;
				
				_tblTableFormTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeSelectedItemGenElement();
				_tblTableFormTrRow3TdCell1.ChildElements.Add(_lblSelectedItemGen);
			}
		}
		/// <summary>
		/// Label reading "Selected item" by default, keyed by its sentence code.
		/// </summary>
		public virtual void InitializeSelectedItemGenElement()
		{
			if(_lblSelectedItemGen == null)
			{
				StringValueWrapper defaultValue = new StringValueWrapper("Selected item");
				_lblSelectedItemGen = new MVCViewLabel("BusinessLine.Tendering.ChangeScore.lblSelectedItemGen");
				_lblSelectedItemGen.Controller = this;
				_lblSelectedItemGen.Id = "lblSelectedItemGen";
				_lblSelectedItemGen.ParentElement = _tblTableFormTrRow3TdCell1;
				_lblSelectedItemGen.HelpText = defaultValue;
				_lblSelectedItemGen.Title = defaultValue;
				_lblSelectedItemGen.Text = defaultValue;
				
				if(_lblSelectedItemGen.Text is StringFormatValueWrapper)
				{
					List<object> propertyInfos = new List<object>();
					StringFormatValueWrapper formattedText = _lblSelectedItemGen.Text as StringFormatValueWrapper;
					
					foreach (IValueWrapper<string> formatValue in formattedText.Values)
					{
						propertyInfos.Add(new { propertyName = string.Empty, propertyValue = formatValue.HasValue ? formatValue.Value : string.Empty});
					}
					
					_lblSelectedItemGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(propertyInfos);
				}
			}
		}
		/// <summary>
		/// Field cell with CSS class "Field" that holds the criteria span.
		/// </summary>
		public virtual void InitializeTableFormRow3Cell2Element()
		{
			if(_tblTableFormTrRow3TdCell2 == null)
			{
				_tblTableFormTrRow3TdCell2 = new MVCViewTableCell();
				_tblTableFormTrRow3TdCell2.Controller = this;
				_tblTableFormTrRow3TdCell2.Id = "tblTableForm_trRow3_tdCell2";
				_tblTableFormTrRow3TdCell2.CssClass = "Field";
				_tblTableFormTrRow3TdCell2.ParentElement = _tblTableFormTrRow3;
				
				_tblTableFormTrRow3TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeTableFormRow3Cell2CriteriaElement();
				_tblTableFormTrRow3TdCell2.ChildElements.Add(_tblTableFormTrRow3TdCell2SpnCriteria);
			}
		}
		/// <summary>
		/// The criteria span is created with no sentence code and no Text. Its content therefore
		/// has to be supplied elsewhere, for example by the view or a subclass.
		/// </summary>
		public virtual void InitializeTableFormRow3Cell2CriteriaElement()
		{
			if(_tblTableFormTrRow3TdCell2SpnCriteria == null)
			{
				_tblTableFormTrRow3TdCell2SpnCriteria = new MVCViewSpan();
				_tblTableFormTrRow3TdCell2SpnCriteria.Controller = this;
				_tblTableFormTrRow3TdCell2SpnCriteria.Id = "tblTableForm_trRow3_tdCell2_spnCriteria";
				_tblTableFormTrRow3TdCell2SpnCriteria.ParentElement = _tblTableFormTrRow3TdCell2;
				
				// Text is not assigned in this method, so this branch depends only on the default
				// Text of a new MVCViewSpan.
				if(_tblTableFormTrRow3TdCell2SpnCriteria.Text is StringFormatValueWrapper)
				{
					List<object> propertyInfos = new List<object>();
					StringFormatValueWrapper formattedText = _tblTableFormTrRow3TdCell2SpnCriteria.Text as StringFormatValueWrapper;
					
					foreach (IValueWrapper<string> formatValue in formattedText.Values)
					{
						propertyInfos.Add(new { propertyName = string.Empty, propertyValue = formatValue.HasValue ? formatValue.Value : string.Empty});
					}
					
					_tblTableFormTrRow3TdCell2SpnCriteria.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(propertyInfos);
				}
			}
		}
		/// <summary>
		/// Calculated-score row: a label cell followed by a field cell, added in that order.
		/// </summary>
		public virtual void InitializeTableFormRow4Element()
		{
			if(_tblTableFormTrRow4 == null)
			{
				_tblTableFormTrRow4 = new MVCViewTableRow();
				_tblTableFormTrRow4.Controller = this;
				_tblTableFormTrRow4.Id = "tblTableForm_trRow4";
				_tblTableFormTrRow4.ParentElement = _tblTableForm;
				
				_tblTableFormTrRow4.Cells = new MVCViewTableCellCollection();
				InitializeTableFormRow4Cell1Element();
				_tblTableFormTrRow4.Cells.Add(_tblTableFormTrRow4TdCell1);
				InitializeTableFormRow4Cell2Element();
				_tblTableFormTrRow4.Cells.Add(_tblTableFormTrRow4TdCell2);
			}
		}
		public virtual void InitializeTableFormRow4Cell1Element()
		{
			if(_tblTableFormTrRow4TdCell1 == null)
			{
				_tblTableFormTrRow4TdCell1 = new MVCViewTableCell();
				_tblTableFormTrRow4TdCell1.Controller = this;
				_tblTableFormTrRow4TdCell1.Id = "tblTableForm_trRow4_tdCell1";
				_tblTableFormTrRow4TdCell1.CssClass = "Label";
				_tblTableFormTrRow4TdCell1.ParentElement = _tblTableFormTrRow4;
				
				_tblTableFormTrRow4TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeCalculatedScoreGenElement();
				_tblTableFormTrRow4TdCell1.ChildElements.Add(_lblCalculatedScoreGen);
			}
		}
		/// <summary>
		/// Label reading "Calculated score" by default. It is built the same way as the
		/// selected-item label.
		/// </summary>
		public virtual void InitializeCalculatedScoreGenElement()
		{
			if(_lblCalculatedScoreGen == null)
			{
				StringValueWrapper defaultValue = new StringValueWrapper("Calculated score");
				_lblCalculatedScoreGen = new MVCViewLabel("BusinessLine.Tendering.ChangeScore.lblCalculatedScoreGen");
				_lblCalculatedScoreGen.Controller = this;
				_lblCalculatedScoreGen.Id = "lblCalculatedScoreGen";
				_lblCalculatedScoreGen.ParentElement = _tblTableFormTrRow4TdCell1;
				_lblCalculatedScoreGen.HelpText = defaultValue;
				_lblCalculatedScoreGen.Title = defaultValue;
				_lblCalculatedScoreGen.Text = defaultValue;
				
				if(_lblCalculatedScoreGen.Text is StringFormatValueWrapper)
				{
					List<object> propertyInfos = new List<object>();
					StringFormatValueWrapper formattedText = _lblCalculatedScoreGen.Text as StringFormatValueWrapper;
					
					foreach (IValueWrapper<string> formatValue in formattedText.Values)
					{
						propertyInfos.Add(new { propertyName = string.Empty, propertyValue = formatValue.HasValue ? formatValue.Value : string.Empty});
					}
					
					_lblCalculatedScoreGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(propertyInfos);
				}
			}
		}
		public virtual void InitializeTableFormRow4Cell2Element()
		{
			if(_tblTableFormTrRow4TdCell2 == null)
			{
				_tblTableFormTrRow4TdCell2 = new MVCViewTableCell();
				_tblTableFormTrRow4TdCell2.Controller = this;
				_tblTableFormTrRow4TdCell2.Id = "tblTableForm_trRow4_tdCell2";
				_tblTableFormTrRow4TdCell2.CssClass = "Field";
				_tblTableFormTrRow4TdCell2.ParentElement = _tblTableFormTrRow4;
				
				_tblTableFormTrRow4TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeTableFormRow4Cell2AutoScoreElement();
				_tblTableFormTrRow4TdCell2.ChildElements.Add(_tblTableFormTrRow4TdCell2SpnAutoScore);
			}
		}
		/// <summary>
		/// Span for the automatically calculated score. Like the criteria span, it gets an Id and a
		/// parent but no text here.
		/// </summary>
		public virtual void InitializeTableFormRow4Cell2AutoScoreElement()
		{
			if(_tblTableFormTrRow4TdCell2SpnAutoScore == null)
			{
				_tblTableFormTrRow4TdCell2SpnAutoScore = new MVCViewSpan();
				_tblTableFormTrRow4TdCell2SpnAutoScore.Controller = this;
				_tblTableFormTrRow4TdCell2SpnAutoScore.Id = "tblTableForm_trRow4_tdCell2_spnAutoScore";
				_tblTableFormTrRow4TdCell2SpnAutoScore.ParentElement = _tblTableFormTrRow4TdCell2;
				
				// This check also sees only the default Text of a new span, because nothing sets
				// Text before it.
				if(_tblTableFormTrRow4TdCell2SpnAutoScore.Text is StringFormatValueWrapper)
				{
					List<object> propertyInfos = new List<object>();
					StringFormatValueWrapper formattedText = _tblTableFormTrRow4TdCell2SpnAutoScore.Text as StringFormatValueWrapper;
					
					foreach (IValueWrapper<string> formatValue in formattedText.Values)
					{
						propertyInfos.Add(new { propertyName = string.Empty, propertyValue = formatValue.HasValue ? formatValue.Value : string.Empty});
					}
					
					_tblTableFormTrRow4TdCell2SpnAutoScore.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(propertyInfos);
				}
			}
		}
		/// <summary>
		/// Correct-score row: a label cell followed by a field cell.
		/// </summary>
		public virtual void InitializeTableFormRow5Element()
		{
			if(_tblTableFormTrRow5 == null)
			{
				_tblTableFormTrRow5 = new MVCViewTableRow();
				_tblTableFormTrRow5.Controller = this;
				_tblTableFormTrRow5.Id = "tblTableForm_trRow5";
				_tblTableFormTrRow5.ParentElement = _tblTableForm;
				
				_tblTableFormTrRow5.Cells = new MVCViewTableCellCollection();
				InitializeTableFormRow5Cell1Element();
				_tblTableFormTrRow5.Cells.Add(_tblTableFormTrRow5TdCell1);
				InitializeTableFormRow5Cell2Element();
				_tblTableFormTrRow5.Cells.Add(_tblTableFormTrRow5TdCell2);
			}
		}
		public virtual void InitializeTableFormRow5Cell1Element()
		{
			if(_tblTableFormTrRow5TdCell1 == null)
			{
				_tblTableFormTrRow5TdCell1 = new MVCViewTableCell();
				_tblTableFormTrRow5TdCell1.Controller = this;
				_tblTableFormTrRow5TdCell1.Id = "tblTableForm_trRow5_tdCell1";
				_tblTableFormTrRow5TdCell1.CssClass = "Label";
				_tblTableFormTrRow5TdCell1.ParentElement = _tblTableFormTrRow5;
				
				_tblTableFormTrRow5TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeGiveTheCorrectScoreGenElement();
				_tblTableFormTrRow5TdCell1.ChildElements.Add(_lblGiveTheCorrectScoreGen);
			}
		}
		/// <summary>
		/// Label reading "Give the correct score" by default.
		/// </summary>
		public virtual void InitializeGiveTheCorrectScoreGenElement()
		{
			if(_lblGiveTheCorrectScoreGen == null)
			{
				StringValueWrapper defaultValue = new StringValueWrapper("Give the correct score");
				_lblGiveTheCorrectScoreGen = new MVCViewLabel("BusinessLine.Tendering.ChangeScore.lblGiveTheCorrectScoreGen");
				_lblGiveTheCorrectScoreGen.Controller = this;
				_lblGiveTheCorrectScoreGen.Id = "lblGiveTheCorrectScoreGen";
				// Unlike the other labels, this one carries CssClass "Label" itself as well as
				// sitting in a cell with the same class.
				_lblGiveTheCorrectScoreGen.CssClass = "Label";
				_lblGiveTheCorrectScoreGen.ParentElement = _tblTableFormTrRow5TdCell1;
				_lblGiveTheCorrectScoreGen.HelpText = defaultValue;
				_lblGiveTheCorrectScoreGen.Title = defaultValue;
				_lblGiveTheCorrectScoreGen.Text = defaultValue;
				
				if(_lblGiveTheCorrectScoreGen.Text is StringFormatValueWrapper)
				{
					List<object> propertyInfos = new List<object>();
					StringFormatValueWrapper formattedText = _lblGiveTheCorrectScoreGen.Text as StringFormatValueWrapper;
					
					foreach (IValueWrapper<string> formatValue in formattedText.Values)
					{
						propertyInfos.Add(new { propertyName = string.Empty, propertyValue = formatValue.HasValue ? formatValue.Value : string.Empty});
					}
					
					_lblGiveTheCorrectScoreGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(propertyInfos);
				}
			}
		}
		/// <summary>
		/// This field cell gets no ChildElements collection, unlike the other field cells. Code
		/// that adds an element to it must create the collection first.
		/// </summary>
		public virtual void InitializeTableFormRow5Cell2Element()
		{
			if(_tblTableFormTrRow5TdCell2 == null)
			{
				_tblTableFormTrRow5TdCell2 = new MVCViewTableCell();
				_tblTableFormTrRow5TdCell2.Controller = this;
				_tblTableFormTrRow5TdCell2.Id = "tblTableForm_trRow5_tdCell2";
				_tblTableFormTrRow5TdCell2.CssClass = "Field";
				_tblTableFormTrRow5TdCell2.ParentElement = _tblTableFormTrRow5;
			}
		}
		/// <summary>
		/// Second row of the fieldset table, holding the button bar below the form table.
		/// </summary>
		public virtual void InitializeRegion1P2GenMainRow2Element()
		{
			if(_fdsRegion1P2GenTblMainTrRow2 == null)
			{
				_fdsRegion1P2GenTblMainTrRow2 = new MVCViewTableRow();
				_fdsRegion1P2GenTblMainTrRow2.Controller = this;
				_fdsRegion1P2GenTblMainTrRow2.Id = "fdsRegion1P2Gen_tblMain_trRow2";
				_fdsRegion1P2GenTblMainTrRow2.ParentElement = _fdsRegion1P2GenTblMain;
				
				_fdsRegion1P2GenTblMainTrRow2.Cells = new MVCViewTableCellCollection();
				InitializeRegion1P2GenMainRow2Cell1Element();
				_fdsRegion1P2GenTblMainTrRow2.Cells.Add(_fdsRegion1P2GenTblMainTrRow2TdCell1);
			}
		}
		public virtual void InitializeRegion1P2GenMainRow2Cell1Element()
		{
			if(_fdsRegion1P2GenTblMainTrRow2TdCell1 == null)
			{
				_fdsRegion1P2GenTblMainTrRow2TdCell1 = new MVCViewTableCell();
				_fdsRegion1P2GenTblMainTrRow2TdCell1.Controller = this;
				_fdsRegion1P2GenTblMainTrRow2TdCell1.Id = "fdsRegion1P2Gen_tblMain_trRow2_tdCell1";
				_fdsRegion1P2GenTblMainTrRow2TdCell1.ParentElement = _fdsRegion1P2GenTblMainTrRow2;
				
				_fdsRegion1P2GenTblMainTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeRegion1P2GenMainRow2Cell1ButtonsElement();
				_fdsRegion1P2GenTblMainTrRow2TdCell1.ChildElements.Add(_fdsRegion1P2GenTblMainTrRow2TdCell1DivButtons);
			}
		}
		/// <summary>
		/// The buttons are added Cancel first, then Confirm, and that order is their order in the
		/// bar.
		/// </summary>
		public virtual void InitializeRegion1P2GenMainRow2Cell1ButtonsElement()
		{
			if(_fdsRegion1P2GenTblMainTrRow2TdCell1DivButtons == null)
			{
				_fdsRegion1P2GenTblMainTrRow2TdCell1DivButtons = new MVCViewDiv();
				_fdsRegion1P2GenTblMainTrRow2TdCell1DivButtons.Controller = this;
				_fdsRegion1P2GenTblMainTrRow2TdCell1DivButtons.Id = "fdsRegion1P2Gen_tblMain_trRow2_tdCell1_divButtons";
				// The "FenlalioButtonLine" CSS class is the only styling applied to the button bar
				// here.
				_fdsRegion1P2GenTblMainTrRow2TdCell1DivButtons.CssClass = "FenlalioButtonLine";
				_fdsRegion1P2GenTblMainTrRow2TdCell1DivButtons.ParentElement = _fdsRegion1P2GenTblMainTrRow2TdCell1;
				
				_fdsRegion1P2GenTblMainTrRow2TdCell1DivButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeCancel2GenElement();
				_fdsRegion1P2GenTblMainTrRow2TdCell1DivButtons.ChildElements.Add(_btnCancel2Gen);
				InitializeConfirm1GenElement();
				_fdsRegion1P2GenTblMainTrRow2TdCell1DivButtons.ChildElements.Add(_btnConfirm1Gen);
			}
		}
		/// <summary>
		/// Cancel button. Clicking it calls the Cancel action through Ajax with GET, which matches
		/// the AcceptVerbs(Get) attribute on Cancel. BlockForm is set while the call runs.
		/// </summary>
		public virtual void InitializeCancel2GenElement()
		{
			if(_btnCancel2Gen == null)
			{
				StringValueWrapper defaultValue = new StringValueWrapper("Cancel");
				_btnCancel2Gen = new MVCViewButton("BusinessLine.Tendering.ChangeScore.btnCancel2Gen");
				_btnCancel2Gen.Controller = this;
				_btnCancel2Gen.Id = "btnCancel2Gen";
				_btnCancel2Gen.ParentElement = _fdsRegion1P2GenTblMainTrRow2TdCell1DivButtons;
				_btnCancel2Gen.HelpText = defaultValue;
				_btnCancel2Gen.Title = defaultValue;
				_btnCancel2Gen.Text = defaultValue;
				
				if(_btnCancel2Gen.Text is StringFormatValueWrapper)
				{
					List<object> propertyInfos = new List<object>();
					StringFormatValueWrapper formattedText = _btnCancel2Gen.Text as StringFormatValueWrapper;
					
					foreach (IValueWrapper<string> formatValue in formattedText.Values)
					{
						propertyInfos.Add(new { propertyName = string.Empty, propertyValue = formatValue.HasValue ? formatValue.Value : string.Empty});
					}
					
					_btnCancel2Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(propertyInfos);
				}
				// The trigger uses the AREA_NAME and CONTROLLER_NAME constants rather than the
				// overridable properties. The route stays fixed even if a subclass overrides
				// AreaName or ControllerName.
				_btnCancel2Gen.OnClick.Add(new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME,
					ControllerName = CONTROLLER_NAME,
					ActionName = "Cancel",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Get
				});
				// The key "ChangeScoreSupport.Cancel" is the same one Cancel passes to
				// HasCreditsToPerformAction.
				GetServiceActionConfiguration(new []{"ChangeScoreSupport.Cancel"}, _btnCancel2Gen);
			}
		}
		/// <summary>
		/// Confirm button. Its trigger posts back to the Confirm action and is built from the
		/// AreaName and ControllerName properties.
		/// </summary>
		public virtual void InitializeConfirm1GenElement()
		{
			if(_btnConfirm1Gen == null)
			{
				StringValueWrapper defaultValue = new StringValueWrapper("Confirm");
				_btnConfirm1Gen = new MVCViewButton("BusinessLine.Tendering.ChangeScore.btnConfirm1Gen");
				_btnConfirm1Gen.Controller = this;
				_btnConfirm1Gen.Id = "btnConfirm1Gen";
				_btnConfirm1Gen.ParentElement = _fdsRegion1P2GenTblMainTrRow2TdCell1DivButtons;
				_btnConfirm1Gen.HelpText = defaultValue;
				_btnConfirm1Gen.Title = defaultValue;
				_btnConfirm1Gen.Text = defaultValue;
				
				if(_btnConfirm1Gen.Text is StringFormatValueWrapper)
				{
					List<object> propertyInfos = new List<object>();
					StringFormatValueWrapper formattedText = _btnConfirm1Gen.Text as StringFormatValueWrapper;
					
					foreach (IValueWrapper<string> formatValue in formattedText.Values)
					{
						propertyInfos.Add(new { propertyName = string.Empty, propertyValue = formatValue.HasValue ? formatValue.Value : string.Empty});
					}
					
					_btnConfirm1Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(propertyInfos);
				}
				// BypassFormSubmit is false, so the form is submitted with the request. That is
				// how Confirm receives the data in its FormCollection parameter.
				_btnConfirm1Gen.OnClick.Add(new MVCViewElementPostBackTrigger() { AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false, ActionName = "Confirm", UseAjax = true, BlockForm = true });
				// The key "ChangeScoreSupport.Confirm" is the one Confirm checks for credits.
				GetServiceActionConfiguration(new []{"ChangeScoreSupport.Confirm"}, _btnConfirm1Gen);
			}
		}
		/// <summary>
		/// The base initialization runs first, then the tree for this screen, then the
		/// OnAfterInitializeElements hook. An override of that hook can therefore rely on every
		/// field here being built. A repeated call rebuilds nothing already built, because of the
		/// null guards.
		/// </summary>
		public override void InitializeElements()
		{
			base.InitializeElements();
			InitializeMainFormElement();
			this.OnAfterInitializeElements();
		}
		#endregion Element Initialization
		
		#region Generated Clean Methods
		
		/// <summary>
		/// Nulls all element fields, so the next InitializeElements call builds a fresh tree and
		/// stores a new form in ViewData. Any element field added to the class must also be cleared
		/// here, or its stale instance would be reused under a new parent.
		/// </summary>
		protected virtual void CleanElements()
		{
			_frmMainForm = null;
			_frmMainFormTblMainContent = null;
			_frmMainFormTblMainContentTrRow1 = null;
			_frmMainFormTblMainContentTrRow1TdCell1 = null;
			_fdsRegion1P2Gen = null;
			_fdsRegion1P2GenTblMain = null;
			_fdsRegion1P2GenTblMainTrRow1 = null;
			_fdsRegion1P2GenTblMainTrRow1TdCell1 = null;
			_tblTableForm = null;
			_tblTableFormTrSpacer0 = null;
			_tblTableFormTrSpacer0TdSpacer = null;
			_tblTableFormTrRowHelpText = null;
			_tblTableFormTrRowHelpTextTdCell1 = null;
			_spnHereYouCanReviewAndChangeTheAuGen = null;
			_tblTableFormTrSpacer1 = null;
			_tblTableFormTrSpacer1TdSpacer = null;
			_tblTableFormTrRow3 = null;
			_tblTableFormTrRow3TdCell1 = null;
			_lblSelectedItemGen = null;
			_tblTableFormTrRow3TdCell2 = null;
			_tblTableFormTrRow3TdCell2SpnCriteria = null;
			_tblTableFormTrRow4 = null;
			_tblTableFormTrRow4TdCell1 = null;
			_lblCalculatedScoreGen = null;
			_tblTableFormTrRow4TdCell2 = null;
			_tblTableFormTrRow4TdCell2SpnAutoScore = null;
			_tblTableFormTrRow5 = null;
			_tblTableFormTrRow5TdCell1 = null;
			_lblGiveTheCorrectScoreGen = null;
			_tblTableFormTrRow5TdCell2 = null;
			_fdsRegion1P2GenTblMainTrRow2 = null;
			_fdsRegion1P2GenTblMainTrRow2TdCell1 = null;
			_fdsRegion1P2GenTblMainTrRow2TdCell1DivButtons = null;
			_btnCancel2Gen = null;
			_btnConfirm1Gen = null;
		}
		
		#endregion Generated Clean Methods
		
		#region Generated Model Methods
		
		/// <summary>
		/// Fills only values that are still unset and keeps any value already present. For example,
		/// an unset IntermediumDecimalPlaces becomes 2, while a value of 4 stays 4.
		/// </summary>
		protected override void SetModelDefaultValues()
		{
			if (!Model.IntermediumDecimalPlaces.HasValue)
			{
				Model.IntermediumDecimalPlaces.Value = (short)2;
			}
			if (!Model.TaskOwnersValidation.HasValue)
			{
				Model.TaskOwnersValidation.Value = false;
			}
			if (!Model.BuyerCode.HasValue)
			{
				// BuyerCode defaults to the current user's company code from the user context.
				Model.BuyerCode.Value = UserContext.CurrentUserContext.CurrentCompanyCode;
			}
			if (!Model.TotalsDecimalPlaces.HasValue)
			{
				Model.TotalsDecimalPlaces.Value = (short)2;
			}
			if (!Model.DocumentRedirect.HasValue)
			{
				Model.DocumentRedirect.Value = true;
			}
			if (!Model.ShowComparativeMap.HasValue)
			{
				Model.ShowComparativeMap.Value = false;
			}
			if (!Model.AcceptComposedResult.HasValue)
			{
				Model.AcceptComposedResult.Value = true;
			}
		}
		
		/// <summary>
		/// Unlike SetModelDefaultValues, this method assigns unconditionally and replaces any
		/// existing values with new empty models.
		/// </summary>
		protected override void InitializeModelAttributes()
		{
			Model.CurrentAnalysis.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.ComparativeAnalysisModel();
			// The resume model must be assigned before the next line writes to its
			// ComparativeAnalysisResumeItems. Swapping the two lines would write into the previous
			// value.
			Model.ComparativeAnalysisResume.Value = new ComparativeAnalysisResumeModel();
			Model.ComparativeAnalysisResume.Value.ComparativeAnalysisResumeItems.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ComparativeAnalysisResumeItemModelValueNode>();
			Model.Currency.Value = new Fenlalio.ReferenceData.Mvc.Core.Models.CurrencyRefDataModel();
		}
		#endregion Generated Model Methods
		
		#region Controller Actions
		
		/// <summary>
		/// Accepts any HTTP verb because it has no AcceptVerbs attribute. Steps: ensure a model,
		/// copy the form values into it, run the reference data update, then go through the credit
		/// and hook sequence.
		/// </summary>
		public ActionResult Confirm(FormCollection frmData)
		{
			//Model storage disabled
			if (ModelStorageEnabled == false && Model == null)
			{
				// A model is built only when model storage is off and no model exists. With
				// storage on, the existing model is used as it is.
				InitializeModel(false, null, null, null);
			}
			
			// The posted form values are applied before the credit check, so the model is already
			// updated even on the failure paths.
			UpdateValueNodes(frmData);
			
			// UPDATE PROCESS
			MainFormUpdateReferenceDataVersionNorm();
			// END PROCESS
			
			ActionResult result = new EmptyResult();
			// The credit key here is the short "ChangeScoreSupport.Confirm". The one recorded
			// after success is prefixed with ScreenCode.
			if (HasCreditsToPerformAction("ChangeScoreSupport.Confirm"))
			{
				// A false result from the before-action hook skips ConfirmInternal and the
				// after-action hook entirely.
				if (ExecuteBeforeActionMetaAction("Confirm"))
				{
					result = ConfirmInternal(frmData);
					ExecuteAfterActionMetaAction("Confirm");
					// The credit view is recorded only when IsActionSuccesful returns true after
					// both the internal call and the after-action hook. An example key is
					// "BusinessLine.Tendering.ChangeScore.ChangeScoreSupport.Confirm".
					if (IsActionSuccesful()) CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ChangeScoreSupport.Confirm", CONTROLLER_NAME, "BusinessLine");
				}
				else
				{
					// On either failure path, a message is added first and the view is re-rendered
					// only for a non-Ajax request. An Ajax request gets the EmptyResult assigned
					// earlier.
					AddExecuteBeforeActionFailedMessage("Confirm");
					if (Request.IsAjaxRequest() == false)
					{
						// The elements are built here because the failure path does not pass
						// through ConfirmInternal.
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (Request.IsAjaxRequest() == false)
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			// Exactly one of three results is returned: ConfirmInternal's result, a re-rendered
			// view, or an EmptyResult.
			return result;
		}
		/// <summary>
		/// Virtual hook that does the work of Confirm. The default rebuilds the elements and
		/// re-renders the same view with the updated model.
		/// </summary>
		protected virtual ActionResult ConfirmInternal(FormCollection frmData)
		{
			InitializeElements();
			return View(ViewName, Model);
		}
		
		#region Form Updates
		
		#region Main Form
		
		public virtual void FillModelWithMainFormFormData(FormCollection frmData)
		{
		}
		
		#endregion Main Form
		
		#region Main Form Reference Data Update Methods
		
		/// <summary>
		/// Has an empty body. It is the single update step that Confirm runs between applying the
		/// form values and checking credits.
		/// </summary>
		private void MainFormUpdateReferenceDataVersionNorm()
		{
			
		}
		
		#endregion Main Form Reference Data Update Methods
		
		private void MainFormExtensibleAttributesUpdate()
		{
		}
		
		#endregion Form Updates
		
		
		
		/// <summary>
		/// Restricted to GET. The parameters come from the query string or route, matching the
		/// names used for binding.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		
		public ActionResult Index(string criteria, string analysisUniqueIdentifier)
		{
			// Both arguments are stored before anything else, so ProcessIndexBoundArguments and
			// IndexInternal can read them through the properties.
			_indexcriteria = criteria;
			_indexanalysisUniqueIdentifier = analysisUniqueIdentifier;
			// Argument processing and the context URL update run only when model storage is
			// enabled. With storage off, the arguments are only stored.
			if (ModelStorageEnabled)
			{
				ProcessIndexBoundArguments();
				UpdateCurrentContextUrl();
			}
			// When there is no model, CloseModal is returned before the credit check. No credits
			// are checked or recorded in that case.
			if (Model == null)
			{
				return CloseModal();
			}
			ActionResult result = new EmptyResult();
			// Same flow as in Confirm, with the key "ChangeScoreSupport.Index".
			if (HasCreditsToPerformAction("ChangeScoreSupport.Index"))
			{
				if (ExecuteBeforeActionMetaAction("Index"))
				{
					result = IndexInternal();
					ExecuteAfterActionMetaAction("Index");
					// An example of the recorded key is
					// "BusinessLine.Tendering.ChangeScore.ChangeScoreSupport.Index".
					if (IsActionSuccesful()) CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ChangeScoreSupport.Index", CONTROLLER_NAME, "BusinessLine");
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Index");
					if (Request.IsAjaxRequest() == false)
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (Request.IsAjaxRequest() == false)
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			return result;
		}
		/// <summary>
		/// Virtual hook that renders the screen for Index.
		/// </summary>
		protected virtual ActionResult IndexInternal()
		{
			InitializeElements();
			// Only this path calls InitializeViewActions. The failure paths and ConfirmInternal
			// render the view without it.
			InitializeViewActions();
			return View(ViewName, Model);
		}
		
		#region Arguments Processing
		
		#region Generated Arguments Processing
		
		/// <summary>
		/// Empty virtual hook, called from Index only when model storage is enabled. A subclass can
		/// use it to bind Indexcriteria and IndexanalysisUniqueIdentifier to the model.
		/// </summary>
		protected virtual void ProcessIndexBoundArguments()
		{
		}
		
		#endregion Generated Arguments Processing
		
		#endregion Arguments Processing
		/// <summary>
		/// Restricted to GET, which matches the verb set on the Cancel button's trigger.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		
		public ActionResult Cancel()
		{
			// Unlike Confirm, Cancel never creates a model. A missing model closes the modal at
			// once, without a credit check.
			if (Model == null)
			{
				return CloseModal();
			}
			ActionResult result = new EmptyResult();
			// Same credit and hook flow as the other actions, under the key
			// "ChangeScoreSupport.Cancel".
			if (HasCreditsToPerformAction("ChangeScoreSupport.Cancel"))
			{
				if (ExecuteBeforeActionMetaAction("Cancel"))
				{
					result = CancelInternal();
					ExecuteAfterActionMetaAction("Cancel");
					if (IsActionSuccesful()) CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ChangeScoreSupport.Cancel", CONTROLLER_NAME, "BusinessLine");
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Cancel");
					if (Request.IsAjaxRequest() == false)
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (Request.IsAjaxRequest() == false)
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			return result;
		}
		/// <summary>
		/// Default Cancel work. It returns Close() without building any elements, so nothing is
		/// rendered on success.
		/// </summary>
		protected virtual ActionResult CancelInternal()
		{
			return Close();
		}
		
		#endregion Controller Actions
		
		#region Helper Properties
		
		/// <summary>
		/// Always true for this controller and its subclasses unless they override it again.
		/// </summary>
		public override bool IsSupportController { get { return true; } }
		
		#endregion Helper Properties
	}
}
