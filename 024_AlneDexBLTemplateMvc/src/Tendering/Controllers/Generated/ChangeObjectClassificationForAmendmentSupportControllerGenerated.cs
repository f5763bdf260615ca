namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;


    /// <summary>
    ///  Provides an methodes for controller "ChangeObjectClassificationForAmendmentSupport" genaration
    /// </summary>
    public abstract partial class ChangeObjectClassificationForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        # region Constants Declaration

        /// <summary>
        /// The area name is returned by AreaName and must match the "Areas/Tendering" segment of
        /// VIEW_NAME.
        /// </summary>
        private const string AREA_NAME = "Tendering";
        private const string CONTROLLER_NAME = "ChangeObjectClassificationForAmendmentSupport";
        /// <summary>
        /// This is an app-relative path to the WebForms view. It must point to an existing .aspx
        /// file under the Tendering area.
        /// </summary>
        private const string VIEW_NAME = @"~/Areas/Tendering/Views/ProcedureEdit/ChangeObjectClassificationForAmendmentSupportView.aspx";

        # endregion Constants Declaration


        # region Generated Fields Declaration
		
		/// <summary>
		/// <c>(ViewForm) (BusinessLine.Tendering.ProcedureEdit.ChangeObjectClassificationForAmendment.frmMainForm) Description : the main form for change amendment object classification action</c>
		/// </summary>
  		protected MVCViewForm _frmChangeObjectClassification;
		
		/// <summary>
		/// <c>(ViewFieldset) (BusinessLine.Tendering.ChangeObjectClassificationForAmendment.fdsObjectClassificationAmendment) Description : Fieldset wiht object classification table for procurement procedure amendment</c>
		/// </summary>
  		protected MVCViewFieldSet _fdsObjectClassificationAmendment;
		
		/// <summary>
		/// <c>(ViewTable) (BusinessLine.Tendering.ChangeObjectClassificationForAmendment.fdsObjectClassificationAmendment.tblObjectClassificationTable) No description available</c>
		/// </summary>
  		protected MVCViewTable _fdsObjectClassificationAmendmentTblObjectClassificationTable;
		
		/// <summary>
		/// <c>(ViewTableRow) (BusinessLine.Tendering.ChangeObjectClassificationForAmendment.trRowTypeOfContract) Description : Type of contract</c>
		/// </summary>
  		protected MVCViewTableRow _trRowTypeOfContract;
		
		/// <summary>
		/// <c>(ViewTableCell) (BusinessLine.Tendering.ChangeObjectClassificationForAmendment.tdCell1) No description available</c>
		/// </summary>
  		protected MVCViewTableCell _trRowTypeOfContractTdCell1;
		
		/// <summary>
		/// <c>(ViewLabel) (BusinessLine.Tendering.ChangeObjectClassificationForAmendment.lblTypeOfContractGen) Description : Label type of contract</c>
		/// </summary>
  		protected MVCViewLabel _lblTypeOfContractGen;
		
		/// <summary>
		/// <c>(ViewTableCell) (BusinessLine.Tendering.ChangeObjectClassificationForAmendment.tdCell2) No description available</c>
		/// </summary>
  		protected MVCViewTableCell _trRowTypeOfContractTdCell2;
		
		/// <summary>
		/// <c>(ViewSelect) (BusinessLine.Tendering.ChangeObjectClassificationForAmendment.selTypeOfContractSelect) No description available</c>
		/// </summary>
  		protected MVCViewSelect _selTypeOfContractSelect;
		
		/// <summary>
		/// <c>(ViewTableCell) (BusinessLine.Tendering.ChangeObjectClassificationForAmendment.tdCell3) No description available</c>
		/// </summary>
  		protected MVCViewTableCell _trRowTypeOfContractTdCell3;
		
		/// <summary>
		/// <c>(ViewTableRow) (BusinessLine.Tendering.ChangeObjectClassificationForAmendment.trRowJustificationTypeOfContract) Description : type of contract justification with select list and/or free text in case of other</c>
		/// </summary>
  		protected MVCViewTableRow _trRowJustificationTypeOfContract;
		
		/// <summary>
		/// <c>(ViewTableCell) (BusinessLine.Tendering.ChangeObjectClassificationForAmendment.tdCell1) No description available</c>
		/// </summary>
  		protected MVCViewTableCell _trRowJustificationTypeOfContractTdCell1;
		
		/// <summary>
		/// <c>(ViewLabel) (BusinessLine.Tendering.ChangeObjectClassificationForAmendment.lblJustificationTypeOfContractGen) Description : Type of contract label</c>
		/// </summary>
  		protected MVCViewLabel _lblJustificationTypeOfContractGen;
		
		/// <summary>
		/// <c>(ViewTableCell) (BusinessLine.Tendering.ChangeObjectClassificationForAmendment.tdCell2) No description available</c>
		/// </summary>
  		protected MVCViewTableCell _trRowJustificationTypeOfContractTdCell2;
		
		/// <summary>
		/// <c>(ViewSelect) (BusinessLine.Tendering.ChangeObjectClassificationForAmendment.selJustificationTypeOfContractSelected) Description : List with justification types of contracts to select</c>
		/// </summary>
  		protected MVCViewSelect _selJustificationTypeOfContractSelected;
		
		/// <summary>
		/// <c>(ViewTableRow) (BusinessLine.Tendering.ChangeObjectClassificationForAmendment.trRowJustificationTypeOfContractFreeText) Description : other type of contract justification free text</c>
		/// </summary>
  		protected MVCViewTableRow _trRowJustificationTypeOfContractFreeText;
		
		/// <summary>
		/// <c>(ViewTableCell) (BusinessLine.Tendering.ChangeObjectClassificationForAmendment.tdCell1) No description available</c>
		/// </summary>
  		protected MVCViewTableCell _trRowJustificationTypeOfContractFreeTextTdCell1;
		
		/// <summary>
		/// <c>(ViewLabel) (BusinessLine.Tendering.ChangeObjectClassificationForAmendment.lblJustificationTypeOfContractFreeTextLabel) Description : Type of contract label</c>
		/// </summary>
  		protected MVCViewLabel _lblJustificationTypeOfContractFreeTextLabel;
		
		/// <summary>
		/// <c>(ViewTableCell) (BusinessLine.Tendering.ChangeObjectClassificationForAmendment.tdCell2) No description available</c>
		/// </summary>
  		protected MVCViewTableCell _trRowJustificationTypeOfContractFreeTextTdCell2;
		
		/// <summary>
		/// <c>(ViewTextArea) (BusinessLine.Tendering.ChangeObjectClassificationForAmendment.txaJustificationTypeOfContractFreeTextGen) Description : Procurement object title type of contract free text line input field</c>
		/// </summary>
  		protected MVCViewTextArea _txaJustificationTypeOfContractFreeTextGen;
		
		/// <summary>
		/// <c>(ViewTableCell) (BusinessLine.Tendering.ChangeObjectClassificationForAmendment.tdCell3) No description available</c>
		/// </summary>
  		protected MVCViewTableCell _trRowJustificationTypeOfContractFreeTextTdCell3;
		
		/// <summary>
		/// <c>(ViewTableRow) (BusinessLine.Tendering.ChangeObjectClassificationForAmendment.trRowDuration) Description : Expected duration</c>
		/// </summary>
  		protected MVCViewTableRow _trRowDuration;
		
		/// <summary>
		/// <c>(ViewTableCell) (BusinessLine.Tendering.ChangeObjectClassificationForAmendment.tdCell1) No description available</c>
		/// </summary>
  		protected MVCViewTableCell _trRowDurationTdCell1;
		
		/// <summary>
		/// <c>(ViewLabel) (BusinessLine.Tendering.ChangeObjectClassificationForAmendment.lblExpectedDurationOfContractGen) Description : Label for duration</c>
		/// </summary>
  		protected MVCViewLabel _lblExpectedDurationOfContractGen;
		
		/// <summary>
		/// <c>(ViewTableCell) (BusinessLine.Tendering.ChangeObjectClassificationForAmendment.tdCell2) No description available</c>
		/// </summary>
  		protected MVCViewTableCell _trRowDurationTdCell2;
		
		/// <summary>
		/// <c>(ViewNumericBox) (BusinessLine.Tendering.ChangeObjectClassificationForAmendment.nbxDurationGen) Description : ObjectDuration line input field</c>
		/// </summary>
  		protected MvcViewNumericBox _nbxDurationGen;
		
		/// <summary>
		/// <c>(ViewSelect) (BusinessLine.Tendering.ChangeObjectClassificationForAmendment.selDurationTypeP2Gen) Description : Object type of time P2 duration unit type selector</c>
		/// </summary>
  		protected MVCViewSelect _selDurationTypeP2Gen;
		
		/// <summary>
		/// <c>(ViewTableCell) (BusinessLine.Tendering.ChangeObjectClassificationForAmendment.tdCell3) No description available</c>
		/// </summary>
  		protected MVCViewTableCell _trRowDurationTdCell3;
		
		/// <summary>
		/// <c>(ViewTableRow) (BusinessLine.Tendering.ChangeObjectClassificationForAmendment.fdsObjectClassificationAmendment.tblObjectClassificationTable.trContractEndDateRow) Description : Contract end date row</c>
		/// </summary>
  		protected MVCViewTableRow _fdsObjectClassificationAmendmentTblObjectClassificationTableTrContractEndDateRow;
		
		/// <summary>
		/// <c>(ViewTableCell) (BusinessLine.Tendering.ChangeObjectClassificationForAmendment.tdContractEndLabelCell1) No description available</c>
		/// </summary>
  		protected MVCViewTableCell _fdsObjectClassificationAmendmentTblObjectClassificationTableTrContractEndDateRowTdContractEndLabelCell1;
		
		/// <summary>
		/// <c>(ViewLabel) (BusinessLine.Tendering.ChangeObjectClassificationForAmendment.lblContractEndDateLabelGen) Description : Replacement code</c>
		/// </summary>
  		protected MVCViewLabel _lblContractEndDateLabelGen;
		
		/// <summary>
		/// <c>(ViewTableCell) (BusinessLine.Tendering.ChangeObjectClassificationForAmendment.tdContractEndCell2) No description available</c>
		/// </summary>
  		protected MVCViewTableCell _fdsObjectClassificationAmendmentTblObjectClassificationTableTrContractEndDateRowTdContractEndCell2;
		
		/// <summary>
		/// <c>(ViewDateTimeBox) (BusinessLine.Tendering.ChangeObjectClassificationForAmendment.dtmbContractEndDateGen) Description : Contract end date field (visible for ERP Codes category = Services )</c>
		/// </summary>
  		protected MVCViewDateTimeBox _dtmbContractEndDateGen;
		
		/// <summary>
		/// <c>(ViewTableCell) (BusinessLine.Tendering.ChangeObjectClassificationForAmendment.tdValidation) No description available</c>
		/// </summary>
  		protected MVCViewTableCell _fdsObjectClassificationAmendmentTblObjectClassificationTableTrContractEndDateRowTdValidation;
		
		/// <summary>
		/// <c>(ViewDiv) (BusinessLine.Tendering.ChangeObjectClassificationForAmendment.frmChangeObjectClassificationDivButtons) Description : Div with the three buttons</c>
		/// </summary>
  		protected MVCViewDiv _frmChangeObjectClassificationDivButtons;
		
		/// <summary>
		/// <c>(ViewButton) (BusinessLine.Tendering.ChangeObjectClassificationForAmendment.btnConfirmGen) Description : Button Confirm</c>
		/// </summary>
  		protected MVCViewButton _btnConfirmGen;
		
		/// <summary>
		/// <c>(ViewButton) (BusinessLine.Tendering.ChangeObjectClassificationForAmendment.btnCancel2Gen) Description : Button Cancel</c>
		/// </summary>
  		protected MVCViewButton _btnCancel2Gen;

        /// <summary>
        /// This field has no initializer, so it is null until the setter is called.
        /// </summary>
        private string _changeTypeOfContractTypeOfContractSelected;
 

        # endregion Generated Model Declaration


        #region Generated Property Declarations


        /// <summary>
        /// Reference to the release backlog that this controller belongs to
        /// </summary>
        public override string ReleaseName
        {
          // The release name is the first segment of ScreenCode and of every sentence code on this
          // screen.
          get { return "BusinessLine"; }
        }

        /// <summary>
        /// Reference to the area backlog that this controller belongs to
        /// </summary>
        public override string AreaName
        {
          get { return AREA_NAME; }
        }

        /// <summary>
        /// Gets the controller name
        /// </summary>
        public override string ControllerName
        {
          get { return CONTROLLER_NAME; }
        }

        /// <summary>
        /// Gets the main view name
        /// </summary>
        public override string ViewName
        {
          get { return VIEW_NAME; }
        }

        public override string ScreenCode
        {
            // The screen code prefixes the sentence codes of this screen's elements. It also
            // appears in the same dotted form as the breadcrumb codes.
            get { return "BusinessLine.Tendering.ChangeObjectClassificationForAmendment"; }
        }

        /// <summary>
        /// This is a plain get and set over the backing field, with no validation and no default.
        /// </summary>
        public string ChangeTypeOfContractTypeOfContractSelected 
        {
            get { return _changeTypeOfContractTypeOfContractSelected; } 
            set { _changeTypeOfContractTypeOfContractSelected = value; }
        }

        #endregion Generated Property Declarations

        #region Breadcrum Declarations

        private List<string> availableScreenCodes;

        /// <summary>
        /// Provides the available screen codes.
        /// </summary>
        /// <returns></returns>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
          // The list is built lazily on the first call and cached for the life of the controller
          // instance. Every caller gets the same List object, so anything a caller adds or removes
          // persists for later calls.
          if ( availableScreenCodes == null )
          {
            availableScreenCodes = new List<string>();
            // These are the screen codes the breadcrumb accepts for this screen. Entries use the
            // same dotted form as ScreenCode.
            availableScreenCodes.Add("BusinessLine.Tendering.BuyerWorkArea");
            availableScreenCodes.Add("BusinessLine.Tendering.BuyerDossierWorkspace");
            availableScreenCodes.Add("BusinessLine.Tendering.Marketplace");            
            availableScreenCodes.Add("Marketplace.Common.WorkArea");
			// ProcedureEdit is listed as well, matching the ProcedureEdit folder that holds this
			// screen's view.
			availableScreenCodes.Add("BusinessLine.Tendering.ProcedureEdit");
          }
          return availableScreenCodes;
        }

        #endregion Breadcrum Declarations
		
		# region Generated Initialize
            /// <summary>
            /// Initializes a new instance of the <see cref="_frmChangeObjectClassification"/> class.<br />
			/// <c>(ViewForm) (BusinessLine.Tendering.ProcedureEdit.ChangeObjectClassificationForAmendment.frmMainForm) Description : the main form for change amendment object classification action</c>
			/// </summary>
			 public virtual void InitializeChangeObjectClassificationElement() {
			    // Each Initialize method builds its element only on the first call, so repeated
			    // calls return without changes. A child's ParentElement is read from the parent
			    // field when the child is built. That is why every parent below is assigned before
			    // its child initializer runs. If a child is initialized first through its public
			    // virtual method, it keeps a null ParentElement, because the null check stops it
			    // from being rebuilt later.
			    if (_frmChangeObjectClassification == null) {
				    _frmChangeObjectClassification = new MVCViewForm() {
					    Controller = this,
					    Id = "frmMainForm",
				    };
				    // Every container gets a fresh collection before children are added, so adding
				    // to the collection never meets a null.
				    _frmChangeObjectClassification.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				    // The fieldset must be initialized before it is added, otherwise a null would
				    // be added to the form's children. The same call-then-add pairing is repeated
				    // for every child below.
				    InitializeObjectClassificationAmendmentElement();
				    _frmChangeObjectClassification.ChildElements.Add(_fdsObjectClassificationAmendment);
				    // The buttons div is added after the fieldset, so it renders below the
				    // classification table.
				    InitializeChangeObjectClassificationButtonsElement();
				    _frmChangeObjectClassification.ChildElements.Add(_frmChangeObjectClassificationDivButtons);
            			// The form is stored in ViewData under its own Id, "frmMainForm". Changing
            			// the Id without changing this key would leave the two out of step.
            			ViewData["frmMainForm"] = _frmChangeObjectClassification;
					// Instance keys drop the field prefix, for example
					// "ChangeObjectClassification" for _frmChangeObjectClassification. Each key
					// must stay unique within this controller.
					AddViewElementInstance(@"ChangeObjectClassification", _frmChangeObjectClassification);
			    }
            }            /// <summary>
            /// Initializes a new instance of the <see cref="_fdsObjectClassificationAmendment"/> class.<br />
			/// <c>(ViewFieldset) (BusinessLine.Tendering.ChangeObjectClassificationForAmendment.fdsObjectClassificationAmendment) Description : Fieldset wiht object classification table for procurement procedure amendment</c>
			/// </summary>
			 public virtual void InitializeObjectClassificationAmendmentElement() {
			    if (_fdsObjectClassificationAmendment == null) {
				    // This literal is the legend text passed in the wrapper. The fieldset is also
				    // given the sentence code below.
				    StringValueWrapper sentenceValue_BusinessLine_Tendering_ChangeObjectClassificationForAmendment_fdsObjectClassificationAmendment_Legend = new StringValueWrapper ( @"Object Classification");
				    _fdsObjectClassificationAmendment = new MVCViewFieldSet(@"BusinessLine.Tendering.ChangeObjectClassificationForAmendment.fdsObjectClassificationAmendment") {
					    Controller = this,
					    Id = "fdsObjectClassificationAmendment",
					    ParentElement = _frmChangeObjectClassification,
					    SentenceCode = @"BusinessLine.Tendering.ChangeObjectClassificationForAmendment.fdsObjectClassificationAmendment",
				    };
				       // The legend is set after construction from the wrapper created above.
				       _fdsObjectClassificationAmendment.Legend = sentenceValue_BusinessLine_Tendering_ChangeObjectClassificationForAmendment_fdsObjectClassificationAmendment_Legend;
				    _fdsObjectClassificationAmendment.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				    InitializeObjectClassificationAmendmentObjectClassificationTableElement();
				    _fdsObjectClassificationAmendment.ChildElements.Add(_fdsObjectClassificationAmendmentTblObjectClassificationTable);
					// Elements are registered after their children are attached, so the registered
					// instance is already complete.
					AddViewElementInstance(@"ObjectClassificationAmendment", _fdsObjectClassificationAmendment);
			    }
            }            /// <summary>
            /// Initializes a new instance of the <see cref="_fdsObjectClassificationAmendmentTblObjectClassificationTable"/> class.<br />
			/// <c>(ViewTable) (BusinessLine.Tendering.ChangeObjectClassificationForAmendment.fdsObjectClassificationAmendment.tblObjectClassificationTable) No description available</c>
			/// </summary>
			 public virtual void InitializeObjectClassificationAmendmentObjectClassificationTableElement() {
			    if (_fdsObjectClassificationAmendmentTblObjectClassificationTable == null) {
				    _fdsObjectClassificationAmendmentTblObjectClassificationTable = new MVCViewTable(){
					    Controller = this,
					    Id = "fdsObjectClassificationAmendment_tblObjectClassificationTable",
					    CssClass = @"Form",
					    ParentElement = _fdsObjectClassificationAmendment,
				    };
				    _fdsObjectClassificationAmendmentTblObjectClassificationTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				    // Rows are added in display order: type of contract, justification,
				    // justification free text, duration, contract end date. Reordering these pairs
				    // reorders the rendered rows.
				    InitializeRowTypeOfContractElement();
				    _fdsObjectClassificationAmendmentTblObjectClassificationTable.ChildElements.Add(_trRowTypeOfContract);
				    InitializeRowJustificationTypeOfContractElement();
				    _fdsObjectClassificationAmendmentTblObjectClassificationTable.ChildElements.Add(_trRowJustificationTypeOfContract);
				    InitializeRowJustificationTypeOfContractFreeTextElement();
				    _fdsObjectClassificationAmendmentTblObjectClassificationTable.ChildElements.Add(_trRowJustificationTypeOfContractFreeText);
				    InitializeRowDurationElement();
				    _fdsObjectClassificationAmendmentTblObjectClassificationTable.ChildElements.Add(_trRowDuration);
				    // The contract end date row's field name carries the full fieldset and table
				    // path, unlike the other rows. Its initializer and field must be kept in step
				    // with that naming.
				    InitializeObjectClassificationAmendmentObjectClassificationTableContractEndDateRowElement();
				    _fdsObjectClassificationAmendmentTblObjectClassificationTable.ChildElements.Add(_fdsObjectClassificationAmendmentTblObjectClassificationTableTrContractEndDateRow);
					AddViewElementInstance(@"ObjectClassificationAmendmentObjectClassificationTable", _fdsObjectClassificationAmendmentTblObjectClassificationTable);
			    }
            }            /// <summary>
            /// Initializes a new instance of the <see cref="_trRowTypeOfContract"/> class.<br />
			/// <c>(ViewTableRow) (BusinessLine.Tendering.ChangeObjectClassificationForAmendment.trRowTypeOfContract) Description : Type of contract</c>
			/// </summary>
			 public virtual void InitializeRowTypeOfContractElement() {
			    if (_trRowTypeOfContract == null) {
				    _trRowTypeOfContract = new MVCViewTableRow(){
					    Controller = this,
					    Id = "trRowTypeOfContract",
					    IsVisible = new DelegateValueWrapper<bool?>(() => { return Model.CurrentAmendment.Value.TypeOfContractCode.IsVisible; }),
					    ParentElement = _fdsObjectClassificationAmendmentTblObjectClassificationTable,
				    };
				    // Table rows hold their cells in a Cells collection, not in ChildElements as
				    // the other containers do.
				    _trRowTypeOfContract.Cells = new MVCViewTableCellCollection();
				    InitializeRowTypeOfContractCell1Element();
				    _trRowTypeOfContract.Cells.Add(_trRowTypeOfContractTdCell1);
				    InitializeRowTypeOfContractCell2Element();
				    _trRowTypeOfContract.Cells.Add(_trRowTypeOfContractTdCell2);
				    InitializeRowTypeOfContractCell3Element();
				    _trRowTypeOfContract.Cells.Add(_trRowTypeOfContractTdCell3);
					AddViewElementInstance(@"RowTypeOfContract", _trRowTypeOfContract);
			    }
            }            /// <summary>
            /// Initializes a new instance of the <see cref="_trRowTypeOfContractTdCell1"/> class.<br />
			/// <c>(ViewTableCell) (_trRowTypeOfContract.tdCell1) No description available</c>
			/// </summary>
			 public virtual void InitializeRowTypeOfContractCell1Element() {
			    if (_trRowTypeOfContractTdCell1 == null) {
				    _trRowTypeOfContractTdCell1 = new MVCViewTableCell(){
					    Controller = this,
					    Id = "trRowTypeOfContract_tdCell1",
					    CssClass = @"Label",
					    ParentElement = _trRowTypeOfContract,
				    };
				    _trRowTypeOfContractTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				    InitializeTypeOfContractGenElement();
				    _trRowTypeOfContractTdCell1.ChildElements.Add(_lblTypeOfContractGen);
					AddViewElementInstance(@"RowTypeOfContractCell1", _trRowTypeOfContractTdCell1);
			    }
            }            /// <summary>
            /// Initializes a new instance of the <see cref="_lblTypeOfContractGen"/> class.<br />
			/// <c>(ViewLabel) (BusinessLine.Tendering.ChangeObjectClassificationForAmendment.lblTypeOfContractGen) Description : Label type of contract</c>
			/// </summary>
			 public virtual void InitializeTypeOfContractGenElement() {
			    if (_lblTypeOfContractGen == null) {
				    // A single wrapper serves as help text, title and label text, so all three
				    // show the same sentence.
				    StringValueWrapper sentenceValue_BusinessLine_Tendering_ChangeObjectClassificationForAmendment_lblTypeOfContractGen = new StringValueWrapper ( @"Type of Contract");
				    _lblTypeOfContractGen = new MVCViewLabel(@"BusinessLine.Tendering.ChangeObjectClassificationForAmendment.lblTypeOfContractGen") {
					    Controller = this,
					    Id = "lblTypeOfContractGen",
					    ParentElement = _trRowTypeOfContractTdCell1,
					    HelpText = sentenceValue_BusinessLine_Tendering_ChangeObjectClassificationForAmendment_lblTypeOfContractGen,
					    Title = sentenceValue_BusinessLine_Tendering_ChangeObjectClassificationForAmendment_lblTypeOfContractGen,
					    AssociatedElementId = @"selTypeOfContractSelect",
				    };
				          _lblTypeOfContractGen.Text = sentenceValue_BusinessLine_Tendering_ChangeObjectClassificationForAmendment_lblTypeOfContractGen;
				        // This branch runs only when the label text is a StringFormatValueWrapper.
				        // Then its placeholder values are also written to the
				        // "data-sentencevalues" HTML attribute.
				        if (_lblTypeOfContractGen.Text is StringFormatValueWrapper) 
				        {
				            var txt_values_for_serialization = new List<object>();
				            StringFormatValueWrapper txt_values = (_lblTypeOfContractGen.Text as StringFormatValueWrapper);
				            foreach (var wrapper in txt_values.Values)
				            {
				                // Values keep their order. Each label is always empty, and a
				                // wrapper with no value is written as an empty string. So two
				                // values, one missing, serialize as two entries: the first value,
				                // then "".
				                txt_values_for_serialization.Add(new { label = string.Empty, value = wrapper.HasValue ? wrapper.Value : string.Empty });
				            }
				            // The list is serialized with the attribute-safe JSON helper so it can
				            // sit inside an HTML attribute value.
				            _lblTypeOfContractGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(txt_values_for_serialization);
				        }
					AddViewElementInstance(@"TypeOfContractGen", _lblTypeOfContractGen);
			    }
            }            /// <summary>
            /// Initializes a new instance of the <see cref="_trRowTypeOfContractTdCell2"/> class.<br />
			/// <c>(ViewTableCell) (_trRowTypeOfContract.tdCell2) No description available</c>
			/// </summary>
			 public virtual void InitializeRowTypeOfContractCell2Element() {
			    if (_trRowTypeOfContractTdCell2 == null) {
				    _trRowTypeOfContractTdCell2 = new MVCViewTableCell(){
					    Controller = this,
					    Id = "trRowTypeOfContract_tdCell2",
					    CssClass = @"Field",
					    ParentElement = _trRowTypeOfContract,
				    };
				    _trRowTypeOfContractTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				    InitializeTypeOfContractSelectElement();
				    _trRowTypeOfContractTdCell2.ChildElements.Add(_selTypeOfContractSelect);
					AddViewElementInstance(@"RowTypeOfContractCell2", _trRowTypeOfContractTdCell2);
			    }
            }
            # endregion Generated Initialize

    }
}
