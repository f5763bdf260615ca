/*
 * Builds and holds the element tree for the contract detail screen, and carries a set of plain
 * properties plus fixed screen identity strings. InitializeMainFormElement is the entry point: it
 * creates the form, which calls the container initializer, which in turn builds a mapper row and a
 * content row, each with one cell. The mapper cell holds a navigation bar of nine in-page links,
 * and the content cell holds a form table. Every initializer stores its element in a field before
 * calling its children, so each child can take that field as its parent. Null guards make every
 * initializer run its body once per controller instance; later calls keep the existing elements.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated {
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.Assets;
    using Fenlalio.CommonLibrary.MvcLib.Authentication;
    using Fenlalio.CommonLibrary.MvcLib.Binding;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.FileUpload;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.State;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Utils;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.Views;
    using AlneDex.Mvc.Community.Tendering.Models;

    public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<global::AlneDex.Mvc.Community.Tendering.Models.ContractDetailViewModel> {

        /// <summary>
        /// GetterSetter for <see cref="OpenModalDialogBPINConsultBPINCode"/>
        /// </summary>
        public string OpenModalDialogBPINConsultBPINCode {
            // Returns the stored value unchanged; the property does no parsing or validation, and
            // the value stays null until something assigns it.
            get {
                return this._openModalDialogBPINConsultBPINCode;
            }
            // Stores whatever is assigned, null included, with no check.
            set {
                this._openModalDialogBPINConsultBPINCode = value;
            }
        }

        /// <summary>
        /// GetterSetter for <see cref="OpenModalDialogBPINConsultBPINYear"/>
        /// </summary>
        public string OpenModalDialogBPINConsultBPINYear {
            get {
                return this._openModalDialogBPINConsultBPINYear;
            }
            set {
                this._openModalDialogBPINConsultBPINYear = value;
            }
        }

        /// <summary>
        /// GetterSetter for <see cref="OnBPINInformationConsultedBpinValidated"/>
        /// </summary>
        public Nullable<bool> OnBPINInformationConsultedBpinValidated {
            // Nullable, so null stands for "not supplied" as distinct from an explicit false.
            get {
                return this._onBPINInformationConsultedBpinValidated;
            }
            set {
                this._onBPINInformationConsultedBpinValidated = value;
            }
        }

        /// <summary>
        /// GetterSetter for <see cref="DownloadFinalDocumentDocumentId"/>
        /// </summary>
        public Nullable<long> DownloadFinalDocumentDocumentId {
            // The Nullable<long> type lets an absent document id be told apart from an id of zero.
            get {
                return this._downloadFinalDocumentDocumentId;
            }
            set {
                this._downloadFinalDocumentDocumentId = value;
            }
        }

        /// <summary>
        /// GetterSetter for <see cref="ChangeSupplierBankAccountGridInformationValue"/>
        /// </summary>
        public Nullable<bool> ChangeSupplierBankAccountGridInformationValue {
            // A plain pass-through like the other properties; nothing in this class reads it.
            get {
                return this._changeSupplierBankAccountGridInformationValue;
            }
            set {
                this._changeSupplierBankAccountGridInformationValue = value;
            }
        }

        /// <summary>
        /// GetterSetter for <see cref="DownloadDocumentDocumentId"/>
        /// </summary>
        public Nullable<long> DownloadDocumentDocumentId {
            get {
                return this._downloadDocumentDocumentId;
            }
            set {
                this._downloadDocumentDocumentId = value;
            }
        }

        /// <summary>
        /// GetterSetter for <see cref="DownloadWarrantyFileFileId"/>
        /// </summary>
        public Nullable<long> DownloadWarrantyFileFileId {
            // The value is stored only as given; no lookup of the file happens here.
            get {
                return this._downloadWarrantyFileFileId;
            }
            set {
                this._downloadWarrantyFileFileId = value;
            }
        }

        /// <summary>
        /// Together with AreaName, ControllerName and ViewName, this constant identifies the screen
        /// to the base controller; all of them are fixed per class and do not depend on the
        /// request.
        /// </summary>
        public override string ReleaseName {
            get {
                return "Community";
            }
        }
        
        /// <summary>
        /// Comes from the AREA_NAME constant, not a literal, so it always matches that constant's
        /// value.
        /// </summary>
        public override string AreaName {
            get {
                return AREA_NAME;
            }
        }
        
        /// <summary>
        /// ControllerName and ViewName share the same literal, so the view resolves to the file
        /// named after the controller.
        /// </summary>
        public override string ControllerName {
            get {
                return "ContractDetailView";
            }
        }
        
        public override string ViewName {
            get {
                return "ContractDetailView";
            }
        }
        
        /// <summary>
        /// The screen code is built by hand from the release, the area segment and the controller
        /// name; if any of those literals changes, this one and the link keys in the mapper have to
        /// change with it.
        /// </summary>
        public override string ScreenCode {
            get {
                return "Community.Tendering.ContractDetailView";
            }
        }
        
        /// <summary>
        /// Names the master layout that the base controller applies around this view.
        /// </summary>
        protected override string MasterPageName {
            get {
                return "Support";
            }
        }

        /// <summary>
        /// Get ScreenCodes available for breafcrumb when pressing back, avoiding return address to a screen not beeing enough. This is useful to skip
        /// back to the default screens, and not the previous entered. For example: If we get in use case B from use case A, which is in TreeView, we do
        /// not want that bringing back a option returning to use case B.
        /// </summary>
        public override System.Collections.Generic.List<string> BreadCrumbAvailabledScreenCodes() {
            // Creates the list lazily on first call, so the method never returns null.
            if ((this.availableScreenCodes == null)) {
                this.availableScreenCodes = new System.Collections.Generic.List<string>();
            }
            // Returns the same list instance on every call, so anything a caller adds stays there
            // for later calls on this controller; as built here, the list starts empty.
            return this.availableScreenCodes;
        }
        
        protected override bool DisableAccessValidation() {
            return true;
        }
        
        /// <summary>
        /// The guard makes the method idempotent: a second call leaves the existing tree and the
        /// ViewData entry as they are.
        /// </summary>
        public virtual void InitializeMainFormElement() {
            if ((this._frmMainForm == null)) {
                // The form is assigned to its field before the container is built, because
                // InitializeContainerElement reads _frmMainForm as its ParentElement; if the
                // container were built first, its parent would be null, and the guard would keep
                // it that way.
                this._frmMainForm = new MVCViewForm(null) {
                        Controller = this, 
                        Id = "frmMainForm"};
                // The collection has to exist before children are added; the child is built and
                // then added, so it lands in the form as a fully initialized element.
                this._frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeContainerElement();
                this._frmMainForm.ChildElements.Add(this._tblContainer);
                // Publishing the form under the key "frmMainForm" is how the view gets the root of
                // the tree; the key must match what the view reads.
                this.ViewData["frmMainForm"] = this._frmMainForm;
            }
        }
        
        /// <summary>
        /// When this runs before InitializeMainFormElement, ParentElement is set from a null
        /// _frmMainForm, and the null guard then stops a later call from fixing it, so order
        /// matters.
        /// </summary>
        public virtual void InitializeContainerElement() {
            if ((this._tblContainer == null)) {
                this._tblContainer = new MVCViewTable(null) {
                        Controller = this, 
                        Id = "tblContainer", 
                        CssClass = "FormContainer", 
                        ParentElement = this._frmMainForm};
                this._tblContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The rows are added in call order, so the mapper row always renders above the
                // content row.
                this.InitializeContainerMapperRowElement();
                this._tblContainer.ChildElements.Add(this._tblContainerTrMapperRow);
                this.InitializeContainerContentRowElement();
                this._tblContainer.ChildElements.Add(this._tblContainerTrContentRow);
            }
        }
        
        /// <summary>
        /// Uses the same pattern as the other initializers: store the field, create the cell
        /// collection, build the cell, then add it.
        /// </summary>
        public virtual void InitializeContainerMapperRowElement() {
            if ((this._tblContainerTrMapperRow == null)) {
                this._tblContainerTrMapperRow = new MVCViewTableRow(null) {
                        Controller = this, 
                        Id = "tblContainer_trMapperRow", 
                        ParentElement = this._tblContainer};
                // A row keeps its children in Cells rather than ChildElements, so table rows use a
                // different collection type from forms and cells.
                this._tblContainerTrMapperRow.Cells = new MVCViewTableCellCollection();
                this.InitializeContainerMapperRowCell1Element();
                this._tblContainerTrMapperRow.Cells.Add(this._tblContainerTrMapperRowTdCell1);
            }
        }
        
        /// <summary>
        /// The cell's ParentElement comes from _tblContainerTrMapperRow, which is non-null only
        /// when it is reached through InitializeContainerMapperRowElement.
        /// </summary>
        public virtual void InitializeContainerMapperRowCell1Element() {
            if ((this._tblContainerTrMapperRowTdCell1 == null)) {
                this._tblContainerTrMapperRowTdCell1 = new MVCViewTableCell(null) {
                        Controller = this, 
                        Id = "tblContainer_trMapperRow_tdCell1", 
                        ParentElement = this._tblContainerTrMapperRow};
                this._tblContainerTrMapperRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The mapper is built after the cell's field is set, so its ParentElement refers
                // to this cell.
                this.InitializeContractDetailMapperElement();
                this._tblContainerTrMapperRowTdCell1.ChildElements.Add(this._mprContractDetailMapper);
            }
        }
        
        public virtual void InitializeContractDetailMapperElement() {
            if ((this._mprContractDetailMapper == null)) {
                // One wrapper object serves as both HelpText and Title, so any change made through
                // one of those properties shows up in the other.
                StringValueWrapper tmpHelpText1 = new StringValueWrapper("");
                // The constructor argument is a key in the screen-code namespace, in the same form
                // as the keys given to each bar link below.
                this._mprContractDetailMapper = new MVCViewMapper("Community.Tendering.ContractDetailView.mprContractDetailMapperNonCompliances");
                this._mprContractDetailMapper.Controller = this;
                this._mprContractDetailMapper.Id = "mprContractDetailMapper";
                this._mprContractDetailMapper.CssClass = "MapperContainer";
                this._mprContractDetailMapper.ParentElement = this._tblContainerTrMapperRowTdCell1;
                this._mprContractDetailMapper.HelpText = tmpHelpText1;
                this._mprContractDetailMapper.Title = tmpHelpText1;
                // The bar list is assigned directly; each link is appended in turn, so the list
                // order (General Information first, Non-compliances last) is the order of the bar.
                this._mprContractDetailMapper._barlist = new List<Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewAnchorLink>();
                MVCViewAnchor tmpNameWrapper1;
                // The top anchor marks the mapper's position in the page; its name is the value
                // "Top", held in its own wrapper.
                tmpNameWrapper1 = new MVCViewAnchor(null);
                tmpNameWrapper1.Id = "ContractDetailMapper";
                tmpNameWrapper1.CssClass = "MapperContainer";
                StringValueWrapper tmpValueWrapper1 = new StringValueWrapper();
                tmpValueWrapper1.Value = "Top";
                tmpNameWrapper1.Name = tmpValueWrapper1;
                this._mprContractDetailMapper.TopAnchor = tmpNameWrapper1;
                MVCViewAnchorLink tmpCustomBarLink1;
                // Each link's key is the screen code plus "mprContractDetailMapper" plus a section
                // suffix, and its Href is "#" plus that same suffix, so the link jumps to the
                // in-page anchor named after the section.
                tmpCustomBarLink1 = new MVCViewAnchorLink("Community.Tendering.ContractDetailView.mprContractDetailMapperGenericContractInformation");
                tmpCustomBarLink1.Controller = this;
                tmpCustomBarLink1.CssClass = "AnchorLink";
                // Link texts are fixed literals wrapped in StringValueWrapper, not looked up at
                // run time.
                tmpCustomBarLink1.Text = new StringValueWrapper("General Information");
                tmpCustomBarLink1.Href = new StringValueWrapper("#GenericContractInformation");
                this._mprContractDetailMapper._barlist.Add(tmpCustomBarLink1);
                MVCViewAnchorLink tmpCustomBarLink2;
                tmpCustomBarLink2 = new MVCViewAnchorLink("Community.Tendering.ContractDetailView.mprContractDetailMapperContractConditions");
                tmpCustomBarLink2.Controller = this;
                tmpCustomBarLink2.CssClass = "AnchorLink";
                tmpCustomBarLink2.Text = new StringValueWrapper("Conditions");
                tmpCustomBarLink2.Href = new StringValueWrapper("#ContractConditions");
                this._mprContractDetailMapper._barlist.Add(tmpCustomBarLink2);
                MVCViewAnchorLink tmpCustomBarLink3;
                tmpCustomBarLink3 = new MVCViewAnchorLink("Community.Tendering.ContractDetailView.mprContractDetailMapperContractCatalogue");
                tmpCustomBarLink3.Controller = this;
                tmpCustomBarLink3.CssClass = "AnchorLink";
                tmpCustomBarLink3.Text = new StringValueWrapper("Catalogue Items");
                tmpCustomBarLink3.Href = new StringValueWrapper("#ContractCatalogue");
                this._mprContractDetailMapper._barlist.Add(tmpCustomBarLink3);
                MVCViewAnchorLink tmpCustomBarLink4;
                tmpCustomBarLink4 = new MVCViewAnchorLink("Community.Tendering.ContractDetailView.mprContractDetailMapperAttestationDocuments");
                tmpCustomBarLink4.Controller = this;
                tmpCustomBarLink4.CssClass = "AnchorLink";
                tmpCustomBarLink4.Text = new StringValueWrapper("Attestation Documents");
                tmpCustomBarLink4.Href = new StringValueWrapper("#AttestationDocuments");
                this._mprContractDetailMapper._barlist.Add(tmpCustomBarLink4);
                MVCViewAnchorLink tmpCustomBarLink5;
                tmpCustomBarLink5 = new MVCViewAnchorLink("Community.Tendering.ContractDetailView.mprContractDetailMapperContractDocuments");
                tmpCustomBarLink5.Controller = this;
                tmpCustomBarLink5.CssClass = "AnchorLink";
                tmpCustomBarLink5.Text = new StringValueWrapper("Contract Document");
                tmpCustomBarLink5.Href = new StringValueWrapper("#ContractDocuments");
                this._mprContractDetailMapper._barlist.Add(tmpCustomBarLink5);
                MVCViewAnchorLink tmpCustomBarLink6;
                tmpCustomBarLink6 = new MVCViewAnchorLink("Community.Tendering.ContractDetailView.mprContractDetailMapperBudgetInformation");
                tmpCustomBarLink6.Controller = this;
                tmpCustomBarLink6.CssClass = "AnchorLink";
                tmpCustomBarLink6.Text = new StringValueWrapper("Budget Information");
                tmpCustomBarLink6.Href = new StringValueWrapper("#BudgetInformation");
                this._mprContractDetailMapper._barlist.Add(tmpCustomBarLink6);
                MVCViewAnchorLink tmpCustomBarLink7;
                tmpCustomBarLink7 = new MVCViewAnchorLink("Community.Tendering.ContractDetailView.mprContractDetailMapperContractExecution");
                tmpCustomBarLink7.Controller = this;
                tmpCustomBarLink7.CssClass = "AnchorLink";
                tmpCustomBarLink7.Text = new StringValueWrapper("Contract Execution");
                tmpCustomBarLink7.Href = new StringValueWrapper("#ContractExecution");
                // Only this link gets an IsVisible value. The delegate runs each time visibility
                // is read, so it follows the model's current state rather than its state at build
                // time.
                tmpCustomBarLink7.IsVisible = new DelegateValueWrapper<Nullable<bool>>(delegate {
                            // ContractExecutionVisible holds a wrapper whose Value is a
                            // Nullable<bool>; that value is read into the temporary here.
                            Nullable<bool> tmpVariableExpression17 = this.Model.ContractExecutionVisible.Value;
                            // Null becomes false: if the value is null, HasValue is false and the
                            // link is hidden; true shows it and false hides it. The result is
                            // always a non-null bool?.
                            return (bool?)(tmpVariableExpression17.HasValue 
                                        && this.Model.ContractExecutionVisible.Value.Value);
                        });
                this._mprContractDetailMapper._barlist.Add(tmpCustomBarLink7);
                MVCViewAnchorLink tmpCustomBarLink8;
                tmpCustomBarLink8 = new MVCViewAnchorLink("Community.Tendering.ContractDetailView.mprContractDetailMapperContractVersions");
                tmpCustomBarLink8.Controller = this;
                tmpCustomBarLink8.CssClass = "AnchorLink";
                tmpCustomBarLink8.Text = new StringValueWrapper("Contract Versions");
                tmpCustomBarLink8.Href = new StringValueWrapper("#ContractVersions");
                // The Contract Versions link has no IsVisible set, so the delegate above does not
                // cover it.
                this._mprContractDetailMapper._barlist.Add(tmpCustomBarLink8);
                MVCViewAnchorLink tmpCustomBarLink9;
                // This link's key is the same string that was passed to the mapper's constructor.
                tmpCustomBarLink9 = new MVCViewAnchorLink("Community.Tendering.ContractDetailView.mprContractDetailMapperNonCompliances");
                tmpCustomBarLink9.Controller = this;
                tmpCustomBarLink9.CssClass = "AnchorLink";
                tmpCustomBarLink9.Text = new StringValueWrapper("Non-compliances");
                tmpCustomBarLink9.Href = new StringValueWrapper("#NonCompliances");
                this._mprContractDetailMapper._barlist.Add(tmpCustomBarLink9);
            }
        }
        
        /// <summary>
        /// Mirrors the mapper row: the field is set first so the cell can name it as parent, and
        /// the single cell is then added to Cells.
        /// </summary>
        public virtual void InitializeContainerContentRowElement() {
            if ((this._tblContainerTrContentRow == null)) {
                this._tblContainerTrContentRow = new MVCViewTableRow(null) {
                        Controller = this, 
                        Id = "tblContainer_trContentRow", 
                        ParentElement = this._tblContainer};
                this._tblContainerTrContentRow.Cells = new MVCViewTableCellCollection();
                this.InitializeContainerContentRowCell1Element();
                this._tblContainerTrContentRow.Cells.Add(this._tblContainerTrContentRowTdCell1);
            }
        }
        
        /// <summary>
        /// This cell's only child is the form table built by
        /// InitializeContainerContentRowCell1FormElement; the cell's field must be set before that
        /// call, so the form table's parent is this cell.
        /// </summary>
        public virtual void InitializeContainerContentRowCell1Element() {
            if ((this._tblContainerTrContentRowTdCell1 == null)) {
                this._tblContainerTrContentRowTdCell1 = new MVCViewTableCell(null) {
                        Controller = this, 
                        Id = "tblContainer_trContentRow_tdCell1", 
                        ParentElement = this._tblContainerTrContentRow};
                // Because the child is added only after its initializer returns, that initializer
                // must leave _tblContainerTrContentRowTdCell1TblForm set. Otherwise the value
                // added here is whatever that field already holds.
                this._tblContainerTrContentRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeContainerContentRowCell1FormElement();
                this._tblContainerTrContentRowTdCell1.ChildElements.Add(this._tblContainerTrContentRowTdCell1TblForm);
            }
        }
    }
}
