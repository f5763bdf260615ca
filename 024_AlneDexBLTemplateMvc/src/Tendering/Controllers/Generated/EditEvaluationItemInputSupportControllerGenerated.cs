/*
 * Builds and serves a screen for scoring one evaluation input: a nested form of tables shows the
 * given answer (text, number, date or yes/no), a scale container, and two radio buttons sharing
 * the GiveManualScore node that choose between a read-only computed score box and an editable
 * given score box. The element tree is built top-down by a chain of Initialize methods starting at
 * InitializeMainFormElement. Each method creates its element only while its field is null, links
 * it to its parent, calls the initializers of its children and appends them in render order. The
 * root form is published in ViewData. The two GET actions, Update and View, store their arguments,
 * check the model, credits and a before-action meta action, then build the tree and render one
 * fixed view. Several initializers read Model.InputInEdition.Value directly, so the model must
 * already hold the input being edited when the tree is built.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Security;
using System.ServiceModel;

using System.Web.Mvc;
using System.Web.Routing;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.Metadata;
using Fenlalio.CommonLibrary.MvcLib.Messages;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ModelValidation;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Scopes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Json;
using Fenlalio.CommonLibrary.MvcLib.CustomAttributes;
using Fenlalio.CommonLibrary.MvcLib.Rendering;

using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Modules;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Dates;

using Fenlalio.CommonLibrary.MvcBase.Services;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Managers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.Logging;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcBase.Extensions;

using Fenlalio.BI.MvcLib.Charts;

using Fenlalio.ReferenceData.Mvc;
using Fenlalio.ReferenceData.Services.Contracts.ReferenceData;

using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.Core;
using Fenlalio.CommonLibrary.Common.Translations;
using Fenlalio.CommonLibrary.Helpers.Serialization;
using Fenlalio.CommonLibrary.MvcBase.Context;
using Fenlalio.ReferenceData.Mvc.Extensions;
using Fenlalio.Translator.Services.Contracts.Core;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.Mvc.Community.Controllers;
using AlneDex.Mvc.Marketplace.Models;
using AlneDex.Mvc.Marketplace.Views;
using MVCViewElement = Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Enumerations;
using Fenlalio.CommonLibrary.MvcBase.Views;
using System.Web.Mvc.Ajax;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Class EditEvaluationItemInputSupportControllerGenerated.
	/// Implements the <see cref="AlneDex.Mvc.Marketplace.Tendering.Controllers.BusinessLineSupportControllerBase{AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeEvaluationEditModel}" />
	/// </summary>
	/// <seealso cref="AlneDex.Mvc.Marketplace.Tendering.Controllers.BusinessLineSupportControllerBase{AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeEvaluationEditModel}" />
	public abstract class EditEvaluationItemInputSupportControllerGenerated : BusinessLineSupportControllerBase<ComparativeEvaluationEditModel>
	{
		#region Constants

		/// <summary>
		/// Variable containing the area name for this controller
		/// </summary>
		private const string AREA_NAME = "Tendering";

		/// <summary>
		/// Variable containing the controller name for this controller
		/// </summary>
		private const string CONTROLLER_NAME = "EditEvaluationItemInputSupport";

		/// <summary>
		/// Variable containing the default view that this controller uses
		/// </summary>
		private const string VIEW_NAME = "~/Areas/Tendering/Views/ComparativeEvaluationEdit/EditEvaluationItemInputSupportView.aspx";

		#endregion

		#region Declarations

		/// <summary>
		/// Declaration of control mainform
		/// </summary>
		protected MVCViewForm _frmMainForm;

		/// <summary>
		/// Declaration of control mainformcontainertable
		/// </summary>
		protected MVCViewTable _frmMainFormTblContainerTable;

		/// <summary>
		/// Declaration of control mainformcontainertabletrrow1
		/// </summary>
		protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1;

		/// <summary>
		/// Declaration of control mainformcontainertabletrrow1tdcell1
		/// </summary>
		protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1;

		/// <summary>
		/// Declaration of control mainformcontainertabletrrow1tdcell1maintable
		/// </summary>
		protected MVCViewTable _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable;

		/// <summary>
		/// Declaration of control mainformcontainertabletrrow1tdcell1maintabletrrow1
		/// </summary>
		protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1;

		/// <summary>
		/// Declaration of control mainformcontainertabletrrow1tdcell1maintabletrrow1tdcell1
		/// </summary>
		protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1;

		/// <summary>
		/// Declaration of control mainformcontainertabletrrow1tdcell1maintabletrrow1tdcell1inputdetail
		/// </summary>
		protected MVCViewFieldSet _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetail;

		/// <summary>
		/// Declaration of control mainformcontainertabletrrow1tdcell1maintabletrrow1tdcell1inputdetailinputdetailtable
		/// </summary>
		protected MVCViewTable _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTable;

		/// <summary>
		/// Declaration of control mainformcontainertabletrrow1tdcell1maintabletrrow1tdcell1inputdetailinputdetailtabletrrow2
		/// </summary>
		protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTableTrRow2;

		/// <summary>
		/// Declaration of control mainformcontainertabletrrow1tdcell1maintabletrrow1tdcell1inputdetailinputdetailtabletrrow2tdcell1
		/// </summary>
		protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTableTrRow2TdCell1;

		/// <summary>
		/// Declaration of control lblgivenanswergen
		/// </summary>
		protected MVCViewLabel _lblGivenAnswerGen;

		/// <summary>
		/// Declaration of control mainformcontainertabletrrow1tdcell1maintabletrrow1tdcell1inputdetailinputdetailtabletrrow2tdcell2
		/// </summary>
		protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTableTrRow2TdCell2;

		/// <summary>
		/// Declaration of control mainformcontainertabletrrow1tdcell1maintabletrrow1tdcell1inputdetailinputdetailtabletrrow2tdcell2spninputtext
		/// </summary>
		protected MVCViewSpan _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTableTrRow2TdCell2SpnInputText;

		/// <summary>
		/// Declaration of control mainformcontainertabletrrow1tdcell1maintabletrrow1tdcell1inputdetailinputdetailtabletrrow2tdcell2spninputnumber
		/// </summary>
		protected MVCViewSpan _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTableTrRow2TdCell2SpnInputNumber;

		/// <summary>
		/// Declaration of control mainformcontainertabletrrow1tdcell1maintabletrrow1tdcell1inputdetailinputdetailtabletrrow2tdcell2spninputdate
		/// </summary>
		protected MVCViewSpan _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTableTrRow2TdCell2SpnInputDate;

		/// <summary>
		/// Declaration of control mainformcontainertabletrrow1tdcell1maintabletrrow1tdcell1inputdetailinputdetailtabletrrow2tdcell2spninputboolean
		/// </summary>
		protected MVCViewSpan _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTableTrRow2TdCell2SpnInputBoolean;

		/// <summary>
		/// Declaration of control mainformcontainertabletrrow1tdcell1maintabletrrow1tdcell1inputdetailinputdetailtabletrrow2tdcell3
		/// </summary>
		protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTableTrRow2TdCell3;

		/// <summary>
		/// Declaration of control divscalecontainer
		/// </summary>
		protected MVCViewDiv _divScaleContainer;

		/// <summary>
		/// Declaration of control mainformcontainertabletrrow1tdcell1maintabletrrow1tdcell1inputdetailinputdetailtabletrrow3
		/// </summary>
		protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTableTrRow3;

		/// <summary>
		/// Declaration of control mainformcontainertabletrrow1tdcell1maintabletrrow1tdcell1inputdetailinputdetailtabletrrow3tdcell1
		/// </summary>
		protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTableTrRow3TdCell1;

		/// <summary>
		/// Declaration of control mainformcontainertabletrrow1tdcell1maintabletrrow1tdcell1inputdetailinputdetailtabletrrow3tdcell1rdbautoscore
		/// </summary>
		protected MVCViewRadioButton _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTableTrRow3TdCell1RdbAutoScore;

		/// <summary>
		/// Declaration of control mainformcontainertabletrrow1tdcell1maintabletrrow1tdcell1inputdetailinputdetailtabletrrow3tdcell2
		/// </summary>
		protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTableTrRow3TdCell2;

		/// <summary>
		/// Declaration of control nbxautoscoregen
		/// </summary>
		protected MvcViewNumericBox _nbxAutoScoreGen;

		/// <summary>
		/// Declaration of control mainformcontainertabletrrow1tdcell1maintabletrrow1tdcell1inputdetailinputdetailtabletrrow4
		/// </summary>
		protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTableTrRow4;

		/// <summary>
		/// Declaration of control mainformcontainertabletrrow1tdcell1maintabletrrow1tdcell1inputdetailinputdetailtabletrrow4tdcell1
		/// </summary>
		protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTableTrRow4TdCell1;

		/// <summary>
		/// Declaration of control mainformcontainertabletrrow1tdcell1maintabletrrow1tdcell1inputdetailinputdetailtabletrrow4tdcell1rdbmanualscore
		/// </summary>
		protected MVCViewRadioButton _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTableTrRow4TdCell1RdbManualScore;

		/// <summary>
		/// Declaration of control mainformcontainertabletrrow1tdcell1maintabletrrow1tdcell1inputdetailinputdetailtabletrrow4tdcell2
		/// </summary>
		protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTableTrRow4TdCell2;

		/// <summary>
		/// Declaration of control nbxgivenscoregen
		/// </summary>
		protected MvcViewNumericBox _nbxGivenScoreGen;

		#endregion

		#region Internal Members

		/// <summary>
		/// Holds the inputId argument of the most recent Update call. It is null until Update runs,
		/// and Update overwrites it at its start, so overrides should read it from
		/// ProcessUpdateBoundArguments or UpdateInternal.
		/// </summary>
		private long? _updateInputId;

		/// <summary>
		/// Criteria id passed to the most recent Update call. It is kept as a string, unlike the
		/// two long? ids, and is stored exactly as received, including null.
		/// </summary>
		private string _updateCriteriaId;

		/// <summary>
		/// Reply evaluation id from the most recent Update call. It is set together with the other
		/// two update fields before any model or credit check, so it is recorded even when the
		/// action later ends through CloseModal.
		/// </summary>
		private long? _updateReplyEvaluationId;

		/// <summary>
		/// Input id from the most recent View call. It is kept separate from the update fields, so
		/// a View request never changes the values Update stored.
		/// </summary>
		private long? _viewInputId;

		/// <summary>
		/// Criteria id from the most recent View call, stored as received before any check runs.
		/// </summary>
		private string _viewCriteriaId;

		/// <summary>
		/// Reply evaluation id from the most recent View call, written at the start of View
		/// together with the other view arguments.
		/// </summary>
		private long? _viewReplyEvaluationId;

		#endregion

		#region Properties

		/// <summary>
		/// Gets the database name of the release associated with this controller
		/// </summary>
		/// <value>The name of the release.</value>
        public override string ReleaseName
        {
			get 
			{ 
				// Fixed release literal. The same "BusinessLine" string is passed as the last
				// argument to CreditViewAction in both actions, so changing it here does not
				// change what those calls record.
				return @"BusinessLine"; 
			}
		}

		/// <summary>
		/// Gets the database name of the area that the controller belongs to
		/// </summary>
		/// <value>The name of the area.</value>
        public override string AreaName
        {
			get 
			{
				// Returns the "Tendering" constant, which is also the area folder inside
				// VIEW_NAME. Renaming one without the other separates the area from the view path.
				return AREA_NAME;
			}
		}

		/// <summary>
		/// Gets the database name of this controller
		/// </summary>
		/// <value>The name of the controller.</value>
        public override string ControllerName
        {
			get 
			{ 
				// Returns the controller constant. Its text is also written out literally in the
				// credit-check keys, for example "EditEvaluationItemInputSupport.Update", so those
				// keys do not follow a change here.
				return CONTROLLER_NAME; 
			}
		}

		/// <summary>
		/// Gets the default view that belongs to this controller
		/// </summary>
		/// <value>The name of the view.</value>
        public override string ViewName
        {
			get 
			{ 
				// Both actions render this one view path on every path that produces a view:
				// success, insufficient credits and a failed before-action check alike.
				return VIEW_NAME; 
			}
		}

		/// <summary>
		/// Gets the screencode that describes the relationship between the view and controller
		/// </summary>
		/// <value>The screen code.</value>
        public override string ScreenCode
        {
			get 
			{ 
				// Screen code used as a prefix in several places. It starts the credit key at
				// 1404, giving
				// "BusinessLine.Tendering.EditEvaluationItemInput.EditEvaluationItemInputSupport.Update",
				// and it starts the keys passed to the label, radio button and numeric box
				// constructors.
				return "BusinessLine.Tendering.EditEvaluationItemInput"; 
			}
		}

		/// <summary>
		/// Gets or sets the update input identifier.
		/// </summary>
		/// <value>The update input identifier.</value>
		public long? UpdateInputId
        {
			get
			{
				// Plain read of the backing field. No lazy value is computed here, so it stays
				// null until Update has run.
				return _updateInputId;
			}
			set
			{
				// A value set here before calling Update is lost, because Update assigns
				// _updateInputId from its argument first thing.
				_updateInputId = value;
			}
		}

		/// <summary>
		/// Gets or sets the update criteria identifier.
		/// </summary>
		/// <value>The update criteria identifier.</value>
		public string UpdateCriteriaId
        {
			get
			{
				// Returns the stored criteria id unchanged. There is no trimming or validation.
				return _updateCriteriaId;
			}
			set
			{
				// Like the other update setters, this is overwritten at the start of every Update
				// call.
				_updateCriteriaId = value;
			}
		}

		/// <summary>
		/// Gets or sets the update reply evaluation identifier.
		/// </summary>
		/// <value>The update reply evaluation identifier.</value>
		public long? UpdateReplyEvaluationId
        {
			get
			{
				// Returns the reply evaluation id captured by Update, or whatever was set since.
				return _updateReplyEvaluationId;
			}
			set
			{
				// Writes the backing field that Update also writes. The last writer wins.
				_updateReplyEvaluationId = value;
			}
		}

		/// <summary>
		/// Gets or sets the view input identifier.
		/// </summary>
		/// <value>The view input identifier.</value>
		public long? ViewInputId
        {
			get
			{
				// Returns the input id captured by View.
				return _viewInputId;
			}
			set
			{
				// Overwritten at the start of every View call, just as the update setters are by
				// Update.
				_viewInputId = value;
			}
		}

		/// <summary>
		/// Gets or sets the view criteria identifier.
		/// </summary>
		/// <value>The view criteria identifier.</value>
		public string ViewCriteriaId
        {
			get
			{
				// Returns the view criteria id as stored.
				return _viewCriteriaId;
			}
			set
			{
				// Plain assignment with no side effects on the model or the element tree.
				_viewCriteriaId = value;
			}
		}

		/// <summary>
		/// Gets or sets the view reply evaluation identifier.
		/// </summary>
		/// <value>The view reply evaluation identifier.</value>
		public long? ViewReplyEvaluationId
        {
			get
			{
				// Returns the view reply evaluation id.
				return _viewReplyEvaluationId;
			}
			set
			{
				// Writes the field that View assigns from its replyEvaluationId argument.
				_viewReplyEvaluationId = value;
			}
		}

		#endregion

		#region Available Screen Codes

		/// <summary>
		/// Cache for the breadcrumb parent list. It is built on the first call and then kept for
		/// the lifetime of this controller instance.
		/// </summary>
		private List<string> availableScreenCodes;
		/// <summary>
        /// Gets the screen codes where this screen can be a child of the breadcrumb
		/// </summary>
		/// <returns>List&lt;System.String&gt;.</returns>
        public override List<string> BreadCrumbAvailabledScreenCodes()
	    {
	        // Lazy creation. Only the first call fills the list, and later calls return the same
	        // instance, so anything a caller adds to or removes from the returned list persists
	        // for this controller.
	        if (availableScreenCodes == null)
	        {
				availableScreenCodes = new List<string>();
			
				// Six parent screen codes are added in a fixed order. Five are in the
				// BusinessLine.Tendering family and one is the common marketplace work area.
				// Adding a parent screen means adding another line to this block.
				availableScreenCodes.Add("BusinessLine.Tendering.EvaluationSheetEdit");
availableScreenCodes.Add("BusinessLine.Tendering.BuyerWorkArea");
availableScreenCodes.Add("BusinessLine.Tendering.BuyerDossierWorkspace");
availableScreenCodes.Add("BusinessLine.Tendering.Marketplace");
availableScreenCodes.Add("Marketplace.Common.WorkArea");
availableScreenCodes.Add("BusinessLine.Tendering.ComparativeEvaluationEdit");

			}
			
			// Returns the cached list, never null after the first call.
			return availableScreenCodes;
		}

		#endregion

		#region Initialize Elements & Model

		/// <summary>
		/// Initializes the MainForm Element
		/// </summary>
		public virtual void InitializeMainFormElement()
        {
			// Every initializer in this region uses the same guard: it builds only when its field
			// is null. Calling InitializeElements twice therefore reuses the existing tree rather
			// than duplicating children. CleanElements resets the fields so the next build starts
			// fresh.
			if(_frmMainForm == null)
			{
	            // Root form element. Controller = this lets each element reach the controller, and
	            // the child collection is created here so the container table can be appended
	            // right after it is built.
	            _frmMainForm = new MVCViewForm()
	            {
	            	Controller = this,
					Id = "frmMainForm",
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
				// The container subtree is built first, so _frmMainFormTblContainerTable is
				// non-null when it is added on the next line. Building the subtree also sets its
				// parent link to the form assigned just above.
				this.InitializeMainFormContainerTableElement();
				this._frmMainForm.ChildElements.Add(_frmMainFormTblContainerTable);
				
				// The view reads the root element from ViewData under "frmMainForm". This
				// assignment sits inside the null guard, so it happens only when the form is first
				// built, and it relies on ViewData still holding it on later calls.
				ViewData["frmMainForm"] = this._frmMainForm;
			}
		}

		/// <summary>
		/// Initializes the MainForm-Container-Table Element
		/// </summary>
		public virtual void InitializeMainFormContainerTableElement()
        {
			// Builds the outer container table. ParentElement is read from _frmMainForm when the
			// table is created, so this must run after the form exists. InitializeMainFormElement
			// guarantees that order.
			if(_frmMainFormTblContainerTable == null)
			{
	            // The outer table gets CssClass "FormContainer", while the inner tables use
	            // "Form". The view styling depends on this distinction.
	            _frmMainFormTblContainerTable = new MVCViewTable()
	            {
	            	Controller = this,
					Id = "frmMainForm_tblContainerTable",
					CssClass = "FormContainer",
					ParentElement = _frmMainForm
				};
	            // The child collection is created after the object initializer rather than inside
	            // it. Either way it exists before the row is appended below.
	            _frmMainFormTblContainerTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Builds row 1 before it is added, so the Add call receives a fully built row
				// rather than null.
				this.InitializeMainFormContainerTableRow1Element();
				this._frmMainFormTblContainerTable.ChildElements.Add(_frmMainFormTblContainerTableTrRow1);
				
				
			}
		}

		/// <summary>
		/// Initializes the MainForm-Container-Row-1 Element
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Element()
        {
			// Rows use a Cells collection instead of ChildElements. Their children must therefore
			// be added through Cells, as on 517.
			if(_frmMainFormTblContainerTableTrRow1 == null)
			{
	            // The row's parent is the container table, which the calling method has just
	            // assigned.
	            _frmMainFormTblContainerTableTrRow1 = new MVCViewTableRow()
	            {
	            	Controller = this,
					Id = "frmMainForm_tblContainerTable_trRow1",
					ParentElement = _frmMainFormTblContainerTable,
					Cells = new MVCViewTableCellCollection()
				};
				// Creates the single cell of the container row, which will hold the main table.
				this.InitializeMainFormContainerTableRow1Cell1Element();
				this._frmMainFormTblContainerTableTrRow1.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1);
				
				
			}
		}

		/// <summary>
		/// Initializes the MainForm-Container-Row-1-Cell-1 Element
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1Element()
        {
			// Builds the cell that wraps the main table. It only gets a child collection, with no
			// CSS class.
			if(_frmMainFormTblContainerTableTrRow1TdCell1 == null)
			{
	            _frmMainFormTblContainerTableTrRow1TdCell1 = new MVCViewTableCell()
	            {
	            	Controller = this,
					Id = "frmMainForm_tblContainerTable_trRow1_tdCell1",
					ParentElement = _frmMainFormTblContainerTableTrRow1,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
				// Builds the main table before appending it, following the same child-first
				// pattern as every level above.
				this.InitializeMainFormContainerTableRow1Cell1MainTableElement();
				this._frmMainFormTblContainerTableTrRow1TdCell1.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable);
				
				
			}
		}

		/// <summary>
		/// Initializes the MainForm-Container-Row-1-Cell-1-MainTable Element
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableElement()
        {
			// Builds the main table, the second table level, with CssClass "Form".
			if(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable == null)
			{
	            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable = new MVCViewTable()
	            {
	            	Controller = this,
					Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable",
					CssClass = "Form",
					ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1
				};
	            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Row 1 of the main table is its only row, and it carries the fieldset.
				this.InitializeMainFormContainerTableRow1Cell1MainTableRow1Element();
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1);
				
				
			}
		}

		/// <summary>
		/// Initializes the MainForm-Container-Row-1-Cell-1-MainTable-Row-1 Element
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Element()
        {
			// Single row of the main table. Its Cells collection is created in the initializer.
			if(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1 == null)
			{
	            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1 = new MVCViewTableRow()
	            {
	            	Controller = this,
					Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1",
					ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable,
					Cells = new MVCViewTableCellCollection()
				};
				// Builds the only cell of this row before adding it through Cells.
				this.InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1Element();
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1);
				
				
			}
		}

		/// <summary>
		/// Initializes the MainForm-Container-Row-1-Cell-1-MainTable-Row-1-Cell-1 Element
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1Element()
        {
			// Builds the cell that will contain the input-detail fieldset.
			if(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1 == null)
			{
	            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1 = new MVCViewTableCell()
	            {
	            	Controller = this,
					Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1",
					ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
				// Builds the fieldset before appending it. Building the fieldset requires the
				// model input described at 615.
				this.InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1InputDetailElement();
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetail);
				
				
			}
		}

		/// <summary>
		/// Initializes the MainForm-Container-Row-1-Cell-1-MainTable-Row-1-Cell-1-InputDetail Element
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1InputDetailElement()
        {
			// Builds the fieldset that frames all input details and scores.
			if(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetail == null)
			{
	            // Legend reads Model.InputInEdition.Value.Description with no HasValue check.
	            // InputInEdition must therefore already hold the input being edited whenever the
	            // tree is built.
	            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetail = new MVCViewFieldSet()
	            {
	            	Controller = this,
					Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_fdsInputDetail",
					ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1,
					Legend = Model.InputInEdition.Value.Description,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
				// Builds the inner detail table that lays out the answer and score rows inside the
				// fieldset.
				this.InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1InputDetailInputDetailTableElement();
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetail.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTable);
				
				
			}
		}

		/// <summary>
		/// Initializes the MainForm-Container-Row-1-Cell-1-MainTable-Row-1-Cell-1-InputDetail-InputDetailTable Element
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1InputDetailInputDetailTableElement()
        {
			// Builds the detail table, the third table level, again with CssClass "Form".
			if(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTable == null)
			{
	            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTable = new MVCViewTable()
	            {
	            	Controller = this,
					Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_fdsInputDetail_tblInputDetailTable",
					CssClass = "Form",
					ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetail
				};
	            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Rows are built and appended in the order 2, 3, 4, which is their render order.
				// The third cell of row 2 spans all three rows, which is why rows 3 and 4 have
				// only two cells each.
				this.InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1InputDetailInputDetailTableRow2Element();
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTable.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTableTrRow2);
				// Row 3 holds the computed-score radio button and its read-only numeric box.
				this.InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1InputDetailInputDetailTableRow3Element();
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTable.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTableTrRow3);
				// Row 4 holds the manual-score radio button and the editable given-score box.
				this.InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1InputDetailInputDetailTableRow4Element();
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTable.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTableTrRow4);
				
				
			}
		}

		/// <summary>
		/// Initializes the MainForm-Container-Row-1-Cell-1-MainTable-Row-1-Cell-1-InputDetail-InputDetailTable-Row-2 Element
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1InputDetailInputDetailTableRow2Element()
        {
			// Builds row 2, which contains the answer label, the answer value and the spanning
			// scale cell.
			if(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTableTrRow2 == null)
			{
	            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTableTrRow2 = new MVCViewTableRow()
	            {
	            	Controller = this,
					Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_fdsInputDetail_tblInputDetailTable_trRow2",
					ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTable,
					Cells = new MVCViewTableCellCollection()
				};
				// Three cells are appended in order: label, answer value and scale container.
				this.InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1InputDetailInputDetailTableRow2Cell1Element();
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTableTrRow2.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTableTrRow2TdCell1);
				this.InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1InputDetailInputDetailTableRow2Cell2Element();
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTableTrRow2.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTableTrRow2TdCell2);
				this.InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1InputDetailInputDetailTableRow2Cell3Element();
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTableTrRow2.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTableTrRow2TdCell3);
				
				
			}
		}

		/// <summary>
		/// Initializes the MainForm-Container-Row-1-Cell-1-MainTable-Row-1-Cell-1-InputDetail-InputDetailTable-Row-2-Cell-1 Element
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1InputDetailInputDetailTableRow2Cell1Element()
        {
			// Builds the label cell, styled "Label".
			if(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTableTrRow2TdCell1 == null)
			{
	            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTableTrRow2TdCell1 = new MVCViewTableCell()
	            {
	            	Controller = this,
					Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_fdsInputDetail_tblInputDetailTable_trRow2_tdCell1",
					CssClass = "Label",
					ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTableTrRow2,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
				// Creates the "Given Answer" label before adding it to this cell.
				this.InitializeGivenAnswerGenElement();
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTableTrRow2TdCell1.ChildElements.Add(_lblGivenAnswerGen);
				
				
			}
		}

		/// <summary>
		/// Initializes the GivenAnswerGen Element
		/// </summary>
		public virtual void InitializeGivenAnswerGenElement()
        {
			// Builds the label once. Its text comes from a plain string wrapper with the default
			// text "Given Answer".
			if(_lblGivenAnswerGen == null)
			{
	            // A single wrapper instance is shared by HelpText, Title and Text, so all three
	            // show the same value.
	            var InitializeGivenAnswerGenElementLocalVar1 = new StringValueWrapper("Given Answer");

	            // The constructor key is the screen code followed by the element id. The same
	            // pattern is used for every labelled control in this file.
	            _lblGivenAnswerGen = new MVCViewLabel(@"BusinessLine.Tendering.EditEvaluationItemInput.lblGivenAnswerGen")
	            {
	            	Controller = this,
					Id = "lblGivenAnswerGen",
					ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTableTrRow2TdCell1,
					HelpText = InitializeGivenAnswerGenElementLocalVar1,
					Title = InitializeGivenAnswerGenElementLocalVar1,
					Text = InitializeGivenAnswerGenElementLocalVar1
				};
				
				
				// This branch runs only when Text is a StringFormatValueWrapper. It then
				// serializes the wrapper's format values so the page can read them from an
				// attribute.
				if(this._lblGivenAnswerGen.Text is StringFormatValueWrapper)
				{
					var sentencevalues= new List<object>();
					var formatWrapper= this._lblGivenAnswerGen.Text as StringFormatValueWrapper;
					foreach(var sentenceWrapper in formatWrapper.Values)
					{
						// Each format value becomes an object with an empty Id and its value, or
						// an empty string when it has none. The entry count always equals the
						// value count. For example, values "A" and an unset one give
						// [{Id:"",Value:"A"},{Id:"",Value:""}].
						sentencevalues.Add(new 
						{
							Id= string.Empty,
							Value= sentenceWrapper.HasValue ? sentenceWrapper.Value : string.Empty
						});
					}
					// The JSON is stored in the data-sentencevalues HTML attribute through the
					// helper's attribute-oriented serialization.
					this._lblGivenAnswerGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencevalues);
				}
			}
		}

		/// <summary>
		/// Initializes the MainForm-Container-Row-1-Cell-1-MainTable-Row-1-Cell-1-InputDetail-InputDetailTable-Row-2-Cell-2 Element
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1InputDetailInputDetailTableRow2Cell2Element()
        {
			// Builds the answer cell, styled "Field". All four possible answer spans are placed
			// inside it.
			if(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTableTrRow2TdCell2 == null)
			{
	            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTableTrRow2TdCell2 = new MVCViewTableCell()
	            {
	            	Controller = this,
					Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_fdsInputDetail_tblInputDetailTable_trRow2_tdCell2",
					CssClass = "Field",
					ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTableTrRow2,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
				// All four spans are always created and appended in order: text, number, date,
				// boolean. Each span gets null Text when its model value is absent, so normally
				// only the span matching the answer type shows content.
				this.InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1InputDetailInputDetailTableRow2Cell2InputTextElement();
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTableTrRow2TdCell2.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTableTrRow2TdCell2SpnInputText);
				this.InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1InputDetailInputDetailTableRow2Cell2InputNumberElement();
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTableTrRow2TdCell2.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTableTrRow2TdCell2SpnInputNumber);
				this.InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1InputDetailInputDetailTableRow2Cell2InputDateElement();
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTableTrRow2TdCell2.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTableTrRow2TdCell2SpnInputDate);
				this.InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1InputDetailInputDetailTableRow2Cell2InputBooleanElement();
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTableTrRow2TdCell2.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTableTrRow2TdCell2SpnInputBoolean);
				
				
			}
		}

		/// <summary>
		/// Initializes the MainForm-Container-Row-1-Cell-1-MainTable-Row-1-Cell-1-InputDetail-InputDetailTable-Row-2-Cell-2-InputText Element
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1InputDetailInputDetailTableRow2Cell2InputTextElement()
        {
			if(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTableTrRow2TdCell2SpnInputText == null)
			{
	            // Builds the text-answer span.
	            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTableTrRow2TdCell2SpnInputText = new MVCViewSpan()
	            {
	            	Controller = this,
					Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_fdsInputDetail_tblInputDetailTable_trRow2_tdCell2_spnInputText",
					ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTableTrRow2TdCell2,
					Text = (Model.InputInEdition.HasValue && Model.InputInEdition.Value.InputText.HasValue ? Model.InputInEdition.Value.InputText : null)
				};
				
				
				// Same serialization rule as the label. A plain input value does not enter this
				// branch unless it is a StringFormatValueWrapper.
				if(this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTableTrRow2TdCell2SpnInputText.Text is StringFormatValueWrapper)
				{
					var sentencevalues= new List<object>();
					var formatWrapper= this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTableTrRow2TdCell2SpnInputText.Text as StringFormatValueWrapper;
					foreach(var sentenceWrapper in formatWrapper.Values)
					{
						sentencevalues.Add(new 
						{
							Id= string.Empty,
							Value= sentenceWrapper.HasValue ? sentenceWrapper.Value : string.Empty
						});
					}
					this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTableTrRow2TdCell2SpnInputText.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencevalues);
				}
			}
		}

		/// <summary>
		/// Initializes the MainForm-Container-Row-1-Cell-1-MainTable-Row-1-Cell-1-InputDetail-InputDetailTable-Row-2-Cell-2-InputNumber Element
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1InputDetailInputDetailTableRow2Cell2InputNumberElement()
        {
			if(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTableTrRow2TdCell2SpnInputNumber == null)
			{
	            // Builds the number-answer span.
	            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTableTrRow2TdCell2SpnInputNumber = new MVCViewSpan()
	            {
	            	Controller = this,
					Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_fdsInputDetail_tblInputDetailTable_trRow2_tdCell2_spnInputNumber",
					ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTableTrRow2TdCell2,
					Text = (Model.InputInEdition.HasValue && Model.InputInEdition.Value.InputNumber.HasValue ? Model.InputInEdition.Value.InputNumber : null)
				};
				
				
				// The number value enters the attribute serialization only when it is a
				// StringFormatValueWrapper.
				if(this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTableTrRow2TdCell2SpnInputNumber.Text is StringFormatValueWrapper)
				{
					var sentencevalues= new List<object>();
					var formatWrapper= this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTableTrRow2TdCell2SpnInputNumber.Text as StringFormatValueWrapper;
					foreach(var sentenceWrapper in formatWrapper.Values)
					{
						sentencevalues.Add(new 
						{
							Id= string.Empty,
							Value= sentenceWrapper.HasValue ? sentenceWrapper.Value : string.Empty
						});
					}
					this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTableTrRow2TdCell2SpnInputNumber.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencevalues);
				}
			}
		}

		/// <summary>
		/// Initializes the MainForm-Container-Row-1-Cell-1-MainTable-Row-1-Cell-1-InputDetail-InputDetailTable-Row-2-Cell-2-InputDate Element
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1InputDetailInputDetailTableRow2Cell2InputDateElement()
        {
			if(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTableTrRow2TdCell2SpnInputDate == null)
			{
	            // Builds the date-answer span.
	            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTableTrRow2TdCell2SpnInputDate = new MVCViewSpan()
	            {
	            	Controller = this,
					Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_fdsInputDetail_tblInputDetailTable_trRow2_tdCell2_spnInputDate",
					ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTableTrRow2TdCell2,
					Text = (Model.InputInEdition.HasValue && Model.InputInEdition.Value.InputDate.HasValue ? Model.InputInEdition.Value.InputDate : null)
				};
				
				
				// Same format-wrapper check as the other spans.
				if(this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTableTrRow2TdCell2SpnInputDate.Text is StringFormatValueWrapper)
				{
					var sentencevalues= new List<object>();
					var formatWrapper= this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTableTrRow2TdCell2SpnInputDate.Text as StringFormatValueWrapper;
					foreach(var sentenceWrapper in formatWrapper.Values)
					{
						sentencevalues.Add(new 
						{
							Id= string.Empty,
							Value= sentenceWrapper.HasValue ? sentenceWrapper.Value : string.Empty
						});
					}
					this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTableTrRow2TdCell2SpnInputDate.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencevalues);
				}
			}
		}

		/// <summary>
		/// Initializes the MainForm-Container-Row-1-Cell-1-MainTable-Row-1-Cell-1-InputDetail-InputDetailTable-Row-2-Cell-2-InputBoolean Element
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1InputDetailInputDetailTableRow2Cell2InputBooleanElement()
        {
			if(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTableTrRow2TdCell2SpnInputBoolean == null)
			{
	            // Builds the boolean-answer span, which shows a translated Yes or No rather than
	            // the raw value.
	            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTableTrRow2TdCell2SpnInputBoolean = new MVCViewSpan()
	            {
	            	Controller = this,
					Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_fdsInputDetail_tblInputDetailTable_trRow2_tdCell2_spnInputBoolean",
					ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTableTrRow2TdCell2,
					Text = (Model.InputInEdition.HasValue && Model.InputInEdition.Value.InputBoolean.HasValue ? (Model.InputInEdition.Value.InputBoolean.Value.Value ? new TranslatorValueWrapper(){ScreenCode = "Global.Actions.Yes", ScopeCode = SentenceTypeDataContract.Generic , DefaultValue = new StringValueWrapper("Yes")} : new TranslatorValueWrapper(){ScreenCode = "Global.Actions.No", ScopeCode = SentenceTypeDataContract.Generic , DefaultValue = new StringValueWrapper("No")} ) : null)
				};
				
				
				// This check runs on the translator wrapper or on null. Null never satisfies an is
				// test, so no attribute is written when there is no boolean answer.
				if(this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTableTrRow2TdCell2SpnInputBoolean.Text is StringFormatValueWrapper)
				{
					var sentencevalues= new List<object>();
					var formatWrapper= this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTableTrRow2TdCell2SpnInputBoolean.Text as StringFormatValueWrapper;
					foreach(var sentenceWrapper in formatWrapper.Values)
					{
						sentencevalues.Add(new 
						{
							Id= string.Empty,
							Value= sentenceWrapper.HasValue ? sentenceWrapper.Value : string.Empty
						});
					}
					this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTableTrRow2TdCell2SpnInputBoolean.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencevalues);
				}
			}
		}

		/// <summary>
		/// Initializes the MainForm-Container-Row-1-Cell-1-MainTable-Row-1-Cell-1-InputDetail-InputDetailTable-Row-2-Cell-3 Element
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1InputDetailInputDetailTableRow2Cell3Element()
        {
			// Builds the third cell of row 2, which holds the scale container.
			if(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTableTrRow2TdCell3 == null)
			{
	            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTableTrRow2TdCell3 = new MVCViewTableCell()
	            {
	            	Controller = this,
					Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_fdsInputDetail_tblInputDetailTable_trRow2_tdCell3",
					ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTableTrRow2,
					RowSpan = 3.ToValueWrapper(),
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
				// Creates the empty scale div before appending it to the spanning cell.
				this.InitializeScaleContainerElement();
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTableTrRow2TdCell3.ChildElements.Add(_divScaleContainer);
				_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTableTrRow2TdCell3.RowSpan = 3.ToValueWrapper();
				
			}
		}

		/// <summary>
		/// Initializes the ScaleContainer Element
		/// </summary>
		public virtual void InitializeScaleContainerElement()
        {
			// The scale container is a bare div with a fixed id "divScaleContainer" and no child
			// collection. This controller gives it no content.
			if(_divScaleContainer == null)
			{
	            _divScaleContainer = new MVCViewDiv()
	            {
	            	Controller = this,
					Id = "divScaleContainer",
					ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTableTrRow2TdCell3
				};
				
				
			}
		}

		/// <summary>
		/// Initializes the MainForm-Container-Row-1-Cell-1-MainTable-Row-1-Cell-1-InputDetail-InputDetailTable-Row-3 Element
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1InputDetailInputDetailTableRow3Element()
        {
			if(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTableTrRow3 == null)
			{
	            // Builds row 3, the computed-score choice.
	            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTableTrRow3 = new MVCViewTableRow()
	            {
	            	Controller = this,
					Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_fdsInputDetail_tblInputDetailTable_trRow3",
					ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTable,
					Cells = new MVCViewTableCellCollection()
				};
				// Cell 1 holds the radio button and cell 2 the read-only score box.
				this.InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1InputDetailInputDetailTableRow3Cell1Element();
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTableTrRow3.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTableTrRow3TdCell1);
				this.InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1InputDetailInputDetailTableRow3Cell2Element();
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTableTrRow3.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTableTrRow3TdCell2);
				
				
			}
		}

		/// <summary>
		/// Initializes the MainForm-Container-Row-1-Cell-1-MainTable-Row-1-Cell-1-InputDetail-InputDetailTable-Row-3-Cell-1 Element
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1InputDetailInputDetailTableRow3Cell1Element()
        {
			if(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTableTrRow3TdCell1 == null)
			{
	            // Plain cell for the computed-score radio button.
	            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTableTrRow3TdCell1 = new MVCViewTableCell()
	            {
	            	Controller = this,
					Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_fdsInputDetail_tblInputDetailTable_trRow3_tdCell1",
					ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTableTrRow3,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
				// Builds the radio button before appending it.
				this.InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1InputDetailInputDetailTableRow3Cell1AutoScoreElement();
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTableTrRow3TdCell1.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTableTrRow3TdCell1RdbAutoScore);
				
				
			}
		}

		/// <summary>
		/// Initializes the AutoScore Element
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1InputDetailInputDetailTableRow3Cell1AutoScoreElement()
        {

			// This text wrapper is built on each call, but it is used only when the button is
			// first created below.
			var InitializeAutoScoreElementLocalVar1 = new StringValueWrapper("Consider Computed Score");

			if(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTableTrRow3TdCell1RdbAutoScore == null)
			{
	            // The radio button binds through ValueNode to GiveManualScore and carries Value
	            // false. Its Name, "GiveManualScore", is shared with the manual radio button on
	            // row 4, so the two act as one HTML radio group: choosing this one means "do not
	            // give a manual score".
	            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTableTrRow3TdCell1RdbAutoScore = new MVCViewRadioButton(@"BusinessLine.Tendering.EditEvaluationItemInput.frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_fdsInputDetail_tblInputDetailTable_trRow3_tdCell1_rdbAutoScore")
	            {
	            	Controller = this,
					Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_fdsInputDetail_tblInputDetailTable_trRow3_tdCell1_rdbAutoScore",
					Name = @"GiveManualScore",
					ValueNode = () => Model.InputInEdition.Value.GiveManualScore,
					ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTableTrRow3TdCell1,
					HelpText = InitializeAutoScoreElementLocalVar1,
					Title = InitializeAutoScoreElementLocalVar1,
					Text = InitializeAutoScoreElementLocalVar1,
					Value = false.ToValueWrapper()
				};
				
				
				// Same format-wrapper serialization as the other labelled elements.
				if(this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTableTrRow3TdCell1RdbAutoScore.Text is StringFormatValueWrapper)
				{
					var sentencevalues= new List<object>();
					var formatWrapper= this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTableTrRow3TdCell1RdbAutoScore.Text as StringFormatValueWrapper;
					foreach(var sentenceWrapper in formatWrapper.Values)
					{
						sentencevalues.Add(new 
						{
							Id= string.Empty,
							Value= sentenceWrapper.HasValue ? sentenceWrapper.Value : string.Empty
						});
					}
					this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTableTrRow3TdCell1RdbAutoScore.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencevalues);
				}
				
				
				// When the GiveManualScore node is enabled, its NodeId is set to point at this
				// button's id. The manual radio button at 1184 runs later, because row 4 is built
				// after row 3, and sets NodeId on the same node again. The final NodeId therefore
				// names the manual button whenever both conditions hold.
				if(Model.InputInEdition.HasValue && Model.InputInEdition.Value.GiveManualScore != null && Model.InputInEdition.Value.GiveManualScore.IsEnabled)
				{
					var identifier= new MVCViewElementNodeIdentifier(Model.InputInEdition.Value.GiveManualScore);
					identifier.Name= @"frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_fdsInputDetail_tblInputDetailTable_trRow3_tdCell1_rdbAutoScore";
					Model.InputInEdition.Value.GiveManualScore.NodeId= identifier;
				}
			}
		}

		/// <summary>
		/// Initializes the MainForm-Container-Row-1-Cell-1-MainTable-Row-1-Cell-1-InputDetail-InputDetailTable-Row-3-Cell-2 Element
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1InputDetailInputDetailTableRow3Cell2Element()
        {
			if(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTableTrRow3TdCell2 == null)
			{
	            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTableTrRow3TdCell2 = new MVCViewTableCell()
	            {
	            	Controller = this,
					Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_fdsInputDetail_tblInputDetailTable_trRow3_tdCell2",
					ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTableTrRow3,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
				// Builds the computed-score box before adding it to the cell.
				this.InitializeAutoScoreGenElement();
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTableTrRow3TdCell2.ChildElements.Add(_nbxAutoScoreGen);
				
				
			}
		}

		/// <summary>
		/// Initializes the AutoScoreGen Element
		/// </summary>
		public virtual void InitializeAutoScoreGenElement()
        {
			// Builds the computed-score box. IsEnabled = false makes it display only, and it is
			// bound to the AutoScore node.
			if(_nbxAutoScoreGen == null)
			{
	            // The empty wrapper gives the box a blank HelpText and Title.
	            var InitializeAutoScoreGenElementLocalVar1 = new StringValueWrapper("");

	            _nbxAutoScoreGen = new MvcViewNumericBox(@"BusinessLine.Tendering.EditEvaluationItemInput.nbxAutoScoreGen")
	            {
	            	Controller = this,
					Id = "nbxAutoScoreGen",
					Name = @"nbxAutoScoreGen",
					ValueNode = () => Model.InputInEdition.Value.AutoScore,
					IsEnabled = false,
					ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTableTrRow3TdCell2,
					HelpText = InitializeAutoScoreGenElementLocalVar1,
					Title = InitializeAutoScoreGenElementLocalVar1,
				};
				
				// Uses the Currency number mask. Together with DecimalDigits at 1088, this sets
				// how the score is formatted.
				_nbxAutoScoreGen.MaskType = NumberDataMask.Currency;	
				// Copies the AutoScore node into Value. This dereferences InputInEdition.Value
				// without a HasValue check, relying on the same precondition as the fieldset
				// legend.
				_nbxAutoScoreGen.Value = Model.InputInEdition.Value.AutoScore;
				
				// The minimum is copied only when the AutoScore node exists and its MinValue
				// exists and has a value. Otherwise the box keeps its own default minimum.
				if(Model.InputInEdition.Value.AutoScore != null && Model.InputInEdition.Value.AutoScore.MinValue != null && Model.InputInEdition.Value.AutoScore.MinValue.HasValue)
				{
					_nbxAutoScoreGen.MinValue = Model.InputInEdition.Value.AutoScore.MinValue;	
				}
				
				// Same three-part condition for the maximum. For example, a node with a MaxValue
				// wrapper that has no value leaves the box's MaxValue untouched.
				if(Model.InputInEdition.Value.AutoScore != null && Model.InputInEdition.Value.AutoScore.MaxValue != null && Model.InputInEdition.Value.AutoScore.MaxValue.HasValue)
				{
					_nbxAutoScoreGen.MaxValue = Model.InputInEdition.Value.AutoScore.MaxValue;	
				}
				
				// Fixes the display to two decimal digits through a short wrapper.
				this._nbxAutoScoreGen.DecimalDigits = new ShortValueWrapper(2);
				
				
				// The NodeId link is created only when the AutoScore node itself reports
				// IsEnabled. This depends on the node's flag, not on the box's IsEnabled = false
				// set above, and it ties the node to the element name "nbxAutoScoreGen".
				if(Model.InputInEdition.HasValue && Model.InputInEdition.Value.AutoScore != null && Model.InputInEdition.Value.AutoScore.IsEnabled)
				{
					var identifier= new MVCViewElementNodeIdentifier(Model.InputInEdition.Value.AutoScore);
					identifier.Name= @"nbxAutoScoreGen";
					Model.InputInEdition.Value.AutoScore.NodeId= identifier;
				}
			}
		}

		/// <summary>
		/// Initializes the MainForm-Container-Row-1-Cell-1-MainTable-Row-1-Cell-1-InputDetail-InputDetailTable-Row-4 Element
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1InputDetailInputDetailTableRow4Element()
        {
			if(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTableTrRow4 == null)
			{
	            // Builds row 4, the manual-score choice.
	            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTableTrRow4 = new MVCViewTableRow()
	            {
	            	Controller = this,
					Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_fdsInputDetail_tblInputDetailTable_trRow4",
					ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTable,
					Cells = new MVCViewTableCellCollection()
				};
				// Cell 1 holds the manual radio button and cell 2 the editable given-score box.
				this.InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1InputDetailInputDetailTableRow4Cell1Element();
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTableTrRow4.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTableTrRow4TdCell1);
				this.InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1InputDetailInputDetailTableRow4Cell2Element();
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTableTrRow4.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTableTrRow4TdCell2);
				
				
			}
		}

		/// <summary>
		/// Initializes the MainForm-Container-Row-1-Cell-1-MainTable-Row-1-Cell-1-InputDetail-InputDetailTable-Row-4-Cell-1 Element
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1InputDetailInputDetailTableRow4Cell1Element()
        {
			if(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTableTrRow4TdCell1 == null)
			{
	            // Plain cell for the manual-score radio button.
	            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTableTrRow4TdCell1 = new MVCViewTableCell()
	            {
	            	Controller = this,
					Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_fdsInputDetail_tblInputDetailTable_trRow4_tdCell1",
					ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTableTrRow4,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
				// Builds the radio button before appending it.
				this.InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1InputDetailInputDetailTableRow4Cell1ManualScoreElement();
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTableTrRow4TdCell1.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTableTrRow4TdCell1RdbManualScore);
				
				
			}
		}

		/// <summary>
		/// Initializes the ManualScore Element
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1InputDetailInputDetailTableRow4Cell1ManualScoreElement()
        {

			// Wrapper with the default text "Give Manual Score", used for HelpText, Title and
			// Text.
			var InitializeManualScoreElementLocalVar1 = new StringValueWrapper("Give Manual Score");

			if(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTableTrRow4TdCell1RdbManualScore == null)
			{
	            // Same Name and ValueNode as the computed-score button, but with Value true.
	            // Selecting it sets GiveManualScore to true within the shared group.
	            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTableTrRow4TdCell1RdbManualScore = new MVCViewRadioButton(@"BusinessLine.Tendering.EditEvaluationItemInput.frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_fdsInputDetail_tblInputDetailTable_trRow4_tdCell1_rdbManualScore")
	            {
	            	Controller = this,
					Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_fdsInputDetail_tblInputDetailTable_trRow4_tdCell1_rdbManualScore",
					Name = @"GiveManualScore",
					ValueNode = () => Model.InputInEdition.Value.GiveManualScore,
					ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTableTrRow4TdCell1,
					HelpText = InitializeManualScoreElementLocalVar1,
					Title = InitializeManualScoreElementLocalVar1,
					Text = InitializeManualScoreElementLocalVar1,
					Value = true.ToValueWrapper()
				};
				
				
				// Same format-wrapper serialization pattern.
				if(this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTableTrRow4TdCell1RdbManualScore.Text is StringFormatValueWrapper)
				{
					var sentencevalues= new List<object>();
					var formatWrapper= this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTableTrRow4TdCell1RdbManualScore.Text as StringFormatValueWrapper;
					foreach(var sentenceWrapper in formatWrapper.Values)
					{
						sentencevalues.Add(new 
						{
							Id= string.Empty,
							Value= sentenceWrapper.HasValue ? sentenceWrapper.Value : string.Empty
						});
					}
					this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTableTrRow4TdCell1RdbManualScore.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencevalues);
				}
				
				
				// Sets NodeId on the shared GiveManualScore node to this button's id. This
				// overwrites the value written by the computed-score button at 1024, because this
				// initializer runs later.
				if(Model.InputInEdition.HasValue && Model.InputInEdition.Value.GiveManualScore != null && Model.InputInEdition.Value.GiveManualScore.IsEnabled)
				{
					var identifier= new MVCViewElementNodeIdentifier(Model.InputInEdition.Value.GiveManualScore);
					identifier.Name= @"frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_fdsInputDetail_tblInputDetailTable_trRow4_tdCell1_rdbManualScore";
					Model.InputInEdition.Value.GiveManualScore.NodeId= identifier;
				}
			}
		}

		/// <summary>
		/// Initializes the MainForm-Container-Row-1-Cell-1-MainTable-Row-1-Cell-1-InputDetail-InputDetailTable-Row-4-Cell-2 Element
		/// </summary>
		public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1InputDetailInputDetailTableRow4Cell2Element()
        {
			// Cell for the editable given-score box.
			if(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTableTrRow4TdCell2 == null)
			{
	            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTableTrRow4TdCell2 = new MVCViewTableCell()
	            {
	            	Controller = this,
					Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_fdsInputDetail_tblInputDetailTable_trRow4_tdCell2",
					ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTableTrRow4,
					ChildElements = new MVCViewElementCollection<MVCViewElement>()
				};
				// Builds the given-score box before adding it.
				this.InitializeGivenScoreGenElement();
				this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTableTrRow4TdCell2.ChildElements.Add(_nbxGivenScoreGen);
				
				
			}
		}

		/// <summary>
		/// Initializes the GivenScoreGen Element
		/// </summary>
		public virtual void InitializeGivenScoreGenElement()
        {
			// Builds the given-score box. Unlike the computed-score box, it leaves IsEnabled
			// unset, so the user can type a score.
			if(_nbxGivenScoreGen == null)
			{
	            var InitializeGivenScoreGenElementLocalVar1 = new StringValueWrapper("");

	            // Bound to the GivenScore node, with element name "nbxGivenScoreGen", which is the
	            // name used again for NodeId at 1253.
	            _nbxGivenScoreGen = new MvcViewNumericBox(@"BusinessLine.Tendering.EditEvaluationItemInput.nbxGivenScoreGen")
	            {
	            	Controller = this,
					Id = "nbxGivenScoreGen",
					Name = @"nbxGivenScoreGen",
					ValueNode = () => Model.InputInEdition.Value.GivenScore,
					ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTableTrRow4TdCell2,
					HelpText = InitializeGivenScoreGenElementLocalVar1,
					Title = InitializeGivenScoreGenElementLocalVar1,
				};
				
				// Same Currency mask as the computed-score box, so both scores are formatted
				// alike.
				_nbxGivenScoreGen.MaskType = NumberDataMask.Currency;	
				// Reads GivenScore through InputInEdition.Value without a HasValue check, so the
				// input must be present.
				_nbxGivenScoreGen.Value = Model.InputInEdition.Value.GivenScore;
				
				// The minimum is copied only when the node, its MinValue wrapper and that
				// wrapper's value all exist.
				if(Model.InputInEdition.Value.GivenScore != null && Model.InputInEdition.Value.GivenScore.MinValue != null && Model.InputInEdition.Value.GivenScore.MinValue.HasValue)
				{
					_nbxGivenScoreGen.MinValue = Model.InputInEdition.Value.GivenScore.MinValue;	
				}
				
				// The maximum is copied under the same three conditions. A missing node leaves
				// both limits at the box's defaults.
				if(Model.InputInEdition.Value.GivenScore != null && Model.InputInEdition.Value.GivenScore.MaxValue != null && Model.InputInEdition.Value.GivenScore.MaxValue.HasValue)
				{
					_nbxGivenScoreGen.MaxValue = Model.InputInEdition.Value.GivenScore.MaxValue;	
				}
				
				// Two decimal digits, matching the computed-score box.
				this._nbxGivenScoreGen.DecimalDigits = new ShortValueWrapper(2);
				
				
				// The NodeId link is created only when GivenScore is enabled. Unlike at 1235,
				// InputInEdition.HasValue is checked first here.
				if(Model.InputInEdition.HasValue && Model.InputInEdition.Value.GivenScore != null && Model.InputInEdition.Value.GivenScore.IsEnabled)
				{
					var identifier= new MVCViewElementNodeIdentifier(Model.InputInEdition.Value.GivenScore);
					identifier.Name= @"nbxGivenScoreGen";
					Model.InputInEdition.Value.GivenScore.NodeId= identifier;
				}
			}
		}

		/// <summary>
		/// Responsible for initializing all elements in the controller
		/// </summary>
		public override void InitializeElements()
        {
			// The base elements are built before this screen's tree, so anything the base sets up
			// is available while the form is being built.
			base.InitializeElements();
			
			// Builds the whole tree from the root. Because of the null guards, this does nothing
			// if the tree already exists.
			this.InitializeMainFormElement();
			// The after-initialize hook runs only after the full tree exists, so overrides can
			// safely reach any element field.
			this.OnAfterInitializeElements();
		}


		/// <summary>
		/// Cleans the in memory elements of the controller
		/// </summary>
        protected virtual void CleanElements()
        {
			// Resets every element field to null. Since each initializer builds only when its
			// field is null, the next InitializeElements call rebuilds the entire tree. Any new
			// element field must be added here too, or it will survive a clean.
			_frmMainForm = null;
			_frmMainFormTblContainerTable = null;
			_frmMainFormTblContainerTableTrRow1 = null;
			_frmMainFormTblContainerTableTrRow1TdCell1 = null;
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable = null;
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1 = null;
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1 = null;
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetail = null;
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTable = null;
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTableTrRow2 = null;
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTableTrRow2TdCell1 = null;
			_lblGivenAnswerGen = null;
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTableTrRow2TdCell2 = null;
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTableTrRow2TdCell2SpnInputText = null;
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTableTrRow2TdCell2SpnInputNumber = null;
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTableTrRow2TdCell2SpnInputDate = null;
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTableTrRow2TdCell2SpnInputBoolean = null;
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTableTrRow2TdCell3 = null;
			_divScaleContainer = null;
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTableTrRow3 = null;
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTableTrRow3TdCell1 = null;
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTableTrRow3TdCell1RdbAutoScore = null;
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTableTrRow3TdCell2 = null;
			_nbxAutoScoreGen = null;
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTableTrRow4 = null;
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTableTrRow4TdCell1 = null;
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTableTrRow4TdCell1RdbManualScore = null;
			_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsInputDetailTblInputDetailTableTrRow4TdCell2 = null;
			_nbxGivenScoreGen = null;
		}

		/// <summary>
		/// Sets the model default values.
		/// </summary>
        protected override void SetModelDefaultValues()
        {
			// Only fills ShowGraphs when it has no value, so an explicit true or false already on
			// the model is kept.
			if(!Model.ShowGraphs.HasValue)
			{
				Model.ShowGraphs.Value = false;
			}
			// ShowSupplierOptions defaults to false under the same rule: only an unset value is
			// overwritten.
			if(!Model.ShowSupplierOptions.HasValue)
			{
				Model.ShowSupplierOptions.Value = false;
			}
			// SelectLotEnabled likewise defaults to false only when it has no value.
			if(!Model.SelectLotEnabled.HasValue)
			{
				Model.SelectLotEnabled.Value = false;
			}
		}

		/// <summary>
		/// Inits the model attributes.
		/// </summary>
        protected override void InitializeModelAttributes() 
	    {
			// Replaces CurrentEvaluation with a new model on each call. This must come first,
			// because 1338 dereferences CurrentEvaluation.Value.
			Model.CurrentEvaluation.Value = new ComparativeEvaluationModel();
			// Each node collection is created and then given its child collection through
			// InitializeChildNodes before it is used.
			Model.SuppliersOptions.Value = new NodeBase<ComparativeEvaluationItemHelperModelValueNode>();
			Model.SuppliersOptions.Value.InitializeChildNodes();
			// The filtered supplier options get their own node, separate from SuppliersOptions, so
			// filling one does not affect the other.
			Model.SuppliersOptionsFiltered.Value = new NodeBase<ComparativeEvaluationItemHelperModelValueNode>();
			Model.SuppliersOptionsFiltered.Value.InitializeChildNodes();
			// Evaluations gets a new empty node with its child collection initialized.
			Model.Evaluations.Value = new NodeBase<ReplyEvaluationModelValueNode>();
			Model.Evaluations.Value.InitializeChildNodes();
			// Assigns a new qualification items node to the evaluation created at 1331.
			Model.CurrentEvaluation.Value.QualificationItems.Value = new NodeBase<AwardQualificationItemModelValueNode>();
        }
		
		#endregion
		
		#region Model Processing

		/// <summary>
		/// Responsible for filling the model data with data comming from the externally submitted Mainform
		/// </summary>
		public virtual void FillModelWithMainFormFormData(FormCollection frmData)
		{
		}

		/// <summary>
		/// Updates the reference data version to the most recent version
		/// </summary>
	    private void MainFormUpdateReferenceDataVersionNorm()
	    {
	    }

		/// <summary>
		/// Updates the external providers
		/// </summary>
	    private void MainFormExtensibleAttributesUpdate()
	    {
	    }

		#endregion

		#region Actions

		/// <summary>
		/// GET only. A POST to this action name does not reach this method.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Update(long? inputId, string criteriaId, long? replyEvaluationId)
        {
			// The arguments are stored before any check, so ProcessUpdateBoundArguments and
			// UpdateInternal can read them through the Update properties.
			_updateInputId = inputId;
			_updateCriteriaId = criteriaId;
			_updateReplyEvaluationId = replyEvaluationId;
        	// Both the argument hook and the context URL update run only when model storage is
        	// enabled. Otherwise neither is called.
        	if(this.ModelStorageEnabled)
        	{
				this.ProcessUpdateBoundArguments();
	            this.UpdateCurrentContextUrl();
        	}
            
			
            // A null model ends the request with CloseModal before any credit check, so no credit
            // message is added and no credit is recorded.
            if (Model == null)
            {
				return CloseModal();
            }
			
			// EmptyResult is the fallback. For AJAX requests on the failure paths no view is
			// built, so this empty result is returned together with the added message.
			ActionResult result = new EmptyResult();
            // Checks credits with the key "EditEvaluationItemInputSupport.Update". This key
            // differs from the longer key recorded at 1404.
            if (!HasCreditsToPerformAction("EditEvaluationItemInputSupport.Update"))
            {
				AddCreditsInsufficientMessage();
	        	// Only non-AJAX requests get the full view with the insufficient-credits message.
	        	// The elements are built here because the main path is skipped.
	        	if(!Request.IsAjaxRequest())
	        	{
	            	InitializeElements();
					result = View(this.ViewName, Model);
				}
            }
			else if(this.ExecuteBeforeActionMetaAction("Update"))
			{
				// The internal action builds the result first. The after-action meta action then
				// runs before the result is returned.
				result = this.UpdateInternal();
				this.ExecuteAfterActionMetaAction("Update");
				// Credit is recorded only when IsActionSuccesful reports success after both meta
				// actions.
				if (IsActionSuccesful())
				{
	              	// The recorded key is the screen code plus
	              	// ".EditEvaluationItemInputSupport.Update", that is
	              	// "BusinessLine.Tendering.EditEvaluationItemInput.EditEvaluationItemInputSupport.Update".
	              	CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EditEvaluationItemInputSupport.Update", @"EditEvaluationItemInputSupport", @"BusinessLine");
				}
        	}
			else
			{
				// Reached when the before-action meta action returns false. A message is added,
				// and only non-AJAX requests get a rendered view.
				AddExecuteBeforeActionFailedMessage("Update");
	        	if(!Request.IsAjaxRequest())
				{
					this.InitializeElements();
					result = View(this.ViewName, Model);
				}
			}
			// Returns a view, or the empty result for an AJAX request that failed a check.
			return result;        	
        }

		/// <summary>
		/// Override point for the Update body. Elements are initialized before view actions, so the
		/// view actions can rely on the element tree existing.
		/// </summary>
		protected virtual ActionResult UpdateInternal()
		{
			this.InitializeElements();
            this.InitializeViewActions();
			return this.View(this.ViewName, this.Model);
		}

		/// <summary>
		/// Empty virtual hook. It is called only when ModelStorageEnabled is true, after the update
		/// fields have been stored.
		/// </summary>
		protected virtual void ProcessUpdateBoundArguments()
		{
		}

		/// <summary>
		/// GET only. This action named View sits next to the inherited View methods. A call such as
		/// View(this.ViewName, Model) cannot match it, because a string cannot convert to long?, so
		/// that call resolves to the inherited View(string, object).
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult View(long? inputId, string criteriaId, long? replyEvaluationId)
        {
			// Stored before any check, as in Update, but into the separate view fields.
			_viewInputId = inputId;
			_viewCriteriaId = criteriaId;
			_viewReplyEvaluationId = replyEvaluationId;
        	// The hook and the context URL update run only with model storage enabled.
        	if(this.ModelStorageEnabled)
        	{
				this.ProcessViewBoundArguments();
	            this.UpdateCurrentContextUrl();
        	}
            
			
            // A null model closes the modal before any credit or meta-action work is done.
            if (Model == null)
            {
				return CloseModal();
            }
			
			// Empty result used for AJAX requests when a check fails.
			ActionResult result = new EmptyResult();
            // Credit check key for this action: "EditEvaluationItemInputSupport.View".
            if (!HasCreditsToPerformAction("EditEvaluationItemInputSupport.View"))
            {
				AddCreditsInsufficientMessage();
	        	// Non-AJAX requests still get the view after an insufficient-credits message, so
	        	// the elements are built here.
	        	if(!Request.IsAjaxRequest())
	        	{
	            	InitializeElements();
					result = View(this.ViewName, Model);
				}
            }
			else if(this.ExecuteBeforeActionMetaAction("View"))
			{
				// Builds the result through ViewInternal, then runs the after-action meta action.
				result = this.ViewInternal();
				this.ExecuteAfterActionMetaAction("View");
				// Credit is recorded only on success.
				if (IsActionSuccesful())
				{
	              	// Records
	              	// "BusinessLine.Tendering.EditEvaluationItemInput.EditEvaluationItemInputSupport.View".
	              	CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EditEvaluationItemInputSupport.View", @"EditEvaluationItemInputSupport", @"BusinessLine");
				}
        	}
			else
			{
				// Reached when the before-action meta action fails. It follows the same AJAX rule
				// as the insufficient-credits branch.
				AddExecuteBeforeActionFailedMessage("View");
	        	if(!Request.IsAjaxRequest())
				{
					this.InitializeElements();
					result = View(this.ViewName, Model);
				}
			}
			// Returns either a rendered view or the empty result.
			return result;        	
        }

		/// <summary>
		/// Currently the same body as UpdateInternal. Override it to change only the read-only
		/// action.
		/// </summary>
		protected virtual ActionResult ViewInternal()
		{
			this.InitializeElements();
            this.InitializeViewActions();
			return this.View(this.ViewName, this.Model);
		}

		/// <summary>
		/// Empty hook, called only with model storage enabled, after the view fields are set.
		/// </summary>
		protected virtual void ProcessViewBoundArguments()
		{
		}

		#endregion

		#region View Model Object

		public override bool IsSupportController
		{
			get
			{
				// Always true. This controller reports itself as a support controller.
				return true;
			}
		}

		/// <summary>
		/// Maps three exact path strings to the score nodes of the input being edited. Any other
		/// path, including a difference in letter case, falls through and returns null.
		/// </summary>
		public override INode GetModelAttributeByPath(string modelAttributePath, bool searchInsideIncludes = true)
		{
			object o = null;
			switch (modelAttributePath)
			{
				// Path for the shared radio-button node. It gives null when InputInEdition has no
				// value instead of dereferencing it.
				case @"Model_InputInEdition_GiveManualScore":
					if (Model.InputInEdition.HasValue)
					{
						o = Model.InputInEdition.Value.GiveManualScore;
					}
					break;
				// Path for the computed score node, with the same HasValue guard.
				case @"Model_InputInEdition_AutoScore":
					if (Model.InputInEdition.HasValue)
					{
						o = Model.InputInEdition.Value.AutoScore;
					}
					break;
				// Path for the given score node, with the same guard.
				case @"Model_InputInEdition_GivenScore":
					if (Model.InputInEdition.HasValue)
					{
						o = Model.InputInEdition.Value.GivenScore;
					}
					break;
			}
			// The as cast returns null both when no case matched and when the found object does
			// not implement INode.
			return o as INode;
		}

		#endregion
	}
}
