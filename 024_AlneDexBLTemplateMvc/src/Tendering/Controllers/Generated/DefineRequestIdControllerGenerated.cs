/*
 * Builds and serves one MVC screen where a user types a request identifier into a text box and
 * presses a single button to finish the task. A GET to Index stores its userTaskId argument and,
 * when model storage is enabled, builds the model and copies that argument into it. It then checks
 * action credits and a before-action hook. IndexInternal then fills the model, and
 * InitModelInternal here does so from the tendering service's InitDefineRequestIdModel response
 * before the view element tree is built. The tree is built top-down by a chain of
 * Initialize*Element methods, each creating its element only while its field is null and linking
 * it to its parent, with the root form published in ViewData. The button posts back by Ajax to
 * FinishTask, which pushes the posted values into the model, repeats the credit and hook checks
 * and re-renders the same view; CleanElements nulls every element field so a later
 * InitializeElements builds a new tree.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.SessionState;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Extensions;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Session;
    using Fenlalio.CommonLibrary.Common.Translation;
    using Fenlalio.CommonLibrary.Common.Enums;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.ReferenceData.Services.Contracts;
    using Fenlalio.Translator.Services.Contracts;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using Fenlalio.CommonLibrary.Authentication;
    using Fenlalio.Translator;
    using Fenlalio.CommonLibrary.Helpers;    
    using Fenlalio.CommonLibrary.Archive.Client;
    using Fenlalio.CommonLibrary.Archive.Client.Cloud;
    using Fenlalio.CommonLibrary.Archive.Client.FileSystem;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;    
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Constraints;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Charting;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;            
    public abstract class DefineRequestIdControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.DefineRequestIdModel> {
        
        private const string AREA_NAME = "Tendering";
        
        private const string CONTROLLER_NAME = "DefineRequestId";
        
        private const string VIEW_NAME = "DefineRequestId";
        
        /// <summary>
        /// Perspective handed to the model constructors. CreateModel passes it as is, while Index
        /// turns a null value into enum value 0 by casting through int.
        /// </summary>
        private AlneDex.BLTemplate.Mvc.Tendering.Models.DefineRequestIdPerspectiveEnum? _currentPerspective;
        
        /// <summary>
        /// Each element field from here down holds one node of the view tree. A field stays null
        /// until its Initialize method runs, and that null test is what limits each Initialize
        /// method to one build until CleanElements resets the fields.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        
        protected MVCViewTable _frmMainFormTbltable1;
        
        protected MVCViewTableRow _frmMainFormTbltable1TrRow1;
        
        protected MVCViewTableCell _frmMainFormTbltable1TrRow1TdCell1;
        
        protected MVCViewTable _frmMainFormTbltable1TrRow1TdCell1TblForm;
        
        protected MVCViewTableRow _frmMainFormTbltable1TrRow1TdCell1TblFormTrRow1;
        
        protected MVCViewTableCell _frmMainFormTbltable1TrRow1TdCell1TblFormTrRow1TdCell1;
        
        protected MVCViewSpan _frmMainFormTbltable1TrRow1TdCell1TblFormTrRow1TdCell1SpnPageTitle;
        
        protected MVCViewTableRow _frmMainFormTbltable1TrRow1TdCell1TblFormTrRow2;
        
        protected MVCViewTableCell _frmMainFormTbltable1TrRow1TdCell1TblFormTrRow2TdCell1;
        
        protected MVCViewTable _frmMainFormTbltable1TrRow1TdCell1TblFormTrRow2TdCell1TblTable1;
        
        protected MVCViewTableRow _frmMainFormTbltable1TrRow1TdCell1TblFormTrRow2TdCell1TblTable1TrRow1;
        
        protected MVCViewTableCell _frmMainFormTbltable1TrRow1TdCell1TblFormTrRow2TdCell1TblTable1TrRow1TdCell1;
        
        /// <summary>
        /// Fieldset holding the label, text box and validation cell for the request id; it sits
        /// inside the innermost "Form" table of the main form.
        /// </summary>
        protected MVCViewFieldSet _fdsHeaderP2Gen;
        
        protected MVCViewTable _fdsHeaderP2GenTblHeaderTable;
        
        protected MVCViewTableRow _fdsHeaderP2GenTblHeaderTableTrRow1;
        
        protected MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrRow1TdCell1;
        
        protected MVCViewLabel _lblInsertTheIdForTheRequestToOpenGen;
        
        protected MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrRow1TdCell2;
        
        /// <summary>
        /// Input bound to Model.RequestId. Its ValueNode lambda reads the model when invoked, so it
        /// follows whatever model the controller holds at that moment.
        /// </summary>
        protected MVCViewTextBox _txtRequestIdGen;
        
        protected MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrRow1TdCell3;
        
        protected MVCViewTableRow _frmMainFormTbltable1TrRow3;
        
        protected MVCViewTableCell _frmMainFormTbltable1TrRow3TdCell1;
        
        protected MVCViewDiv _frmMainFormTbltable1TrRow3TdCell1DivDivButtons;
        
        /// <summary>
        /// The only button on the screen; clicking it posts back to the FinishTask action.
        /// </summary>
        protected MVCViewButton _btnFinishTaskGen;
        
        /// <summary>
        /// Holds Index's userTaskId argument from the moment Index starts until
        /// ProcessIndexBoundArguments copies it into the model. When model storage is disabled that
        /// copy is never made, so the value stays only in this field.
        /// </summary>
        private long? _indexUserTaskId;
        
        /// <summary>
        /// Created on first use by BreadCrumbAvailabledScreenCodes and then kept for the
        /// controller's lifetime.
        /// </summary>
        private List<string> availableScreenCodes;
        
        public override string ReleaseName {
            get {
                return "BusinessLine";
            }
        }
        
        public override string AreaName {
            get {
                return AREA_NAME;
            }
        }
        
        public override string ControllerName {
            get {
                return CONTROLLER_NAME;
            }
        }
        
        public override string ViewName {
            get {
                return VIEW_NAME;
            }
        }
        
        /// <summary>
        /// Screen key used as the prefix of the credit keys below. FinishTask, for example, records
        /// "BusinessLine.Tendering.DefineRequestId" + ".DefineRequestId.FinishTask", which gives
        /// "BusinessLine.Tendering.DefineRequestId.DefineRequestId.FinishTask".
        /// </summary>
        public override string ScreenCode {
            get {
                return "BusinessLine.Tendering.DefineRequestId";
            }
        }
        
        /// <summary>
        /// Returns the same list instance on every call, so anything a caller adds stays visible to
        /// later callers. Nothing shown here adds entries, so as written the list stays empty.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes() {
            if ((this.availableScreenCodes == null)) {
                this.availableScreenCodes = new List<string>();
            }
            return this.availableScreenCodes;
        }
        
        /// <summary>
        /// Root of the element tree and the entry point that InitializeElements calls. Publishing
        /// the form under the "frmMainForm" ViewData key happens only inside the null branch, so a
        /// second call with the form already built leaves ViewData untouched.
        /// </summary>
        public virtual void InitializeMainFormElement() {
            if ((this._frmMainForm == null)) {
                this._frmMainForm = new MVCViewForm(null);
                this._frmMainForm.Controller = this;
                this._frmMainForm.Id = "frmMainForm";
                this._frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The child must be built before the Add on the next line, because Add reads the
                // field; in the reverse order it would add null.
                this.InitializeMainFormtable1Element();
                this._frmMainForm.ChildElements.Add(this._frmMainFormTbltable1);
                this.ViewData["frmMainForm"] = this._frmMainForm;
            }
        }
        
        /// <summary>
        /// The outer "FormContainer" table gets two rows, added in call order: Row1 carries the
        /// title and form content, Row3 the button bar. No Row2 exists at this level.
        /// </summary>
        public virtual void InitializeMainFormtable1Element() {
            if ((this._frmMainFormTbltable1 == null)) {
                this._frmMainFormTbltable1 = new MVCViewTable(null);
                this._frmMainFormTbltable1.Controller = this;
                this._frmMainFormTbltable1.Id = "frmMainForm_tbltable1";
                this._frmMainFormTbltable1.CssClass = "FormContainer";
                // Each child records its parent here while the parent's Initialize method adds the
                // child to its collection, so the tree is linked in both directions.
                this._frmMainFormTbltable1.ParentElement = this._frmMainForm;
                this._frmMainFormTbltable1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainFormtable1Row1Element();
                this._frmMainFormTbltable1.ChildElements.Add(this._frmMainFormTbltable1TrRow1);
                this.InitializeMainFormtable1Row3Element();
                this._frmMainFormTbltable1.ChildElements.Add(this._frmMainFormTbltable1TrRow3);
            }
        }
        
        /// <summary>
        /// Rows keep their children in a Cells collection of table cells rather than in
        /// ChildElements, so the cell is added to Cells below.
        /// </summary>
        public virtual void InitializeMainFormtable1Row1Element() {
            if ((this._frmMainFormTbltable1TrRow1 == null)) {
                this._frmMainFormTbltable1TrRow1 = new MVCViewTableRow(null);
                this._frmMainFormTbltable1TrRow1.Controller = this;
                this._frmMainFormTbltable1TrRow1.Id = "frmMainForm_tbltable1_trRow1";
                this._frmMainFormTbltable1TrRow1.ParentElement = this._frmMainFormTbltable1;
                this._frmMainFormTbltable1TrRow1.Cells = new MVCViewTableCellCollection();
                this.InitializeMainFormtable1Row1Cell1Element();
                this._frmMainFormTbltable1TrRow1.Cells.Add(this._frmMainFormTbltable1TrRow1TdCell1);
            }
        }
        
        public virtual void InitializeMainFormtable1Row1Cell1Element() {
            if ((this._frmMainFormTbltable1TrRow1TdCell1 == null)) {
                this._frmMainFormTbltable1TrRow1TdCell1 = new MVCViewTableCell(null);
                this._frmMainFormTbltable1TrRow1TdCell1.Controller = this;
                this._frmMainFormTbltable1TrRow1TdCell1.Id = "frmMainForm_tbltable1_trRow1_tdCell1";
                this._frmMainFormTbltable1TrRow1TdCell1.ParentElement = this._frmMainFormTbltable1TrRow1;
                this._frmMainFormTbltable1TrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainFormtable1Row1Cell1FormElement();
                this._frmMainFormTbltable1TrRow1TdCell1.ChildElements.Add(this._frmMainFormTbltable1TrRow1TdCell1TblForm);
            }
        }
        
        /// <summary>
        /// Inner "FormContainer" table with a title row (Row1) and a content row (Row2), built and
        /// added in that order.
        /// </summary>
        public virtual void InitializeMainFormtable1Row1Cell1FormElement() {
            if ((this._frmMainFormTbltable1TrRow1TdCell1TblForm == null)) {
                this._frmMainFormTbltable1TrRow1TdCell1TblForm = new MVCViewTable(null);
                this._frmMainFormTbltable1TrRow1TdCell1TblForm.Controller = this;
                this._frmMainFormTbltable1TrRow1TdCell1TblForm.Id = "frmMainForm_tbltable1_trRow1_tdCell1_tblForm";
                this._frmMainFormTbltable1TrRow1TdCell1TblForm.CssClass = "FormContainer";
                this._frmMainFormTbltable1TrRow1TdCell1TblForm.ParentElement = this._frmMainFormTbltable1TrRow1TdCell1;
                this._frmMainFormTbltable1TrRow1TdCell1TblForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainFormtable1Row1Cell1FormRow1Element();
                this._frmMainFormTbltable1TrRow1TdCell1TblForm.ChildElements.Add(this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow1);
                this.InitializeMainFormtable1Row1Cell1FormRow2Element();
                this._frmMainFormTbltable1TrRow1TdCell1TblForm.ChildElements.Add(this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow2);
            }
        }
        
        public virtual void InitializeMainFormtable1Row1Cell1FormRow1Element() {
            if ((this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow1 == null)) {
                this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow1 = new MVCViewTableRow(null);
                this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow1.Controller = this;
                this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow1.Id = "frmMainForm_tbltable1_trRow1_tdCell1_tblForm_trRow1";
                this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow1.ParentElement = this._frmMainFormTbltable1TrRow1TdCell1TblForm;
                this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow1.Cells = new MVCViewTableCellCollection();
                this.InitializeMainFormtable1Row1Cell1FormRow1Cell1Element();
                this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow1.Cells.Add(this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow1TdCell1);
            }
        }
        
        /// <summary>
        /// Cell styled "PageTitle" that wraps the title span.
        /// </summary>
        public virtual void InitializeMainFormtable1Row1Cell1FormRow1Cell1Element() {
            if ((this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow1TdCell1 == null)) {
                this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow1TdCell1 = new MVCViewTableCell(null);
                this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow1TdCell1.Controller = this;
                this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow1TdCell1.Id = "frmMainForm_tbltable1_trRow1_tdCell1_tblForm_trRow1_tdCell1";
                this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow1TdCell1.CssClass = "PageTitle";
                this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow1TdCell1.ParentElement = this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow1;
                this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainFormtable1Row1Cell1FormRow1Cell1PageTitleElement();
                this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow1TdCell1.ChildElements.Add(this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow1TdCell1SpnPageTitle);
            }
        }
        
        /// <summary>
        /// Title span whose help text, tooltip and text all come from the perspective placeholder
        /// methods with the key "Title". Those methods' switches have no cases here, so all three
        /// stay null unless a subclass overrides them.
        /// </summary>
        public virtual void InitializeMainFormtable1Row1Cell1FormRow1Cell1PageTitleElement() {
            if ((this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow1TdCell1SpnPageTitle == null)) {
                this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow1TdCell1SpnPageTitle = new MVCViewSpan(null);
                this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow1TdCell1SpnPageTitle.Controller = this;
                this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow1TdCell1SpnPageTitle.Id = "frmMainForm_tbltable1_trRow1_tdCell1_tblForm_trRow1_tdCell1_spnPageTitle";
                this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow1TdCell1SpnPageTitle.ParentElement = this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow1TdCell1;
                this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow1TdCell1SpnPageTitle.HelpText = this.InitializePerspectivePlaceholderHelpText("Title");
                this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow1TdCell1SpnPageTitle.Title = this.InitializePerspectivePlaceholderToolTip("Title");
                this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow1TdCell1SpnPageTitle.Text = this.InitializePerspectivePlaceholderValue("Title", this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow1TdCell1SpnPageTitle);
                this.InitializePerspectivePlaceholderValue("Title", this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow1TdCell1SpnPageTitle);
            }
        }
        
        public virtual void InitializeMainFormtable1Row1Cell1FormRow2Element() {
            if ((this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow2 == null)) {
                this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow2 = new MVCViewTableRow(null);
                this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow2.Controller = this;
                this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow2.Id = "frmMainForm_tbltable1_trRow1_tdCell1_tblForm_trRow2";
                this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow2.ParentElement = this._frmMainFormTbltable1TrRow1TdCell1TblForm;
                this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow2.Cells = new MVCViewTableCellCollection();
                this.InitializeMainFormtable1Row1Cell1FormRow2Cell1Element();
                this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow2.Cells.Add(this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow2TdCell1);
            }
        }
        
        public virtual void InitializeMainFormtable1Row1Cell1FormRow2Cell1Element() {
            if ((this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow2TdCell1 == null)) {
                this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow2TdCell1 = new MVCViewTableCell(null);
                this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow2TdCell1.Controller = this;
                this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow2TdCell1.Id = "frmMainForm_tbltable1_trRow1_tdCell1_tblForm_trRow2_tdCell1";
                this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow2TdCell1.ParentElement = this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow2;
                this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainFormtable1Row1Cell1FormRow2Cell1Table1Element();
                this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow2TdCell1.ChildElements.Add(this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow2TdCell1TblTable1);
            }
        }
        
        /// <summary>
        /// Table styled "Form" that holds the single row leading down to the request fieldset.
        /// </summary>
        public virtual void InitializeMainFormtable1Row1Cell1FormRow2Cell1Table1Element() {
            if ((this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow2TdCell1TblTable1 == null)) {
                this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow2TdCell1TblTable1 = new MVCViewTable(null);
                this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow2TdCell1TblTable1.Controller = this;
                this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow2TdCell1TblTable1.Id = "frmMainForm_tbltable1_trRow1_tdCell1_tblForm_trRow2_tdCell1_tblTable1";
                this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow2TdCell1TblTable1.CssClass = "Form";
                this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow2TdCell1TblTable1.ParentElement = this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow2TdCell1;
                this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow2TdCell1TblTable1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainFormtable1Row1Cell1FormRow2Cell1Table1Row1Element();
                this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow2TdCell1TblTable1.ChildElements.Add(this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow2TdCell1TblTable1TrRow1);
            }
        }
        
        public virtual void InitializeMainFormtable1Row1Cell1FormRow2Cell1Table1Row1Element() {
            if ((this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow2TdCell1TblTable1TrRow1 == null)) {
                this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow2TdCell1TblTable1TrRow1 = new MVCViewTableRow(null);
                this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow2TdCell1TblTable1TrRow1.Controller = this;
                this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow2TdCell1TblTable1TrRow1.Id = "frmMainForm_tbltable1_trRow1_tdCell1_tblForm_trRow2_tdCell1_tblTable1_trRow1";
                this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow2TdCell1TblTable1TrRow1.ParentElement = this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow2TdCell1TblTable1;
                this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow2TdCell1TblTable1TrRow1.Cells = new MVCViewTableCellCollection();
                this.InitializeMainFormtable1Row1Cell1FormRow2Cell1Table1Row1Cell1Element();
                this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow2TdCell1TblTable1TrRow1.Cells.Add(this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow2TdCell1TblTable1TrRow1TdCell1);
            }
        }
        
        /// <summary>
        /// This cell is where the generic layout tables end and the request fieldset is attached.
        /// </summary>
        public virtual void InitializeMainFormtable1Row1Cell1FormRow2Cell1Table1Row1Cell1Element() {
            if ((this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow2TdCell1TblTable1TrRow1TdCell1 == null)) {
                this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow2TdCell1TblTable1TrRow1TdCell1 = new MVCViewTableCell(null);
                this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow2TdCell1TblTable1TrRow1TdCell1.Controller = this;
                this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow2TdCell1TblTable1TrRow1TdCell1.Id = "frmMainForm_tbltable1_trRow1_tdCell1_tblForm_trRow2_tdCell1_tblTable1_trRow1_tdCell1";
                this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow2TdCell1TblTable1TrRow1TdCell1.ParentElement = this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow2TdCell1TblTable1TrRow1;
                this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow2TdCell1TblTable1TrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeHeaderP2GenElement();
                this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow2TdCell1TblTable1TrRow1TdCell1.ChildElements.Add(this._fdsHeaderP2Gen);
            }
        }
        
        /// <summary>
        /// The constructor string and SentenceCode are screen-scoped keys in the
        /// "BusinessLine.Tendering.DefineRequestId.&lt;element&gt;" pattern. The literal "Open
        /// Proposal" is used for the help text, title and legend alike.
        /// </summary>
        public virtual void InitializeHeaderP2GenElement() {
            if ((this._fdsHeaderP2Gen == null)) {
                this._fdsHeaderP2Gen = new MVCViewFieldSet("BusinessLine.Tendering.DefineRequestId.fdsHeaderP2Gen");
                this._fdsHeaderP2Gen.Controller = this;
                this._fdsHeaderP2Gen.Id = "fdsHeaderP2Gen";
                this._fdsHeaderP2Gen.ParentElement = this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow2TdCell1TblTable1TrRow1TdCell1;
                this._fdsHeaderP2Gen.HelpText = new StringValueWrapper("Open Proposal");
                this._fdsHeaderP2Gen.Title = new StringValueWrapper("Open Proposal");
                this._fdsHeaderP2Gen.Legend = new StringValueWrapper("Open Proposal");
                this._fdsHeaderP2Gen.SentenceCode = "BusinessLine.Tendering.DefineRequestId.fdsHeaderP2Gen.ScreenElementHelpText";
                this._fdsHeaderP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeHeaderP2GenHeaderTableElement();
                this._fdsHeaderP2Gen.ChildElements.Add(this._fdsHeaderP2GenTblHeaderTable);
            }
        }
        
        /// <summary>
        /// Table styled "Form" inside the fieldset, with one row.
        /// </summary>
        public virtual void InitializeHeaderP2GenHeaderTableElement() {
            if ((this._fdsHeaderP2GenTblHeaderTable == null)) {
                this._fdsHeaderP2GenTblHeaderTable = new MVCViewTable(null);
                this._fdsHeaderP2GenTblHeaderTable.Controller = this;
                this._fdsHeaderP2GenTblHeaderTable.Id = "fdsHeaderP2Gen_tblHeaderTable";
                this._fdsHeaderP2GenTblHeaderTable.CssClass = "Form";
                this._fdsHeaderP2GenTblHeaderTable.ParentElement = this._fdsHeaderP2Gen;
                this._fdsHeaderP2GenTblHeaderTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeHeaderP2GenHeaderTableRow1Element();
                this._fdsHeaderP2GenTblHeaderTable.ChildElements.Add(this._fdsHeaderP2GenTblHeaderTableTrRow1);
            }
        }
        
        /// <summary>
        /// The row's three cells are added in this fixed order: label cell, field cell and
        /// validation cell.
        /// </summary>
        public virtual void InitializeHeaderP2GenHeaderTableRow1Element() {
            if ((this._fdsHeaderP2GenTblHeaderTableTrRow1 == null)) {
                this._fdsHeaderP2GenTblHeaderTableTrRow1 = new MVCViewTableRow(null);
                this._fdsHeaderP2GenTblHeaderTableTrRow1.Controller = this;
                this._fdsHeaderP2GenTblHeaderTableTrRow1.Id = "fdsHeaderP2Gen_tblHeaderTable_trRow1";
                this._fdsHeaderP2GenTblHeaderTableTrRow1.ParentElement = this._fdsHeaderP2GenTblHeaderTable;
                this._fdsHeaderP2GenTblHeaderTableTrRow1.Cells = new MVCViewTableCellCollection();
                this.InitializeHeaderP2GenHeaderTableRow1Cell1Element();
                this._fdsHeaderP2GenTblHeaderTableTrRow1.Cells.Add(this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell1);
                this.InitializeHeaderP2GenHeaderTableRow1Cell2Element();
                this._fdsHeaderP2GenTblHeaderTableTrRow1.Cells.Add(this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell2);
                this.InitializeHeaderP2GenHeaderTableRow1Cell3Element();
                this._fdsHeaderP2GenTblHeaderTableTrRow1.Cells.Add(this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell3);
            }
        }
        
        /// <summary>
        /// Label cell styled "Label" that holds the prompt text.
        /// </summary>
        public virtual void InitializeHeaderP2GenHeaderTableRow1Cell1Element() {
            if ((this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell1 == null)) {
                this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell1 = new MVCViewTableCell(null);
                this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell1.Controller = this;
                this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell1.Id = "fdsHeaderP2Gen_tblHeaderTable_trRow1_tdCell1";
                this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell1.CssClass = "Label";
                this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell1.ParentElement = this._fdsHeaderP2GenTblHeaderTableTrRow1;
                this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeInsertTheIdForTheRequestToOpenGenElement();
                this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell1.ChildElements.Add(this._lblInsertTheIdForTheRequestToOpenGen);
            }
        }
        
        /// <summary>
        /// Label prompting for the request id, with the same literal text used for help, title and
        /// text.
        /// </summary>
        public virtual void InitializeInsertTheIdForTheRequestToOpenGenElement() {
            if ((this._lblInsertTheIdForTheRequestToOpenGen == null)) {
                this._lblInsertTheIdForTheRequestToOpenGen = new MVCViewLabel("BusinessLine.Tendering.DefineRequestId.lblInsertTheIdForTheRequestToOpenGen");
                this._lblInsertTheIdForTheRequestToOpenGen.Controller = this;
                this._lblInsertTheIdForTheRequestToOpenGen.Id = "lblInsertTheIdForTheRequestToOpenGen";
                this._lblInsertTheIdForTheRequestToOpenGen.ParentElement = this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell1;
                this._lblInsertTheIdForTheRequestToOpenGen.HelpText = new StringValueWrapper("Insert the Id for the Request to open");
                this._lblInsertTheIdForTheRequestToOpenGen.Title = new StringValueWrapper("Insert the Id for the Request to open");
                this._lblInsertTheIdForTheRequestToOpenGen.Text = new StringValueWrapper("Insert the Id for the Request to open");
                // The branch depends on the runtime type of Text. When Text is a
                // StringFormatValueWrapper, each entry of its Values becomes an object with an
                // empty DefaultValue and the entry's value, or an empty string when the entry has
                // no value. The resulting list is serialized into the data-sentencevalues HTML
                // attribute. For example, entries "A" and one with no value give
                // [{DefaultValue:"",Value:"A"},{DefaultValue:"",Value:""}].
                if ((this._lblInsertTheIdForTheRequestToOpenGen.Text is StringFormatValueWrapper)) {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper sentenceValue = (this._lblInsertTheIdForTheRequestToOpenGen.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> entry in sentenceValue.Values) {
                        sentenceValues.Add(new {
                            DefaultValue = string.Empty, 
                            Value = ((entry.HasValue ? entry.Value : string.Empty))
                        });
                    }
                    this._lblInsertTheIdForTheRequestToOpenGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
        
        /// <summary>
        /// Field cell styled "Field" that holds the request id text box.
        /// </summary>
        public virtual void InitializeHeaderP2GenHeaderTableRow1Cell2Element() {
            if ((this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell2 == null)) {
                this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell2 = new MVCViewTableCell(null);
                this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell2.Controller = this;
                this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell2.Id = "fdsHeaderP2Gen_tblHeaderTable_trRow1_tdCell2";
                this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell2.CssClass = "Field";
                this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell2.ParentElement = this._fdsHeaderP2GenTblHeaderTableTrRow1;
                this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeRequestIdGenElement();
                this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell2.ChildElements.Add(this._txtRequestIdGen);
            }
        }
        
        /// <summary>
        /// Builds the text box from the current model, so Model must already be set before
        /// InitializeElements runs; a null Model throws NullReferenceException on the first Model
        /// access.
        /// </summary>
        public virtual void InitializeRequestIdGenElement() {
            if ((this._txtRequestIdGen == null)) {
                this._txtRequestIdGen = new MVCViewTextBox("BusinessLine.Tendering.DefineRequestId.txtRequestIdGen");
                this._txtRequestIdGen.Controller = this;
                this._txtRequestIdGen.Id = "txtRequestIdGen";
                // The same "txtRequestIdGen" string is given to the NodeId below, tying the posted
                // field name to the model value.
                this._txtRequestIdGen.Name = "txtRequestIdGen";
                this._txtRequestIdGen.ValueNode = () => this.Model.RequestId;
                this._txtRequestIdGen.CssClass = "Field";
                this._txtRequestIdGen.ParentElement = this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell2;
                this._txtRequestIdGen.HelpText = new StringValueWrapper("");
                this._txtRequestIdGen.Title = new StringValueWrapper("");
                // Value receives the RequestId reference as it is now, whereas ValueNode above is
                // evaluated later.
                this._txtRequestIdGen.Value = this.Model.RequestId;
                // Caps the input at 100 characters.
                this._txtRequestIdGen.MaxLength = 100;
                // A node identifier is attached to the model's RequestId only when RequestId
                // exists and is enabled. A null or disabled RequestId leaves its NodeId as it was.
                if (((this.Model.RequestId != null) 
                            && this.Model.RequestId.IsEnabled)) {
                    MVCViewElementNodeIdentifier txtRequestIdGenNodeId = new MVCViewElementNodeIdentifier(this.Model.RequestId);
                    txtRequestIdGenNodeId.Name = "txtRequestIdGen";
                    this.Model.RequestId.NodeId = txtRequestIdGenNodeId;
                }
            }
        }
        
        /// <summary>
        /// Validation cell styled "Validation". Unlike the other cells it gets no ChildElements
        /// collection and no children.
        /// </summary>
        public virtual void InitializeHeaderP2GenHeaderTableRow1Cell3Element() {
            if ((this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell3 == null)) {
                this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell3 = new MVCViewTableCell(null);
                this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell3.Controller = this;
                this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell3.Id = "fdsHeaderP2Gen_tblHeaderTable_trRow1_tdCell3";
                this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell3.CssClass = "Validation";
                this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell3.ParentElement = this._fdsHeaderP2GenTblHeaderTableTrRow1;
            }
        }
        
        /// <summary>
        /// Button bar row of the outer table; its single cell holds the div with the button.
        /// </summary>
        public virtual void InitializeMainFormtable1Row3Element() {
            if ((this._frmMainFormTbltable1TrRow3 == null)) {
                this._frmMainFormTbltable1TrRow3 = new MVCViewTableRow(null);
                this._frmMainFormTbltable1TrRow3.Controller = this;
                this._frmMainFormTbltable1TrRow3.Id = "frmMainForm_tbltable1_trRow3";
                this._frmMainFormTbltable1TrRow3.ParentElement = this._frmMainFormTbltable1;
                this._frmMainFormTbltable1TrRow3.Cells = new MVCViewTableCellCollection();
                this.InitializeMainFormtable1Row3Cell1Element();
                this._frmMainFormTbltable1TrRow3.Cells.Add(this._frmMainFormTbltable1TrRow3TdCell1);
            }
        }
        
        public virtual void InitializeMainFormtable1Row3Cell1Element() {
            if ((this._frmMainFormTbltable1TrRow3TdCell1 == null)) {
                this._frmMainFormTbltable1TrRow3TdCell1 = new MVCViewTableCell(null);
                this._frmMainFormTbltable1TrRow3TdCell1.Controller = this;
                this._frmMainFormTbltable1TrRow3TdCell1.Id = "frmMainForm_tbltable1_trRow3_tdCell1";
                this._frmMainFormTbltable1TrRow3TdCell1.ParentElement = this._frmMainFormTbltable1TrRow3;
                this._frmMainFormTbltable1TrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainFormtable1Row3Cell1DivButtonsElement();
                this._frmMainFormTbltable1TrRow3TdCell1.ChildElements.Add(this._frmMainFormTbltable1TrRow3TdCell1DivDivButtons);
            }
        }
        
        /// <summary>
        /// Div styled "FenlalioButtonLine" that groups the screen's buttons; here it holds only the
        /// finish button.
        /// </summary>
        public virtual void InitializeMainFormtable1Row3Cell1DivButtonsElement() {
            if ((this._frmMainFormTbltable1TrRow3TdCell1DivDivButtons == null)) {
                this._frmMainFormTbltable1TrRow3TdCell1DivDivButtons = new MVCViewDiv(null);
                this._frmMainFormTbltable1TrRow3TdCell1DivDivButtons.Controller = this;
                this._frmMainFormTbltable1TrRow3TdCell1DivDivButtons.Id = "frmMainForm_tbltable1_trRow3_tdCell1_divDivButtons";
                this._frmMainFormTbltable1TrRow3TdCell1DivDivButtons.CssClass = "FenlalioButtonLine";
                this._frmMainFormTbltable1TrRow3TdCell1DivDivButtons.ParentElement = this._frmMainFormTbltable1TrRow3TdCell1;
                this._frmMainFormTbltable1TrRow3TdCell1DivDivButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeFinishTaskGenElement();
                this._frmMainFormTbltable1TrRow3TdCell1DivDivButtons.ChildElements.Add(this._btnFinishTaskGen);
            }
        }
        
        /// <summary>
        /// Builds the finish button. Its Text is handled exactly like the label's: a
        /// StringFormatValueWrapper has its values serialized into data-sentencevalues.
        /// </summary>
        public virtual void InitializeFinishTaskGenElement() {
            if ((this._btnFinishTaskGen == null)) {
                this._btnFinishTaskGen = new MVCViewButton("BusinessLine.Tendering.DefineRequestId.btnFinishTaskGen");
                this._btnFinishTaskGen.Controller = this;
                this._btnFinishTaskGen.Id = "btnFinishTaskGen";
                this._btnFinishTaskGen.ParentElement = this._frmMainFormTbltable1TrRow3TdCell1DivDivButtons;
                this._btnFinishTaskGen.HelpText = new StringValueWrapper("Finish Task");
                this._btnFinishTaskGen.Title = new StringValueWrapper("Finish Task");
                this._btnFinishTaskGen.Text = new StringValueWrapper("Finish Task");
                if ((this._btnFinishTaskGen.Text is StringFormatValueWrapper)) {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper sentenceValue = (this._btnFinishTaskGen.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> entry in sentenceValue.Values) {
                        sentenceValues.Add(new {
                            DefaultValue = string.Empty, 
                            Value = ((entry.HasValue ? entry.Value : string.Empty))
                        });
                    }
                    this._btnFinishTaskGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // The click posts the form by Ajax to the FinishTask action of this controller.
                // AreaName and ControllerName resolve to "Tendering" and "DefineRequestId".
                // BypassFormSubmit false means the form fields travel with the request, and
                // BlockForm true blocks the form while the call runs.
                this._btnFinishTaskGen.OnClick.Add(new MVCViewElementPostBackTrigger() {
                    AreaName = AreaName, 
                    ControllerName = ControllerName, 
                    BypassFormSubmit = false, 
                    ActionName = "FinishTask", 
                    UseAjax = true, 
                    BlockForm = true
                });
                // Passes the button together with the action key "DefineRequestId.FinishTask", the
                // same key FinishTask checks credits against.
                this.GetServiceActionConfiguration(new string[] {
                        "DefineRequestId.FinishTask"}, this._btnFinishTaskGen);
            }
        }
        
        /// <summary>
        /// Runs the base initialization first, then builds the tree, then calls
        /// OnAfterInitializeElements, so that hook sees every element field populated. Because
        /// every builder is null-guarded, a repeat call without CleanElements reuses the existing
        /// tree.
        /// </summary>
        public override void InitializeElements() {
            base.InitializeElements();
            this.InitializeMainFormElement();
            this.OnAfterInitializeElements();
        }

        /// <summary>
        /// Override point for perspective-specific element values. The switch has no cases, so the
        /// method always returns null here whatever the perspective.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element) {
            IValueWrapper<string> value = default(IValueWrapper<string>);
            switch (this.Model.CurrentPerspective) {
            }
            return value;
        }
        
        /// <summary>
        /// Same pattern for help text: no cases, so null is returned unless a subclass overrides
        /// it.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key) {
            IValueWrapper<string> helpText = default(IValueWrapper<string>);
            switch (this.Model.CurrentPerspective) {
            }
            return helpText;
        }
        
        /// <summary>
        /// Same pattern for tooltips, returning null as shown.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key) {
            IValueWrapper<string> toolTip = default(IValueWrapper<string>);
            switch (this.Model.CurrentPerspective) {
            }
            return toolTip;
        }
        
        /// <summary>
        /// Nulls every element field so the next InitializeElements builds a fresh tree. It does
        /// not touch the "frmMainForm" ViewData entry or the model.
        /// </summary>
        protected virtual void CleanElements() {
            this._frmMainForm = null;
            this._frmMainFormTbltable1 = null;
            this._frmMainFormTbltable1TrRow1 = null;
            this._frmMainFormTbltable1TrRow1TdCell1 = null;
            this._frmMainFormTbltable1TrRow1TdCell1TblForm = null;
            this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow1 = null;
            this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow1TdCell1 = null;
            this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow1TdCell1SpnPageTitle = null;
            this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow2 = null;
            this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow2TdCell1 = null;
            this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow2TdCell1TblTable1 = null;
            this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow2TdCell1TblTable1TrRow1 = null;
            this._frmMainFormTbltable1TrRow1TdCell1TblFormTrRow2TdCell1TblTable1TrRow1TdCell1 = null;
            this._fdsHeaderP2Gen = null;
            this._fdsHeaderP2GenTblHeaderTable = null;
            this._fdsHeaderP2GenTblHeaderTableTrRow1 = null;
            this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell1 = null;
            this._lblInsertTheIdForTheRequestToOpenGen = null;
            this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell2 = null;
            this._txtRequestIdGen = null;
            this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell3 = null;
            this._frmMainFormTbltable1TrRow3 = null;
            this._frmMainFormTbltable1TrRow3TdCell1 = null;
            this._frmMainFormTbltable1TrRow3TdCell1DivDivButtons = null;
            this._btnFinishTaskGen = null;
        }
        
        /// <summary>
        /// Empty here; Index calls it after ProcessIndexBoundArguments, so an override can react to
        /// the bound userTaskId.
        /// </summary>
        protected override void SetModelDefaultValues() {
        }
        
        /// <summary>
        /// Empty here; Index calls it right after the model is created and before the bound
        /// arguments are copied.
        /// </summary>
        protected override void InitializeModelAttributes() {
        }
        
        /// <summary>
        /// Ajax postback target of the finish button. It makes sure a model exists, pushes posted
        /// values into it, then runs the credit check, the before-hook, the action and the
        /// after-hook in that order. The credit is charged only after a successful action.
        /// </summary>
        public ActionResult FinishTask(FormCollection frmData) {
            // Without model storage, a postback may arrive with no model, so one is created
            // through InitializeModel(false). With storage enabled the existing model is kept.
            if ((!this.ModelStorageEnabled && (this.Model == null))) {
                this.InitializeModel(false);
            }
            // Posted values are applied before the credit check, so the model reflects the form
            // even when the action is then refused.
            this.UpdateValueNodes(frmData);
            this.MainFormUpdateReferenceDataVersionNorm();
            // Stays the result on Ajax failure paths, so an Ajax caller gets an empty response
            // with only the queued message.
            ActionResult result = new EmptyResult();
            if (this.HasCreditsToPerformAction("DefineRequestId.FinishTask")) {
                if (this.ExecuteBeforeActionMetaAction("FinishTask")) {
                    result = this.FinishTaskInternal(frmData);
                    this.ExecuteAfterActionMetaAction("FinishTask");
                    // The view credit is recorded only when the action reports success; a failed
                    // run still executed the after-hook but charges nothing.
                    if (this.IsActionSuccesful()) {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".DefineRequestId.FinishTask", "DefineRequestId", "BusinessLine");
                    }
                }
                else {
                    this.AddExecuteBeforeActionFailedMessage("FinishTask");
                    // Only a full-page request re-renders, rebuilding elements so the queued
                    // failure message can show with the current model.
                    if (!this.Request.IsAjaxRequest()) {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else {
                // Runs when credits are insufficient and behaves like the hook-failure path: a
                // message is queued, and a full page is re-rendered only for non-Ajax requests.
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest()) {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// Default action body, which rebuilds elements and returns the same view. Subclasses
        /// override it to do the real finishing work, and that work runs only after the credit and
        /// hook checks in FinishTask.
        /// </summary>
        protected virtual ActionResult FinishTaskInternal(FormCollection frmData) {
            this.InitializeElements();
            return this.View(this.ViewName, this.Model);
        }
        
        public virtual void FillModelWithMainFormFormData(FormCollection frmData) {
        }
        
        private void MainFormUpdateReferenceDataVersionNorm() {
        }
        
        private void MainFormExtensibleAttributesUpdate() {
        }
        
        /// <summary>
        /// Builds a model with the Index init action and the stored perspective, which may be null
        /// here; Index instead converts null to value 0 before constructing.
        /// </summary>
        protected override AlneDex.BLTemplate.Mvc.Tendering.Models.DefineRequestIdModel CreateModel() {
            return new AlneDex.BLTemplate.Mvc.Tendering.Models.DefineRequestIdModel(AlneDex.BLTemplate.Mvc.Tendering.Models.DefineRequestIdInitActionEnum.Index, this._currentPerspective);
        }
        
        /// <summary>
        /// GET-only entry point that opens the screen, optionally for a given user task id, which
        /// may be absent.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index(long? userTaskId) {
            this._indexUserTaskId = userTaskId;
            // With model storage enabled, a fresh model is built on every GET. The hooks run in
            // this order: before instantiation, construction, after instantiation, attributes,
            // bound arguments, defaults and context URL.
            if (this.ModelStorageEnabled) {
                this.BeforeModelInstanciation();
                // Example: a null _currentPerspective becomes (int)0 and then the enum member
                // whose value is 0. A set value passes through unchanged.
                this.Model = new AlneDex.BLTemplate.Mvc.Tendering.Models.DefineRequestIdModel(AlneDex.BLTemplate.Mvc.Tendering.Models.DefineRequestIdInitActionEnum.Index, ((AlneDex.BLTemplate.Mvc.Tendering.Models.DefineRequestIdPerspectiveEnum)((this._currentPerspective.HasValue ? ((int)(this._currentPerspective.Value)) : 0))));
                this.AfterModelInstanciation();
                this.InitializeModelAttributes();
                // Must follow model construction, because it writes Model.UserTaskId.Value.
                this.ProcessIndexBoundArguments();
                this.SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            // The credit and hook sequence mirrors FinishTask, but uses the
            // "DefineRequestId.Index" key.
            if (this.HasCreditsToPerformAction("DefineRequestId.Index")) {
                if (this.ExecuteBeforeActionMetaAction("Index")) {
                    result = this.IndexInternal();
                    this.ExecuteAfterActionMetaAction("Index");
                    if (this.IsActionSuccesful()) {
                        CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".DefineRequestId.Index"), "DefineRequestId", "BusinessLine");
                    }
                }
                else {
                    this.AddExecuteBeforeActionFailedMessage("Index");
                    if (!this.Request.IsAjaxRequest()) {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else {
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest()) {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// Fills the model first. A redirect started during that step ends the request with an
        /// empty result and no view. AvoidInitializingElements skips both the element tree and the
        /// view actions, yet the view is still returned.
        /// </summary>
        protected virtual ActionResult IndexInternal() {
            this.InitModel();
            if (this.IsRequestBeingRedirected) {
                return new EmptyResult();
            }
            if (!this.AvoidInitializingElements) {
                this.InitializeElements();
                this.InitializeViewActions();
            }
            return this.View(this.ViewName, this.Model);
        }
        
        /// <summary>
        /// Copies the stored argument as is, so a missing userTaskId sets the model's value to
        /// null.
        /// </summary>
        protected virtual void ProcessIndexBoundArguments() {
            this.Model.UserTaskId.Value = this._indexUserTaskId;
        }
        
        /// <summary>
        /// Builds the relative link for this screen. For example, with perspective Perspective1 the
        /// link starts "Tendering/DefineRequestId/Index?Perspective=Perspective1". Because
        /// hasParameter is false at the check, a present UserTaskId is then appended as
        /// "&amp;UserTaskId=" followed by the UserTaskId object as formatted by AppendFormat.
        /// </summary>
        protected virtual string GetIndexHyperLink() {
            StringBuilder link = new StringBuilder();
            link.Append("Tendering/DefineRequestId/Index");
            link.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
            bool hasParameter = false;
            if (this.Model.UserTaskId.HasValue) {
                link.Append((hasParameter ? '?' : '&'));
                link.AppendFormat("{0}={1}", "UserTaskId", this.Model.UserTaskId);
                hasParameter = false;
            }
            return link.ToString();
        }
        
        /// <summary>
        /// A link exists only for a model opened through Index; with no model, or another init
        /// action, the result is null.
        /// </summary>
        protected override string GetHyperLink() {
            string result = null;
            if (((this.Model != null) 
                        && (this.Model.InitAction == AlneDex.BLTemplate.Mvc.Tendering.Models.DefineRequestIdInitActionEnum.Index))) {
                result = this.GetIndexHyperLink();
            }
            return result;
        }
        
        /// <summary>
        /// With a model, only Perspective1 maps to the page id, and any other perspective gives
        /// null. With no model at all the same id is returned.
        /// </summary>
        protected override string GetPageId() {
            string result = null;
            if ((this.Model != null)) {
                switch (this.Model.CurrentPerspective) {
                    case AlneDex.BLTemplate.Mvc.Tendering.Models.DefineRequestIdPerspectiveEnum.Perspective1:
                        result = "10004883";
                        break;
                }
            }
            else {
                result = "10004883";
            }
            return result;
        }
        
        /// <summary>
        /// Unlike GetPageId, a missing model gives null here. The package id is produced only for a
        /// model in Perspective1.
        /// </summary>
        protected override string GetPackageId() {
            string result = null;
            if (((this.Model != null) 
                        && (this.Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.Tendering.Models.DefineRequestIdPerspectiveEnum.Perspective1))) {
                result = "tendering.10004883";
            }
            return result;
        }
        
        /// <summary>
        /// Loads the initial model from the tendering service unless AvoidCallingInitTransaction is
        /// set, in which case the model keeps what Index put in it. The request is filled before
        /// the call. The using block disposes the client, including when the call throws, and then
        /// FillModel is never reached.
        /// </summary>
        protected override void InitModelInternal() {
            if (!this.AvoidCallingInitTransaction) {
                AlneDex.BLTemplate.Services.Contracts.Tendering.InitDefineRequestIdModelResponseMessage resp = null;
                using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient client = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient()) {
                    AlneDex.BLTemplate.Services.Contracts.Tendering.InitDefineRequestIdModelRequestMessage req = new AlneDex.BLTemplate.Services.Contracts.Tendering.InitDefineRequestIdModelRequestMessage(this.CurrentUserContext);
                    this.FillInitModelRequestMessage(req);
                    resp = client.InitDefineRequestIdModel(req);
                }
                // Runs after the client is disposed; the response is a plain message object and
                // does not depend on the client.
                this.FillModel(resp);
                // The page name is set after FillModel, so an OnAfterFillModel override sees the
                // previous CurrentPageName.
                this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "DefineRequestId"));
            }
        }
        
        /// <summary>
        /// Each value is copied only when the response carries one, and OriginalValue is set to the
        /// same value so the field starts out unchanged. A missing value leaves both the current
        /// and original values as they were. A null resp throws NullReferenceException on the first
        /// check.
        /// </summary>
        protected virtual void FillModel(AlneDex.BLTemplate.Services.Contracts.Tendering.InitDefineRequestIdModelResponseMessage resp) {
            if (resp.UserTaskId.HasValue) {
                this.Model.UserTaskId.Value = resp.UserTaskId;
                this.Model.UserTaskId.OriginalValue = this.Model.UserTaskId.Value;
            }
            if (resp.RequestId.HasValue) {
                this.Model.RequestId.Value = resp.RequestId;
                this.Model.RequestId.OriginalValue = this.Model.RequestId.Value;
            }
            // Runs after both fields are copied, so the hook sees the final loaded values.
            this.OnAfterFillModel();
        }
        
        /// <summary>
        /// Only the Index init action is mapped, so ControllerInitActionName becomes "Index". Any
        /// other InitAction leaves the property as the request constructor set it.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(AlneDex.BLTemplate.Services.Contracts.Tendering.InitDefineRequestIdModelRequestMessage req) {
            switch (this.Model.InitAction) {
                case AlneDex.BLTemplate.Mvc.Tendering.Models.DefineRequestIdInitActionEnum.Index:
                    req.ControllerInitActionName = AlneDex.BLTemplate.Mvc.Tendering.Models.DefineRequestIdInitActionEnum.Index.ToString();
                    break;
            }
        }
    }
}
