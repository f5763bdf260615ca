/*
 * Base controller for a screen that lists the administrative documents that can replace a given
 * document within a reply envelope. The screen is a form holding a fieldset, which holds a two-row
 * table: the first row has an explanatory label and the second has a read-only grid bound to
 * Model.RelatedDocuments. The GET View action checks credits and runs the before-action and
 * after-action meta actions, then InitializeElements builds the element tree through a chain of
 * null-guarded Initialize methods, each creating its element, building its children and adding
 * them. Grid rows come from a delegate that builds one span per header column for each related
 * document. Model must be set before the tree is built, because several builders read it directly.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using Fenlalio.CommonLibrary.Common.Utils;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Elements = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Helpers;
    using System.Collections.Generic;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    
    
    /// <summary>
    /// Abstract controller typed to ReplyEnvelopeModel; nearly every builder and action step is
    /// virtual, so a subclass changes the screen by overriding single methods rather than replacing
    /// the whole tree.
    /// </summary>
    public abstract class ReplyShowRelatedDocumentsSupportControllerGenerated : BusinessLineSupportControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyEnvelopeModel>
    {
        
        private const System.String AREA_NAME = "Tendering";
        
        private const System.String CONTROLLER_NAME = "ReplyShowRelatedDocumentsSupport";
        
        /// <summary>
        /// The view lives in the ReplyEnvelope views folder, not in a folder named after this
        /// controller, so it is addressed by its full virtual path.
        /// </summary>
        private const System.String VIEW_NAME = "~/Areas/Tendering/Views/ReplyEnvelope/ReplyShowRelatedDocumentsSupportView.aspx";
        
        /// <summary>
        /// Root of the element tree; it is null until InitializeMainFormElement runs, and it is
        /// published to the view through ViewData.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        
        protected MVCViewFieldSet _fdsReplyShowRelatedDocuments;
        
        /// <summary>
        /// The element fields are created lazily by their Initialize methods and hold the built
        /// tree between calls, so repeated initialization in one request reuses the same objects.
        /// </summary>
        protected MVCViewTable _fdsReplyShowRelatedDocumentsTblReplyTableNewDoc;
        
        protected MVCViewTableRow _fdsReplyShowRelatedDocumentsTblReplyTableNewDocTrReplyRow1;
        
        protected MVCViewTableCell _fdsReplyShowRelatedDocumentsTblReplyTableNewDocTrReplyRow1TdReplyCell1;
        
        protected MVCViewLabel _lblThisAdministativeDocumentCanBeGen;
        
        protected MVCViewTableRow _fdsReplyShowRelatedDocumentsTblReplyTableNewDocTrRow2;
        
        protected MVCViewTableCell _fdsReplyShowRelatedDocumentsTblReplyTableNewDocTrRow2TdCell2;
        
        /// <summary>
        /// Grid whose rows are generated per related document; its column layout is fixed by the
        /// header columns added in InitializeGridRelatedDocumentsP2GenElement.
        /// </summary>
        protected MVCViewGrid _grdGridRelatedDocumentsP2Gen;
        
        /// <summary>
        /// Holds the id passed to the View action; it stays null when the request carries no id.
        /// </summary>
        private System.Nullable<System.Int64> _viewId;
        
        /// <summary>
        /// Breadcrumb cache, built on the first call to BreadCrumbAvailabledScreenCodes and reused
        /// afterwards.
        /// </summary>
        private List<System.String> availableScreenCodes;
        
        public override System.String ReleaseName
        {
            get
            {
                return "BusinessLine";
            }
        }
        
        public override System.String AreaName
        {
            get
            {
                return AREA_NAME;
            }
        }
        
        public override System.String ControllerName
        {
            get
            {
                return CONTROLLER_NAME;
            }
        }
        
        public override System.String ViewName
        {
            get
            {
                return VIEW_NAME;
            }
        }
        
        /// <summary>
        /// Screen code for this screen; View also uses it as the prefix of the credit key, giving
        /// "BusinessLine.Tendering.ReplyShowRelatedDocuments.ReplyShowRelatedDocumentsSupport.View".
        /// </summary>
        public override System.String ScreenCode
        {
            get
            {
                return "BusinessLine.Tendering.ReplyShowRelatedDocuments";
            }
        }
        
        /// <summary>
        /// Exposes the id stored by the View action; setting it does not reload the model or
        /// rebuild any element.
        /// </summary>
        public System.Nullable<System.Int64> ViewId
        {
            get
            {
                return _viewId;
            }
            set
            {
                _viewId = value;
            }
        }
        
        /// <summary>
        /// Lists the screen codes this screen allows in its breadcrumb, here only the reply
        /// envelope screen. The list is built once and the same instance is returned on every later
        /// call, so a caller that adds to it changes what all later calls see.
        /// </summary>
        public override List<System.String> BreadCrumbAvailabledScreenCodes()
        {
            if ((this.availableScreenCodes == null))
            {
                this.availableScreenCodes = new List<System.String>();
                this.availableScreenCodes.Add("BusinessLine.Tendering.ReplyEnvelope");
            }
            return this.availableScreenCodes;
        }
        
        /// <summary>
        /// Builds the form, builds the fieldset beneath it, and publishes the form to the view
        /// under the key "frmMainForm". When the form already exists, nothing runs, so the ViewData
        /// entry is only written on the first build after the field is cleared.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if ((this._frmMainForm == null))
            {
                // The form must be created before InitializeReplyShowRelatedDocumentsElement runs,
                // because the fieldset takes _frmMainForm as its ParentElement; built the other
                // way round, that parent would be null.
                this._frmMainForm = new MVCViewForm() {
                        Controller = this,
                        Id = "frmMainForm"};
                // The child collection is created here and is not taken from the element, so the
                // Add below always has a collection to write to.
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeReplyShowRelatedDocumentsElement();
                _frmMainForm.ChildElements.Add(this._fdsReplyShowRelatedDocuments);
                // The view reads the tree from this ViewData key, so the key must stay in step
                // with the markup.
                this.ViewData["frmMainForm"] = this._frmMainForm;
            }
        }
        
        /// <summary>
        /// Builds the "Related Documents" fieldset and then its single table child; like every
        /// builder here it does nothing when its field is already set.
        /// </summary>
        public virtual void InitializeReplyShowRelatedDocumentsElement()
        {
            if ((this._fdsReplyShowRelatedDocuments == null))
            {
                // One wrapper instance is shared by HelpText, Title and Legend, so all three
                // always show the same text.
                StringValueWrapper fdsReplyShowRelatedDocumentsHelpText = new StringValueWrapper("Related Documents");
                this._fdsReplyShowRelatedDocuments = new MVCViewFieldSet("BusinessLine.Tendering.ReplyShowRelatedDocuments.fdsReplyShowRelatedDocuments") {
                        Controller = this,
                        Id = "fdsReplyShowRelatedDocuments",
                        ParentElement = this._frmMainForm,
                        HelpText = fdsReplyShowRelatedDocumentsHelpText,
                        Title = fdsReplyShowRelatedDocumentsHelpText,
                        Legend = fdsReplyShowRelatedDocumentsHelpText,
                        SentenceCode = "BusinessLine.Tendering.ReplyShowRelatedDocuments.fdsReplyShowRelatedDocuments.ScreenElement" +
                            "HelpText"};
                _fdsReplyShowRelatedDocuments.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The table is built after the fieldset field is assigned, because the table's
                // ParentElement reads _fdsReplyShowRelatedDocuments.
                InitializeReplyShowRelatedDocumentsReplyTableNewDocElement();
                _fdsReplyShowRelatedDocuments.ChildElements.Add(this._fdsReplyShowRelatedDocumentsTblReplyTableNewDoc);
            }
        }
        
        /// <summary>
        /// Builds the full-width table and then adds its two rows in order: the label row first,
        /// then the grid row. The order of the Add calls is the order in which the rows appear.
        /// </summary>
        public virtual void InitializeReplyShowRelatedDocumentsReplyTableNewDocElement()
        {
            if ((this._fdsReplyShowRelatedDocumentsTblReplyTableNewDoc == null))
            {
                // Width is set to 100% of the containing fieldset through the WebForms Unit type.
                this._fdsReplyShowRelatedDocumentsTblReplyTableNewDoc = new MVCViewTable() {
                        Controller = this,
                        Id = "fdsReplyShowRelatedDocuments_tblReplyTableNewDoc",
                        Width = new System.Web.UI.WebControls.Unit("100%"),
                        ParentElement = this._fdsReplyShowRelatedDocuments};
                _fdsReplyShowRelatedDocumentsTblReplyTableNewDoc.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each row builder is called just before its row is added, so the field it fills
                // is never null at the Add.
                InitializeReplyShowRelatedDocumentsReplyTableNewDocReplyRow1Element();
                _fdsReplyShowRelatedDocumentsTblReplyTableNewDoc.ChildElements.Add(this._fdsReplyShowRelatedDocumentsTblReplyTableNewDocTrReplyRow1);
                InitializeReplyShowRelatedDocumentsReplyTableNewDocRow2Element();
                _fdsReplyShowRelatedDocumentsTblReplyTableNewDoc.ChildElements.Add(this._fdsReplyShowRelatedDocumentsTblReplyTableNewDocTrRow2);
            }
        }
        
        /// <summary>
        /// Builds the first table row, which holds only the label cell; rows keep their cells in a
        /// Cells collection rather than in ChildElements.
        /// </summary>
        public virtual void InitializeReplyShowRelatedDocumentsReplyTableNewDocReplyRow1Element()
        {
            if ((this._fdsReplyShowRelatedDocumentsTblReplyTableNewDocTrReplyRow1 == null))
            {
                this._fdsReplyShowRelatedDocumentsTblReplyTableNewDocTrReplyRow1 = new MVCViewTableRow() {
                        Controller = this,
                        Id = "fdsReplyShowRelatedDocuments_tblReplyTableNewDoc_trReplyRow1",
                        ParentElement = this._fdsReplyShowRelatedDocumentsTblReplyTableNewDoc};
                _fdsReplyShowRelatedDocumentsTblReplyTableNewDocTrReplyRow1.Cells = new Elements.MVCViewTableCellCollection();
                InitializeReplyShowRelatedDocumentsReplyTableNewDocReplyRow1ReplyCell1Element();
                _fdsReplyShowRelatedDocumentsTblReplyTableNewDocTrReplyRow1.Cells.Add(this._fdsReplyShowRelatedDocumentsTblReplyTableNewDocTrReplyRow1TdReplyCell1);
            }
        }
        
        /// <summary>
        /// Builds the label cell with CSS class "Label" and places the explanatory label inside it.
        /// </summary>
        public virtual void InitializeReplyShowRelatedDocumentsReplyTableNewDocReplyRow1ReplyCell1Element()
        {
            if ((this._fdsReplyShowRelatedDocumentsTblReplyTableNewDocTrReplyRow1TdReplyCell1 == null))
            {
                this._fdsReplyShowRelatedDocumentsTblReplyTableNewDocTrReplyRow1TdReplyCell1 = new MVCViewTableCell() {
                        Controller = this,
                        Id = "fdsReplyShowRelatedDocuments_tblReplyTableNewDoc_trReplyRow1_tdReplyCell1",
                        CssClass = "Label",
                        ParentElement = this._fdsReplyShowRelatedDocumentsTblReplyTableNewDocTrReplyRow1};
                _fdsReplyShowRelatedDocumentsTblReplyTableNewDocTrReplyRow1TdReplyCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The label is built after this cell is assigned, since the label names the cell
                // as its ParentElement.
                InitializeThisAdministativeDocumentCanBeGenElement();
                _fdsReplyShowRelatedDocumentsTblReplyTableNewDocTrReplyRow1TdReplyCell1.ChildElements.Add(this._lblThisAdministativeDocumentCanBeGen);
            }
        }
        
        /// <summary>
        /// Builds the label that introduces the grid; its HelpText, Title and Text all share one
        /// wrapper built from the literal sentence.
        /// </summary>
        public virtual void InitializeThisAdministativeDocumentCanBeGenElement()
        {
            if ((this._lblThisAdministativeDocumentCanBeGen == null))
            {
                StringValueWrapper thisAdministativeDocumentCanBeGenHelpText = new StringValueWrapper("This administative document can be replaced by the following administrative documents:");
                this._lblThisAdministativeDocumentCanBeGen = new MVCViewLabel("BusinessLine.Tendering.ReplyShowRelatedDocuments.lblThisAdministativeDocumentCanBe" +
                        "Gen") {
                        Controller = this,
                        Id = "lblThisAdministativeDocumentCanBeGen",
                        ParentElement = this._fdsReplyShowRelatedDocumentsTblReplyTableNewDocTrReplyRow1TdReplyCell1,
                        HelpText = thisAdministativeDocumentCanBeGenHelpText,
                        Title = thisAdministativeDocumentCanBeGenHelpText,
                        Text = thisAdministativeDocumentCanBeGenHelpText};
                // This branch runs only when the label's Text is a StringFormatValueWrapper; it
                // then writes the wrapper's format values to a data-sentencevalues attribute as
                // JSON.
                if ((this._lblThisAdministativeDocumentCanBeGen.Text is StringFormatValueWrapper))
                {
                    List<System.Object> textFormatSentenceValues = new List<System.Object>();
                    StringFormatValueWrapper lblThisAdministativeDocumentCanBeGenTempFormatWrapper = (this._lblThisAdministativeDocumentCanBeGen.Text as StringFormatValueWrapper);
                    // Each format value becomes an object with an empty format and its value, or
                    // an empty string when it has none; for example values "A" and one with no
                    // value give [{format:"",value:"A"},{format:"",value:""}].
                    foreach (IValueWrapper<System.String> tempFormatItem in lblThisAdministativeDocumentCanBeGenTempFormatWrapper.Values)
                    {
                        textFormatSentenceValues.Add(new {
                                    format = string.Empty,
                                    value = (tempFormatItem.HasValue ? tempFormatItem.Value : string.Empty)});
                    }
                    // JsonHelper.SerializeToHtmlAttribute produces text meant to sit inside an
                    // HTML attribute, which is where the list is stored.
                    this._lblThisAdministativeDocumentCanBeGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(textFormatSentenceValues);
                }
            }
        }
        
        /// <summary>
        /// Builds the second table row, which holds the single cell that contains the grid.
        /// </summary>
        public virtual void InitializeReplyShowRelatedDocumentsReplyTableNewDocRow2Element()
        {
            if ((this._fdsReplyShowRelatedDocumentsTblReplyTableNewDocTrRow2 == null))
            {
                this._fdsReplyShowRelatedDocumentsTblReplyTableNewDocTrRow2 = new MVCViewTableRow() {
                        Controller = this,
                        Id = "fdsReplyShowRelatedDocuments_tblReplyTableNewDoc_trRow2",
                        ParentElement = this._fdsReplyShowRelatedDocumentsTblReplyTableNewDoc};
                _fdsReplyShowRelatedDocumentsTblReplyTableNewDocTrRow2.Cells = new Elements.MVCViewTableCellCollection();
                InitializeReplyShowRelatedDocumentsReplyTableNewDocRow2Cell2Element();
                _fdsReplyShowRelatedDocumentsTblReplyTableNewDocTrRow2.Cells.Add(this._fdsReplyShowRelatedDocumentsTblReplyTableNewDocTrRow2TdCell2);
            }
        }
        
        /// <summary>
        /// Builds the grid cell with CSS class "Field" and then the grid inside it.
        /// </summary>
        public virtual void InitializeReplyShowRelatedDocumentsReplyTableNewDocRow2Cell2Element()
        {
            if ((this._fdsReplyShowRelatedDocumentsTblReplyTableNewDocTrRow2TdCell2 == null))
            {
                this._fdsReplyShowRelatedDocumentsTblReplyTableNewDocTrRow2TdCell2 = new MVCViewTableCell() {
                        Controller = this,
                        Id = "fdsReplyShowRelatedDocuments_tblReplyTableNewDoc_trRow2_tdCell2",
                        CssClass = "Field",
                        ParentElement = this._fdsReplyShowRelatedDocumentsTblReplyTableNewDocTrRow2};
                _fdsReplyShowRelatedDocumentsTblReplyTableNewDocTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeGridRelatedDocumentsP2GenElement();
                _fdsReplyShowRelatedDocumentsTblReplyTableNewDocTrRow2TdCell2.ChildElements.Add(this._grdGridRelatedDocumentsP2Gen);
            }
        }
        
        /// <summary>
        /// Builds the related-documents grid. It adds five header columns, installs a row creator
        /// that builds one row per related document, and tags the model collection with a node
        /// identifier named after the grid. Sorting is off on every header, and rows cannot be
        /// selected.
        /// </summary>
        public virtual void InitializeGridRelatedDocumentsP2GenElement()
        {
            if ((this._grdGridRelatedDocumentsP2Gen == null))
            {
                StringValueWrapper gridRelatedDocumentsP2GenHelpText = new StringValueWrapper("");
                // ValueNode is a lambda, so the grid reads Model.RelatedDocuments when it
                // evaluates the lambda, not when it is built.
                this._grdGridRelatedDocumentsP2Gen = new MVCViewGrid("BusinessLine.Tendering.ReplyShowRelatedDocuments.grdGridRelatedDocumentsP2Gen") {
                        Controller = this,
                        Id = "grdGridRelatedDocumentsP2Gen",
                        ValueNode = (() => 
                        {
                            return this.Model.RelatedDocuments;
                        }),
                        ParentElement = this._fdsReplyShowRelatedDocumentsTblReplyTableNewDocTrRow2TdCell2,
                        HelpText = gridRelatedDocumentsP2GenHelpText,
                        Title = gridRelatedDocumentsP2GenHelpText,
                        TableCssClass = "FenlalioGrid",
                        IsSelectable = false};
                // Each header Id, such as "grdGridRelatedDocumentsP2Gen_thRelatedDocumentName", is
                // repeated exactly as the HeaderId of the matching cell in the row creator below;
                // that string is what ties a cell to its header.
                MVCViewGridHeaderColumn relatedDocumentNameP2GenHeader = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ReplyShowRelatedDocuments.tdRelatedDocumentNameP2Gen@") {
                        Id = "grdGridRelatedDocumentsP2Gen_thRelatedDocumentName",
                        Text = new StringValueWrapper("Document Name"),
                        DisplayOrderBy = false};
                this._grdGridRelatedDocumentsP2Gen.HeaderColumns.Add(relatedDocumentNameP2GenHeader);
                MVCViewGridHeaderColumn relatedDocumentFamilyHeader = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ReplyShowRelatedDocuments.tdRelatedDocumentFamilyP2Gen@") {
                        Id = "grdGridRelatedDocumentsP2Gen_thRelatedDocumentFamily",
                        Text = new StringValueWrapper("Family"),
                        DisplayOrderBy = false};
                this._grdGridRelatedDocumentsP2Gen.HeaderColumns.Add(relatedDocumentFamilyHeader);
                // The third column is headed "Dossier", though its ids say Country; its cells show
                // DossierTemplateName.
                MVCViewGridHeaderColumn relatedDocumentCountryHeader = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ReplyShowRelatedDocuments.tdRelatedDocumentCountryP2Gen@") {
                        Id = "grdGridRelatedDocumentsP2Gen_thRelatedDocumentCountry",
                        Text = new StringValueWrapper("Dossier"),
                        DisplayOrderBy = false};
                this._grdGridRelatedDocumentsP2Gen.HeaderColumns.Add(relatedDocumentCountryHeader);
                MVCViewGridHeaderColumn relatedDocumentTemplateDocumentTypeHeader = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ReplyShowRelatedDocuments.tdRelatedDocumentTemplateDocumenP2Gen@") {
                        Id = "grdGridRelatedDocumentsP2Gen_thRelatedDocumentTemplateDocumentType",
                        Text = new StringValueWrapper("Document Origin"),
                        DisplayOrderBy = false};
                this._grdGridRelatedDocumentsP2Gen.HeaderColumns.Add(relatedDocumentTemplateDocumentTypeHeader);
                // The Id ends in "CompanyType", unlike the header variable's name, and the row
                // creator's HeaderId repeats that exact string.
                MVCViewGridHeaderColumn relatedDocumentTemplateCompanyHeader = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ReplyShowRelatedDocuments.tdRelatedDocumentTemplateCompanyP2Gen@") {
                        Id = "grdGridRelatedDocumentsP2Gen_thRelatedDocumentTemplateCompanyType",
                        Text = new StringValueWrapper("Company Origin"),
                        DisplayOrderBy = false};
                this._grdGridRelatedDocumentsP2Gen.HeaderColumns.Add(relatedDocumentTemplateCompanyHeader);
                // The delegate receives a row index and one related-document value node, and
                // returns a grid row with five columns in header order: name, family, dossier,
                // document type and company type. Each column gets one span from its own virtual
                // Initialize method, which receives the column, the item and the index.
                MVCViewGridRowCreator<AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNode> gridRelatedDocumentsP2GenRowCreator = new MVCViewGridRowCreator<AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNode>(delegate (int rowIdxgridRelatedDocuments, AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNode item) {
                            // The row copies the grid's IsVisible when the row is created, so a
                            // later change to the grid's visibility does not reach rows that
                            // already exist.
                            MVCViewGridRow gridRelatedDocumentsP2GenRow = new MVCViewGridRow(this._grdGridRelatedDocumentsP2Gen, rowIdxgridRelatedDocuments) {
                                    Controller = this,
                                    IsVisible = this._grdGridRelatedDocumentsP2Gen.IsVisible};
                            // Cell Ids carry no row index, so every row reuses the same column
                            // Ids; only the span Ids below are made unique per row.
                            MVCViewGridColumn gridRelatedDocumentsP2GenRelatedDocumentNametdGridColumn = new MVCViewGridColumn(gridRelatedDocumentsP2GenRow) {
                                    Id = "grdGridRelatedDocumentsP2Gentd_thRelatedDocumentName",
                                    HeaderId = "grdGridRelatedDocumentsP2Gen_thRelatedDocumentName"};
                            gridRelatedDocumentsP2GenRow.Columns.Add(gridRelatedDocumentsP2GenRelatedDocumentNametdGridColumn);
                            // The span builder receives the column as its parent and the row index
                            // so that it can give each row's span a distinct Id.
                            MVCViewSpan documentNamespnSpan = this.InitializeRelatedDocumentNameP2GenspDocumentNameElement(gridRelatedDocumentsP2GenRelatedDocumentNametdGridColumn, item, rowIdxgridRelatedDocuments);
                            gridRelatedDocumentsP2GenRelatedDocumentNametdGridColumn.Elements.Add(documentNamespnSpan);
                            MVCViewGridColumn gridRelatedDocumentsP2GenRelatedDocumentFamilytdGridColumn = new MVCViewGridColumn(gridRelatedDocumentsP2GenRow) {
                                    Id = "grdGridRelatedDocumentsP2Gentd_thRelatedDocumentFamily",
                                    HeaderId = "grdGridRelatedDocumentsP2Gen_thRelatedDocumentFamily"};
                            gridRelatedDocumentsP2GenRow.Columns.Add(gridRelatedDocumentsP2GenRelatedDocumentFamilytdGridColumn);
                            MVCViewSpan documentFamilyspanSpan = this.InitializeRelatedDocumentFamilyP2GenspDocumentFamilyElement(gridRelatedDocumentsP2GenRelatedDocumentFamilytdGridColumn, item, rowIdxgridRelatedDocuments);
                            gridRelatedDocumentsP2GenRelatedDocumentFamilytdGridColumn.Elements.Add(documentFamilyspanSpan);
                            MVCViewGridColumn gridRelatedDocumentsP2GenRelatedDocumentCountrytdGridColumn = new MVCViewGridColumn(gridRelatedDocumentsP2GenRow) {
                                    Id = "grdGridRelatedDocumentsP2Gentd_thRelatedDocumentCountry",
                                    HeaderId = "grdGridRelatedDocumentsP2Gen_thRelatedDocumentCountry"};
                            gridRelatedDocumentsP2GenRow.Columns.Add(gridRelatedDocumentsP2GenRelatedDocumentCountrytdGridColumn);
                            MVCViewSpan documentDossierspanSpan = this.InitializeRelatedDocumentCountryP2GenspDocumentDossierElement(gridRelatedDocumentsP2GenRelatedDocumentCountrytdGridColumn, item, rowIdxgridRelatedDocuments);
                            gridRelatedDocumentsP2GenRelatedDocumentCountrytdGridColumn.Elements.Add(documentDossierspanSpan);
                            MVCViewGridColumn gridRelatedDocumentsP2GenRelatedDocumentTemplateDocumenTypetdGridColumn = new MVCViewGridColumn(gridRelatedDocumentsP2GenRow) {
                                    Id = "grdGridRelatedDocumentsP2Gentd_thRelatedDocumentTemplateDocumentType",
                                    HeaderId = "grdGridRelatedDocumentsP2Gen_thRelatedDocumentTemplateDocumentType"};
                            gridRelatedDocumentsP2GenRow.Columns.Add(gridRelatedDocumentsP2GenRelatedDocumentTemplateDocumenTypetdGridColumn);
                            MVCViewSpan documentTemplateDocumentTypespanSpan = this.InitializeRelatedDocumentTemplateDocumenP2GenspDocumentTemplateDocumentTypeElement(gridRelatedDocumentsP2GenRelatedDocumentTemplateDocumenTypetdGridColumn, item, rowIdxgridRelatedDocuments);
                            gridRelatedDocumentsP2GenRelatedDocumentTemplateDocumenTypetdGridColumn.Elements.Add(documentTemplateDocumentTypespanSpan);
                            MVCViewGridColumn gridRelatedDocumentsP2GenRelatedDocumentTemplateCompanyTypetdGridColumn = new MVCViewGridColumn(gridRelatedDocumentsP2GenRow) {
                                    Id = "grdGridRelatedDocumentsP2Gentd_thRelatedDocumentTemplateCompanyType",
                                    HeaderId = "grdGridRelatedDocumentsP2Gen_thRelatedDocumentTemplateCompanyType"};
                            gridRelatedDocumentsP2GenRow.Columns.Add(gridRelatedDocumentsP2GenRelatedDocumentTemplateCompanyTypetdGridColumn);
                            MVCViewSpan documentTemplateCompanyTypespanSpan = this.InitializeRelatedDocumentTemplateCompanyP2GenspDocumentTemplateCompanyTypeElement(gridRelatedDocumentsP2GenRelatedDocumentTemplateCompanyTypetdGridColumn, item, rowIdxgridRelatedDocuments);
                            gridRelatedDocumentsP2GenRelatedDocumentTemplateCompanyTypetdGridColumn.Elements.Add(documentTemplateCompanyTypespanSpan);
                            // The five columns must be added in the same order as the header
                            // columns, because the delegate does not sort them.
                            return gridRelatedDocumentsP2GenRow;
                        });
                // The rows creator is given the collection Model.RelatedDocuments as it stands at
                // build time, together with the per-item delegate; unlike the grid's ValueNode
                // lambda, this reference is not re-read later.
                this._grdGridRelatedDocumentsP2Gen.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNode, AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryResultSetModel>(this.Model.RelatedDocuments, gridRelatedDocumentsP2GenRowCreator);
                // The node identifier is attached only when the collection exists and is enabled;
                // a null or disabled collection is left without a NodeId.
                if (((ReferenceEquals(this.Model.RelatedDocuments, default(AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryResultSetModel)) 
                            == false) 
                            && this.Model.RelatedDocuments.IsEnabled))
                {
                    // The identifier's name is the grid's Id, which links the model node to the
                    // grid element.
                    MVCViewElementNodeIdentifier relatedDocumentNameP2GenIdentifier = new MVCViewElementNodeIdentifier(this.Model.RelatedDocuments) {
                            Name = "grdGridRelatedDocumentsP2Gen"};
                    this.Model.RelatedDocuments.NodeId = relatedDocumentNameP2GenIdentifier;
                }
            }
        }
        
        /// <summary>
        /// Builds the span that shows the document template name for one grid row. Its Id and node
        /// name are both "tdRelatedDocumentNameP2Gen_spnspDocumentName_" plus the row index, so row
        /// 3 gets "..._3".
        /// </summary>
        public virtual MVCViewSpan InitializeRelatedDocumentNameP2GenspDocumentNameElement(MVCViewElement relatedDocumentNameColumn, AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNode item, System.Int32 rowIdxgridRelatedDocuments)
        {
            MVCViewSpan documentNamespan = new MVCViewSpan() {
                    Controller = this,
                    Id = string.Format("tdRelatedDocumentNameP2Gen_spnspDocumentName_{0}", rowIdxgridRelatedDocuments),
                    ValueNode = (() => 
                    {
                        return item.Value.DocumentTemplateName;
                    }),
                    ParentElement = relatedDocumentNameColumn};
            // Text is the name's wrapper only when both the item and the name have a value;
            // otherwise it is null, so a row with a missing name shows no text.
            documentNamespan.Text = ((item.HasValue && item.Value.DocumentTemplateName.HasValue) ? item.Value.DocumentTemplateName : null);
            // As for the label, a format wrapper in Text has its values serialized into
            // data-sentencevalues, with a missing value written as an empty string.
            if ((documentNamespan.Text is StringFormatValueWrapper))
            {
                List<System.Object> textFormatSentenceValues = new List<System.Object>();
                StringFormatValueWrapper lblTextFormatWrapper = (documentNamespan.Text as StringFormatValueWrapper);
                foreach (IValueWrapper<System.String> tempFormatItem in lblTextFormatWrapper.Values)
                {
                    textFormatSentenceValues.Add(new {
                                format = string.Empty,
                                value = (tempFormatItem.HasValue ? tempFormatItem.Value : string.Empty)});
                }
                documentNamespan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(textFormatSentenceValues);
            }
            // The name node gets an identifier only when the item has a value, the node is not
            // null and the node is enabled; the identifier name equals the span Id, which pairs
            // this model node with this row's span.
            if (((item.HasValue 
                        && (ReferenceEquals(item.Value.DocumentTemplateName, null) == false)) 
                        && item.Value.DocumentTemplateName.IsEnabled))
            {
                MVCViewElementNodeIdentifier documentTemplateNameNodeId = new MVCViewElementNodeIdentifier(item.Value.DocumentTemplateName) {
                        Name = string.Format("tdRelatedDocumentNameP2Gen_spnspDocumentName_{0}", rowIdxgridRelatedDocuments)};
                item.Value.DocumentTemplateName.NodeId = documentTemplateNameNodeId;
            }
            return documentNamespan;
        }
        
        /// <summary>
        /// Builds the family span for one row the same way as the name span, but reads
        /// DocumentTemplateFamilyName and uses the Id prefix
        /// "tdRelatedDocumentFamilyP2Gen_spnspDocumentFamily_" followed by the row index.
        /// </summary>
        public virtual MVCViewSpan InitializeRelatedDocumentFamilyP2GenspDocumentFamilyElement(MVCViewElement relatedDocumentFamilyColumn, AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNode item, System.Int32 rowIdxgridRelatedDocuments)
        {
            MVCViewSpan documentFamilyspan = new MVCViewSpan() {
                    Controller = this,
                    Id = string.Format("tdRelatedDocumentFamilyP2Gen_spnspDocumentFamily_{0}", rowIdxgridRelatedDocuments),
                    ValueNode = (() => 
                    {
                        return item.Value.DocumentTemplateFamilyName;
                    }),
                    ParentElement = relatedDocumentFamilyColumn};
            // A missing item or family value leaves Text null.
            documentFamilyspan.Text = ((item.HasValue && item.Value.DocumentTemplateFamilyName.HasValue) ? item.Value.DocumentTemplateFamilyName : null);
            if ((documentFamilyspan.Text is StringFormatValueWrapper))
            {
                List<System.Object> textFormatSentenceValues = new List<System.Object>();
                StringFormatValueWrapper lblTextFormatWrapper = (documentFamilyspan.Text as StringFormatValueWrapper);
                foreach (IValueWrapper<System.String> tempFormatItem in lblTextFormatWrapper.Values)
                {
                    textFormatSentenceValues.Add(new {
                                format = string.Empty,
                                value = (tempFormatItem.HasValue ? tempFormatItem.Value : string.Empty)});
                }
                documentFamilyspan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(textFormatSentenceValues);
            }
            // The identifier is attached only to an existing, enabled family node and reuses the
            // span Id as its name.
            if (((item.HasValue 
                        && (ReferenceEquals(item.Value.DocumentTemplateFamilyName, null) == false)) 
                        && item.Value.DocumentTemplateFamilyName.IsEnabled))
            {
                MVCViewElementNodeIdentifier documentTemplateFamilyNameNodeId = new MVCViewElementNodeIdentifier(item.Value.DocumentTemplateFamilyName) {
                        Name = string.Format("tdRelatedDocumentFamilyP2Gen_spnspDocumentFamily_{0}", rowIdxgridRelatedDocuments)};
                item.Value.DocumentTemplateFamilyName.NodeId = documentTemplateFamilyNameNodeId;
            }
            return documentFamilyspan;
        }
        
        /// <summary>
        /// Builds the dossier span for one row from DossierTemplateName, with Id prefix
        /// "tdRelatedDocumentCountryP2Gen_spnspDocumentDossier_" followed by the row index; the
        /// rest follows the name span.
        /// </summary>
        public virtual MVCViewSpan InitializeRelatedDocumentCountryP2GenspDocumentDossierElement(MVCViewElement relatedDocumentCountryColumn, AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNode item, System.Int32 rowIdxgridRelatedDocuments)
        {
            MVCViewSpan documentDossierspan = new MVCViewSpan() {
                    Controller = this,
                    Id = string.Format("tdRelatedDocumentCountryP2Gen_spnspDocumentDossier_{0}", rowIdxgridRelatedDocuments),
                    ValueNode = (() => 
                    {
                        return item.Value.DossierTemplateName;
                    }),
                    ParentElement = relatedDocumentCountryColumn};
            // Text falls back to null when the item or the dossier name has no value.
            documentDossierspan.Text = ((item.HasValue && item.Value.DossierTemplateName.HasValue) ? item.Value.DossierTemplateName : null);
            if ((documentDossierspan.Text is StringFormatValueWrapper))
            {
                List<System.Object> textFormatSentenceValues = new List<System.Object>();
                StringFormatValueWrapper lblTextFormatWrapper = (documentDossierspan.Text as StringFormatValueWrapper);
                foreach (IValueWrapper<System.String> tempFormatItem in lblTextFormatWrapper.Values)
                {
                    textFormatSentenceValues.Add(new {
                                format = string.Empty,
                                value = (tempFormatItem.HasValue ? tempFormatItem.Value : string.Empty)});
                }
                documentDossierspan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(textFormatSentenceValues);
            }
            // The node identifier is set only for an existing, enabled dossier node, named after
            // this row's span Id.
            if (((item.HasValue 
                        && (ReferenceEquals(item.Value.DossierTemplateName, null) == false)) 
                        && item.Value.DossierTemplateName.IsEnabled))
            {
                MVCViewElementNodeIdentifier documentTemplateDossierNodeId = new MVCViewElementNodeIdentifier(item.Value.DossierTemplateName) {
                        Name = string.Format("tdRelatedDocumentCountryP2Gen_spnspDocumentDossier_{0}", rowIdxgridRelatedDocuments)};
                item.Value.DossierTemplateName.NodeId = documentTemplateDossierNodeId;
            }
            return documentDossierspan;
        }
        
        /// <summary>
        /// Builds the document-type span for one row. Unlike the text spans, it registers the
        /// "Community.Administrativedocuments.Nationality" screen code and passes the span a key
        /// made from that code, a dot and the row's DocumentTemplateDocumentType.
        /// </summary>
        public virtual MVCViewSpan InitializeRelatedDocumentTemplateDocumenP2GenspDocumentTemplateDocumentTypeElement(MVCViewElement relatedDocumentTemplateDocumentTypeColumn, AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNode item, System.Int32 rowIdxgridRelatedDocuments)
        {
            // Runs for every row that is created, because the registration sits inside the per-row
            // builder.
            IncludedScreenCodes.AddIfNew("Community.Administrativedocuments.Nationality");
            // The key is built by string concatenation, so the value node's string form is
            // appended after "Community.Administrativedocuments.Nationality.".
            MVCViewSpan documentTemplateDocumentTypespan = new MVCViewSpan(("Community.Administrativedocuments.Nationality." + item.Value.DocumentTemplateDocumentType)) {
                    Controller = this,
                    Id = string.Format("tdRelatedDocumentTemplateDocumenP2Gen_spnspDocumentTemplateDocumentType_{0}", rowIdxgridRelatedDocuments),
                    ValueNode = (() => 
                    {
                        return item.Value.DocumentTemplateDocumentType;
                    }),
                    ParentElement = relatedDocumentTemplateDocumentTypeColumn};
            // Same rule as the text columns, where a missing item or value gives null, with the
            // result cast to IValueWrapper<string> for Text.
            documentTemplateDocumentTypespan.Text = ((IValueWrapper<System.String>)((item.HasValue && item.Value.DocumentTemplateDocumentType.HasValue) ? item.Value.DocumentTemplateDocumentType : null));
            if ((documentTemplateDocumentTypespan.Text is StringFormatValueWrapper))
            {
                List<System.Object> textFormatSentenceValues = new List<System.Object>();
                StringFormatValueWrapper lblTextFormatWrapper = (documentTemplateDocumentTypespan.Text as StringFormatValueWrapper);
                foreach (IValueWrapper<System.String> tempFormatItem in lblTextFormatWrapper.Values)
                {
                    textFormatSentenceValues.Add(new {
                                format = string.Empty,
                                value = (tempFormatItem.HasValue ? tempFormatItem.Value : string.Empty)});
                }
                documentTemplateDocumentTypespan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(textFormatSentenceValues);
            }
            // The identifier is attached only to an existing, enabled document-type node, named
            // after this row's span Id.
            if (((item.HasValue 
                        && (ReferenceEquals(item.Value.DocumentTemplateDocumentType, null) == false)) 
                        && item.Value.DocumentTemplateDocumentType.IsEnabled))
            {
                MVCViewElementNodeIdentifier documentTemplateDocumentTypeNodeId = new MVCViewElementNodeIdentifier(item.Value.DocumentTemplateDocumentType) {
                        Name = string.Format("tdRelatedDocumentTemplateDocumenP2Gen_spnspDocumentTemplateDocumentType_{0}", rowIdxgridRelatedDocuments)};
                item.Value.DocumentTemplateDocumentType.NodeId = documentTemplateDocumentTypeNodeId;
            }
            return documentTemplateDocumentTypespan;
        }
        
        /// <summary>
        /// Builds the company-type span for one row in the same way as the document-type span,
        /// keyed under the same Nationality screen code but reading DocumentTemplateCompanyType.
        /// </summary>
        public virtual MVCViewSpan InitializeRelatedDocumentTemplateCompanyP2GenspDocumentTemplateCompanyTypeElement(MVCViewElement relatedDocumentTemplateCompanyTypeColumn, AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDocumentTemplateAndFamilyByAdministrativeDossierTemplateCountryCodeQueryResultSetModelValueNode item, System.Int32 rowIdxgridRelatedDocuments)
        {
            IncludedScreenCodes.AddIfNew("Community.Administrativedocuments.Nationality");
            MVCViewSpan documentTemplateCompanyTypespan = new MVCViewSpan(("Community.Administrativedocuments.Nationality." + item.Value.DocumentTemplateCompanyType)) {
                    Controller = this,
                    Id = string.Format("tdRelatedDocumentTemplateCompanyP2Gen_spnspDocumentTemplateCompanyType_{0}", rowIdxgridRelatedDocuments),
                    ValueNode = (() => 
                    {
                        return item.Value.DocumentTemplateCompanyType;
                    }),
                    ParentElement = relatedDocumentTemplateCompanyTypeColumn};
            // A missing item or company-type value leaves Text null.
            documentTemplateCompanyTypespan.Text = ((IValueWrapper<System.String>)((item.HasValue && item.Value.DocumentTemplateCompanyType.HasValue) ? item.Value.DocumentTemplateCompanyType : null));
            if ((documentTemplateCompanyTypespan.Text is StringFormatValueWrapper))
            {
                List<System.Object> textFormatSentenceValues = new List<System.Object>();
                StringFormatValueWrapper lblTextFormatWrapper = (documentTemplateCompanyTypespan.Text as StringFormatValueWrapper);
                foreach (IValueWrapper<System.String> tempFormatItem in lblTextFormatWrapper.Values)
                {
                    textFormatSentenceValues.Add(new {
                                format = string.Empty,
                                value = (tempFormatItem.HasValue ? tempFormatItem.Value : string.Empty)});
                }
                documentTemplateCompanyTypespan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(textFormatSentenceValues);
            }
            // The identifier is attached only when the company-type node exists and is enabled;
            // its name is this row's span Id.
            if (((item.HasValue 
                        && (ReferenceEquals(item.Value.DocumentTemplateCompanyType, null) == false)) 
                        && item.Value.DocumentTemplateCompanyType.IsEnabled))
            {
                MVCViewElementNodeIdentifier documentTemplateCompanyTypeNodeId = new MVCViewElementNodeIdentifier(item.Value.DocumentTemplateCompanyType) {
                        Name = string.Format("tdRelatedDocumentTemplateCompanyP2Gen_spnspDocumentTemplateCompanyType_{0}", rowIdxgridRelatedDocuments)};
                item.Value.DocumentTemplateCompanyType.NodeId = documentTemplateCompanyTypeNodeId;
            }
            return documentTemplateCompanyTypespan;
        }
        
        /// <summary>
        /// Builds the screen in a fixed order: base elements first, then the form tree, then the
        /// OnAfterInitializeElements hook, so an override of the hook sees every element already
        /// built.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            // Because every builder is null-guarded, calling InitializeElements twice reuses the
            // existing tree unless CleanElements has cleared the fields first.
            InitializeMainFormElement();
            this.OnAfterInitializeElements();
        }
        
        /// <summary>
        /// Resets the form, fieldset, table, row, cell and label fields to null, so the next
        /// InitializeElements builds those elements again.
        /// </summary>
        protected virtual void CleanElements()
        {
            this._frmMainForm = default(MVCViewForm);
            this._fdsReplyShowRelatedDocuments = default(MVCViewFieldSet);
            this._fdsReplyShowRelatedDocumentsTblReplyTableNewDoc = default(MVCViewTable);
            this._fdsReplyShowRelatedDocumentsTblReplyTableNewDocTrReplyRow1 = default(MVCViewTableRow);
            this._fdsReplyShowRelatedDocumentsTblReplyTableNewDocTrReplyRow1TdReplyCell1 = default(MVCViewTableCell);
            this._lblThisAdministativeDocumentCanBeGen = default(MVCViewLabel);
            this._fdsReplyShowRelatedDocumentsTblReplyTableNewDocTrRow2 = default(MVCViewTableRow);
            this._fdsReplyShowRelatedDocumentsTblReplyTableNewDocTrRow2TdCell2 = default(MVCViewTableCell);
        }
        
        /// <summary>
        /// Fills in only the model flags that have no value: IncludeConfidentialityCell becomes
        /// true, while SignButtonIsVisible and CheckTimestampBalance become false. Values already
        /// present are kept.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            if ((this.Model.IncludeConfidentialityCell.HasValue == false))
            {
                this.Model.IncludeConfidentialityCell.Value = true;
            }
            if ((this.Model.SignButtonIsVisible.HasValue == false))
            {
                this.Model.SignButtonIsVisible.Value = false;
            }
            if ((this.Model.CheckTimestampBalance.HasValue == false))
            {
                this.Model.CheckTimestampBalance.Value = false;
            }
        }
        
        /// <summary>
        /// Gives InvalidSignatures a new, empty node of Int64 value nodes on every call, which
        /// discards whatever it held before.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            
            // Start of field Invalid Signatures configuration
            this.Model.InvalidSignatures.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
            // The child nodes are initialized right after the node is created, before anything
            // else can read it.
            this.Model.InvalidSignatures.Value.InitializeChildNodes();
            // End of field Invalid Signatures configuration
        }
        
        /// <summary>
        /// The body is empty, so posted form data changes no model field unless a subclass
        /// overrides this method.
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
        /// GET entry point for the screen. It stores the id, refreshes the context when model
        /// storage is on, and closes the modal when there is no model. It then checks credits and
        /// the before-action meta action, and renders the view or adds a message. On every failure
        /// path, an Ajax request gets an EmptyResult and only a full-page request renders the view.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult View(System.Nullable<System.Int64> id)
        {
            this._viewId = id;
            // ProcessViewBoundArguments runs before UpdateCurrentContextUrl and only when model
            // storage is enabled; otherwise both are skipped.
            if (this.ModelStorageEnabled)
            {
                this.ProcessViewBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            // A null model ends the action here with CloseModal, before any credit check or
            // element building, since the builders read Model.
            if (this.Model == null)
            {
                return this.CloseModal();
            }
            // EmptyResult is the default result, returned when no branch below replaces it.
            ActionResult resultView = new EmptyResult();
            // The credit check uses the key "ReplyShowRelatedDocumentsSupport.View", while a
            // successful view is credited under the longer key built from ScreenCode.
            if (this.HasCreditsToPerformAction("ReplyShowRelatedDocumentsSupport.View"))
            {
                if (this.ExecuteBeforeActionMetaAction("View"))
                {
                    // The after-action meta action runs only once ViewInternal has produced a
                    // result, and only when the before-action meta action passed.
                    resultView = this.ViewInternal();
                    this.ExecuteAfterActionMetaAction("View");
                    // Credits are charged only when the action is reported successful, so a failed
                    // render costs nothing.
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".ReplyShowRelatedDocumentsSupport.View"), CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    // When the before-action meta action fails, a message is added; a full-page
                    // request still gets the view with elements built, but without
                    // InitializeViewActions.
                    this.AddExecuteBeforeActionFailedMessage("View");
                    if ((this.Request.IsAjaxRequest() == false))
                    {
                        this.InitializeElements();
                        resultView = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                // With too few credits, a message is added and a full-page request gets the view,
                // while an Ajax request gets the EmptyResult.
                this.AddCreditsInsufficientMessage();
                if ((this.Request.IsAjaxRequest() == false))
                {
                    this.InitializeElements();
                    resultView = this.View(this.ViewName, this.Model);
                }
            }
            return resultView;
        }
        
        /// <summary>
        /// Normal render path: the elements are built before the view actions are initialized, and
        /// then the view at ViewName is returned with the model.
        /// </summary>
        protected virtual ActionResult ViewInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return this.View(this.ViewName, this.Model);
        }
        
        /// <summary>
        /// The body is empty, so View has no bound arguments to process unless a subclass overrides
        /// this.
        /// </summary>
        protected virtual void ProcessViewBoundArguments()
        {
        }
        
        /// <summary>
        /// GET endpoint for sorting the grid; it passes straight through to the virtual internal
        /// method.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult gridRelatedDocumentsOrderBy(string columnId, string sort)
        {
            return this.gridRelatedDocumentsOrderByInternal(columnId, sort);
        }
        
        /// <summary>
        /// Returns an EmptyResult whatever the column and direction, so sorting changes nothing
        /// unless a subclass overrides it; every header column also sets DisplayOrderBy to false.
        /// </summary>
        protected virtual ActionResult gridRelatedDocumentsOrderByInternal(string columnId, string sort)
        {
            return new EmptyResult();
        }
        
        /// <summary>
        /// Always true, marking this controller as a support controller for the base class.
        /// </summary>
        public override bool IsSupportController
        {
            get
            {
                return true;
            }
        }
    }
}
