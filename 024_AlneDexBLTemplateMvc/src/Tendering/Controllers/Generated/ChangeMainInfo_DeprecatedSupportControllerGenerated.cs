/*
 * Builds a tree of view elements for a form that edits a dossier's main information, creating each
 * element only the first time it is asked for. Each Initialize method checks its own field and, if
 * the field is null, creates the element and sets its ParentElement from the field of the element
 * above it. It then calls the initializer of each child and adds the child to its collection in
 * display order. The shared state is the set of protected element fields. A parent's field is
 * assigned before its children are built, so children that are built from the top down get a
 * non-null parent. The finished root form is handed to the view through ViewData, and the
 * breadcrumb screen codes are cached in a list the same way.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Log;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Expressions.Filters;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Enumerations;
using Fenlalio.CommonLibrary.ReferenceData.MetaModels;
using Fenlalio.CommonLibrary.Services.Contracts.Enumerations;
using Fenlalio.CommonLibrary.Translator;

using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Converters;
using Fenlalio.CommonLibrary.MvcLib.Managers;
using Fenlalio.CommonLibrary.MvcLib.Validations;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Grid;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    #region class ChangeMainInfo_DeprecatedSupportControllerGenerated
    public abstract partial class ChangeMainInfo_DeprecatedSupportControllerGenerated : BusinessLineSupportControllerBase<OpportunityDossierWorkAreaModel>
    {
        #region Constants
        /// <summary>
        /// These constants are returned unchanged by the AreaName, ControllerName and ViewName
        /// overrides below, and VIEW_NAME is the virtual path of the .aspx view that renders the
        /// form.
        /// </summary>
        private const string AREA_NAME = "Tendering";
        private const string CONTROLLER_NAME = "ChangeMainInfo_DeprecatedSupport";
        private const string VIEW_NAME = "~/Areas/Tendering/Views/OpportunityDossierWorkArea/ChangeMainInfo_DeprecatedSupportView.aspx";
        #endregion Constants

        #region Attributes
        /// <summary>
        /// Each element field stays null until its Initialize method runs. That null check is what
        /// stops a second call from building a duplicate element or adding a child twice.
        /// </summary>
        protected MVCViewForm _frmSupportMainForm;
        protected MVCViewFieldSet _fdsMainInfoP2Gen;
        protected MVCViewTable _fdsMainInfoP2GenTblChangeMainInfo;
        protected MVCViewTableRow _fdsMainInfoP2GenTblChangeMainInfoTrRowUniqueIdentifier;
        protected MVCViewTableCell _fdsMainInfoP2GenTblChangeMainInfoTrRowUniqueIdentifierTdCell1;
        protected MVCViewLabel _lblDossierUniqueIdentifier1Gen;
        protected MVCViewTableCell _fdsMainInfoP2GenTblChangeMainInfoTrRowUniqueIdentifierTdCell2;
        protected MVCViewSpan _fdsMainInfoP2GenTblChangeMainInfoTrRowUniqueIdentifierTdCell2SpnUniqueIdentifier;
        protected MVCViewTableRow _fdsMainInfoP2GenTblChangeMainInfoTrRowReplyingAuthority;
        protected MVCViewTableCell _fdsMainInfoP2GenTblChangeMainInfoTrRowReplyingAuthorityTdCell1;
        protected MVCViewLabel _lblReplyingAuthority1Gen;
        protected MVCViewTableCell _fdsMainInfoP2GenTblChangeMainInfoTrRowReplyingAuthorityTdCell2;
        protected MVCViewLookup _lkpReplyingAuthoritySelect;
        protected MVCViewHidden _hdnReplyingAuthoritySelectHidden;
        protected MVCViewTextBox _txtReplyingAuthoritySelectText;
        protected MVCViewButton _btnReplyingAuthoritySelectButton;
        protected MVCViewSpan _lkpReplyingAuthoritySelectAcplAutoCompleteReplyingAuthoritySelectSpnitem;
        protected MVCViewTableRow _fdsMainInfoP2GenTblChangeMainInfoTrRowDossierReference;
        protected MVCViewTableCell _fdsMainInfoP2GenTblChangeMainInfoTrRowDossierReferenceTdCell1;
        protected MVCViewLabel _lblDossierReference1Gen;
        protected MVCViewTableCell _fdsMainInfoP2GenTblChangeMainInfoTrRowDossierReferenceTdCell2;
        protected MVCViewTextBox _txtReferenceGen;
        protected MVCViewTableRow _fdsMainInfoP2GenTblChangeMainInfoTrRowDossierTitle;
        protected MVCViewTableCell _fdsMainInfoP2GenTblChangeMainInfoTrRowDossierTitleTdCell1;
        protected MVCViewLabel _lblDossierTitle1Gen;
        protected MVCViewTableCell _fdsMainInfoP2GenTblChangeMainInfoTrRowDossierTitleTdCell2;
        protected MVCViewTextBox _txtDossierTitle2Gen;
        protected MVCViewTableRow _fdsMainInfoP2GenTblChangeMainInfoTrRowDossierDescription;
        protected MVCViewTableCell _fdsMainInfoP2GenTblChangeMainInfoTrRowDossierDescriptionTdCell1;
        protected MVCViewLabel _lblDossierDescriptionGen;
        protected MVCViewTableCell _fdsMainInfoP2GenTblChangeMainInfoTrRowDossierDescriptionTdCell2;
        protected MVCViewTextBox _txtDossierDescription1Gen;
        protected MVCViewTableRow _trCodeExplanationRow;
        protected MVCViewTableCell _trCodeExplanationRowTdCodeExplanationCell1;
        protected MVCViewTableCell _trCodeExplanationRowTdCodeExplanationCell2;
        protected MVCViewDiv _divInformationDiv;
        protected MVCViewTable _divInformationDivTblTableInformation;
        protected MVCViewTableRow _divInformationDivTblTableInformationTrInformationRow1;
        protected MVCViewTableCell _divInformationDivTblTableInformationTrInformationRow1TdInformationCell1;
        protected MVCViewImage _imgMessageImageP2Gen;
        protected MVCViewTableCell _divInformationDivTblTableInformationTrInformationRow1TdInformationCell2;
        protected MVCViewSpan _spnChangingReplyingAuthorityWillMGen;
        protected MVCViewBreakline _fdsMainInfoP2GenBrkbreak1;
        protected MVCViewDiv _fdsMainInfoP2GenDivDivLink;
        protected MVCViewLink _lnkDiffReplyingAuthorityP3Gen;
        protected MVCViewDiv _frmSupportMainFormDivButtons;
        protected MVCViewButton _btnUpdateGen;
        protected MVCViewButton _btnCloseGen;
        /// <summary>
        /// These backing fields are exposed only through the public properties below. They start
        /// null and nothing in this class assigns them.
        /// </summary>
        private string _getAvailableCompaniesCompanyName;
        private string _onReplyingAuthorityChangedPopupModelKey;
        private string _onCreateOpportunityDossierReplyingAuthorityChangedPopupModelKey;

        /// <summary>
        /// Cache for BreadCrumbAvailabledScreenCodes, filled on the first call and reused after
        /// that.
        /// </summary>
        private List<string> availableScreenCodes;
        #endregion Attributes

        #region Properties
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

        /// <summary>
        /// The same string prefixes the element keys and sentence codes passed to the view elements
        /// below, for example "BusinessLine.Tendering.ChangeMainInfo_Deprecated.fdsMainInfoP2Gen".
        /// </summary>
        public override string ScreenCode
        {
            get { return "BusinessLine.Tendering.ChangeMainInfo_Deprecated"; }
        }

        public string GetAvailableCompaniesCompanyName
        {
            get { return _getAvailableCompaniesCompanyName; }
            set { _getAvailableCompaniesCompanyName = value; }
        }

        public string OnReplyingAuthorityChangedPopupModelKey
        {
            get { return _onReplyingAuthorityChangedPopupModelKey; }
            set { _onReplyingAuthorityChangedPopupModelKey = value; }
        }

        public string OnCreateOpportunityDossierReplyingAuthorityChangedPopupModelKey
        {
            get { return _onCreateOpportunityDossierReplyingAuthorityChangedPopupModelKey; }
            set { _onCreateOpportunityDossierReplyingAuthorityChangedPopupModelKey = value; }
        }
        #endregion Properties

        #region Methods
        #region BreadCrumb definition

        /// <summary>
        /// Returns the same list instance on every call. A caller that adds or removes entries
        /// therefore changes what later calls return, because the list is only built while the
        /// cache field is null.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
                // Three screen codes, added in this order and not checked for duplicates.
                availableScreenCodes.Add("BusinessLine.Tendering.OpportunityDossierWorkspace");
                availableScreenCodes.Add("Marketplace.Common.WorkArea");
                availableScreenCodes.Add("BusinessLine.Tendering.OpportunityDossierWorkArea");
            }
            return availableScreenCodes;
        }
        #endregion BreadCrumb definition

        /// <summary>
        /// Root of the tree and the entry point that builds the whole form. The fieldset is added
        /// before the buttons div, and that order is the order of the form's children. Calling the
        /// method again does nothing, so ViewData is written only on the first build.
        /// </summary>
        public virtual void InitializeSupportMainFormElement()
        {
            if (_frmSupportMainForm == null)
            {
                // The form field is assigned before any child initializer runs, so the fieldset
                // built next gets this form as its ParentElement.
                _frmSupportMainForm = new MVCViewForm() { Controller = this, Id = "frmSupportMainForm" };
                _frmSupportMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainInfoP2GenElement();
                _frmSupportMainForm.ChildElements.Add(_fdsMainInfoP2Gen);
                InitializeSupportMainFormButtonsElement();
                _frmSupportMainForm.ChildElements.Add(_frmSupportMainFormDivButtons);
                // The view looks the form up under the key that matches its Id. Without this line
                // the view would not receive the tree.
                ViewData["frmSupportMainForm"] = _frmSupportMainForm;
            }
        }

        /// <summary>
        /// Builds the fieldset and its three children in order: the table of fields, a line break
        /// and the div holding the link. If this runs before InitializeSupportMainFormElement has
        /// assigned the form field, the fieldset's ParentElement is null.
        /// </summary>
        public virtual void InitializeMainInfoP2GenElement()
        {
            if (_fdsMainInfoP2Gen == null)
            {
                // One wrapper holding the literal "Main Info" is passed as the help text, title
                // and legend.
                StringValueWrapper helpTextMainInfoP2Gen = new StringValueWrapper(@"Main Info");

                // The SentenceCode is the element key with ".ScreenElementHelpText" appended.
                _fdsMainInfoP2Gen = new MVCViewFieldSet(@"BusinessLine.Tendering.ChangeMainInfo_Deprecated.fdsMainInfoP2Gen") { Controller = this, Id = "fdsMainInfoP2Gen", CssClass = "FormContainer", ParentElement = _frmSupportMainForm, HelpText = helpTextMainInfoP2Gen, Title = helpTextMainInfoP2Gen, Legend = helpTextMainInfoP2Gen, SentenceCode = "BusinessLine.Tendering.ChangeMainInfo_Deprecated.fdsMainInfoP2Gen.ScreenElementHelpText" };
                _fdsMainInfoP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainInfoP2GenChangeMainInfoElement();
                _fdsMainInfoP2Gen.ChildElements.Add(_fdsMainInfoP2GenTblChangeMainInfo);
                InitializeMainInfoP2Genbreak1Element();
                _fdsMainInfoP2Gen.ChildElements.Add(_fdsMainInfoP2GenBrkbreak1);
                InitializeMainInfoP2GenDivLinkElement();
                _fdsMainInfoP2Gen.ChildElements.Add(_fdsMainInfoP2GenDivDivLink);
            }
        }

        /// <summary>
        /// Builds the table and adds six rows in display order: unique identifier, replying
        /// authority, dossier reference, title, description and the code explanation row. The table
        /// Id is the fieldset Id followed by "_tblChangeMainInfo", and the ids of deeper elements
        /// extend it the same way.
        /// </summary>
        public virtual void InitializeMainInfoP2GenChangeMainInfoElement()
        {
            if (_fdsMainInfoP2GenTblChangeMainInfo == null)
            {
                _fdsMainInfoP2GenTblChangeMainInfo = new MVCViewTable() { Controller = this, Id = "fdsMainInfoP2Gen_tblChangeMainInfo", ParentElement = _fdsMainInfoP2Gen };
                _fdsMainInfoP2GenTblChangeMainInfo.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each row initializer runs just before its row is added, so the table field is
                // already set and each row can use it as its parent.
                InitializeMainInfoP2GenChangeMainInfoRowUniqueIdentifierElement();
                _fdsMainInfoP2GenTblChangeMainInfo.ChildElements.Add(_fdsMainInfoP2GenTblChangeMainInfoTrRowUniqueIdentifier);
                InitializeMainInfoP2GenChangeMainInfoRowReplyingAuthorityElement();
                _fdsMainInfoP2GenTblChangeMainInfo.ChildElements.Add(_fdsMainInfoP2GenTblChangeMainInfoTrRowReplyingAuthority);
                InitializeMainInfoP2GenChangeMainInfoRowDossierReferenceElement();
                _fdsMainInfoP2GenTblChangeMainInfo.ChildElements.Add(_fdsMainInfoP2GenTblChangeMainInfoTrRowDossierReference);
                InitializeMainInfoP2GenChangeMainInfoRowDossierTitleElement();
                _fdsMainInfoP2GenTblChangeMainInfo.ChildElements.Add(_fdsMainInfoP2GenTblChangeMainInfoTrRowDossierTitle);
                InitializeMainInfoP2GenChangeMainInfoRowDossierDescriptionElement();
                _fdsMainInfoP2GenTblChangeMainInfo.ChildElements.Add(_fdsMainInfoP2GenTblChangeMainInfoTrRowDossierDescription);
                InitializeCodeExplanationRowElement();
                _fdsMainInfoP2GenTblChangeMainInfo.ChildElements.Add(_trCodeExplanationRow);
            }
        }

        /// <summary>
        /// Rows keep their cells in a Cells collection of type MVCViewTableCellCollection rather
        /// than in ChildElements. This row gets two cells, the label cell first and then the value
        /// cell.
        /// </summary>
        public virtual void InitializeMainInfoP2GenChangeMainInfoRowUniqueIdentifierElement()
        {
            if (_fdsMainInfoP2GenTblChangeMainInfoTrRowUniqueIdentifier == null)
            {
                _fdsMainInfoP2GenTblChangeMainInfoTrRowUniqueIdentifier = new MVCViewTableRow() { Controller = this, Id = "fdsMainInfoP2Gen_tblChangeMainInfo_trRowUniqueIdentifier", ParentElement = _fdsMainInfoP2GenTblChangeMainInfo };
                // The Cells collection must exist before the cell initializers run, because each
                // cell is added to it straight after it is built.
                _fdsMainInfoP2GenTblChangeMainInfoTrRowUniqueIdentifier.Cells = new MVCViewTableCellCollection();
                InitializeMainInfoP2GenChangeMainInfoRowUniqueIdentifierCell1Element();
                _fdsMainInfoP2GenTblChangeMainInfoTrRowUniqueIdentifier.Cells.Add(_fdsMainInfoP2GenTblChangeMainInfoTrRowUniqueIdentifierTdCell1);
                InitializeMainInfoP2GenChangeMainInfoRowUniqueIdentifierCell2Element();
                _fdsMainInfoP2GenTblChangeMainInfoTrRowUniqueIdentifier.Cells.Add(_fdsMainInfoP2GenTblChangeMainInfoTrRowUniqueIdentifierTdCell2);
            }
        }

        /// <summary>
        /// The first cell of the unique identifier row carries the "Label" CSS class and holds only
        /// the label built by InitializeDossierUniqueIdentifier1GenElement.
        /// </summary>
        public virtual void InitializeMainInfoP2GenChangeMainInfoRowUniqueIdentifierCell1Element()
        {
            if (_fdsMainInfoP2GenTblChangeMainInfoTrRowUniqueIdentifierTdCell1 == null)
            {
                // The cell Id is the row Id followed by "_tdCell1", giving
                // "fdsMainInfoP2Gen_tblChangeMainInfo_trRowUniqueIdentifier_tdCell1".
                _fdsMainInfoP2GenTblChangeMainInfoTrRowUniqueIdentifierTdCell1 = new MVCViewTableCell() { Controller = this, Id = "fdsMainInfoP2Gen_tblChangeMainInfo_trRowUniqueIdentifier_tdCell1", CssClass = "Label", ParentElement = _fdsMainInfoP2GenTblChangeMainInfoTrRowUniqueIdentifier };
                _fdsMainInfoP2GenTblChangeMainInfoTrRowUniqueIdentifierTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeDossierUniqueIdentifier1GenElement();
                _fdsMainInfoP2GenTblChangeMainInfoTrRowUniqueIdentifierTdCell1.ChildElements.Add(_lblDossierUniqueIdentifier1Gen);
            }
        }

        /// <summary>
        /// Creates the label whose text is the literal "Dossier Unique Identifier", and uses the
        /// same wrapper as its help text and title. Its parent is the first cell of the unique
        /// identifier row, so that cell's field must already be set.
        /// </summary>
        public virtual void InitializeDossierUniqueIdentifier1GenElement()
        {
            if (_lblDossierUniqueIdentifier1Gen == null)
            {
                StringValueWrapper helpTextDossierUniqueIdentifier1Gen = new StringValueWrapper(@"Dossier Unique Identifier");

                _lblDossierUniqueIdentifier1Gen = new MVCViewLabel(@"BusinessLine.Tendering.ChangeMainInfo_Deprecated.lblDossierUniqueIdentifier1Gen") { Controller = this, Id = "lblDossierUniqueIdentifier1Gen", ParentElement = _fdsMainInfoP2GenTblChangeMainInfoTrRowUniqueIdentifierTdCell1, HelpText = helpTextDossierUniqueIdentifier1Gen, Title = helpTextDossierUniqueIdentifier1Gen, Text = helpTextDossierUniqueIdentifier1Gen };
                // The sentence values are attached only when the label's Text is a
                // StringFormatValueWrapper. In that case each format value is exported so the page
                // can see the values that fill the sentence.
                if (this._lblDossierUniqueIdentifier1Gen.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceList = new List<object>();
                    StringFormatValueWrapper strFormat = this._lblDossierUniqueIdentifier1Gen.Text as StringFormatValueWrapper;
                    // Each entry keeps the position of its format value. The id is always empty,
                    // and a value that has no content becomes an empty string, so entries are
                    // never skipped.
                    foreach (var item in strFormat.Values)
                    {
                        // Example: format values "A" and one without a value give two entries.
                        // Both have an empty id; the first has the value "A" and the second an
                        // empty value.
                        sentenceList.Add(new { id = string.Empty, value = item.HasValue ? item.Value : string.Empty });
                    }
                    // JsonHelper.SerializeToHtmlAttribute serializes the list so it can be placed
                    // in the label's "data-sentencevalues" HTML attribute. Setting the attribute
                    // again replaces any value already stored under that key.
                    _lblDossierUniqueIdentifier1Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceList);
                }
            }
        }
        #endregion Methods
    }
    #endregion class ChangeMainInfo_DeprecatedSupportControllerGenerated
}
