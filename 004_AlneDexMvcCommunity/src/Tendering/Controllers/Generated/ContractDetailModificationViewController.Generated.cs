/*
 * Builds, once per controller instance, the element tree for a contract modification view screen:
 * a root form holding a general info fieldset, a modification fieldset, a modification detail
 * fieldset and an actions div. Each Initialize method checks its own field for null, creates the
 * element with Controller set to this and ParentElement set to the parent field, then calls its
 * children's initializers and adds each child in a fixed order. Parents are always assigned before
 * their children are initialized, which is how each child receives a non-null ParentElement. The
 * finished root form is handed to the view through ViewData, and the class also fixes the screen's
 * release, area, controller, view and master page names.
 */
#region File: 'Core/AlneDex/Community/AlneDex.Mvc.Community/Tendering/Controllers/Generated/ContractDetailModificationViewController.Generated.cs'

using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Actions;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Extensions;
using Fenlalio.CommonLibrary.Serialization;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.ViewModels;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated {
  public abstract partial class ContractDetailModificationViewControllerGenerated : CommunityControllerBase <ContractDetailModificationViewModel> {
    /// <summary>
    /// AreaName returns this constant, while ControllerName and ViewName return literals holding
    /// the same text as the next two constants, so renaming the controller or view means changing
    /// both the constant and the literal.
    /// </summary>
    private const string AREA_NAME = "Tendering";
    private const string CONTROLLER_NAME = "ContractDetailModificationView";
    private const string VIEW_NAME = "ContractDetailModificationView";
    private ContractDetailModificationViewPerspectiveEnum? _currentPerspective;
    /// <summary>
    /// Every element field stays null until its Initialize method runs; that null check is what
    /// lets an initializer be called repeatedly and still return the element it built the first
    /// time.
    /// </summary>
    protected MVCViewForm _frmMainForm;
    protected MVCViewFieldSet _fdsGeneralInfoFieldset;
    protected MVCViewTable _tblMainTable;
    protected MVCViewTableRow _trUniqueIdentifierRow;
    protected MVCViewTableCell _trUniqueIdentifierRowTdCell1;
    protected MVCViewLabel _lblUniqueIdentifierLabel;
    protected MVCViewTableCell _trUniqueIdentifierRowTdCell2;
    protected MVCViewTextBox _txtUniqueIdentifierValue;
    protected MVCViewTableCell _trUniqueIdentifierRowTdCell3;
    protected MVCViewTableRow _trContractUniqueIdentifierRow;
    protected MVCViewTableCell _trContractUniqueIdentifierRowTdCell1;
    protected MVCViewLabel _lblContractUniqueIdentifierLabel;
    protected MVCViewTableCell _trContractUniqueIdentifierRowTdCell2;
    protected MVCViewTextBox _txtContractUniqueIdentifierValue;
    protected MVCViewTableCell _trContractUniqueIdentifierRowTdCell3;
    protected MVCViewTableRow _trStateRow;
    protected MVCViewTableCell _trStateRowTdCell1;
    protected MVCViewLabel _lblStateLabel;
    protected MVCViewTableCell _trStateRowTdCell2;
    protected MVCViewSpan _spnStateValue;
    protected MVCViewTableCell _trStateRowTdCell3;
    protected MVCViewTableRow _trTypeRow;
    protected MVCViewTableCell _trTypeRowTdCell1;
    protected MVCViewLabel _lblTypeLabel;
    protected MVCViewTableCell _trTypeRowTdCell2;
    protected MVCViewSpan _spnTypeValue;
    protected MVCViewTableCell _trTypeRowTdCell3;
    protected MVCViewTableRow _trSupplierAcknowledgeRow;
    protected MVCViewTableCell _trSupplierAcknowledgeRowTdCell1;
    protected MVCViewLabel _lblSupplierAcknowledgeLabel;
    protected MVCViewTableCell _trSupplierAcknowledgeRowTdCell2;
    protected MVCViewCheckBox _chkSupplierAcknowledgeValue;
    protected MVCViewTableCell _trSupplierAcknowledgeRowTdCell3;
    protected MVCViewTableRow _trStateDateRow;
    protected MVCViewTableCell _trStateDateRowTdCell1;
    protected MVCViewLabel _lblStateDateLabel;
    protected MVCViewTableCell _trStateDateRowTdCell2;
    protected MVCViewDateTimeBox _dtmbStateDateValue;
    protected MVCViewTableCell _trStateDateRowTdCell3;
    protected MVCViewTableRow _trPurposeRow;
    protected MVCViewTableCell _trPurposeRowTdCell1;
    protected MVCViewLabel _lblPurposeLabel;
    protected MVCViewTableCell _trPurposeRowTdCell2;
    protected MVCViewTextArea _txaModificationPurpose;
    protected MVCViewTableCell _trPurposeRowTdCell3;
    protected MVCViewFieldSet _fdsModificationFieldSet;
    protected MVCViewTable _fdsModificationFieldSetTblModificationFiles;
    protected MVCViewTableRow _fdsModificationFieldSetTblModificationFilesTrModificationFiles;
    protected MVCViewTableCell _fdsModificationFieldSetTblModificationFilesTrModificationFilesTdCell1;
    protected MVCViewSpan _spnModificationFilesTitle;
    protected MVCViewTableRow _fdsModificationFieldSetTblModificationFilesTrRowHeader;
    protected MVCViewTableCell _fdsModificationFieldSetTblModificationFilesTrRowHeaderTdCell1;
    protected MVCViewSpan _spnDocumentQ;
    protected MVCViewTableCell _fdsModificationFieldSetTblModificationFilesTrRowHeaderTdCell2;
    protected MVCViewSpan _spnDocumentNameGen;
    protected MVCViewTableCell _fdsModificationFieldSetTblModificationFilesTrRowHeaderTdCell3;
    protected MVCViewSpan _spnDocumentDetail;
    protected MVCViewTableRow _fdsModificationFieldSetTblModificationFilesTrModificationFilesRepeater;
    protected MVCViewTableCell _fdsModificationFieldSetTblModificationFilesTrModificationFilesRepeaterTdCell1;
    protected MVCViewRepeater _fdsModificationFieldSetTblModificationFilesTrModificationFilesRepeaterTdCell1RptAttachmentsRepeater;
    protected MVCViewFieldSet _fdsModificationDetailFieldset;
    protected MVCViewFieldSet _fdsBuyerModificationDetailFieldset;
    protected MVCViewSpan _spnContractChangeStateFor;
    protected MVCViewBreakline _brkContractChangeStateForBreak;
    protected MVCViewBreakline _brkContractChangeStateForBreak1;
    protected MVCViewTable _fdsBuyerModificationDetailFieldsetTblTableChanges;
    protected MVCViewRepeater _rptModificationDetail;
    protected MVCViewTable _fdsBuyerModificationDetailFieldsetTblAcknowledgedSupplierLogsTable;
    protected MVCViewTableRow _trAcknowledgedSupplierLogsRow;
    protected MVCViewTableCell _trAcknowledgedSupplierLogsRowTdCell1;
    protected MVCViewLabel _lblAcknowledgedSupplierLogLabel;
    protected MVCViewTableCell _trAcknowledgedSupplierLogsRowTdCell2;
    protected MVCViewRepeater _rptAcknowledgedSupplierLogs;
    protected MVCViewFieldSet _fdsSupplierModificationDetailFieldset;
    protected MVCViewTable _fdsSupplierModificationDetailFieldsetTblSupplierTableChanges;
    protected MVCViewRepeater _rptSupplierModificationDetail;
    protected MVCViewSpan _spnNoSupplierChanges;
    protected MVCViewTable _fdsSupplierModificationDetailFieldsetTblAcknowledgedBuyerLogsTable;
    protected MVCViewTableRow _trAcknowledgedBuyerSupplierLogsRow;
    protected MVCViewTableCell _trAcknowledgedBuyerSupplierLogsRowTdCell1;
    protected MVCViewLabel _lblAcknowledgedBuyerSupplierLogLabel;
    protected MVCViewTableCell _trAcknowledgedBuyerSupplierLogsRowTdCell2;
    protected MVCViewRepeater _rptAcknowledgedBuyerLogs;
    protected MVCViewDiv _divActionsDiv;
    protected MVCViewButton _btnCancelButton;
    /// <summary>
    /// Neither this field nor the download document id is read or written by any method other than
    /// the property below.
    /// </summary>
    private long? _viewId;
    private long? _downloadDocumentDocumentId;
    public override string ReleaseName {
      get {
        return "Community";
      }
    }
    
    public override string AreaName {
      get {
        return AREA_NAME;
      }
    }
    
    public override string ControllerName {
      get {
        return "ContractDetailModificationView";
      }
    }
    
    public override string ViewName {
      get {
        return "ContractDetailModificationView";
      }
    }
    
    /// <summary>
    /// This string is also the prefix of the sentence codes given to the elements, so the
    /// fieldset's code is this value followed by ".fdsGeneralInfoFieldset".
    /// </summary>
    public override string ScreenCode {
      get {
        return "Community.Tendering.ContractDetailModificationView";
      }
    }
    
    protected override string MasterPageName {
      get {
        return "Support";
      }
    }
    
    /// <summary>
    /// A plain wrapper over the backing field with no checks, so any value, including null, is
    /// stored exactly as given.
    /// </summary>
    public long? DownloadDocumentDocumentId {
      get {
        return _downloadDocumentDocumentId;
      }
      set {
        _downloadDocumentDocumentId = value;
      }
    }

    private List<string> availableScreenCodes;
    /// <summary>
    /// Creates the list only on the first call and then returns that same instance, so the result
    /// is never null, starts empty, and keeps whatever a caller adds to it for the life of this
    /// controller.
    /// </summary>
    public override List<string> BreadCrumbAvailabledScreenCodes() {
      if (availableScreenCodes == null) {
        availableScreenCodes = new List<string>();
      }
      return availableScreenCodes;
    }

    /// <summary>
    /// Returns a constant true, so no per-request condition is evaluated in this override.
    /// </summary>
    protected override bool DisableAccessValidation() {
      return true;
    }

    /// <summary>
    /// Creates the root form, then builds its four children in order (general info, modification,
    /// modification detail, actions), adding each as it is built, so that order is their order in
    /// the form's ChildElements; the form is published in ViewData only when this call creates it.
    /// </summary>
    public virtual void InitializeMainFormElement() {
      if (_frmMainForm == null) {
        // The null is cast to string to pick the string-parameter constructor, so the form gets no
        // sentence code, unlike the fieldset and label, which pass a screen-prefixed code.
        _frmMainForm = new MVCViewForm((string)null) {Controller = this, Id = "frmMainForm"};
        _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        this.InitializeGeneralInfoFieldsetElement();
        _frmMainForm.ChildElements.Add(_fdsGeneralInfoFieldset);
        this.InitializeModificationFieldSetElement();
        _frmMainForm.ChildElements.Add(_fdsModificationFieldSet);
        this.InitializeModificationDetailFieldsetElement();
        _frmMainForm.ChildElements.Add(_fdsModificationDetailFieldset);
        this.InitializeActionsDivElement();
        _frmMainForm.ChildElements.Add(_divActionsDiv);
        // This assignment sits inside the null check, so if _frmMainForm were already set by other
        // code before this call, nothing would be stored under the "frmMainForm" key.
        ViewData["frmMainForm"] = _frmMainForm;
      }
    }

    /// <summary>
    /// Needs _frmMainForm to be set first; if it is called directly before the form exists, the
    /// fieldset keeps a null ParentElement, because the null check stops it from being rebuilt
    /// later.
    /// </summary>
    public virtual void InitializeGeneralInfoFieldsetElement() {
      if (_fdsGeneralInfoFieldset == null) {
        // One wrapper instance is shared by HelpText, Title and Legend, so all three show the same
        // "General Info" text.
        var generalInfoCustomText = new StringValueWrapper("General Info");
        // The SentenceCode takes the constructor's code and adds ".ScreenElementHelpText", keeping
        // the help text's code apart from the fieldset's own code.
        _fdsGeneralInfoFieldset = new MVCViewFieldSet("Community.Tendering.ContractDetailModificationView.fdsGeneralInfoFieldset") {Controller = this, Id = "fdsGeneralInfoFieldset", ParentElement = _frmMainForm, HelpText = generalInfoCustomText, Title = generalInfoCustomText, Legend = generalInfoCustomText, SentenceCode = "Community.Tendering.ContractDetailModificationView.fdsGeneralInfoFieldset.ScreenElementHelpText"};
        _fdsGeneralInfoFieldset.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        this.InitializeMainTableElement();
        _fdsGeneralInfoFieldset.ChildElements.Add(_tblMainTable);
      }
    }

    /// <summary>
    /// Builds the general info table and its seven rows; the order of the Add calls is the order of
    /// the rows in ChildElements: unique identifier, contract identifier, state, type, supplier
    /// acknowledge, state date, purpose.
    /// </summary>
    public virtual void InitializeMainTableElement() {
      if (_tblMainTable == null) {
        // The "Form" CSS class is set only on this table; its cells carry their own "Label" and
        // "Field" classes.
        _tblMainTable = new MVCViewTable((string)null) {Controller = this, Id = "tblMainTable", CssClass = "Form", ParentElement = _fdsGeneralInfoFieldset};
        _tblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        this.InitializeUniqueIdentifierRowElement();
        _tblMainTable.ChildElements.Add(_trUniqueIdentifierRow);
        this.InitializeContractUniqueIdentifierRowElement();
        _tblMainTable.ChildElements.Add(_trContractUniqueIdentifierRow);
        this.InitializeStateRowElement();
        _tblMainTable.ChildElements.Add(_trStateRow);
        this.InitializeTypeRowElement();
        _tblMainTable.ChildElements.Add(_trTypeRow);
        this.InitializeSupplierAcknowledgeRowElement();
        _tblMainTable.ChildElements.Add(_trSupplierAcknowledgeRow);
        this.InitializeStateDateRowElement();
        _tblMainTable.ChildElements.Add(_trStateDateRow);
        this.InitializePurposeRowElement();
        _tblMainTable.ChildElements.Add(_trPurposeRow);
      }
    }

    /// <summary>
    /// Rows keep their cells in a Cells collection of type MVCViewTableCellCollection instead of
    /// ChildElements, so code that walks the tree must handle rows separately.
    /// </summary>
    public virtual void InitializeUniqueIdentifierRowElement() {
      if (_trUniqueIdentifierRow == null) {
        // ParentElement is read from _tblMainTable when the row is created, so the table must
        // already be assigned, as InitializeMainTableElement ensures by assigning it before
        // calling this.
        _trUniqueIdentifierRow = new MVCViewTableRow((string)null) {Controller = this, Id = "trUniqueIdentifierRow", ParentElement = _tblMainTable};
        _trUniqueIdentifierRow.Cells = new MVCViewTableCellCollection();
        this.InitializeUniqueIdentifierRowCell1Element();
        _trUniqueIdentifierRow.Cells.Add(_trUniqueIdentifierRowTdCell1);
        this.InitializeUniqueIdentifierRowCell2Element();
        _trUniqueIdentifierRow.Cells.Add(_trUniqueIdentifierRowTdCell2);
        this.InitializeUniqueIdentifierRowCell3Element();
        _trUniqueIdentifierRow.Cells.Add(_trUniqueIdentifierRowTdCell3);
      }
    }

    /// <summary>
    /// The first cell of each row has the "Label" class and holds only the row's label.
    /// </summary>
    public virtual void InitializeUniqueIdentifierRowCell1Element() {
      if (_trUniqueIdentifierRowTdCell1 == null) {
        _trUniqueIdentifierRowTdCell1 = new MVCViewTableCell((string)null) {Controller = this, Id = "trUniqueIdentifierRow_tdCell1", CssClass = "Label", ParentElement = _trUniqueIdentifierRow};
        _trUniqueIdentifierRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        this.InitializeUniqueIdentifierLabelElement();
        _trUniqueIdentifierRowTdCell1.ChildElements.Add(_lblUniqueIdentifierLabel);
      }
    }

    /// <summary>
    /// Builds the label for the first row; the same wrapper instance supplies HelpText, Title and
    /// Text.
    /// </summary>
    public virtual void InitializeUniqueIdentifierLabelElement() {
      if (_lblUniqueIdentifierLabel == null) {
        var modificationUniqueIdentifierLabelText = new StringValueWrapper("Modification Unique Identifier");
        _lblUniqueIdentifierLabel = new MVCViewLabel("Community.Tendering.ContractDetailModificationView.lblUniqueIdentifierLabel") {Controller = this, Id = "lblUniqueIdentifierLabel", ParentElement = _trUniqueIdentifierRowTdCell1, HelpText = modificationUniqueIdentifierLabelText, Title = modificationUniqueIdentifierLabelText, Text = modificationUniqueIdentifierLabelText};
        // Runs only when the label's Text is a format wrapper. Each format value becomes an object
        // with an empty key and that value, or an empty string when the value is missing, and the
        // list is serialized into the data-sentencevalues HTML attribute. For values "A" and a
        // missing one, the attribute holds [{key:"",value:"A"},{key:"",value:""}].
        if (_lblUniqueIdentifierLabel.Text is StringFormatValueWrapper) {
          List<object> attributeSentenceValues = new List<object>();
          // The is check just above guarantees that this as cast returns a non-null wrapper.
          var sentenceText = _lblUniqueIdentifierLabel.Text as StringFormatValueWrapper;
          foreach (var sentenceValue in sentenceText.Values) {
            attributeSentenceValues.Add(new {key = string.Empty, value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty});
          }
          _lblUniqueIdentifierLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(attributeSentenceValues);
        }
      }
    }

    /// <summary>
    /// The second cell has the "Field" class and holds the row's value editor, here the unique
    /// identifier text box built by its own initializer.
    /// </summary>
    public virtual void InitializeUniqueIdentifierRowCell2Element() {
      if (_trUniqueIdentifierRowTdCell2 == null) {
        _trUniqueIdentifierRowTdCell2 = new MVCViewTableCell((string)null) {Controller = this, Id = "trUniqueIdentifierRow_tdCell2", CssClass = "Field", ParentElement = _trUniqueIdentifierRow};
        _trUniqueIdentifierRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        this.InitializeUniqueIdentifierValueElement();
        _trUniqueIdentifierRowTdCell2.ChildElements.Add(_txtUniqueIdentifierValue);
      }
    }
  }
}
#endregion
