/*
 * Builds and serves an edit screen for a preliminary report document in the tendering area. It
 * holds a lazily built element tree (a form, a table with two rows, a literal and five buttons)
 * and a set of actions that fill the model and re-render the view. Index takes the award, template
 * and document ids, creates the model when model storage is enabled, and reaches the view through
 * IndexInternal. InitModelInternal fetches the screen data from the tendering service, and
 * FillModel copies it into the model. Every action runs the same sequence: a credit check, a
 * before-action hook, an overridable *Internal method, an after-action hook, and a credit record
 * on success. The Sign and Replace Document buttons read model values while they are being built,
 * so the model must be filled before InitializeElements runs.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Text;
	using System.Web;
	using System.Web.Mvc;
	using System.Web.Security;

	using Fenlalio.CommonLibrary.BI.Core;
	using Fenlalio.CommonLibrary.BI.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.BI.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.BI.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.BI.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.Expressions;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.Messaging;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.Pagination;
	using Fenlalio.CommonLibrary.ServiceBase.Interfaces;
	using Fenlalio.CommonLibrary.ServiceBase.Models;
	using Fenlalio.CommonLibrary.WindowsServices.MvcHelpers;
		
	using AlneDex.BLTemplate.Services.Contracts.Tendering;
	
	using AlneDex.BLTemplate.Mvc.Tendering.Models;

    /// <summary>
	/// Controller generated class for controller 'PreliminaryReportEditController'.
	/// Contains declaration of all elements defined in the controller markup.
	/// </summary>
    public abstract class PreliminaryReportEditControllerGenerated : BusinessLineControllerBase<PreliminaryReportEditModel>
    {
		#region Private constants
		
        /// <summary>
        /// Area name for this controller.
        /// </summary>
        private const string AREA_NAME = "Tendering";
		
				
		/// <summary>
        /// Controller name for this controller's actions.
        /// </summary>
        private const string CONTROLLER_NAME = "PreliminaryReportEdit";
		
		/// <summary>
        /// Name of the view for this controller's actions.
        /// </summary>
        private const string VIEW_NAME = "PreliminaryReportEdit";
		#endregion Private constants
		
		#region Private fields
		
        /// <summary>
        /// Perspective in which page is build.
        /// </summary>
        private PreliminaryReportEditPerspectiveEnum? _currentPerspective;
		
		/// <summary>
		/// Backing field for '_frmMainForm' element.
		/// </summary>
		protected MVCViewForm _frmMainForm;
		/// <summary>
		/// Backing field for '_frmMainFormTblMainTable' element.
		/// </summary>
		protected MVCViewTable _frmMainFormTblMainTable;
		/// <summary>
		/// Backing field for '_frmMainFormTblMainTableTrRow1' element.
		/// </summary>
		protected MVCViewTableRow _frmMainFormTblMainTableTrRow1;
		/// <summary>
		/// Backing field for '_frmMainFormTblMainTableTrRow1TdCell1' element.
		/// </summary>
		protected MVCViewTableCell _frmMainFormTblMainTableTrRow1TdCell1;
		/// <summary>
		/// Backing field for '_frmMainFormTblMainTableTrRow1TdCell1LitIF' element.
		/// </summary>
		protected MVCViewLiteral _frmMainFormTblMainTableTrRow1TdCell1LitIF;
		/// <summary>
		/// Backing field for '_frmMainFormTblMainTableTrRow2' element.
		/// </summary>
		protected MVCViewTableRow _frmMainFormTblMainTableTrRow2;
		/// <summary>
		/// Backing field for '_frmMainFormTblMainTableTrRow2TdCell1' element.
		/// </summary>
		protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1;
		/// <summary>
		/// Backing field for '_btnSignGen' element.
		/// </summary>
		protected MVCViewButton _btnSignGen;
		/// <summary>
		/// Backing field for '_btnDownloadGen' element.
		/// </summary>
		protected MVCViewButton _btnDownloadGen;
		/// <summary>
		/// Backing field for '_btnResetDocumentGen' element.
		/// </summary>
		protected MVCViewButton _btnResetDocumentGen;
		/// <summary>
		/// Backing field for '_btnReplaceDocumentGen' element.
		/// </summary>
		protected MVCViewButton _btnReplaceDocumentGen;
		/// <summary>
		/// Backing field for '_btnCloseGen' element.
		/// </summary>
		protected MVCViewButton _btnCloseGen;
		/// <summary>
		/// Backing field for '_indexAwardId' field.
		/// </summary>	 
		private Nullable<long> _indexAwardId;

		/// <summary>
		/// Backing field for '_indexPreliminaryReportTemplateId' field.
		/// </summary>	 
		private Nullable<long> _indexPreliminaryReportTemplateId;

		/// <summary>
		/// Backing field for '_indexDocumentId' field.
		/// </summary>	 
		private Nullable<long> _indexDocumentId;

		/// <summary>
		/// Backing field for '_onDocumentsUploadedPopupModelKey' field.
		/// </summary>	 
		private string _onDocumentsUploadedPopupModelKey;

		/// <summary>
		/// Backing field for '_onDocumentsSignedPopupModelKey' field.
		/// </summary>	 
		private string _onDocumentsSignedPopupModelKey;
		#endregion Private fields
		
		#region Public properties
		
        /// <summary>
        /// Name of the release where some file is located.
        /// </summary>
        public override string ReleaseName
        {
            // Fixed release name that this controller reports to its base class.
            get
            {
                return "BusinessLine";
            }
        }
        
        /// <summary>
        /// Area defined for this controller.
        /// </summary>
        public override string AreaName 
        {
            get 
            {
                return AREA_NAME;
            }
        }
        
        /// <summary>
        /// Controller for this controller's actions.
        /// </summary>
        public override string ControllerName
        {
            get 
            {
                return CONTROLLER_NAME;
            }
        }
        
        /// <summary>
        /// Name of the view of the last invoked action.
        /// </summary>
        public override string ViewName
        {
            get
            {
                return VIEW_NAME;
            }
        }
        /// <summary>
        /// Screen code of the contorller.
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                // Screen code reused below as the prefix for each button's element key and each
                // credited action name, for example
                // "BusinessLine.Tendering.PreliminaryReportEdit.Index".
                return "BusinessLine.Tendering.PreliminaryReportEdit";
            }
        }
		
		
		/// <summary>
        /// Gets or sets field '_indexAwardId'.
        /// </summary>
        public Nullable<long> IndexAwardId
        {
            // Holds the awardId query value that Index stores before any model or service work;
            // nothing in this class reads it after that.
            get
            {
                return this._indexAwardId;
            }
			set
            {
                this._indexAwardId = value;
            }
        }

        /// <summary>
        /// Gets or sets field '_indexPreliminaryReportTemplateId'.
        /// </summary>
        public Nullable<long> IndexPreliminaryReportTemplateId
        {
            // Holds the preliminaryReportTemplateId query value captured by Index.
            get
            {
                return this._indexPreliminaryReportTemplateId;
            }
			set
            {
                this._indexPreliminaryReportTemplateId = value;
            }
        }

        /// <summary>
        /// Gets or sets field '_indexDocumentId'.
        /// </summary>
        public Nullable<long> IndexDocumentId
        {
            // Holds the documentId query value captured by Index.
            get
            {
                return this._indexDocumentId;
            }
			set
            {
                this._indexDocumentId = value;
            }
        }

        /// <summary>
        /// Gets or sets field '_onDocumentsUploadedPopupModelKey'.
        /// </summary>
        public string OnDocumentsUploadedPopupModelKey
        {
            // Holds the popupModelKey that OnDocumentsUploaded receives when the upload popup
            // calls back.
            get
            {
                return this._onDocumentsUploadedPopupModelKey;
            }
			set
            {
                this._onDocumentsUploadedPopupModelKey = value;
            }
        }

        /// <summary>
        /// Gets or sets field '_onDocumentsSignedPopupModelKey'.
        /// </summary>
        public string OnDocumentsSignedPopupModelKey
        {
            // Holds the popupModelKey that OnDocumentsSigned receives when the sign popup calls
            // back.
            get
            {
                return this._onDocumentsSignedPopupModelKey;
            }
			set
            {
                this._onDocumentsSignedPopupModelKey = value;
            }
        }

		#endregion Public properties
		
		#region Public methods
		
		/// <summary>
        /// Available screen codes passed to the BreadCrumbPopup
        /// </summary>
        /// <returns>List of available screen codes.</returns>
        public override List<string> BreadCrumbAvailabledScreenCodes()
		{
			// Creates the list on first call and then returns the same instance each time, so
			// anything a caller adds stays for later calls on this controller; by default the list
			// is empty.
			if (availableScreenCodes == null)
				availableScreenCodes = new List<string>();
			return availableScreenCodes;
		}

		/// <summary>
		/// Lazily created backing list for BreadCrumbAvailabledScreenCodes; it stays null until the
		/// first call.
		/// </summary>
		private List<string> availableScreenCodes;
		
		/// <summary>
        /// Disable screen level access validation
        /// </summary>
		protected override bool DisableAccessValidation()
		{
			// Returns true for this screen, which turns off the base class's screen-level access
			// check for every action here.
			return true;
		}
		/// <summary>
        /// Initializes the _frmMainForm element.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
			// The null guard makes this safe to call on every InitializeElements pass: the tree is
			// built once per controller instance, and after CleanElements clears the fields it is
			// built again.
			if (this._frmMainForm == null)
			{
				// The form is created before its children, because each child's initializer copies
				// the current parent field into ParentElement; if a child initializer runs first,
				// its ParentElement stays null.
				_frmMainForm = new MVCViewForm()
				{
					Controller = this
					, Id = "frmMainForm"
				};
				
				/* Add generated child elements */
				this._frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Builds the whole table subtree, including rows, cells, the literal and the
				// buttons, before the table is added to the form.
				InitializeMainFormMainTableElement();
				
				// Only the table is added directly to the form; every other element is reached
				// through the table's children.
				_frmMainForm.ChildElements.Add(_frmMainFormTblMainTable);
				
				/* Add to ViewData to be available in view, preferably use the element 'Id' as key */
                this.ViewData[@"frmMainForm"] = this._frmMainForm;
			}
        }
		/// <summary>
        /// Initializes the _frmMainFormTblMainTable element.
        /// </summary>
        public virtual void InitializeMainFormMainTableElement()
        {
			// Runs only when the table has not been created yet, so a second call keeps the
			// existing rows and does not add them again.
			if (this._frmMainFormTblMainTable == null)
			{
				// ParentElement points at _frmMainForm, which InitializeMainFormElement has
				// already set when it calls this method.
				_frmMainFormTblMainTable = new MVCViewTable()
				{
					Controller = this
					, Id = "frmMainForm_tblMainTable"
					, CssClass = "Form"
					, ParentElement = this._frmMainForm
				};
				
				/* Add generated child elements */
				this._frmMainFormTblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Rows are built and added in a fixed order: row 1 holds the literal and row 2
				// holds the buttons.
				InitializeMainFormMainTableRow1Element();
				_frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrRow1);
				InitializeMainFormMainTableRow2Element();
				_frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrRow2);
				
			}
        }
		/// <summary>
        /// Initializes the _frmMainFormTblMainTableTrRow1 element.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow1Element()
        {
			// Builds row 1 once; repeated calls leave its Cells collection unchanged.
			if (this._frmMainFormTblMainTableTrRow1 == null)
			{
				_frmMainFormTblMainTableTrRow1 = new MVCViewTableRow()
				{
					Controller = this
					, Id = "frmMainForm_tblMainTable_trRow1"
					, ParentElement = this._frmMainFormTblMainTable
				};
				
				/* Add generated child elements */
				_frmMainFormTblMainTableTrRow1.Cells = new MVCViewTableCellCollection();
				// The cell must be built before it is added; otherwise a null entry would go into
				// Cells.
				InitializeMainFormMainTableRow1Cell1Element();
				_frmMainFormTblMainTableTrRow1.Cells.Add(_frmMainFormTblMainTableTrRow1TdCell1);
				
			}
        }
		/// <summary>
        /// Initializes the _frmMainFormTblMainTableTrRow1TdCell1 element.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow1Cell1Element()
        {
			// Builds the single cell of row 1 that contains the literal.
			if (this._frmMainFormTblMainTableTrRow1TdCell1 == null)
			{
				_frmMainFormTblMainTableTrRow1TdCell1 = new MVCViewTableCell()
				{
					Controller = this
					, Id = "frmMainForm_tblMainTable_trRow1_tdCell1"
					, ParentElement = this._frmMainFormTblMainTableTrRow1
				};
				
				/* Add generated child elements */
				this._frmMainFormTblMainTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainFormMainTableRow1Cell1IFElement();
				_frmMainFormTblMainTableTrRow1TdCell1.ChildElements.Add(_frmMainFormTblMainTableTrRow1TdCell1LitIF);
				
			}
        }
		/// <summary>
		/// Initializes the _frmMainFormTblMainTableTrRow1TdCell1LitIF element.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow1Cell1IFElement()
        {
			// Creates the literal with an Id but no Text in the initializer, so the format check
			// below depends only on what the literal's own Text holds.
			if (this._frmMainFormTblMainTableTrRow1TdCell1LitIF == null)
			{
				_frmMainFormTblMainTableTrRow1TdCell1LitIF = new MVCViewLiteral()
				{
					Controller = this
					, Id = "frmMainForm_tblMainTable_trRow1_tdCell1_litIF"
					, ParentElement = this._frmMainFormTblMainTableTrRow1TdCell1
				};
				// Runs only when the literal's text is a format wrapper; the block then copies
				// each of the wrapper's values into the "data-sentencevalues" HTML attribute.
				if (_frmMainFormTblMainTableTrRow1TdCell1LitIF.Text is StringFormatValueWrapper)
                {
                    /* Add word values list for sentence */
                    var sentenceValues = new List<dynamic>();
					var wrapper = _frmMainFormTblMainTableTrRow1TdCell1LitIF.Text as StringFormatValueWrapper;
						
					// Every value becomes one entry with an empty key, and a value that has none
					// becomes an empty string. For example, values "A" and one without a value
					// give [{key:"",value:"A"},{key:"",value:""}].
					foreach (IValueWrapper<string> val in wrapper.Values)
					{
						sentenceValues.Add(
						new { 
							key = string.Empty,
							value = val.HasValue ? val.Value : string.Empty
						});
					}
                    // The JSON is attached as an HTML attribute on the element, so whatever
                    // renders the element receives the sentence values with it.
                    this._frmMainFormTblMainTableTrRow1TdCell1LitIF.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
			}
        }
		/// <summary>
        /// Initializes the _frmMainFormTblMainTableTrRow2 element.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Element()
        {
			// Builds row 2, which holds the button cell, once per element lifetime.
			if (this._frmMainFormTblMainTableTrRow2 == null)
			{
				_frmMainFormTblMainTableTrRow2 = new MVCViewTableRow()
				{
					Controller = this
					, Id = "frmMainForm_tblMainTable_trRow2"
					, ParentElement = this._frmMainFormTblMainTable
				};
				
				/* Add generated child elements */
				_frmMainFormTblMainTableTrRow2.Cells = new MVCViewTableCellCollection();
				InitializeMainFormMainTableRow2Cell1Element();
				_frmMainFormTblMainTableTrRow2.Cells.Add(_frmMainFormTblMainTableTrRow2TdCell1);
				
			}
        }
		/// <summary>
        /// Initializes the _frmMainFormTblMainTableTrRow2TdCell1 element.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1Element()
        {
			// The button cell gets CssClass "Label", unlike the row 1 cell, which has no class.
			if (this._frmMainFormTblMainTableTrRow2TdCell1 == null)
			{
				_frmMainFormTblMainTableTrRow2TdCell1 = new MVCViewTableCell()
				{
					Controller = this
					, Id = "frmMainForm_tblMainTable_trRow2_tdCell1"
					, CssClass = "Label"
					, ParentElement = this._frmMainFormTblMainTableTrRow2
				};
				
				/* Add generated child elements */
				this._frmMainFormTblMainTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Buttons are created and added one after another, in this order: Sign, Download,
				// Reset Document, Replace Document, Close. Their position in ChildElements follows
				// this sequence.
				InitializeSignGenElement();
				_frmMainFormTblMainTableTrRow2TdCell1.ChildElements.Add(_btnSignGen);
InitializeDownloadGenElement();
				_frmMainFormTblMainTableTrRow2TdCell1.ChildElements.Add(_btnDownloadGen);
InitializeResetDocumentGenElement();
				_frmMainFormTblMainTableTrRow2TdCell1.ChildElements.Add(_btnResetDocumentGen);
InitializeReplaceDocumentGenElement();
				_frmMainFormTblMainTableTrRow2TdCell1.ChildElements.Add(_btnReplaceDocumentGen);
InitializeCloseGenElement();
				_frmMainFormTblMainTableTrRow2TdCell1.ChildElements.Add(_btnCloseGen);
				
			}
        }
		/// <summary>
        /// Initializes the _btnSignGen element.
        /// </summary>
        public virtual void InitializeSignGenElement()
        {
			// Builds the Sign button. Its popup arguments read base.Model at this point, so the
			// model and its CurrentDocument value must already be filled.
			if (_btnSignGen == null)
			{
				// One wrapper instance serves as the help text, the title and the button text, so
				// all three show "Sign".
				var abtnSignGen_Text = new StringValueWrapper("Sign");
				
				// The constructor argument is the screen code plus the element id; each of the
				// five buttons follows the same pattern.
				_btnSignGen = new MVCViewButton("BusinessLine.Tendering.PreliminaryReportEdit.btnSignGen")
				{
					Controller = this
					, Id = "btnSignGen"
					, ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1
					, HelpText = abtnSignGen_Text
					, Title = abtnSignGen_Text
					
					, Text = abtnSignGen_Text
					
					
				};
				// Uses the same sentence-values block as the literal; it runs only if the text
				// wrapper is a format wrapper.
				if (_btnSignGen.Text is StringFormatValueWrapper)
                {
                    /* Add word values list for sentence */
                    var sentenceValues = new List<dynamic>();
					var wrapper = _btnSignGen.Text as StringFormatValueWrapper;
						
					// One entry per wrapper value, with an empty key and an empty string for
					// values that have none.
					foreach (IValueWrapper<string> val in wrapper.Values)
					{
						sentenceValues.Add(
						new { 
							key = string.Empty,
							value = val.HasValue ? val.Value : string.Empty
						});
					}
                    this._btnSignGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
				// Apply triggers
				_btnSignGen.OnClick.Add(
					new MVCViewElementOpenPopupViewTrigger()
					{
						AreaName = @"Documents",
						ControllerName = @"DocumentUploader",						
						ActionName = @"MultiSignatureInclude2",						
						PopupWindowName = @"Sign",
						PopupWidth = 750,
						PopupHeight = 550,
						ShowScrollBars = true,
						PopupResizable = true,
						Arguments = new MVCViewArgumentCollection(
							new MVCViewArgument()
							{
								Name = @"documentIds",
								Value = base.Model.CurrentDocument.Value.Id
							},
							new MVCViewArgument()
							{
								Name = @"signatureType",
								Value = base.Model.SignatureType
							}
						)
						,
						CallBackUrl = Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(base.Model.ModelKey.Value, AREA_NAME, "PreliminaryReportEdit", "OnDocumentsSigned", false)
					}
				);
				// Passes the popup's controller and action name,
				// "DocumentUploader.MultiSignatureInclude2", together with the button to the base
				// class's service action configuration for that action.
				GetServiceActionConfiguration(new string[] {
					"DocumentUploader.MultiSignatureInclude2"
				}, _btnSignGen);
			}
        }
		/// <summary>
        /// Initializes the _btnDownloadGen element.
        /// </summary>
        public virtual void InitializeDownloadGenElement()
        {
			// Builds the Download button once; its trigger posts the form back to this
			// controller's Download action.
			if (_btnDownloadGen == null)
			{
				// The same "Download" wrapper fills the help text, the title and the text.
				var abtnDownloadGen_Text = new StringValueWrapper("Download");
				
				_btnDownloadGen = new MVCViewButton("BusinessLine.Tendering.PreliminaryReportEdit.btnDownloadGen")
				{
					Controller = this
					, Id = "btnDownloadGen"
					, ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1
					, HelpText = abtnDownloadGen_Text
					, Title = abtnDownloadGen_Text
					
					, Text = abtnDownloadGen_Text
					
					
				};
				// Sentence-values block; it applies only when the text is a format wrapper.
				if (_btnDownloadGen.Text is StringFormatValueWrapper)
                {
                    /* Add word values list for sentence */
                    var sentenceValues = new List<dynamic>();
					var wrapper = _btnDownloadGen.Text as StringFormatValueWrapper;
						
					// Each wrapper value becomes an entry with an empty key, and a missing value
					// is sent as an empty string.
					foreach (IValueWrapper<string> val in wrapper.Values)
					{
						sentenceValues.Add(
						new { 
							key = string.Empty,
							value = val.HasValue ? val.Value : string.Empty
						});
					}
                    this._btnDownloadGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
				// Apply triggers
				_btnDownloadGen.OnClick.Add(
					new MVCViewElementPostBackTrigger()
					{
						AreaName = AreaName,
						ControllerName = ControllerName,
						BypassFormSubmit = false,						
						ActionName = @"Download",
						UseAjax = false, BlockForm = true
					}
				);
				// Registers the button against the "PreliminaryReportEdit.Download" service
				// action; the same name is used in the Download credit check.
				GetServiceActionConfiguration(new string[] {
					"PreliminaryReportEdit.Download"
				}, _btnDownloadGen);
			}
        }
		/// <summary>
        /// Initializes the _btnResetDocumentGen element.
        /// </summary>
        public virtual void InitializeResetDocumentGenElement()
        {
			// Builds the Reset Document button; its trigger posts the form to ResetDocument
			// through Ajax with the form blocked.
			if (_btnResetDocumentGen == null)
			{
				// One wrapper serves the help text, the title and the text.
				var abtnResetDocumentGen_Text = new StringValueWrapper("Reset Document");
				
				_btnResetDocumentGen = new MVCViewButton("BusinessLine.Tendering.PreliminaryReportEdit.btnResetDocumentGen")
				{
					Controller = this
					, Id = "btnResetDocumentGen"
					, ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1
					, HelpText = abtnResetDocumentGen_Text
					, Title = abtnResetDocumentGen_Text
					
					, Text = abtnResetDocumentGen_Text
					
					
				};
				// Sentence-values block for the reset button, skipped unless the text is a format
				// wrapper.
				if (_btnResetDocumentGen.Text is StringFormatValueWrapper)
                {
                    /* Add word values list for sentence */
                    var sentenceValues = new List<dynamic>();
					var wrapper = _btnResetDocumentGen.Text as StringFormatValueWrapper;
						
					// Values without content are sent as empty strings, and every entry key is
					// empty.
					foreach (IValueWrapper<string> val in wrapper.Values)
					{
						sentenceValues.Add(
						new { 
							key = string.Empty,
							value = val.HasValue ? val.Value : string.Empty
						});
					}
                    this._btnResetDocumentGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
				// Apply triggers
				_btnResetDocumentGen.OnClick.Add(
					new MVCViewElementPostBackTrigger()
					{
						AreaName = AreaName,
						ControllerName = ControllerName,
						BypassFormSubmit = false,						
						ActionName = @"ResetDocument",
						UseAjax = true, BlockForm = true
					}
				);
				// Uses "PreliminaryReportEdit.ResetDocument", matching the credit check name in
				// the ResetDocument action.
				GetServiceActionConfiguration(new string[] {
					"PreliminaryReportEdit.ResetDocument"
				}, _btnResetDocumentGen);
			}
        }
		/// <summary>
        /// Initializes the _btnReplaceDocumentGen element.
        /// </summary>
        public virtual void InitializeReplaceDocumentGenElement()
        {
			// Builds the Replace Document button, which opens a single-file upload popup and reads
			// Model.SignatureType while it is being built.
			if (_btnReplaceDocumentGen == null)
			{
				// One wrapper serves the help text, the title and the text.
				var abtnReplaceDocumentGen_Text = new StringValueWrapper("Replace Document");
				
				_btnReplaceDocumentGen = new MVCViewButton("BusinessLine.Tendering.PreliminaryReportEdit.btnReplaceDocumentGen")
				{
					Controller = this
					, Id = "btnReplaceDocumentGen"
					, ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1
					, HelpText = abtnReplaceDocumentGen_Text
					, Title = abtnReplaceDocumentGen_Text
					
					, Text = abtnReplaceDocumentGen_Text
					
					
				};
				// Sentence-values block, taken only for a format wrapper.
				if (_btnReplaceDocumentGen.Text is StringFormatValueWrapper)
                {
                    /* Add word values list for sentence */
                    var sentenceValues = new List<dynamic>();
					var wrapper = _btnReplaceDocumentGen.Text as StringFormatValueWrapper;
						
					// One entry per value, with an empty key and an empty string for a missing
					// value.
					foreach (IValueWrapper<string> val in wrapper.Values)
					{
						sentenceValues.Add(
						new { 
							key = string.Empty,
							value = val.HasValue ? val.Value : string.Empty
						});
					}
                    this._btnReplaceDocumentGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
				// Apply triggers
				_btnReplaceDocumentGen.OnClick.Add(
					new MVCViewElementOpenPopupViewTrigger()
					{
						AreaName = @"Documents",
						ControllerName = @"DocumentAlternateUpload",						
						ActionName = @"SingleFileUploader",						
						PopupWindowName = @"Upload",
						PopupWidth = 750,
						PopupHeight = 550,
						ShowScrollBars = true,
						PopupResizable = true,
						Arguments = new MVCViewArgumentCollection(
							new MVCViewArgument()
							{
								Name = @"signatureType",
								Value = base.Model.SignatureType
							},
							new MVCViewArgument()
							{
								Name = @"saveToCompanyDocs",
								Value = new BooleanValueWrapper(true)
							}
						)
						,
						CallBackUrl = Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(base.Model.ModelKey.Value, AREA_NAME, "PreliminaryReportEdit", "OnDocumentsUploaded", false)
					}
				);
				// Uses the popup's own action name, like the Sign button, rather than an action of
				// this controller.
				GetServiceActionConfiguration(new string[] {
					"DocumentAlternateUpload.SingleFileUploader"
				}, _btnReplaceDocumentGen);
			}
        }
		/// <summary>
        /// Initializes the _btnCloseGen element.
        /// </summary>
        public virtual void InitializeCloseGenElement()
        {
			// Builds the Close button; its trigger posts through Ajax to this controller's
			// ClosePRE action.
			if (_btnCloseGen == null)
			{
				// One wrapper serves the help text, the title and the text.
				var abtnCloseGen_Text = new StringValueWrapper("Close");
				
				_btnCloseGen = new MVCViewButton("BusinessLine.Tendering.PreliminaryReportEdit.btnCloseGen")
				{
					Controller = this
					, Id = "btnCloseGen"
					, ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1
					, HelpText = abtnCloseGen_Text
					, Title = abtnCloseGen_Text
					
					, Text = abtnCloseGen_Text
					
					
				};
				// Sentence-values block, taken only for a format wrapper.
				if (_btnCloseGen.Text is StringFormatValueWrapper)
                {
                    /* Add word values list for sentence */
                    var sentenceValues = new List<dynamic>();
					var wrapper = _btnCloseGen.Text as StringFormatValueWrapper;
						
					// Every entry has an empty key, and a missing value becomes an empty string.
					foreach (IValueWrapper<string> val in wrapper.Values)
					{
						sentenceValues.Add(
						new { 
							key = string.Empty,
							value = val.HasValue ? val.Value : string.Empty
						});
					}
                    this._btnCloseGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
				// Apply triggers
				_btnCloseGen.OnClick.Add(
					new MVCViewElementPostBackTrigger()
					{
						AreaName = AreaName,
						ControllerName = ControllerName,
						BypassFormSubmit = false,						
						ActionName = @"ClosePRE",
						UseAjax = true, BlockForm = true
					}
				);
				// Uses "PreliminaryReportEdit.ClosePRE", matching the credit check name in
				// ClosePRE.
				GetServiceActionConfiguration(new string[] {
					"PreliminaryReportEdit.ClosePRE"
				}, _btnCloseGen);
			}
        }
		/// <summary>
		/// Runs the base initialization first, then builds this screen's element tree, then calls
		/// the OnAfterInitializeElements hook, so an override of the hook finds every element
		/// already created and stored in ViewData.
		/// </summary>
		public override void InitializeElements()
        {
			// Base elements come first; the form tree is built only after them.
			base.InitializeElements();
			
			InitializeMainFormElement();
			/* Allow user to init elements after templates are initialized */
			this.OnAfterInitializeElements();
        }
		
		/// <summary>
        /// Initialize value wrapper for placeholders which change value depending on perspective.
        /// </summary>
        /// <param name="key">Element key, as it is in DB.</param>
        /// <param name="element">Element that should have value wrapper assigned.</param>
        /// <returns>Returns value wrapper from this processing, default null.</returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            // The switch has only a default case, so this method returns null for every
            // perspective and every key until an override supplies values.
            IValueWrapper<string> valueWrapper = null;
			// Reads base.Model.CurrentPerspective, so the model must exist before this method is
			// called.
			switch (base.Model.CurrentPerspective)
			{	
			default:
				break;
			}
			return valueWrapper;
        }

        /// <summary>
        /// Initialize help text wrapper for placeholders which change value depending on perspective.
        /// </summary>
        /// <param name="key">Element key, as it is in DB.</param>
        /// <returns>Returns value wrapper from this processing, default null.</returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
			// Has the same structure as the value method: only a default case, so the help text
			// wrapper is always null here and key is not read.
			IValueWrapper<string> valueWrapper = null;
			// Base.Model must be set before this runs.
			switch (base.Model.CurrentPerspective)
			{	
			default:
				break;
			}
			return valueWrapper;
        }

        /// <summary>
        /// Initialize tool tip wrapper for placeholders which change value depending on perspective.
        /// </summary>
        /// <param name="key">Element key, as it is in DB.</param>
        /// <returns>Returns value wrapper from this processing, default null.</returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
			// Only a default case, so the tool tip wrapper is always null here and key is not
			// read.
			IValueWrapper<string> valueWrapper = null;
			// Base.Model must be set before this runs.
			switch (base.Model.CurrentPerspective)
			{	
			default:
				break;
			}
			return valueWrapper;
        }
        #endregion Public methods

        #region Fields reset
        /// <summary>
        /// Clean elements created during element initialization sequence.
        /// </summary>
        protected virtual void CleanElements()
        {
			// Sets every element field to null, so the next InitializeElements call rebuilds the
			// whole tree, not just part of it; this includes the buttons, whose popup arguments
			// are then read from the current model again.
			_frmMainForm = null;
			_frmMainFormTblMainTable = null;
			_frmMainFormTblMainTableTrRow1 = null;
			_frmMainFormTblMainTableTrRow1TdCell1 = null;
			_frmMainFormTblMainTableTrRow1TdCell1LitIF = null;
			_frmMainFormTblMainTableTrRow2 = null;
			_frmMainFormTblMainTableTrRow2TdCell1 = null;
			_btnSignGen = null;
			_btnDownloadGen = null;
			_btnResetDocumentGen = null;
			_btnReplaceDocumentGen = null;
			_btnCloseGen = null;
        }
        #endregion Fields reset
		
		/// <summary>
        /// Sets default values which are defined in DataBase to field if it was not done by service.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
		}
		/// <summary>
        /// Initialize attributes for model.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
        }		
		/// <summary>
		/// Controller action method for 'Download' action
		/// </summary>
		public ActionResult Download(FormCollection frmData)
		{
			// Creates a model only when model storage is off and no model exists; with storage on,
			// the existing model is used as it stands.
			if (!ModelStorageEnabled && Model == null)
			{
				InitializeModel(false);
			}
			// Copies the posted form values into the model before the credit check, so the model
			// already holds them if the action is refused.
			UpdateValueNodes(frmData);
			// This method is empty in this class.
			MainFormUpdateReferenceDataVersionNorm();
			// Stays an EmptyResult when a check fails during an Ajax request, because only
			// non-Ajax requests are given the view again.
			ActionResult ret = new EmptyResult();
			// The credit check name matches the name the Download button registers in
			// InitializeDownloadGenElement.
			if (HasCreditsToPerformAction("PreliminaryReportEdit.Download"))
			{
				// If the before-action hook returns false, DownloadInternal and the after-action
				// hook are skipped.
				if (ExecuteBeforeActionMetaAction("Download"))
				{
					ret = DownloadInternal(frmData);
					ExecuteAfterActionMetaAction("Download");
					// Credits are recorded only when IsActionSuccesful reports success after both
					// hooks have run; the credited name is ScreenCode +
					// ".PreliminaryReportEdit.Download".
					if (IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".PreliminaryReportEdit.Download", "PreliminaryReportEdit", "BusinessLine");
					}
				}
				else
				{
					// Adds a message and, for a normal request, re-renders the page with the
					// current model so the message can be shown.
					AddExecuteBeforeActionFailedMessage("Download");
					if (!Request.IsAjaxRequest())
					{
						this.InitializeElements();
						ret = View(ViewName, Model);
					}
				}
			}
			else
			{
				// Same fallback as a failed hook: the message is always added, and the view is
				// returned only outside Ajax.
				this.AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					this.InitializeElements();
					ret = View(ViewName, Model);
				}				
			}
            return ret;
		}

		/// <summary>
        /// Internal processing for 'Download' action
        /// </summary>
		protected virtual ActionResult DownloadInternal(FormCollection frmData)
		{ 
			// By default it rebuilds the elements and renders the view again; overrides supply the
			// actual download.
			this.InitializeElements();
			return View(ViewName, Model);
		}
		/// <summary>
		/// Controller action method for 'ResetDocument' action
		/// </summary>
		public ActionResult ResetDocument(FormCollection frmData)
		{
			// Same model fallback as Download: a model is created only when storage is off and
			// none exists.
			if (!ModelStorageEnabled && Model == null)
			{
				InitializeModel(false);
			}
			// Posted values reach the model before any check runs.
			UpdateValueNodes(frmData);
			MainFormUpdateReferenceDataVersionNorm();
			// An Ajax request that fails a check gets this EmptyResult.
			ActionResult ret = new EmptyResult();
			// The check name matches the one registered by the Reset Document button.
			if (HasCreditsToPerformAction("PreliminaryReportEdit.ResetDocument"))
			{
				// A false result from the before-action hook skips ResetDocumentInternal and the
				// after-action hook.
				if (ExecuteBeforeActionMetaAction("ResetDocument"))
				{
					ret = ResetDocumentInternal(frmData);
					ExecuteAfterActionMetaAction("ResetDocument");
					// Credits are recorded only after a successful run.
					if (IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".PreliminaryReportEdit.ResetDocument", "PreliminaryReportEdit", "BusinessLine");
					}
				}
				else
				{
					// Failure message; the view is re-rendered only for non-Ajax requests.
					AddExecuteBeforeActionFailedMessage("ResetDocument");
					if (!Request.IsAjaxRequest())
					{
						this.InitializeElements();
						ret = View(ViewName, Model);
					}
				}
			}
			else
			{
				// Message for too few credits; the view is returned only outside Ajax.
				this.AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					this.InitializeElements();
					ret = View(ViewName, Model);
				}				
			}
            return ret;
		}

		/// <summary>
        /// Internal processing for 'ResetDocument' action
        /// </summary>
		protected virtual ActionResult ResetDocumentInternal(FormCollection frmData)
		{ 
			// The default only rebuilds the elements and returns the view.
			this.InitializeElements();
			return View(ViewName, Model);
		}
		/// <summary>
		/// Controller action method for 'ClosePRE' action
		/// </summary>
		public ActionResult ClosePRE(FormCollection frmData)
		{
			// Same model fallback as the other posted actions.
			if (!ModelStorageEnabled && Model == null)
			{
				InitializeModel(false);
			}
			// Posted values are applied before the checks.
			UpdateValueNodes(frmData);
			MainFormUpdateReferenceDataVersionNorm();
			// EmptyResult is returned for a refused Ajax request.
			ActionResult ret = new EmptyResult();
			// The check name matches the one registered by the Close button.
			if (HasCreditsToPerformAction("PreliminaryReportEdit.ClosePRE"))
			{
				// A false result from the hook skips ClosePREInternal and the after-action hook.
				if (ExecuteBeforeActionMetaAction("ClosePRE"))
				{
					ret = ClosePREInternal(frmData);
					ExecuteAfterActionMetaAction("ClosePRE");
					// Credits are recorded only on success.
					if (IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".PreliminaryReportEdit.ClosePRE", "PreliminaryReportEdit", "BusinessLine");
					}
				}
				else
				{
					// Message, then the view only for non-Ajax requests.
					AddExecuteBeforeActionFailedMessage("ClosePRE");
					if (!Request.IsAjaxRequest())
					{
						this.InitializeElements();
						ret = View(ViewName, Model);
					}
				}
			}
			else
			{
				// Message for too few credits; the view is returned only outside Ajax.
				this.AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					this.InitializeElements();
					ret = View(ViewName, Model);
				}				
			}
            return ret;
		}

		/// <summary>
        /// Internal processing for 'ClosePRE' action
        /// </summary>
		protected virtual ActionResult ClosePREInternal(FormCollection frmData)
		{ 
			// The default re-renders the view; an override adds the closing behaviour.
			this.InitializeElements();
			return View(ViewName, Model);
		}
		/// <summary>
		/// Fills model with posted form values.
		/// </summary>
		/// <param name="frmData">Posted form data.</param>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }
		/// <summary>
        /// Updates reference data version norm against DB.
        /// </summary>
        private void MainFormUpdateReferenceDataVersionNorm()
        {
		}
		/// <summary>
        /// Set extensible attributes for model elements.
        /// </summary>
        private void MainFormExtensibleAttributesUpdate()
        {
		}
		#region Model factory method

		/// <summary>
        /// Creates new instance of model.
        /// Used primarily for testing or during initialization when no model was defined.
        /// </summary>
		protected override PreliminaryReportEditModel CreateModel()
		{
			// Passes _currentPerspective unchanged, so a null perspective stays null here, whereas
			// Index replaces a null with Default.
			return new PreliminaryReportEditModel(
				PreliminaryReportEditInitActionEnum.Index, _currentPerspective);
		}
		#endregion Model factory method
		/// <summary>
		/// GET entry point for the screen; the three ids are optional query values.
		/// </summary>
		[System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get)]
		public ActionResult Index(Nullable<long> awardId, Nullable<long> preliminaryReportTemplateId, Nullable<long> documentId)
		{
			// The ids are stored first, so overrides of ProcessIndexBoundArguments or later hooks
			// can read them through the Index* properties.
			_indexAwardId = awardId;
			_indexPreliminaryReportTemplateId = preliminaryReportTemplateId;
			_indexDocumentId = documentId;
			// With model storage on, a new model is created on every Index call and passed through
			// a fixed set of hooks in order: before instantiation, after instantiation,
			// attributes, bound arguments, defaults, then the context URL.
			if (ModelStorageEnabled)
			{
				BeforeModelInstanciation();
				// The perspective falls back to Default when none is set; for example, a null
				// perspective produces a model with perspective Default.
				this.Model = new PreliminaryReportEditModel(
					PreliminaryReportEditInitActionEnum.Index,
					((PreliminaryReportEditPerspectiveEnum?)(_currentPerspective ?? PreliminaryReportEditPerspectiveEnum.Default)));
				AfterModelInstanciation();
				InitializeModelAttributes();
				ProcessIndexBoundArguments();
				SetModelDefaultValues();
				this.UpdateCurrentContextUrl();
			}
			ActionResult ret = new EmptyResult();
			// Same gate as the posted actions, using the check name "PreliminaryReportEdit.Index".
			if (HasCreditsToPerformAction("PreliminaryReportEdit.Index"))
			{
				// A false result from the hook skips IndexInternal and the after-action hook.
				if (ExecuteBeforeActionMetaAction("Index"))
				{
					ret = IndexInternal();
					ExecuteAfterActionMetaAction("Index");
					// Credits are recorded only on success.
					if (IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".PreliminaryReportEdit.Index", "PreliminaryReportEdit", "BusinessLine");
					}
				}
				else
				{
					// Message, then the view only for non-Ajax requests.
					AddExecuteBeforeActionFailedMessage("Index");
					if (!Request.IsAjaxRequest())
					{
						this.InitializeElements();
						ret = View(ViewName, Model);
					}
				}
			}
			else
			{
				// Message for too few credits; the view is returned only outside Ajax.
				this.AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					this.InitializeElements();
					ret = View(ViewName, Model);
				}				
			}
			return ret;
		}
		/// <summary>
		/// Loads the model data, and then builds elements and view actions unless
		/// AvoidInitializingElements is set.
		/// </summary>
		protected virtual ActionResult IndexInternal()
		{
			// Runs before the elements are built, because the Sign and Replace buttons read
			// CurrentDocument and SignatureType from the filled model.
			this.InitModel();
			// If the model load starts a redirect, an EmptyResult is returned so that no view is
			// rendered over it.
			if (IsRequestBeingRedirected)
			{
				return new EmptyResult();
			}
			// When AvoidInitializingElements is true, the view is rendered without calling
			// InitializeElements or InitializeViewActions.
			if (!AvoidInitializingElements)
			{
				InitializeElements();
				this.InitializeViewActions();
			}
			return View(ViewName, Model);
		}
		/// <summary>
		/// Commands that execute after model instance is created and values from URL are resolved.
		/// </summary>
        protected virtual void ProcessIndexBoundArguments()
		{ 
		}
		/// <summary>
        /// Generate partial URL that points to index action of this page with current perspective.
        /// </summary>
        protected virtual string GetIndexHyperLink()
        {
			// Builds a relative link to this screen's Index action that carries the perspective
			// but none of the ids.
			StringBuilder indexHyperLinkBuilder = new StringBuilder();
			indexHyperLinkBuilder.Append("Tendering/PreliminaryReportEdit/Index");
            // An enum value is formatted by its name, so with perspective Default the result is
            // "Tendering/PreliminaryReportEdit/Index?Perspective=Default".
            indexHyperLinkBuilder.AppendFormat("?{0}={1}", "Perspective", base.Model.CurrentPerspective);
            return indexHyperLinkBuilder.ToString();;
		}

		/// <summary>
        /// Generate URL that points to page with specific state. Page id is not included in the URL.
        /// </summary>
        protected override string GetHyperLink()
        {
			// Stays null unless a model exists and was created by the Index init action.
			string url = null;
			// Model.InitAction is read only after the null check on base.Model.
			if (base.Model != null && Model.InitAction == PreliminaryReportEditInitActionEnum.Index)
			{
				// Index is the only init action that has a link builder in this class.
				url = GetIndexHyperLink();
			}
            return url;
		}
		
        /// <summary>
        /// Return page id which represents this screen.
        /// </summary>
		protected override string GetPageId()
		{
			// Stays null for a model whose perspective is not Default.
			string ret = null;
			if (base.Model != null)
			{
				// The Default perspective maps to the fixed page id string below.
				if (base.Model.CurrentPerspective == PreliminaryReportEditPerspectiveEnum.Default)
				{
					ret = @"10004209";
				}
			}
			else
			{
				// With no model at all, the same page id is returned.
				ret = @"10004209";
			}
			return ret;
		}
		
		/// <summary>
        /// Return or generate package id which represents this screen.
        /// </summary>
		protected override string GetPackageId()
		{
			// Unlike GetPageId, this returns null when there is no model; it returns the package
			// id only for a model in the Default perspective.
			string ret = null;
			if (base.Model != null && base.Model.CurrentPerspective == PreliminaryReportEditPerspectiveEnum.Default)
			{
				ret = @"tendering.10004209";
			}
			return ret;
		}
		/// <summary>
		/// Callback target of the Replace Document popup; the URL is built in
		/// InitializeReplaceDocumentGenElement.
		/// </summary>
		[System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get)]
		public ActionResult OnDocumentsUploaded(string popupModelKey)
		{
			// The popup key is stored before anything else, so
			// ProcessOnDocumentsUploadedBoundArguments can read it.
			_onDocumentsUploadedPopupModelKey = popupModelKey;
			// Unlike Index, no model is created here; the action runs on whatever model the
			// controller already holds.
			if (ModelStorageEnabled)
			{
				ProcessOnDocumentsUploadedBoundArguments();
				this.UpdateCurrentContextUrl();
			}
			// A refused Ajax request receives this EmptyResult.
			ActionResult ret = new EmptyResult();
			// The check name differs from the Replace button's registration, which uses the
			// popup's action name.
			if (HasCreditsToPerformAction("PreliminaryReportEdit.OnDocumentsUploaded"))
			{
				// A false result from the hook skips OnDocumentsUploadedInternal and the
				// after-action hook.
				if (ExecuteBeforeActionMetaAction("OnDocumentsUploaded"))
				{
					ret = OnDocumentsUploadedInternal();
					ExecuteAfterActionMetaAction("OnDocumentsUploaded");
					// Credits are recorded only on success.
					if (IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".PreliminaryReportEdit.OnDocumentsUploaded", "PreliminaryReportEdit", "BusinessLine");
					}
				}
				else
				{
					// Message, then the view only for non-Ajax requests.
					AddExecuteBeforeActionFailedMessage("OnDocumentsUploaded");
					if (!Request.IsAjaxRequest())
					{
						this.InitializeElements();
						ret = View(ViewName, Model);
					}
				}
			}
			else
			{
				// Message for too few credits; the view is returned only outside Ajax.
				this.AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					this.InitializeElements();
					ret = View(ViewName, Model);
				}				
			}
			return ret;
		}
		/// <summary>
		/// Always rebuilds the elements and view actions and renders the view, without checking
		/// AvoidInitializingElements as IndexInternal does.
		/// </summary>
		protected virtual ActionResult OnDocumentsUploadedInternal()
		{
			InitializeElements();
			this.InitializeViewActions();
			return View(ViewName, Model);
		}
		/// <summary>
		/// Commands that execute after model instance is created and values from URL are resolved.
		/// </summary>
        protected virtual void ProcessOnDocumentsUploadedBoundArguments()
		{ 
		}
		/// <summary>
		/// Callback target of the Sign popup; the URL is built in InitializeSignGenElement.
		/// </summary>
		[System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get)]
		public ActionResult OnDocumentsSigned(string popupModelKey)
		{
			// The popup key is stored before the bound-arguments hook so the hook can read it.
			_onDocumentsSignedPopupModelKey = popupModelKey;
			// No model is created here; the action uses the model the controller already holds.
			if (ModelStorageEnabled)
			{
				ProcessOnDocumentsSignedBoundArguments();
				this.UpdateCurrentContextUrl();
			}
			// A refused Ajax request receives this EmptyResult.
			ActionResult ret = new EmptyResult();
			// Same gate sequence as the other actions, with the name
			// "PreliminaryReportEdit.OnDocumentsSigned".
			if (HasCreditsToPerformAction("PreliminaryReportEdit.OnDocumentsSigned"))
			{
				// A false result from the hook skips OnDocumentsSignedInternal and the
				// after-action hook.
				if (ExecuteBeforeActionMetaAction("OnDocumentsSigned"))
				{
					ret = OnDocumentsSignedInternal();
					ExecuteAfterActionMetaAction("OnDocumentsSigned");
					// Credits are recorded only on success.
					if (IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".PreliminaryReportEdit.OnDocumentsSigned", "PreliminaryReportEdit", "BusinessLine");
					}
				}
				else
				{
					// Message, then the view only for non-Ajax requests.
					AddExecuteBeforeActionFailedMessage("OnDocumentsSigned");
					if (!Request.IsAjaxRequest())
					{
						this.InitializeElements();
						ret = View(ViewName, Model);
					}
				}
			}
			else
			{
				// Message for too few credits; the view is returned only outside Ajax.
				this.AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					this.InitializeElements();
					ret = View(ViewName, Model);
				}				
			}
			return ret;
		}
		/// <summary>
		/// Rebuilds the elements and view actions unconditionally, then renders the view.
		/// </summary>
		protected virtual ActionResult OnDocumentsSignedInternal()
		{
			InitializeElements();
			this.InitializeViewActions();
			return View(ViewName, Model);
		}
		/// <summary>
		/// Commands that execute after model instance is created and values from URL are resolved.
		/// </summary>
        protected virtual void ProcessOnDocumentsSignedBoundArguments()
		{ 
		}
		/// <summary>
        /// Initialize model, by calling service method init for data initialization.
        /// </summary>
		protected override void InitModelInternal()
		{
			// When AvoidCallingInitTransaction is true, the service is not called and the model
			// keeps its current values, including CurrentPageName.
			if(!AvoidCallingInitTransaction)
			{
				InitPreliminaryReportEditModelResponseMessage response = null;
				// The using block disposes the client once the single call returns, before the
				// response is applied.
				using (var serviceClient = new TenderingServiceClient())
				{
					// The request is built from the current user context and then filled by
					// FillInitModelRequestMessage.
					InitPreliminaryReportEditModelRequestMessage request = new InitPreliminaryReportEditModelRequestMessage(this.CurrentUserContext);
					FillInitModelRequestMessage(request);
					response = serviceClient.InitPreliminaryReportEditModel(request);
				}
				// The response is applied after the client has been disposed.
				FillModel(response);
				// The page name is set after FillModel, so a value set by OnAfterFillModel is
				// overwritten.
				base.Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Preliminary Report Edit"));
			}
		}

		/// <summary>
        /// Fill model from InitModel response instance
        /// </summary>
        /// <param name="resp">Response instance</param>
		protected virtual void FillModel(InitPreliminaryReportEditModelResponseMessage resp)
		{
			// Each field is copied only when the response carries it: nullable values are checked
			// with HasValue and references with null, so a missing field keeps the model's
			// existing value.
			if (resp.UploadedDocument.HasValue)
            {
                base.Model.UploadedDocument.Value = resp.UploadedDocument;
                // OriginalValue is set to the same value as Value, so each copied field starts out
                // equal to what the service returned.
                base.Model.UploadedDocument.OriginalValue = base.Model.UploadedDocument.Value;
            }
			if (resp.ResetDocument.HasValue)
            {
                base.Model.ResetDocument.Value = resp.ResetDocument;
                base.Model.ResetDocument.OriginalValue = base.Model.ResetDocument.Value;
            }
			if (resp.SignatureType != null)
            {
                base.Model.SignatureType.Value = resp.SignatureType;
                base.Model.SignatureType.OriginalValue = base.Model.SignatureType.Value;
            }
			if (resp.SignDocumentIds != null)
            {
                base.Model.SignDocumentIds.Value = resp.SignDocumentIds;
                base.Model.SignDocumentIds.OriginalValue = base.Model.SignDocumentIds.Value;
            }
			if (resp.SaveToCompanyDocs.HasValue)
            {
                base.Model.SaveToCompanyDocs.Value = resp.SaveToCompanyDocs;
                base.Model.SaveToCompanyDocs.OriginalValue = base.Model.SaveToCompanyDocs.Value;
            }
			if (resp.CustomOwnerCodes != null)
            {
                base.Model.CustomOwnerCodes.Value = resp.CustomOwnerCodes;
                base.Model.CustomOwnerCodes.OriginalValue = base.Model.CustomOwnerCodes.Value;
            }
			if (resp.CustomOwnerTypes != null)
            {
                base.Model.CustomOwnerTypes.Value = resp.CustomOwnerTypes;
                base.Model.CustomOwnerTypes.OriginalValue = base.Model.CustomOwnerTypes.Value;
            }
			if (resp.CurrentDocument != null)
            {
                // The current document goes through an adapter that receives both the model's
                // existing value and the response object; it is not assigned directly.
                base.Model.CurrentDocument.Value = Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentsModelsAdapter.Transform(base.Model.CurrentDocument.Value, resp.CurrentDocument);
                base.Model.CurrentDocument.OriginalValue = base.Model.CurrentDocument.Value;
            }
			if (resp.AwardId.HasValue)
            {
                base.Model.AwardId.Value = resp.AwardId;
                base.Model.AwardId.OriginalValue = base.Model.AwardId.Value;
            }
			if (resp.PreliminaryReportTemplate != null)
            {
                // The report template also goes through an adapter that is given the existing
                // model value and the response data.
                base.Model.PreliminaryReportTemplate.Value = AlneDex.Mvc.Marketplace.Office.Models.OfficeModelsAdapter.Transform(base.Model.PreliminaryReportTemplate.Value, resp.PreliminaryReportTemplate);
                base.Model.PreliminaryReportTemplate.OriginalValue = base.Model.PreliminaryReportTemplate.Value;
            }
			if (resp.DocumentURI != null)
            {
                base.Model.DocumentURI.Value = resp.DocumentURI;
                base.Model.DocumentURI.OriginalValue = base.Model.DocumentURI.Value;
            }
			// Runs after every field has been copied, so an override sees the complete response
			// data in the model.
			OnAfterFillModel(); 
		}

		/// <summary>
        /// Fill InitModel request instance before a call to service
        /// </summary>
        /// <param name="req">Request instance</param>
		protected virtual void FillInitModelRequestMessage(InitPreliminaryReportEditModelRequestMessage req)
		{
			// Sets the action name only when the model was created for Index; for any other init
			// action the request is left as it was built.
			if (base.Model.InitAction == PreliminaryReportEditInitActionEnum.Index)
			{
				// The enum's ToString gives its member name, so the request carries "Index".
				req.ControllerInitActionName = PreliminaryReportEditInitActionEnum.Index.ToString();
			} 
		}
    }
}
