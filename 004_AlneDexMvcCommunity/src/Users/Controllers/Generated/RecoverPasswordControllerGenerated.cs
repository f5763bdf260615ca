/*
 * Builds the element tree for a public password-recovery form and serves it through two GET entry
 * actions and one form-post action. Index and Simple store their username and confirmation GUID
 * arguments in fields and create a model tagged with the matching init action. IndexInternal or
 * SimpleInternal then calls InitModel, and through InitModelInternal the users service is called;
 * FillModel copies its response into the model. InitializeElements builds a null-guarded tree of
 * form, tables, labels, text boxes, password boxes and buttons, whose visibility and values read
 * the model through delegates or at build time. ChangePassword receives the posted form, pushes
 * its values into the model's value nodes and re-renders the same view. Every action first checks
 * credits and a before-action hook, and on failure adds a message and, for non-Ajax requests only,
 * still renders the view.
 */
using System.Collections.Generic;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated {
    
    
    /// <summary>
    /// Controller that represents the page RecoverPassword of the component Community.
    /// </summary>
    public abstract class RecoverPasswordControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Users.Models.RecoverPasswordModel> {
        
        /// <summary>
        /// Area name returned by the AreaName override. The change-password button's post-back
        /// trigger copies AreaName when the element is built, so changing this value also changes
        /// where that button posts.
        /// </summary>
        private const string AREA_NAME = "Users";

        /// <summary>
        /// Returned by ControllerName. Together with AREA_NAME it matches the Users/RecoverPassword
        /// prefix that GetIndexHyperLink and GetSimpleHyperLink write as literal text, so a rename
        /// here must be repeated in those two builders by hand.
        /// </summary>
        private const string CONTROLLER_NAME = "RecoverPassword";

        /// <summary>
        /// Name of the view that every action in this class renders through View(ViewName, Model),
        /// including the failure paths of the credit check and the before-action check.
        /// </summary>
        private const string VIEW_NAME = "RecoverPassword";
        
        /// <summary>
        /// Perspective handed to the model constructors. Index and Simple cast it through int to
        /// the perspective enum and fall back to the enum value 0 when it holds no value;
        /// CreateModel passes it on still nullable.
        /// </summary>
        private AlneDex.Mvc.Community.Users.Models.RecoverPasswordPerspectiveEnum? _currentPerspective;

        /// <summary>
        /// Init action passed by CreateModel to the model constructor. Index and Simple do not read
        /// it; they pass their own fixed init action value when they build the model directly.
        /// </summary>
        private AlneDex.Mvc.Community.Users.Models.RecoverPasswordInitActionEnum? _currentInitAction;
        
        /// <summary>
        /// Form <code>frmMainForm</code> element generated from its respective model
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;

        /// <summary>
        /// Table <code>frmMainForm_tblHeaderTable</code> element generated from its respective model
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblHeaderTable;

        /// <summary>
        /// TableRow <code>frmMainForm_tblHeaderTable_trRow0</code> element generated from its respective model
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblHeaderTableTrRow0;

        /// <summary>
        /// TableCell <code>frmMainForm_tblHeaderTable_trRow0_tdCell1</code> element generated from its respective model
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblHeaderTableTrRow0TdCell1;

        /// <summary>
        /// Div <code>divTitle</code> element generated from its respective model
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divTitle;

        /// <summary>
        /// Span <code>spnChangeYourPasswordGen</code> element generated from its respective model
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnChangeYourPasswordGen;

        /// <summary>
        /// Table <code>frmMainForm_tblInfo</code> element generated from its respective model
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblInfo;

        /// <summary>
        /// TableRow <code>frmMainForm_tblInfo_trR1</code> element generated from its respective model
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblInfoTrR1;

        /// <summary>
        /// TableCell <code>frmMainForm_tblInfo_trR1_tdC1</code> element generated from its respective model
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblInfoTrR1TdC1;

        /// <summary>
        /// Image <code>imgInfoImgP2Gen</code> element generated from its respective model
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage _imgInfoImgP2Gen;

        /// <summary>
        /// TableCell <code>frmMainForm_tblInfo_trR1_tdC2</code> element generated from its respective model
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblInfoTrR1TdC2;

        /// <summary>
        /// Span <code>spnYouAreAboutToChangeYourUserAccGen</code> element generated from its respective model
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnYouAreAboutToChangeYourUserAccGen;

        /// <summary>
        /// Fieldset <code>frmMainForm_fdsFieldSectionFieldSet</code> element generated from its respective model<br/>
        ///  Field Section fieldset
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _frmMainFormFdsFieldSectionFieldSet;

        /// <summary>
        /// Table <code>frmMainForm_fdsFieldSectionFieldSet_tblFieldSectionTable</code> element generated from its respective model
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormFdsFieldSectionFieldSetTblFieldSectionTable;

        /// <summary>
        /// TableRow <code>frmMainForm_fdsFieldSectionFieldSet_tblFieldSectionTable_trRow0</code> element generated from its respective model
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow0;

        /// <summary>
        /// TableCell <code>frmMainForm_fdsFieldSectionFieldSet_tblFieldSectionTable_trRow0_tdCell1</code> element generated from its respective model
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow0TdCell1;

        /// <summary>
        /// Label <code>lblUsernameLabel</code> element generated from its respective model
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblUsernameLabel;

        /// <summary>
        /// TableCell <code>frmMainForm_fdsFieldSectionFieldSet_tblFieldSectionTable_trRow0_tdCell2</code> element generated from its respective model
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow0TdCell2;

        /// <summary>
        /// TextBox <code>txtUsername</code> element generated from its respective model<br/>
        ///  Description: Username
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtUsername;

        /// <summary>
        /// TableCell <code>frmMainForm_fdsFieldSectionFieldSet_tblFieldSectionTable_trRow0_tdCell3</code> element generated from its respective model
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow0TdCell3;

        /// <summary>
        /// TableRow <code>frmMainForm_fdsFieldSectionFieldSet_tblFieldSectionTable_trRow1</code> element generated from its respective model
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow1;

        /// <summary>
        /// TableCell <code>frmMainForm_fdsFieldSectionFieldSet_tblFieldSectionTable_trRow1_tdCell1</code> element generated from its respective model
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow1TdCell1;

        /// <summary>
        /// Label <code>lblQuestionLabel</code> element generated from its respective model
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblQuestionLabel;

        /// <summary>
        /// TableCell <code>frmMainForm_fdsFieldSectionFieldSet_tblFieldSectionTable_trRow1_tdCell2</code> element generated from its respective model
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow1TdCell2;

        /// <summary>
        /// TextBox <code>txtQuestion</code> element generated from its respective model<br/>
        ///  Description: Security Question
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtQuestion;

        /// <summary>
        /// TableCell <code>frmMainForm_fdsFieldSectionFieldSet_tblFieldSectionTable_trRow1_tdCell3</code> element generated from its respective model
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow1TdCell3;

        /// <summary>
        /// TableRow <code>frmMainForm_fdsFieldSectionFieldSet_tblFieldSectionTable_trRow2</code> element generated from its respective model<br/>
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow2;

        /// <summary>
        /// TableCell <code>frmMainForm_fdsFieldSectionFieldSet_tblFieldSectionTable_trRow2_tdCell1</code> element generated from its respective model
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow2TdCell1;

        /// <summary>
        /// Label <code>lblAnswerLabel</code> element generated from its respective model
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblAnswerLabel;

        /// <summary>
        /// TableCell <code>frmMainForm_fdsFieldSectionFieldSet_tblFieldSectionTable_trRow2_tdCell2</code> element generated from its respective model
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow2TdCell2;

        /// <summary>
        /// TextBox <code>txtAnswer</code> element generated from its respective model<br/>
        ///  Description: Security Answer
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtAnswer;

        /// <summary>
        /// TableCell <code>frmMainForm_fdsFieldSectionFieldSet_tblFieldSectionTable_trRow2_tdCell3</code> element generated from its respective model
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow2TdCell3;

        /// <summary>
        /// TableRow <code>frmMainForm_fdsFieldSectionFieldSet_tblFieldSectionTable_trRow3</code> element generated from its respective model<br/>
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow3;

        /// <summary>
        /// TableCell <code>frmMainForm_fdsFieldSectionFieldSet_tblFieldSectionTable_trRow3_tdCell1</code> element generated from its respective model
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow3TdCell1;

        /// <summary>
        /// Label <code>lblNewPassLabel</code> element generated from its respective model
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblNewPassLabel;

        /// <summary>
        /// TableCell <code>frmMainForm_fdsFieldSectionFieldSet_tblFieldSectionTable_trRow3_tdCell2</code> element generated from its respective model
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow3TdCell2;

        /// <summary>
        /// Password <code>pwdNewPass</code> element generated from its respective model<br/>
        ///  Description: New Password
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewPassword _pwdNewPass;

        /// <summary>
        /// TableCell <code>frmMainForm_fdsFieldSectionFieldSet_tblFieldSectionTable_trRow3_tdCell3</code> element generated from its respective model
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow3TdCell3;

        /// <summary>
        /// TableRow <code>frmMainForm_fdsFieldSectionFieldSet_tblFieldSectionTable_trRow4</code> element generated from its respective model<br/>
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow4;

        /// <summary>
        /// TableCell <code>frmMainForm_fdsFieldSectionFieldSet_tblFieldSectionTable_trRow4_tdCell1</code> element generated from its respective model
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow4TdCell1;

        /// <summary>
        /// Label <code>lblConfirmPassLabel</code> element generated from its respective model
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblConfirmPassLabel;

        /// <summary>
        /// TableCell <code>frmMainForm_fdsFieldSectionFieldSet_tblFieldSectionTable_trRow4_tdCell2</code> element generated from its respective model
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow4TdCell2;

        /// <summary>
        /// Password <code>pwdConfirmPass</code> element generated from its respective model<br/>
        ///  Description: Confirm Password
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewPassword _pwdConfirmPass;

        /// <summary>
        /// TableCell <code>frmMainForm_fdsFieldSectionFieldSet_tblFieldSectionTable_trRow4_tdCell3</code> element generated from its respective model
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow4TdCell3;

        /// <summary>
        /// TableRow <code>frmMainForm_fdsFieldSectionFieldSet_tblFieldSectionTable_trRow5</code> element generated from its respective model
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow5;

        /// <summary>
        /// TableCell <code>frmMainForm_fdsFieldSectionFieldSet_tblFieldSectionTable_trRow5_tdCell1</code> element generated from its respective model
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow5TdCell1;

        /// <summary>
        /// TableCell <code>frmMainForm_fdsFieldSectionFieldSet_tblFieldSectionTable_trRow5_tdCell2</code> element generated from its respective model
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow5TdCell2;

        /// <summary>
        /// Button <code>btnChangePass</code> element generated from its respective model
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnChangePass;

        /// <summary>
        /// TableCell <code>frmMainForm_fdsFieldSectionFieldSet_tblFieldSectionTable_trRow5_tdCell3</code> element generated from its respective model
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow5TdCell3;

        /// <summary>
        /// Table <code>tblBackToLoginContent</code> element generated from its respective model
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblBackToLoginContent;

        /// <summary>
        /// TableRow <code>tblBackToLoginContent_trR1</code> element generated from its respective model
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblBackToLoginContentTrR1;

        /// <summary>
        /// TableCell <code>tblBackToLoginContent_trR1_tdC1</code> element generated from its respective model
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblBackToLoginContentTrR1TdC1;

        /// <summary>
        /// Button <code>btnBackToLogin</code> element generated from its respective model
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnBackToLogin;

        /// <summary>
        /// Username argument captured by Index before the model is filled;
        /// FillInitModelRequestMessage copies it into the service request only when the model's
        /// init action is Index.
        /// </summary>
        private string _indexUsername;

        /// <summary>
        /// Confirmation GUID captured by Index. FillInitModelRequestMessage unwraps it with .Value,
        /// so when the init transaction runs for an Index request made without a confirmationGuid,
        /// Nullable&lt;Guid&gt;.Value throws InvalidOperationException.
        /// </summary>
        private System.Nullable<System.Guid> _indexConfirmationGuid;

        /// <summary>
        /// Username captured by Simple and read only when the model's init action is Simple. Index
        /// and Simple keep separate pairs of fields, so each action fills the service request from
        /// its own arguments.
        /// </summary>
        private string _simpleUsername;

        /// <summary>
        /// Confirmation GUID captured by Simple. Like the Index pair it is unwrapped with .Value
        /// when the request is filled, so a missing value makes that step throw
        /// InvalidOperationException.
        /// </summary>
        private System.Nullable<System.Guid> _simpleConfirmationGuid;

        /// <summary>
        /// Backing list for BreadCrumbAvailabledScreenCodes. It stays null until first requested;
        /// after that the same list instance is handed out on every later call.
        /// </summary>
        private System.Collections.Generic.List<string> availableScreenCodes;
        
        /// <summary>
        /// Release name reported to the base controller. The back-to-login trigger names a
        /// different release for its own target, so this value describes this controller only.
        /// </summary>
        public override string ReleaseName {
            get {
                return "Community";
            }
        }
        
        /// <summary>
        /// The controller's Area Name
        /// </summary>
        public override string AreaName {
            // Returns the constant rather than a computed value, so the area used for routing and
            // copied into the post-back trigger is the same on every request.
            get {
                return AREA_NAME;
            }
        }
        
        /// <summary>
        /// The controller's name
        /// </summary>
        public override string ControllerName {
            // Returns CONTROLLER_NAME. InitializeChangePassElement reads this property when it
            // builds the button's trigger, so a derived class that overrides it also moves the
            // post-back target.
            get {
                return CONTROLLER_NAME;
            }
        }

        /// <summary>
        /// Returns VIEW_NAME. Every View call in this class passes this property, so overriding it
        /// switches the rendered view for all actions at once.
        /// </summary>
        public override string ViewName {
            get {
                return VIEW_NAME;
            }
        }
        
        /// <summary>
        /// The caller screen code for this controller
        /// </summary>
        public override string ScreenCode {
            // Screen code used as the prefix of the credit keys granted after successful actions.
            // For example, ScreenCode plus .RecoverPassword.Index gives
            // Community.Users.RecoverPassword.RecoverPassword.Index. InitModelInternal also uses
            // it as the lookup key for the page label, and the labels register it in
            // IncludedScreenCodes.
            get {
                return "Community.Users.RecoverPassword";
            }
        }

        /// <summary>
        /// Reports to the base controller that a shared master page is used; it is read together
        /// with MasterPageName.
        /// </summary>
        protected override bool IsSharedMaster {
            get {
                return true;
            }
        }

        /// <summary>
        /// Name of the master page reported to the base class, kept as a fixed string rather than
        /// derived from the area or release.
        /// </summary>
        protected override string MasterPageName {
            get {
                return "PublicDefault";
            }
        }
        
        #region Elements default implementations
        /// <summary>
        /// Gets the available screen codes
        /// </summary>
        public override System.Collections.Generic.List<string> BreadCrumbAvailabledScreenCodes() {
            // Creates the list on the first call only. Later calls return the same, possibly
            // modified, list, so entries a caller adds stay for the life of this controller
            // instance.
            if ((this.availableScreenCodes == null)) {
                this.availableScreenCodes = new System.Collections.Generic.List<string>();
            }
            return this.availableScreenCodes;
        }
        
        /// <summary>
        /// Initializes the <code>_frmMainForm</code> element.
        /// </summary>
        public virtual void InitializeMainFormElement() {
            // The null guard makes building idempotent. Once the form exists, later
            // InitializeElements calls, such as those on a failed action path after an earlier
            // build, reuse the existing tree instead of rebuilding it. CleanElements resets the
            // fields so that the next call rebuilds.
            if ((this._frmMainForm == null)) {
                this._frmMainForm = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm(null);
                this._frmMainForm.Controller = this;
                // Child ids below join ancestor ids with underscores, for example
                // frmMainForm_tblHeaderTable_trRow0. Keep that pattern when adding elements so ids
                // stay unique within the form.
                this._frmMainForm.Id = "frmMainForm";
                this._frmMainForm.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The form field must be assigned before any child initializer runs, because each
                // child sets its ParentElement from this field. A child initializer called on its
                // own before this method would leave that parent reference null. Children are
                // added in this order: header, info message, field set, back-to-login table.
                this.InitializeMainFormHeaderTableElement();
                this._frmMainForm.ChildElements.Add(this._frmMainFormTblHeaderTable);
                this.InitializeMainFormInfoElement();
                this._frmMainForm.ChildElements.Add(this._frmMainFormTblInfo);
                this.InitializeMainFormFieldSectionFieldSetElement();
                this._frmMainForm.ChildElements.Add(this._frmMainFormFdsFieldSectionFieldSet);
                this.InitializeBackToLoginContentElement();
                this._frmMainForm.ChildElements.Add(this._tblBackToLoginContent);
                // Publishes the root form in ViewData under the key frmMainForm, and only on the
                // call that creates it. A tree rebuilt after CleanElements overwrites the entry.
                this.ViewData["frmMainForm"] = this._frmMainForm;
            }
        }
        
        /// <summary>
        /// Initializes the <code>_frmMainFormTblHeaderTable</code> element.
        /// </summary>
        public virtual void InitializeMainFormHeaderTableElement() {
            // Header table with CSS class Form that holds the page title. Unlike the info table
            // and the field set, no IsVisible delegate is set on it here.
            if ((this._frmMainFormTblHeaderTable == null)) {
                this._frmMainFormTblHeaderTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null);
                this._frmMainFormTblHeaderTable.Controller = this;
                this._frmMainFormTblHeaderTable.Id = "frmMainForm_tblHeaderTable";
                this._frmMainFormTblHeaderTable.CssClass = "Form";
                this._frmMainFormTblHeaderTable.ParentElement = this._frmMainForm;
                this._frmMainFormTblHeaderTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The row is built by its own initializer and then appended. Every container in
                // this class uses these two steps: build the child, which sets its parent, then
                // add it to the parent's collection.
                this.InitializeMainFormHeaderTableRow0Element();
                this._frmMainFormTblHeaderTable.ChildElements.Add(this._frmMainFormTblHeaderTableTrRow0);
            }
        }
        
        /// <summary>
        /// Initializes the <code>_frmMainFormTblHeaderTableTrRow0</code> element.
        /// </summary>
        public virtual void InitializeMainFormHeaderTableRow0Element() {
            // Single header row. Like the other rows it takes its cells through a separate Cells
            // collection rather than ChildElements.
            if ((this._frmMainFormTblHeaderTableTrRow0 == null)) {
                this._frmMainFormTblHeaderTableTrRow0 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                this._frmMainFormTblHeaderTableTrRow0.Controller = this;
                this._frmMainFormTblHeaderTableTrRow0.Id = "frmMainForm_tblHeaderTable_trRow0";
                this._frmMainFormTblHeaderTableTrRow0.ParentElement = this._frmMainFormTblHeaderTable;
                // Table rows hold their children in a Cells collection of type
                // MVCViewTableCellCollection, so cells are added there and not to a ChildElements
                // list.
                this._frmMainFormTblHeaderTableTrRow0.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeMainFormHeaderTableRow0Cell1Element();
                this._frmMainFormTblHeaderTableTrRow0.Cells.Add(this._frmMainFormTblHeaderTableTrRow0TdCell1);
            }
        }
        
        /// <summary>
        /// Initializes the <code>_frmMainFormTblHeaderTableTrRow0TdCell1</code> element.
        /// </summary>
        public virtual void InitializeMainFormHeaderTableRow0Cell1Element() {
            // Only cell of the header row; it wraps the title div.
            if ((this._frmMainFormTblHeaderTableTrRow0TdCell1 == null)) {
                this._frmMainFormTblHeaderTableTrRow0TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._frmMainFormTblHeaderTableTrRow0TdCell1.Controller = this;
                this._frmMainFormTblHeaderTableTrRow0TdCell1.Id = "frmMainForm_tblHeaderTable_trRow0_tdCell1";
                this._frmMainFormTblHeaderTableTrRow0TdCell1.ParentElement = this._frmMainFormTblHeaderTableTrRow0;
                // The title cell spans three columns, matching the label, field and validation
                // cells of each row in the field-section table.
                this._frmMainFormTblHeaderTableTrRow0TdCell1.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3);
                this._frmMainFormTblHeaderTableTrRow0TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeTitleElement();
                this._frmMainFormTblHeaderTableTrRow0TdCell1.ChildElements.Add(this._divTitle);
                this._frmMainFormTblHeaderTableTrRow0TdCell1.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3);
            }
        }
        
        /// <summary>
        /// Initializes the <code>_divTitle</code> element.
        /// </summary>
        public virtual void InitializeTitleElement() {
            // Title div; its ParentElement is the header cell, so the header cell must already
            // exist when this runs.
            if ((this._divTitle == null)) {
                this._divTitle = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null);
                this._divTitle.Controller = this;
                this._divTitle.Id = "divTitle";
                // PageTitle CSS class on the div whose only child is the title span.
                this._divTitle.CssClass = "PageTitle";
                this._divTitle.ParentElement = this._frmMainFormTblHeaderTableTrRow0TdCell1;
                this._divTitle.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeChangeYourPasswordGenElement();
                this._divTitle.ChildElements.Add(this._spnChangeYourPasswordGen);
            }
        }
        
        /// <summary>
        /// Initializes the <code>_spnChangeYourPasswordGen</code> element.
        /// </summary>
        public virtual void InitializeChangeYourPasswordGenElement() {
            // Builds the title span only once, under the same null-guard rule as every other
            // initializer.
            if ((this._spnChangeYourPasswordGen == null)) {
                // One wrapper instance is shared by HelpText, Title and Text, so all three
                // properties reference the same Change Your Password value.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper commonVariable = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Change Your Password");
                // The span constructor takes the sentence code
                // Community.Users.RecoverPassword.spnChangeYourPasswordGen, which is the screen
                // code plus the element id. The other spans and both buttons follow the same rule.
                this._spnChangeYourPasswordGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("" +
                        "Community.Users.RecoverPassword.spnChangeYourPasswordGen");
                this._spnChangeYourPasswordGen.Controller = this;
                this._spnChangeYourPasswordGen.Id = "spnChangeYourPasswordGen";
                this._spnChangeYourPasswordGen.ParentElement = this._divTitle;
                this._spnChangeYourPasswordGen.HelpText = commonVariable;
                this._spnChangeYourPasswordGen.Title = commonVariable;
                this._spnChangeYourPasswordGen.Text = commonVariable;
                // Runs only when the text is a format wrapper. Each format argument becomes a Pair
                // with an empty key and the argument's value, or an empty string when the argument
                // has none. For two arguments, one holding abc and one with no value, the list
                // holds two pairs whose values are abc and the empty string.
                if ((this._spnChangeYourPasswordGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                    System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sentenceStringFormatExpression = ((Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)(this._spnChangeYourPasswordGen.Text));
                    Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> sentenceStringFormatElement;
                    System.Collections.Generic.IEnumerator<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>> sentenceStringFormatEnumerator = sentenceStringFormatExpression.Values.GetEnumerator();
                    while (sentenceStringFormatEnumerator.MoveNext()) {
                        sentenceStringFormatElement = sentenceStringFormatEnumerator.Current;
                        sentenceValues.Add(new Fenlalio.CommonLibrary.Typing.Pair<string, string>("", ((sentenceStringFormatElement.HasValue ? sentenceStringFormatElement.Value : string.Empty))));
                    }
                    // SerializeToHtmlAttribute turns the pair list into the data-sentencevalues
                    // attribute string. The attribute is written only inside this branch, so text
                    // that is not a format wrapper leaves it unset.
                    this._spnChangeYourPasswordGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(sentenceValues);
                }
            }
        }
        
        /// <summary>
        /// Initializes the <code>_frmMainFormTblInfo</code> element.
        /// </summary>
        public virtual void InitializeMainFormInfoElement() {
            // Information message table. It is built once and hangs directly under the form.
            if ((this._frmMainFormTblInfo == null)) {
                this._frmMainFormTblInfo = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null);
                this._frmMainFormTblInfo.Controller = this;
                this._frmMainFormTblInfo.Id = "frmMainForm_tblInfo";
                // DIVMessage CSS class on the table that holds the icon cell and the explanatory
                // sentence.
                this._frmMainFormTblInfo.CssClass = "DIVMessage";
                // Visibility is a delegate, so ShowFields is read from the model each time
                // visibility is evaluated, not when the element is built. The field set reads the
                // same flag, so the message and the form fields appear or hide together.
                this._frmMainFormTblInfo.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() => this.Model.ShowFields.Value.Value);
                this._frmMainFormTblInfo.ParentElement = this._frmMainForm;
                this._frmMainFormTblInfo.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeMainFormInfoR1Element();
                this._frmMainFormTblInfo.ChildElements.Add(this._frmMainFormTblInfoTrR1);
            }
        }
        
        /// <summary>
        /// Initializes the <code>_frmMainFormTblInfoTrR1</code> element.
        /// </summary>
        public virtual void InitializeMainFormInfoR1Element() {
            // Only row of the info table; it holds two cells.
            if ((this._frmMainFormTblInfoTrR1 == null)) {
                this._frmMainFormTblInfoTrR1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                this._frmMainFormTblInfoTrR1.Controller = this;
                this._frmMainFormTblInfoTrR1.Id = "frmMainForm_tblInfo_trR1";
                this._frmMainFormTblInfoTrR1.ParentElement = this._frmMainFormTblInfo;
                this._frmMainFormTblInfoTrR1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeMainFormInfoR1C1Element();
                // The row holds the icon cell before the text cell; swapping these two steps
                // reverses their order in the row.
                this._frmMainFormTblInfoTrR1.Cells.Add(this._frmMainFormTblInfoTrR1TdC1);
                this.InitializeMainFormInfoR1C2Element();
                this._frmMainFormTblInfoTrR1.Cells.Add(this._frmMainFormTblInfoTrR1TdC2);
            }
        }
        
        /// <summary>
        /// Initializes the <code>_frmMainFormTblInfoTrR1TdC1</code> element.
        /// </summary>
        public virtual void InitializeMainFormInfoR1C1Element() {
            // Icon cell of the information row; the image is its only child.
            if ((this._frmMainFormTblInfoTrR1TdC1 == null)) {
                this._frmMainFormTblInfoTrR1TdC1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._frmMainFormTblInfoTrR1TdC1.Controller = this;
                this._frmMainFormTblInfoTrR1TdC1.Id = "frmMainForm_tblInfo_trR1_tdC1";
                // DIVMessageImage CSS class marks the icon cell.
                this._frmMainFormTblInfoTrR1TdC1.CssClass = "DIVMessageImage";
                this._frmMainFormTblInfoTrR1TdC1.ParentElement = this._frmMainFormTblInfoTrR1;
                this._frmMainFormTblInfoTrR1TdC1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeInfoImgP2GenElement();
                this._frmMainFormTblInfoTrR1TdC1.ChildElements.Add(this._imgInfoImgP2Gen);
            }
        }
        
        /// <summary>
        /// Initializes the <code>_imgInfoImgP2Gen</code> element.
        /// </summary>
        public virtual void InitializeInfoImgP2GenElement() {
            // Information image, built once under its own null guard.
            if ((this._imgInfoImgP2Gen == null)) {
                // Shared wrapper for HelpText and Title. Alt gets a separate wrapper with the same
                // Information text.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper commonVariable = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Information");
                // The image's sentence code ends in imgInfoImgP2GenAlt, which names the alt text
                // rather than the element id alone.
                this._imgInfoImgP2Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage("" +
                        "Community.Users.RecoverPassword.imgInfoImgP2GenAlt");
                this._imgInfoImgP2Gen.Controller = this;
                this._imgInfoImgP2Gen.Id = "imgInfoImgP2Gen";
                this._imgInfoImgP2Gen.Alt = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Information");
                this._imgInfoImgP2Gen.ParentElement = this._frmMainFormTblInfoTrR1TdC1;
                this._imgInfoImgP2Gen.HelpText = commonVariable;
                this._imgInfoImgP2Gen.Title = commonVariable;
                // GenerateContentUrl turns the relative path under Images into a content URL when
                // the element is built, and the result is wrapped as the image source.
                this._imgInfoImgP2Gen.Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GenerateContentUrl("Images\\basic16 (52).png"));
            }
        }
        
        /// <summary>
        /// Initializes the <code>_frmMainFormTblInfoTrR1TdC2</code> element.
        /// </summary>
        public virtual void InitializeMainFormInfoR1C2Element() {
            // Text cell of the information row, holding the explanatory span.
            if ((this._frmMainFormTblInfoTrR1TdC2 == null)) {
                this._frmMainFormTblInfoTrR1TdC2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._frmMainFormTblInfoTrR1TdC2.Controller = this;
                this._frmMainFormTblInfoTrR1TdC2.Id = "frmMainForm_tblInfo_trR1_tdC2";
                this._frmMainFormTblInfoTrR1TdC2.ParentElement = this._frmMainFormTblInfoTrR1;
                this._frmMainFormTblInfoTrR1TdC2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeYouAreAboutToChangeYourUserAccGenElement();
                this._frmMainFormTblInfoTrR1TdC2.ChildElements.Add(this._spnYouAreAboutToChangeYourUserAccGen);
            }
        }
        
        /// <summary>
        /// Initializes the <code>_spnYouAreAboutToChangeYourUserAccGen</code> element.
        /// </summary>
        public virtual void InitializeYouAreAboutToChangeYourUserAccGenElement() {
            // Explanatory span, built once.
            if ((this._spnYouAreAboutToChangeYourUserAccGen == null)) {
                // The message is a single literal. The quoted Change Password in it names the
                // button built in InitializeChangePassElement, so renaming that button means
                // editing this sentence too.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper commonVariable = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("You are about to change your user access password. Fulfill the form below and select" +
                        " the \"Change Password\" option.");
                this._spnYouAreAboutToChangeYourUserAccGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("" +
                        "Community.Users.RecoverPassword.spnYouAreAboutToChangeYourUserAccGen");
                this._spnYouAreAboutToChangeYourUserAccGen.Controller = this;
                this._spnYouAreAboutToChangeYourUserAccGen.Id = "spnYouAreAboutToChangeYourUserAccGen";
                this._spnYouAreAboutToChangeYourUserAccGen.ParentElement = this._frmMainFormTblInfoTrR1TdC2;
                this._spnYouAreAboutToChangeYourUserAccGen.HelpText = commonVariable;
                this._spnYouAreAboutToChangeYourUserAccGen.Title = commonVariable;
                this._spnYouAreAboutToChangeYourUserAccGen.Text = commonVariable;
                // The same sentence-values step as for the title span; unless the text is a format
                // wrapper, no data-sentencevalues attribute is written.
                if ((this._spnYouAreAboutToChangeYourUserAccGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                    System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sentenceStringFormatExpression = ((Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)(this._spnYouAreAboutToChangeYourUserAccGen.Text));
                    Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> sentenceStringFormatElement;
                    System.Collections.Generic.IEnumerator<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>> sentenceStringFormatEnumerator = sentenceStringFormatExpression.Values.GetEnumerator();
                    while (sentenceStringFormatEnumerator.MoveNext()) {
                        sentenceStringFormatElement = sentenceStringFormatEnumerator.Current;
                        sentenceValues.Add(new Fenlalio.CommonLibrary.Typing.Pair<string, string>("", ((sentenceStringFormatElement.HasValue ? sentenceStringFormatElement.Value : string.Empty))));
                    }
                    this._spnYouAreAboutToChangeYourUserAccGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(sentenceValues);
                }
            }
        }
        
        /// <summary>
        /// Initializes the <code>_frmMainFormFdsFieldSectionFieldSet</code> element.
        /// </summary>
        public virtual void InitializeMainFormFieldSectionFieldSetElement() {
            // Field set that holds the input table, built once under the form.
            if ((this._frmMainFormFdsFieldSectionFieldSet == null)) {
                this._frmMainFormFdsFieldSectionFieldSet = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet(null);
                this._frmMainFormFdsFieldSectionFieldSet.Controller = this;
                this._frmMainFormFdsFieldSectionFieldSet.Id = "frmMainForm_fdsFieldSectionFieldSet";
                // Uses the same ShowFields delegate as the info table. When the model's ShowFields
                // is false, the whole field set is hidden, including the Change Password button in
                // its last row.
                this._frmMainFormFdsFieldSectionFieldSet.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() => this.Model.ShowFields.Value.Value);
                this._frmMainFormFdsFieldSectionFieldSet.ParentElement = this._frmMainForm;
                // The field set gets a sentence code and a fixed legend, User Access Information.
                // The sentence code names frmMainForm_swFieldSection rather than the field set's
                // own id.
                this._frmMainFormFdsFieldSectionFieldSet.SentenceCode = "Community.Users.RecoverPassword.frmMainForm_swFieldSection";
                this._frmMainFormFdsFieldSectionFieldSet.Legend = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("User Access Information");
                this._frmMainFormFdsFieldSectionFieldSet.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeMainFormFieldSectionFieldSetFieldSectionTableElement();
                this._frmMainFormFdsFieldSectionFieldSet.ChildElements.Add(this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTable);
            }
        }
        
        /// <summary>
        /// Initializes the <code>_frmMainFormFdsFieldSectionFieldSetTblFieldSectionTable</code> element.
        /// </summary>
        public virtual void InitializeMainFormFieldSectionFieldSetFieldSectionTableElement() {
            // Input table with CSS class Form, nested in the field set.
            if ((this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTable == null)) {
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null);
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTable.Controller = this;
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTable.Id = "frmMainForm_fdsFieldSectionFieldSet_tblFieldSectionTable";
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTable.CssClass = "Form";
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTable.ParentElement = this._frmMainFormFdsFieldSectionFieldSet;
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Six rows are appended in order: username, security question, security answer,
                // new password, confirm password, and the button row. Only rows 1 and 2 carry
                // their own visibility delegates.
                this.InitializeMainFormFieldSectionFieldSetFieldSectionTableRow0Element();
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTable.ChildElements.Add(this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow0);
                this.InitializeMainFormFieldSectionFieldSetFieldSectionTableRow1Element();
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTable.ChildElements.Add(this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow1);
                this.InitializeMainFormFieldSectionFieldSetFieldSectionTableRow2Element();
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTable.ChildElements.Add(this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow2);
                this.InitializeMainFormFieldSectionFieldSetFieldSectionTableRow3Element();
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTable.ChildElements.Add(this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow3);
                this.InitializeMainFormFieldSectionFieldSetFieldSectionTableRow4Element();
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTable.ChildElements.Add(this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow4);
                this.InitializeMainFormFieldSectionFieldSetFieldSectionTableRow5Element();
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTable.ChildElements.Add(this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow5);
            }
        }
        
        /// <summary>
        /// Initializes the <code>_frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow0</code> element.
        /// </summary>
        public virtual void InitializeMainFormFieldSectionFieldSetFieldSectionTableRow0Element() {
            // Username row; it has no visibility delegate, so only the field set's ShowFields flag
            // governs it.
            if ((this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow0 == null)) {
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow0 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow0.Controller = this;
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow0.Id = "frmMainForm_fdsFieldSectionFieldSet_tblFieldSectionTable_trRow0";
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow0.ParentElement = this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTable;
                // Each field row has three cells: a Label-class cell for the label, a Field-class
                // cell for the input, and a Validation-class cell that is left empty.
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow0.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeMainFormFieldSectionFieldSetFieldSectionTableRow0Cell1Element();
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow0.Cells.Add(this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow0TdCell1);
                this.InitializeMainFormFieldSectionFieldSetFieldSectionTableRow0Cell2Element();
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow0.Cells.Add(this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow0TdCell2);
                this.InitializeMainFormFieldSectionFieldSetFieldSectionTableRow0Cell3Element();
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow0.Cells.Add(this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow0TdCell3);
            }
        }
        
        /// <summary>
        /// Initializes the <code>_frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow0TdCell1</code> element.
        /// </summary>
        public virtual void InitializeMainFormFieldSectionFieldSetFieldSectionTableRow0Cell1Element() {
            // Label cell of the username row.
            if ((this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow0TdCell1 == null)) {
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow0TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow0TdCell1.Controller = this;
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow0TdCell1.Id = "frmMainForm_fdsFieldSectionFieldSet_tblFieldSectionTable_trRow0_tdCell1";
                // Label CSS class; the username label is this cell's only child.
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow0TdCell1.CssClass = "Label";
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow0TdCell1.ParentElement = this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow0;
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow0TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeUsernameLabelElement();
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow0TdCell1.ChildElements.Add(this._lblUsernameLabel);
            }
        }
        
        /// <summary>
        /// Initializes the <code>_lblUsernameLabel</code> element.
        /// </summary>
        public virtual void InitializeUsernameLabelElement() {
            // Username label, built once.
            if ((this._lblUsernameLabel == null)) {
                // Registers this page's screen code in IncludedScreenCodes. AddIfNew keeps a
                // single entry even though all five label initializers make the same call.
                this.IncludedScreenCodes.AddIfNew("Community.Users.RecoverPassword");
                // The label takes the text box's sentence code,
                // Community.Users.RecoverPassword.txtUsername, not one built from its own id, so
                // the label and the input share one sentence entry.
                this._lblUsernameLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("" +
                        "Community.Users.RecoverPassword.txtUsername");
                this._lblUsernameLabel.Controller = this;
                this._lblUsernameLabel.Id = "lblUsernameLabel";
                this._lblUsernameLabel.ParentElement = this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow0TdCell1;
                this._lblUsernameLabel.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Username:");
                // AssociatedElementId ties the label to the input with id txtUsername, so it must
                // match the Id set in InitializeUsernameElement.
                this._lblUsernameLabel.AssociatedElementId = "txtUsername";
                if ((this._lblUsernameLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                    System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sentenceStringFormatExpression = ((Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)(this._lblUsernameLabel.Text));
                    Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> sentenceStringFormatElement;
                    System.Collections.Generic.IEnumerator<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>> sentenceStringFormatEnumerator = sentenceStringFormatExpression.Values.GetEnumerator();
                    while (sentenceStringFormatEnumerator.MoveNext()) {
                        sentenceStringFormatElement = sentenceStringFormatEnumerator.Current;
                        sentenceValues.Add(new Fenlalio.CommonLibrary.Typing.Pair<string, string>("", ((sentenceStringFormatElement.HasValue ? sentenceStringFormatElement.Value : string.Empty))));
                    }
                    this._lblUsernameLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(sentenceValues);
                }
            }
        }
        
        /// <summary>
        /// Initializes the <code>_frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow0TdCell2</code> element.
        /// </summary>
        public virtual void InitializeMainFormFieldSectionFieldSetFieldSectionTableRow0Cell2Element() {
            // Field cell of the username row.
            if ((this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow0TdCell2 == null)) {
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow0TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow0TdCell2.Controller = this;
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow0TdCell2.Id = "frmMainForm_fdsFieldSectionFieldSet_tblFieldSectionTable_trRow0_tdCell2";
                // Field CSS class; the cell wraps the disabled username text box.
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow0TdCell2.CssClass = "Field";
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow0TdCell2.ParentElement = this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow0;
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow0TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeUsernameElement();
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow0TdCell2.ChildElements.Add(this._txtUsername);
            }
        }
        
        /// <summary>
        /// Initializes the <code>_txtUsername</code> element.
        /// </summary>
        public virtual void InitializeUsernameElement() {
            // Username text box, built once.
            if ((this._txtUsername == null)) {
                // An empty-string wrapper is shared by HelpText and Title, so both are blank for
                // this input.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper commonVariable = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                this._txtUsername = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("" +
                        "Community.Users.RecoverPassword.txtUsername");
                this._txtUsername.Controller = this;
                this._txtUsername.Id = "txtUsername";
                this._txtUsername.Name = "txtUsername";
                // ValueNode is a deferred lookup of the model node, run whenever the element asks
                // for its node, while Value below is read once at build time. Both point at
                // UserAccess.Value.UserName, so the model must already hold UserAccess when this
                // initializer runs.
                this._txtUsername.ValueNode = new System.Func<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>(() => {
                            return this.Model.UserAccess.Value.UserName;
                        });
                // IsEnabled false marks the input disabled; the username it shows comes from the
                // service response through FillModel.
                this._txtUsername.IsEnabled = false;
                this._txtUsername.ParentElement = this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow0TdCell2;
                this._txtUsername.HelpText = commonVariable;
                this._txtUsername.Title = commonVariable;
                this._txtUsername.Value = this.Model.UserAccess.Value.UserName;
                // Caps the input at 100 characters; no other input in this form sets MaxLength.
                this._txtUsername.MaxLength = 100;
                // AssociatedLabel links back to the label built in the first cell of the same row.
                // The row creates cell 1 before cell 2, so that label already exists here.
                this._txtUsername.AssociatedLabel = this._lblUsernameLabel;
                // A node identifier is attached only when UserAccess has a value, its UserName
                // node exists and that node is enabled. The test checks the model node, not this
                // element, so the element's own IsEnabled false does not block it. The identifier
                // records the element name, label text and sentence code on the model node.
                if (((this.Model.UserAccess.HasValue == true) 
                            && ((this.Model.UserAccess.Value.UserName != null) 
                            && (this.Model.UserAccess.Value.UserName.IsEnabled == true)))) {
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier elemId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.UserAccess.Value.UserName);
                    elemId.Name = "txtUsername";
                    elemId.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Username:");
                    elemId.SentenceCode = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Community.Users.RecoverPassword.txtUsername");
                    this.Model.UserAccess.Value.UserName.NodeId = elemId;
                }
            }
        }
        
        /// <summary>
        /// Initializes the <code>_frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow0TdCell3</code> element.
        /// </summary>
        public virtual void InitializeMainFormFieldSectionFieldSetFieldSectionTableRow0Cell3Element() {
            // Validation cell of the username row.
            if ((this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow0TdCell3 == null)) {
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow0TdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow0TdCell3.Controller = this;
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow0TdCell3.Id = "frmMainForm_fdsFieldSectionFieldSet_tblFieldSectionTable_trRow0_tdCell3";
                // The validation cell is created with only an id, a CSS class and its parent; it
                // gets no child collection.
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow0TdCell3.CssClass = "Validation";
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow0TdCell3.ParentElement = this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow0;
            }
        }
        
        /// <summary>
        /// Initializes the <code>_frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow1</code> element.
        /// </summary>
        public virtual void InitializeMainFormFieldSectionFieldSetFieldSectionTableRow1Element() {
            // Security question row.
            if ((this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow1 == null)) {
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow1.Controller = this;
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow1.Id = "frmMainForm_fdsFieldSectionFieldSet_tblFieldSectionTable_trRow1";
                // object.Equals with true gives true only when the flag's value is boolean true,
                // so false hides the row. The flag is read through .Value.Value each time
                // visibility is evaluated. Row 2 uses the same test, so the question and answer
                // rows show or hide together.
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow1.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() => object.Equals(this.Model.SecurityQuestionEnable.Value.Value, true));
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow1.ParentElement = this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTable;
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeMainFormFieldSectionFieldSetFieldSectionTableRow1Cell1Element();
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow1.Cells.Add(this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow1TdCell1);
                this.InitializeMainFormFieldSectionFieldSetFieldSectionTableRow1Cell2Element();
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow1.Cells.Add(this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow1TdCell2);
                this.InitializeMainFormFieldSectionFieldSetFieldSectionTableRow1Cell3Element();
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow1.Cells.Add(this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow1TdCell3);
            }
        }
        
        /// <summary>
        /// Initializes the <code>_frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow1TdCell1</code> element.
        /// </summary>
        public virtual void InitializeMainFormFieldSectionFieldSetFieldSectionTableRow1Cell1Element() {
            // Label cell of the question row.
            if ((this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow1TdCell1 == null)) {
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow1TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow1TdCell1.Controller = this;
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow1TdCell1.Id = "frmMainForm_fdsFieldSectionFieldSet_tblFieldSectionTable_trRow1_tdCell1";
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow1TdCell1.CssClass = "Label";
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow1TdCell1.ParentElement = this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow1;
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow1TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeQuestionLabelElement();
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow1TdCell1.ChildElements.Add(this._lblQuestionLabel);
            }
        }
        
        /// <summary>
        /// Initializes the <code>_lblQuestionLabel</code> element.
        /// </summary>
        public virtual void InitializeQuestionLabelElement() {
            // Security question label, built once.
            if ((this._lblQuestionLabel == null)) {
                // Repeats the AddIfNew call for the same screen code; once the username label has
                // registered the code, this adds nothing.
                this.IncludedScreenCodes.AddIfNew("Community.Users.RecoverPassword");
                this._lblQuestionLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("" +
                        "Community.Users.RecoverPassword.txtQuestion");
                this._lblQuestionLabel.Controller = this;
                this._lblQuestionLabel.Id = "lblQuestionLabel";
                this._lblQuestionLabel.ParentElement = this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow1TdCell1;
                this._lblQuestionLabel.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Security Question:");
                // Must match the txtQuestion Id set in InitializeQuestionElement.
                this._lblQuestionLabel.AssociatedElementId = "txtQuestion";
                if ((this._lblQuestionLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                    System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sentenceStringFormatExpression = ((Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)(this._lblQuestionLabel.Text));
                    Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> sentenceStringFormatElement;
                    System.Collections.Generic.IEnumerator<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>> sentenceStringFormatEnumerator = sentenceStringFormatExpression.Values.GetEnumerator();
                    while (sentenceStringFormatEnumerator.MoveNext()) {
                        sentenceStringFormatElement = sentenceStringFormatEnumerator.Current;
                        sentenceValues.Add(new Fenlalio.CommonLibrary.Typing.Pair<string, string>("", ((sentenceStringFormatElement.HasValue ? sentenceStringFormatElement.Value : string.Empty))));
                    }
                    this._lblQuestionLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(sentenceValues);
                }
            }
        }
        
        /// <summary>
        /// Initializes the <code>_frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow1TdCell2</code> element.
        /// </summary>
        public virtual void InitializeMainFormFieldSectionFieldSetFieldSectionTableRow1Cell2Element() {
            // Field cell of the question row.
            if ((this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow1TdCell2 == null)) {
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow1TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow1TdCell2.Controller = this;
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow1TdCell2.Id = "frmMainForm_fdsFieldSectionFieldSet_tblFieldSectionTable_trRow1_tdCell2";
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow1TdCell2.CssClass = "Field";
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow1TdCell2.ParentElement = this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow1;
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow1TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeQuestionElement();
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow1TdCell2.ChildElements.Add(this._txtQuestion);
            }
        }
        
        /// <summary>
        /// Initializes the <code>_txtQuestion</code> element.
        /// </summary>
        public virtual void InitializeQuestionElement() {
            // Security question text box, built once.
            if ((this._txtQuestion == null)) {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper commonVariable = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                this._txtQuestion = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("" +
                        "Community.Users.RecoverPassword.txtQuestion");
                this._txtQuestion.Controller = this;
                this._txtQuestion.Id = "txtQuestion";
                this._txtQuestion.Name = "txtQuestion";
                // Deferred lookup of the SecurityQuestion node; Value below takes the same node at
                // build time.
                this._txtQuestion.ValueNode = new System.Func<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>(() => {
                            return this.Model.SecurityQuestion;
                        });
                // The question input is disabled; it displays the question that FillModel stored
                // from the service response.
                this._txtQuestion.IsEnabled = false;
                this._txtQuestion.ParentElement = this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow1TdCell2;
                this._txtQuestion.HelpText = commonVariable;
                this._txtQuestion.Title = commonVariable;
                this._txtQuestion.Value = this.Model.SecurityQuestion;
                this._txtQuestion.AssociatedLabel = this._lblQuestionLabel;
                // Attaches the identifier when the SecurityQuestion node exists and is enabled,
                // checking the node rather than the element.
                if (((this.Model.SecurityQuestion != null) 
                            && (this.Model.SecurityQuestion.IsEnabled == true))) {
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier elemId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.SecurityQuestion);
                    elemId.Name = "txtQuestion";
                    elemId.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Security Question:");
                    elemId.SentenceCode = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Community.Users.RecoverPassword.txtQuestion");
                    this.Model.SecurityQuestion.NodeId = elemId;
                }
            }
        }
        
        /// <summary>
        /// Initializes the <code>_frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow1TdCell3</code> element.
        /// </summary>
        public virtual void InitializeMainFormFieldSectionFieldSetFieldSectionTableRow1Cell3Element() {
            // Validation cell of the question row, left without children.
            if ((this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow1TdCell3 == null)) {
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow1TdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow1TdCell3.Controller = this;
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow1TdCell3.Id = "frmMainForm_fdsFieldSectionFieldSet_tblFieldSectionTable_trRow1_tdCell3";
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow1TdCell3.CssClass = "Validation";
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow1TdCell3.ParentElement = this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow1;
            }
        }
        
        /// <summary>
        /// Initializes the <code>_frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow2</code> element.
        /// </summary>
        public virtual void InitializeMainFormFieldSectionFieldSetFieldSectionTableRow2Element() {
            // Security answer row.
            if ((this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow2 == null)) {
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow2.Controller = this;
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow2.Id = "frmMainForm_fdsFieldSectionFieldSet_tblFieldSectionTable_trRow2";
                // Same SecurityQuestionEnable test as the question row, so hiding one hides the
                // other.
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow2.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() => object.Equals(this.Model.SecurityQuestionEnable.Value.Value, true));
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow2.ParentElement = this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTable;
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow2.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeMainFormFieldSectionFieldSetFieldSectionTableRow2Cell1Element();
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow2.Cells.Add(this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow2TdCell1);
                this.InitializeMainFormFieldSectionFieldSetFieldSectionTableRow2Cell2Element();
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow2.Cells.Add(this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow2TdCell2);
                this.InitializeMainFormFieldSectionFieldSetFieldSectionTableRow2Cell3Element();
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow2.Cells.Add(this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow2TdCell3);
            }
        }
        
        /// <summary>
        /// Initializes the <code>_frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow2TdCell1</code> element.
        /// </summary>
        public virtual void InitializeMainFormFieldSectionFieldSetFieldSectionTableRow2Cell1Element() {
            // Label cell of the answer row.
            if ((this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow2TdCell1 == null)) {
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow2TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow2TdCell1.Controller = this;
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow2TdCell1.Id = "frmMainForm_fdsFieldSectionFieldSet_tblFieldSectionTable_trRow2_tdCell1";
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow2TdCell1.CssClass = "Label";
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow2TdCell1.ParentElement = this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow2;
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow2TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeAnswerLabelElement();
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow2TdCell1.ChildElements.Add(this._lblAnswerLabel);
            }
        }
        
        /// <summary>
        /// Initializes the <code>_lblAnswerLabel</code> element.
        /// </summary>
        public virtual void InitializeAnswerLabelElement() {
            // Security answer label, built once.
            if ((this._lblAnswerLabel == null)) {
                // Another AddIfNew of the same screen code; it adds nothing after the first.
                this.IncludedScreenCodes.AddIfNew("Community.Users.RecoverPassword");
                this._lblAnswerLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("" +
                        "Community.Users.RecoverPassword.txtAnswer");
                this._lblAnswerLabel.Controller = this;
                this._lblAnswerLabel.Id = "lblAnswerLabel";
                this._lblAnswerLabel.ParentElement = this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow2TdCell1;
                this._lblAnswerLabel.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Security Answer:");
                // Must match the txtAnswer Id set in InitializeAnswerElement.
                this._lblAnswerLabel.AssociatedElementId = "txtAnswer";
                if ((this._lblAnswerLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                    System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sentenceStringFormatExpression = ((Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)(this._lblAnswerLabel.Text));
                    Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> sentenceStringFormatElement;
                    System.Collections.Generic.IEnumerator<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>> sentenceStringFormatEnumerator = sentenceStringFormatExpression.Values.GetEnumerator();
                    while (sentenceStringFormatEnumerator.MoveNext()) {
                        sentenceStringFormatElement = sentenceStringFormatEnumerator.Current;
                        sentenceValues.Add(new Fenlalio.CommonLibrary.Typing.Pair<string, string>("", ((sentenceStringFormatElement.HasValue ? sentenceStringFormatElement.Value : string.Empty))));
                    }
                    this._lblAnswerLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(sentenceValues);
                }
            }
        }
        
        /// <summary>
        /// Initializes the <code>_frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow2TdCell2</code> element.
        /// </summary>
        public virtual void InitializeMainFormFieldSectionFieldSetFieldSectionTableRow2Cell2Element() {
            // Field cell of the answer row.
            if ((this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow2TdCell2 == null)) {
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow2TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow2TdCell2.Controller = this;
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow2TdCell2.Id = "frmMainForm_fdsFieldSectionFieldSet_tblFieldSectionTable_trRow2_tdCell2";
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow2TdCell2.CssClass = "Field";
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow2TdCell2.ParentElement = this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow2;
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow2TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeAnswerElement();
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow2TdCell2.ChildElements.Add(this._txtAnswer);
            }
        }
        
        /// <summary>
        /// Initializes the <code>_txtAnswer</code> element.
        /// </summary>
        public virtual void InitializeAnswerElement() {
            // Security answer text box, built once.
            if ((this._txtAnswer == null)) {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper commonVariable = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                this._txtAnswer = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("" +
                        "Community.Users.RecoverPassword.txtAnswer");
                this._txtAnswer.Controller = this;
                this._txtAnswer.Id = "txtAnswer";
                this._txtAnswer.Name = "txtAnswer";
                // Unlike the username and question inputs, the answer text box is not set
                // disabled. Its deferred node is SecurityAnswer.
                this._txtAnswer.ValueNode = new System.Func<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>(() => {
                            return this.Model.SecurityAnswer;
                        });
                this._txtAnswer.ParentElement = this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow2TdCell2;
                this._txtAnswer.HelpText = commonVariable;
                this._txtAnswer.Title = commonVariable;
                // Build-time value from SecurityAnswer. FillModel sets that node only when the
                // response carries one; otherwise the model's own node is used.
                this._txtAnswer.Value = this.Model.SecurityAnswer;
                this._txtAnswer.AssociatedLabel = this._lblAnswerLabel;
                // Attaches the identifier, with name txtAnswer, its label and its sentence code,
                // when the answer node exists and is enabled.
                if (((this.Model.SecurityAnswer != null) 
                            && (this.Model.SecurityAnswer.IsEnabled == true))) {
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier elemId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.SecurityAnswer);
                    elemId.Name = "txtAnswer";
                    elemId.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Security Answer:");
                    elemId.SentenceCode = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Community.Users.RecoverPassword.txtAnswer");
                    this.Model.SecurityAnswer.NodeId = elemId;
                }
            }
        }
        
        /// <summary>
        /// Initializes the <code>_frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow2TdCell3</code> element.
        /// </summary>
        public virtual void InitializeMainFormFieldSectionFieldSetFieldSectionTableRow2Cell3Element() {
            // Validation cell of the answer row, left without children.
            if ((this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow2TdCell3 == null)) {
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow2TdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow2TdCell3.Controller = this;
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow2TdCell3.Id = "frmMainForm_fdsFieldSectionFieldSet_tblFieldSectionTable_trRow2_tdCell3";
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow2TdCell3.CssClass = "Validation";
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow2TdCell3.ParentElement = this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow2;
            }
        }
        
        /// <summary>
        /// Initializes the <code>_frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow3</code> element.
        /// </summary>
        public virtual void InitializeMainFormFieldSectionFieldSetFieldSectionTableRow3Element() {
            // New-password row; it has no visibility delegate of its own.
            if ((this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow3 == null)) {
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow3.Controller = this;
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow3.Id = "frmMainForm_fdsFieldSectionFieldSet_tblFieldSectionTable_trRow3";
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow3.ParentElement = this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTable;
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow3.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeMainFormFieldSectionFieldSetFieldSectionTableRow3Cell1Element();
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow3.Cells.Add(this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow3TdCell1);
                this.InitializeMainFormFieldSectionFieldSetFieldSectionTableRow3Cell2Element();
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow3.Cells.Add(this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow3TdCell2);
                this.InitializeMainFormFieldSectionFieldSetFieldSectionTableRow3Cell3Element();
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow3.Cells.Add(this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow3TdCell3);
            }
        }
        
        /// <summary>
        /// Initializes the <code>_frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow3TdCell1</code> element.
        /// </summary>
        public virtual void InitializeMainFormFieldSectionFieldSetFieldSectionTableRow3Cell1Element() {
            // Label cell of the new-password row.
            if ((this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow3TdCell1 == null)) {
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow3TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow3TdCell1.Controller = this;
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow3TdCell1.Id = "frmMainForm_fdsFieldSectionFieldSet_tblFieldSectionTable_trRow3_tdCell1";
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow3TdCell1.CssClass = "Label";
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow3TdCell1.ParentElement = this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow3;
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow3TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeNewPassLabelElement();
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow3TdCell1.ChildElements.Add(this._lblNewPassLabel);
            }
        }
        
        /// <summary>
        /// Initializes the <code>_lblNewPassLabel</code> element.
        /// </summary>
        public virtual void InitializeNewPassLabelElement() {
            // New-password label, built once.
            if ((this._lblNewPassLabel == null)) {
                // Another AddIfNew of the same screen code.
                this.IncludedScreenCodes.AddIfNew("Community.Users.RecoverPassword");
                this._lblNewPassLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("" +
                        "Community.Users.RecoverPassword.pwdNewPass");
                this._lblNewPassLabel.Controller = this;
                this._lblNewPassLabel.Id = "lblNewPassLabel";
                this._lblNewPassLabel.ParentElement = this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow3TdCell1;
                this._lblNewPassLabel.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("New Password:");
                // Must match the pwdNewPass Id set in InitializeNewPassElement.
                this._lblNewPassLabel.AssociatedElementId = "pwdNewPass";
                if ((this._lblNewPassLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                    System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sentenceStringFormatExpression = ((Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)(this._lblNewPassLabel.Text));
                    Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> sentenceStringFormatElement;
                    System.Collections.Generic.IEnumerator<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>> sentenceStringFormatEnumerator = sentenceStringFormatExpression.Values.GetEnumerator();
                    while (sentenceStringFormatEnumerator.MoveNext()) {
                        sentenceStringFormatElement = sentenceStringFormatEnumerator.Current;
                        sentenceValues.Add(new Fenlalio.CommonLibrary.Typing.Pair<string, string>("", ((sentenceStringFormatElement.HasValue ? sentenceStringFormatElement.Value : string.Empty))));
                    }
                    this._lblNewPassLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(sentenceValues);
                }
            }
        }
        
        /// <summary>
        /// Initializes the <code>_frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow3TdCell2</code> element.
        /// </summary>
        public virtual void InitializeMainFormFieldSectionFieldSetFieldSectionTableRow3Cell2Element() {
            // Field cell of the new-password row.
            if ((this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow3TdCell2 == null)) {
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow3TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow3TdCell2.Controller = this;
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow3TdCell2.Id = "frmMainForm_fdsFieldSectionFieldSet_tblFieldSectionTable_trRow3_tdCell2";
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow3TdCell2.CssClass = "Field";
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow3TdCell2.ParentElement = this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow3;
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow3TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeNewPassElement();
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow3TdCell2.ChildElements.Add(this._pwdNewPass);
            }
        }
        
        /// <summary>
        /// Initializes the <code>_pwdNewPass</code> element.
        /// </summary>
        public virtual void InitializeNewPassElement() {
            // New-password input, built once.
            if ((this._pwdNewPass == null)) {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper commonVariable = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                // Uses MVCViewPassword rather than a text box. The sentence code pwdNewPass is
                // shared with its label.
                this._pwdNewPass = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewPassword("" +
                        "Community.Users.RecoverPassword.pwdNewPass");
                this._pwdNewPass.Controller = this;
                this._pwdNewPass.Id = "pwdNewPass";
                this._pwdNewPass.Name = "pwdNewPass";
                // Deferred node NewPassword. ChangePassword calls UpdateValueNodes with the posted
                // form before it runs anything that reads this node.
                this._pwdNewPass.ValueNode = new System.Func<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>(() => {
                            return this.Model.NewPassword;
                        });
                this._pwdNewPass.ParentElement = this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow3TdCell2;
                this._pwdNewPass.HelpText = commonVariable;
                this._pwdNewPass.Title = commonVariable;
                // Build-time value from NewPassword, which FillModel sets only when the response
                // has one.
                this._pwdNewPass.Value = this.Model.NewPassword;
                this._pwdNewPass.AssociatedLabel = this._lblNewPassLabel;
                // Attaches the identifier when the NewPassword node exists and is enabled, using
                // the name pwdNewPass.
                if (((this.Model.NewPassword != null) 
                            && (this.Model.NewPassword.IsEnabled == true))) {
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier elemId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.NewPassword);
                    elemId.Name = "pwdNewPass";
                    elemId.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("New Password:");
                    elemId.SentenceCode = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Community.Users.RecoverPassword.pwdNewPass");
                    this.Model.NewPassword.NodeId = elemId;
                }
            }
        }
        
        /// <summary>
        /// Initializes the <code>_frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow3TdCell3</code> element.
        /// </summary>
        public virtual void InitializeMainFormFieldSectionFieldSetFieldSectionTableRow3Cell3Element() {
            // Validation cell of the new-password row, left without children.
            if ((this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow3TdCell3 == null)) {
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow3TdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow3TdCell3.Controller = this;
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow3TdCell3.Id = "frmMainForm_fdsFieldSectionFieldSet_tblFieldSectionTable_trRow3_tdCell3";
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow3TdCell3.CssClass = "Validation";
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow3TdCell3.ParentElement = this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow3;
            }
        }
        
        /// <summary>
        /// Initializes the <code>_frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow4</code> element.
        /// </summary>
        public virtual void InitializeMainFormFieldSectionFieldSetFieldSectionTableRow4Element() {
            // Confirm-password row; it has no visibility delegate of its own.
            if ((this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow4 == null)) {
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow4 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow4.Controller = this;
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow4.Id = "frmMainForm_fdsFieldSectionFieldSet_tblFieldSectionTable_trRow4";
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow4.ParentElement = this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTable;
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow4.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeMainFormFieldSectionFieldSetFieldSectionTableRow4Cell1Element();
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow4.Cells.Add(this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow4TdCell1);
                this.InitializeMainFormFieldSectionFieldSetFieldSectionTableRow4Cell2Element();
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow4.Cells.Add(this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow4TdCell2);
                this.InitializeMainFormFieldSectionFieldSetFieldSectionTableRow4Cell3Element();
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow4.Cells.Add(this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow4TdCell3);
            }
        }
        
        /// <summary>
        /// Initializes the <code>_frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow4TdCell1</code> element.
        /// </summary>
        public virtual void InitializeMainFormFieldSectionFieldSetFieldSectionTableRow4Cell1Element() {
            // Label cell of the confirm-password row.
            if ((this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow4TdCell1 == null)) {
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow4TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow4TdCell1.Controller = this;
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow4TdCell1.Id = "frmMainForm_fdsFieldSectionFieldSet_tblFieldSectionTable_trRow4_tdCell1";
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow4TdCell1.CssClass = "Label";
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow4TdCell1.ParentElement = this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow4;
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow4TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeConfirmPassLabelElement();
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow4TdCell1.ChildElements.Add(this._lblConfirmPassLabel);
            }
        }
        
        /// <summary>
        /// Initializes the <code>_lblConfirmPassLabel</code> element.
        /// </summary>
        public virtual void InitializeConfirmPassLabelElement() {
            // Confirm-password label, built once.
            if ((this._lblConfirmPassLabel == null)) {
                // Last of the five AddIfNew calls for the same screen code.
                this.IncludedScreenCodes.AddIfNew("Community.Users.RecoverPassword");
                this._lblConfirmPassLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("" +
                        "Community.Users.RecoverPassword.pwdConfirmPass");
                this._lblConfirmPassLabel.Controller = this;
                this._lblConfirmPassLabel.Id = "lblConfirmPassLabel";
                this._lblConfirmPassLabel.ParentElement = this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow4TdCell1;
                this._lblConfirmPassLabel.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Confirm Password:");
                // Must match the pwdConfirmPass Id set in InitializeConfirmPassElement.
                this._lblConfirmPassLabel.AssociatedElementId = "pwdConfirmPass";
                if ((this._lblConfirmPassLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                    System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sentenceStringFormatExpression = ((Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)(this._lblConfirmPassLabel.Text));
                    Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> sentenceStringFormatElement;
                    System.Collections.Generic.IEnumerator<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>> sentenceStringFormatEnumerator = sentenceStringFormatExpression.Values.GetEnumerator();
                    while (sentenceStringFormatEnumerator.MoveNext()) {
                        sentenceStringFormatElement = sentenceStringFormatEnumerator.Current;
                        sentenceValues.Add(new Fenlalio.CommonLibrary.Typing.Pair<string, string>("", ((sentenceStringFormatElement.HasValue ? sentenceStringFormatElement.Value : string.Empty))));
                    }
                    this._lblConfirmPassLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(sentenceValues);
                }
            }
        }
        
        /// <summary>
        /// Initializes the <code>_frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow4TdCell2</code> element.
        /// </summary>
        public virtual void InitializeMainFormFieldSectionFieldSetFieldSectionTableRow4Cell2Element() {
            // Field cell of the confirm-password row.
            if ((this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow4TdCell2 == null)) {
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow4TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow4TdCell2.Controller = this;
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow4TdCell2.Id = "frmMainForm_fdsFieldSectionFieldSet_tblFieldSectionTable_trRow4_tdCell2";
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow4TdCell2.CssClass = "Field";
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow4TdCell2.ParentElement = this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow4;
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow4TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeConfirmPassElement();
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow4TdCell2.ChildElements.Add(this._pwdConfirmPass);
            }
        }
        
        /// <summary>
        /// Initializes the <code>_pwdConfirmPass</code> element.
        /// </summary>
        public virtual void InitializeConfirmPassElement() {
            // Confirm-password input, built once.
            if ((this._pwdConfirmPass == null)) {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper commonVariable = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                // A second password element whose sentence code, pwdConfirmPass, is shared with
                // its label.
                this._pwdConfirmPass = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewPassword("" +
                        "Community.Users.RecoverPassword.pwdConfirmPass");
                this._pwdConfirmPass.Controller = this;
                this._pwdConfirmPass.Id = "pwdConfirmPass";
                this._pwdConfirmPass.Name = "pwdConfirmPass";
                // Deferred node ConfirmPassword, kept apart from NewPassword in the model.
                this._pwdConfirmPass.ValueNode = new System.Func<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>(() => {
                            return this.Model.ConfirmPassword;
                        });
                this._pwdConfirmPass.ParentElement = this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow4TdCell2;
                this._pwdConfirmPass.HelpText = commonVariable;
                this._pwdConfirmPass.Title = commonVariable;
                // Build-time value from ConfirmPassword, set by FillModel only when the response
                // carries one.
                this._pwdConfirmPass.Value = this.Model.ConfirmPassword;
                this._pwdConfirmPass.AssociatedLabel = this._lblConfirmPassLabel;
                // Attaches the identifier when the ConfirmPassword node exists and is enabled,
                // using the name pwdConfirmPass.
                if (((this.Model.ConfirmPassword != null) 
                            && (this.Model.ConfirmPassword.IsEnabled == true))) {
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier elemId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.ConfirmPassword);
                    elemId.Name = "pwdConfirmPass";
                    elemId.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Confirm Password:");
                    elemId.SentenceCode = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Community.Users.RecoverPassword.pwdConfirmPass");
                    this.Model.ConfirmPassword.NodeId = elemId;
                }
            }
        }
        
        /// <summary>
        /// Initializes the <code>_frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow4TdCell3</code> element.
        /// </summary>
        public virtual void InitializeMainFormFieldSectionFieldSetFieldSectionTableRow4Cell3Element() {
            // Validation cell of the confirm-password row, left without children.
            if ((this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow4TdCell3 == null)) {
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow4TdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow4TdCell3.Controller = this;
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow4TdCell3.Id = "frmMainForm_fdsFieldSectionFieldSet_tblFieldSectionTable_trRow4_tdCell3";
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow4TdCell3.CssClass = "Validation";
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow4TdCell3.ParentElement = this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow4;
            }
        }
        
        /// <summary>
        /// Initializes the <code>_frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow5</code> element.
        /// </summary>
        public virtual void InitializeMainFormFieldSectionFieldSetFieldSectionTableRow5Element() {
            // Button row; like the field rows it has three cells, which keeps the button in the
            // field column.
            if ((this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow5 == null)) {
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow5 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow5.Controller = this;
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow5.Id = "frmMainForm_fdsFieldSectionFieldSet_tblFieldSectionTable_trRow5";
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow5.ParentElement = this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTable;
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow5.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeMainFormFieldSectionFieldSetFieldSectionTableRow5Cell1Element();
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow5.Cells.Add(this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow5TdCell1);
                this.InitializeMainFormFieldSectionFieldSetFieldSectionTableRow5Cell2Element();
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow5.Cells.Add(this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow5TdCell2);
                this.InitializeMainFormFieldSectionFieldSetFieldSectionTableRow5Cell3Element();
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow5.Cells.Add(this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow5TdCell3);
            }
        }
        
        /// <summary>
        /// Initializes the <code>_frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow5TdCell1</code> element.
        /// </summary>
        public virtual void InitializeMainFormFieldSectionFieldSetFieldSectionTableRow5Cell1Element() {
            // The label cell of the button row gets no children; it fills the first of the three
            // columns.
            if ((this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow5TdCell1 == null)) {
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow5TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow5TdCell1.Controller = this;
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow5TdCell1.Id = "frmMainForm_fdsFieldSectionFieldSet_tblFieldSectionTable_trRow5_tdCell1";
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow5TdCell1.CssClass = "Label";
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow5TdCell1.ParentElement = this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow5;
            }
        }
        
        /// <summary>
        /// Initializes the <code>_frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow5TdCell2</code> element.
        /// </summary>
        public virtual void InitializeMainFormFieldSectionFieldSetFieldSectionTableRow5Cell2Element() {
            // Field cell of the button row, wrapping the Change Password button.
            if ((this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow5TdCell2 == null)) {
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow5TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow5TdCell2.Controller = this;
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow5TdCell2.Id = "frmMainForm_fdsFieldSectionFieldSet_tblFieldSectionTable_trRow5_tdCell2";
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow5TdCell2.CssClass = "Field";
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow5TdCell2.ParentElement = this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow5;
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow5TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeChangePassElement();
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow5TdCell2.ChildElements.Add(this._btnChangePass);
            }
        }
        
        /// <summary>
        /// Initializes the <code>_btnChangePass</code> element.
        /// </summary>
        public virtual void InitializeChangePassElement() {
            // Change Password button, built once.
            if ((this._btnChangePass == null)) {
                // The shared wrapper makes the button's help text, tooltip and caption all read
                // Change Password, the phrase the information message quotes.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper commonVariable = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Change Password");
                this._btnChangePass = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("" +
                        "Community.Users.RecoverPassword.btnChangePass");
                this._btnChangePass.Controller = this;
                this._btnChangePass.Id = "btnChangePass";
                this._btnChangePass.ParentElement = this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow5TdCell2;
                this._btnChangePass.HelpText = commonVariable;
                this._btnChangePass.Title = commonVariable;
                this._btnChangePass.Text = commonVariable;
                if ((this._btnChangePass.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                    System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sentenceStringFormatExpression = ((Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)(this._btnChangePass.Text));
                    Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> sentenceStringFormatElement;
                    System.Collections.Generic.IEnumerator<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>> sentenceStringFormatEnumerator = sentenceStringFormatExpression.Values.GetEnumerator();
                    while (sentenceStringFormatEnumerator.MoveNext()) {
                        sentenceStringFormatElement = sentenceStringFormatEnumerator.Current;
                        sentenceValues.Add(new Fenlalio.CommonLibrary.Typing.Pair<string, string>("", ((sentenceStringFormatElement.HasValue ? sentenceStringFormatElement.Value : string.Empty))));
                    }
                    this._btnChangePass.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(sentenceValues);
                }
                // On click, the form is posted by Ajax to the ChangePassword action on this area
                // and controller. BypassFormSubmit false sends the form values, which
                // ChangePassword receives as its FormCollection, and BlockForm is set to true.
                this._btnChangePass.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger() {
                                AreaName = this.AreaName,
                                ControllerName = this.ControllerName,
                                BypassFormSubmit = false,
                                ActionName="ChangePassword",
                                UseAjax = true,
                                BlockForm = true
                            });
                // Passes the service action key RecoverPassword.ChangePassword, the same key
                // ChangePassword checks credits against, to the base controller together with the
                // button.
                this.GetServiceActionConfiguration(new string[] {
                                "RecoverPassword.ChangePassword"}, this._btnChangePass);
            }
        }
        
        /// <summary>
        /// Initializes the <code>_frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow5TdCell3</code> element.
        /// </summary>
        public virtual void InitializeMainFormFieldSectionFieldSetFieldSectionTableRow5Cell3Element() {
            // Validation cell of the button row, left without children.
            if ((this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow5TdCell3 == null)) {
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow5TdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow5TdCell3.Controller = this;
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow5TdCell3.Id = "frmMainForm_fdsFieldSectionFieldSet_tblFieldSectionTable_trRow5_tdCell3";
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow5TdCell3.CssClass = "Validation";
                this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow5TdCell3.ParentElement = this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow5;
            }
        }
        
        /// <summary>
        /// Initializes the <code>_tblBackToLoginContent</code> element.
        /// </summary>
        public virtual void InitializeBackToLoginContentElement() {
            // Back-to-login table, the last child of the form.
            if ((this._tblBackToLoginContent == null)) {
                this._tblBackToLoginContent = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null);
                this._tblBackToLoginContent.Controller = this;
                this._tblBackToLoginContent.Id = "tblBackToLoginContent";
                this._tblBackToLoginContent.CssClass = "Form";
                // Uses its own ShowBackToLogin flag, independent of ShowFields, so it can be shown
                // while the form fields are hidden, and the reverse.
                this._tblBackToLoginContent.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() => this.Model.ShowBackToLogin.Value.Value);
                this._tblBackToLoginContent.ParentElement = this._frmMainForm;
                this._tblBackToLoginContent.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeBackToLoginContentR1Element();
                this._tblBackToLoginContent.ChildElements.Add(this._tblBackToLoginContentTrR1);
            }
        }
        
        /// <summary>
        /// Initializes the <code>_tblBackToLoginContentTrR1</code> element.
        /// </summary>
        public virtual void InitializeBackToLoginContentR1Element() {
            // Only row of the back-to-login table.
            if ((this._tblBackToLoginContentTrR1 == null)) {
                this._tblBackToLoginContentTrR1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                this._tblBackToLoginContentTrR1.Controller = this;
                this._tblBackToLoginContentTrR1.Id = "tblBackToLoginContent_trR1";
                this._tblBackToLoginContentTrR1.ParentElement = this._tblBackToLoginContent;
                this._tblBackToLoginContentTrR1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeBackToLoginContentR1C1Element();
                this._tblBackToLoginContentTrR1.Cells.Add(this._tblBackToLoginContentTrR1TdC1);
            }
        }
        
        /// <summary>
        /// Initializes the <code>_tblBackToLoginContentTrR1TdC1</code> element.
        /// </summary>
        public virtual void InitializeBackToLoginContentR1C1Element() {
            // Only cell of the back-to-login row; the button is its single child.
            if ((this._tblBackToLoginContentTrR1TdC1 == null)) {
                this._tblBackToLoginContentTrR1TdC1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._tblBackToLoginContentTrR1TdC1.Controller = this;
                this._tblBackToLoginContentTrR1TdC1.Id = "tblBackToLoginContent_trR1_tdC1";
                this._tblBackToLoginContentTrR1TdC1.ParentElement = this._tblBackToLoginContentTrR1;
                this._tblBackToLoginContentTrR1TdC1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeBackToLoginElement();
                this._tblBackToLoginContentTrR1TdC1.ChildElements.Add(this._btnBackToLogin);
            }
        }
        
        /// <summary>
        /// Initializes the <code>_btnBackToLogin</code> element.
        /// </summary>
        public virtual void InitializeBackToLoginElement() {
            // Back-to-login button, built once.
            if ((this._btnBackToLogin == null)) {
                // Shared caption, help text and tooltip: Go back to login page.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper commonVariable = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Go back to login page");
                this._btnBackToLogin = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("" +
                        "Community.Users.RecoverPassword.btnBackToLogin");
                this._btnBackToLogin.Controller = this;
                this._btnBackToLogin.Id = "btnBackToLogin";
                this._btnBackToLogin.ParentElement = this._tblBackToLoginContentTrR1TdC1;
                this._btnBackToLogin.HelpText = commonVariable;
                this._btnBackToLogin.Title = commonVariable;
                this._btnBackToLogin.Text = commonVariable;
                if ((this._btnBackToLogin.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                    System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sentenceStringFormatExpression = ((Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)(this._btnBackToLogin.Text));
                    Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> sentenceStringFormatElement;
                    System.Collections.Generic.IEnumerator<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>> sentenceStringFormatEnumerator = sentenceStringFormatExpression.Values.GetEnumerator();
                    while (sentenceStringFormatEnumerator.MoveNext()) {
                        sentenceStringFormatElement = sentenceStringFormatEnumerator.Current;
                        sentenceValues.Add(new Fenlalio.CommonLibrary.Typing.Pair<string, string>("", ((sentenceStringFormatElement.HasValue ? sentenceStringFormatElement.Value : string.Empty))));
                    }
                    this._btnBackToLogin.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(sentenceValues);
                }
                // On click, redirects to the Index action of the Marketplace controller in the
                // Tendering area under release BusinessLine, outside this controller's area. The
                // prevCtxUrl and prevCtxLbl arguments take Model.CurrentUrl and
                // Model.CurrentPageName when the element is built. CurrentPageName is set in
                // InitModelInternal, so the button carries the label only if the init transaction
                // ran before the elements were built.
                this._btnBackToLogin.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger() {
                                Controller = this,
                                AreaName = "Tendering",
                                ControllerName = "Marketplace",
                                ActionName = "Index",
                                ReleaseName = "BusinessLine",
                                Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {Name="prevCtxUrl", Value=this.Model.CurrentUrl},
                                            new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() {Name="prevCtxLbl", Value=this.Model.CurrentPageName}}),
                            });
                // Registers the Marketplace.Index key with this button; it names the redirect
                // target rather than one of this controller's actions.
                this.GetServiceActionConfiguration(new string[] {
                                "Marketplace.Index"}, this._btnBackToLogin);
            }
        }
        #endregion
        
        #region Universal Language implementations
        /// <summary>
        /// Initialization method for the controller's UI elements
        /// </summary>
        public override void InitializeElements() {
            // Builds the base elements first, then this page's form tree, then calls the
            // OnAfterInitializeElements hook, so an override of that hook finds every element
            // field assigned.
            base.InitializeElements();
            this.InitializeMainFormElement();
            this.OnAfterInitializeElements();
        }
        
        /// <summary>
        /// Provides a placeholder value in the desired perspective, for an element with the specified key
        /// </summary>
        /// <param name="key">The element's key. The key can be either in the form "elementId" or "elementId.elementProperty".</param>
        /// <param name="element">The argument was intentionally left unvaluated.</param>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement element) {
            // ret is not reassigned, so this returns null for every key and element. Reading
            // CurrentPerspective requires Model to be set, or the call fails before returning.
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> ret = null;
            AlneDex.Mvc.Community.Users.Models.RecoverPasswordPerspectiveEnum enumVal = this.Model.CurrentPerspective;
            
            return ret;
        }
        
        /// <summary>
        /// Provides a help text value in the desired perspective, for an element with the specified key
        /// </summary>
        /// <param name="key">The argument was intentionally left unvaluated.</param>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key) {
            // Returns null for every key. Like the placeholder method, it needs Model to be set
            // because it reads CurrentPerspective.
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> ret = null;
            AlneDex.Mvc.Community.Users.Models.RecoverPasswordPerspectiveEnum enumVal = this.Model.CurrentPerspective;
            
            return ret;
        }
        
        /// <summary>
        /// Provides a tool tip value in the desired perspective, for an element with the specified key
        /// </summary>
        /// <param name="key">The argument was intentionally left unvaluated.</param>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key) {
            // Returns null for every key and reads CurrentPerspective, so Model must be set.
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> ret = null;
            AlneDex.Mvc.Community.Users.Models.RecoverPasswordPerspectiveEnum enumVal = this.Model.CurrentPerspective;
            
            return ret;
        }
        #endregion
        
        /// <summary>
        /// Sets every element field back to null and leaves ViewData and the model untouched.
        /// Because each initializer builds only when its field is null, the next InitializeElements
        /// call rebuilds the whole tree and republishes frmMainForm.
        /// </summary>
        protected virtual void CleanElements() {
            this._frmMainForm = null;
            this._frmMainFormTblHeaderTable = null;
            this._frmMainFormTblHeaderTableTrRow0 = null;
            this._frmMainFormTblHeaderTableTrRow0TdCell1 = null;
            this._divTitle = null;
            this._spnChangeYourPasswordGen = null;
            this._frmMainFormTblInfo = null;
            this._frmMainFormTblInfoTrR1 = null;
            this._frmMainFormTblInfoTrR1TdC1 = null;
            this._imgInfoImgP2Gen = null;
            this._frmMainFormTblInfoTrR1TdC2 = null;
            this._spnYouAreAboutToChangeYourUserAccGen = null;
            this._frmMainFormFdsFieldSectionFieldSet = null;
            this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTable = null;
            this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow0 = null;
            this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow0TdCell1 = null;
            this._lblUsernameLabel = null;
            this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow0TdCell2 = null;
            this._txtUsername = null;
            this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow0TdCell3 = null;
            this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow1 = null;
            this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow1TdCell1 = null;
            this._lblQuestionLabel = null;
            this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow1TdCell2 = null;
            this._txtQuestion = null;
            this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow1TdCell3 = null;
            this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow2 = null;
            this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow2TdCell1 = null;
            this._lblAnswerLabel = null;
            this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow2TdCell2 = null;
            this._txtAnswer = null;
            this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow2TdCell3 = null;
            this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow3 = null;
            this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow3TdCell1 = null;
            this._lblNewPassLabel = null;
            this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow3TdCell2 = null;
            this._pwdNewPass = null;
            this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow3TdCell3 = null;
            this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow4 = null;
            this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow4TdCell1 = null;
            this._lblConfirmPassLabel = null;
            this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow4TdCell2 = null;
            this._pwdConfirmPass = null;
            this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow4TdCell3 = null;
            this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow5 = null;
            this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow5TdCell1 = null;
            this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow5TdCell2 = null;
            this._btnChangePass = null;
            this._frmMainFormFdsFieldSectionFieldSetTblFieldSectionTableTrRow5TdCell3 = null;
            this._tblBackToLoginContent = null;
            this._tblBackToLoginContentTrR1 = null;
            this._tblBackToLoginContentTrR1TdC1 = null;
            this._btnBackToLogin = null;
        }
        
        /// <summary>
        /// Empty override. Index and Simple call it after bound-argument processing and before
        /// UpdateCurrentContextUrl.
        /// </summary>
        protected override void SetModelDefaultValues() {
        }
        
        
        /// <summary>
        /// Empty override. Index and Simple call it right after AfterModelInstanciation.
        /// </summary>
        protected override void InitializeModelAttributes() {
        }
        
        /// <summary>
        /// Form-post action for the Change Password button. First the model is ensured and the
        /// posted values are pushed into the value nodes; then the credit check and the
        /// before-action hook run. Only when both pass does ChangePasswordInternal run, followed by
        /// the after-action hook and, on success, crediting.
        /// </summary>
        public System.Web.Mvc.ActionResult ChangePassword(System.Web.Mvc.FormCollection frmData) {
            // A model is created here only when model storage is off and none exists yet. With
            // storage on, this step creates nothing.
            if (((this.ModelStorageEnabled != true) 
                        && (this.Model == null))) {
                this.InitializeModel(false, null, null, null);
            }
            // Posted values reach the model before any check runs, so a request refused for lack
            // of credits still has its values applied to the model.
            this.UpdateValueNodes(frmData);
            // The called method has an empty body, so this step changes nothing.
            this.MainFormUpdateReferenceDataVersionNorm();
            // Default result. An Ajax request that fails either check gets this empty result,
            // because only non-Ajax failures render the view.
            System.Web.Mvc.ActionResult ret = new System.Web.Mvc.EmptyResult();
            // The credit check uses the key RecoverPassword.ChangePassword, the same key
            // registered with the button.
            if ((this.HasCreditsToPerformAction("RecoverPassword.ChangePassword") == true)) {
                if ((this.ExecuteBeforeActionMetaAction("ChangePassword") == true)) {
                    ret = this.ChangePasswordInternal(frmData);
                    this.ExecuteAfterActionMetaAction("ChangePassword");
                    if ((this.IsActionSuccesful() == true)) {
                        // The crediting key is ScreenCode plus .RecoverPassword.ChangePassword,
                        // which gives
                        // Community.Users.RecoverPassword.RecoverPassword.ChangePassword; the
                        // check above used the shorter RecoverPassword.ChangePassword.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".RecoverPassword.ChangePassword"), "RecoverPassword", "Community");
                    }
                }
                else {
                    // Adds the before-action failure message; the view is rendered only for
                    // non-Ajax requests.
                    this.AddExecuteBeforeActionFailedMessage("ChangePassword");
                    // A non-Ajax failure rebuilds the elements and renders the full view with the
                    // model. An Ajax failure returns the empty result with only the message added.
                    if ((System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(this.Request) == false)) {
                        this.InitializeElements();
                        ret = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else {
                // The credit-failure branch mirrors the before-action failure branch, with a
                // different message.
                this.AddCreditsInsufficientMessage();
                if ((System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(this.Request) == false)) {
                    this.InitializeElements();
                    ret = this.View(this.ViewName, this.Model);
                }
            }
            return ret;
        }
        
        /// <summary>
        /// Default behaviour builds the elements and returns the same view with the updated model;
        /// it makes no service call.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult ChangePasswordInternal(System.Web.Mvc.FormCollection frmData) {
            this.InitializeElements();
            return this.View(this.ViewName, this.Model);
        }
        
        /// <summary>
        /// Empty body in this class; because the method is virtual, a derived class may supply one.
        /// </summary>
        public virtual void FillModelWithMainFormFormData(System.Web.Mvc.FormCollection frmData) {
        }
        
        private void MainFormUpdateReferenceDataVersionNorm() {
        }
        
        private void MainFormExtensibleAttributesUpdate() {
        }
        
        /// <summary>
        /// Override reached through the base class. It passes the stored nullable init action and
        /// perspective to the model constructor unchanged.
        /// </summary>
        protected override AlneDex.Mvc.Community.Users.Models.RecoverPasswordModel CreateModel() {
            return new AlneDex.Mvc.Community.Users.Models.RecoverPasswordModel(_currentInitAction, _currentPerspective);
        }
        
        /// <summary>
        /// GET entry for the Index mode. The arguments go into fields first because the service
        /// request is filled later, inside IndexInternal through InitModel. With model storage on,
        /// the model is built here with init action Index, and the steps run in order: before hook,
        /// construction, after hook, attributes, bound arguments, defaults, context URL.
        /// </summary>
        [System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult Index(string username, System.Nullable<System.Guid> confirmationGuid) {
            _indexUsername = username;
            _indexConfirmationGuid = confirmationGuid;
            if ((this.ModelStorageEnabled == true)) {
                this.BeforeModelInstanciation();
                // A stored perspective is cast through int to the enum; with none stored, 0 is
                // cast, so the model gets the enum member whose value is 0.
                this.Model = new AlneDex.Mvc.Community.Users.Models.RecoverPasswordModel(AlneDex.Mvc.Community.Users.Models.RecoverPasswordInitActionEnum.Index, ((AlneDex.Mvc.Community.Users.Models.RecoverPasswordPerspectiveEnum)(_currentPerspective.HasValue ? ((int)(_currentPerspective.Value)) : 0)));
                this.AfterModelInstanciation();
                this.InitializeModelAttributes();
                // Empty in this class. It runs after the attributes and before the defaults, so an
                // override sees the new model without its default values.
                this.ProcessIndexBoundArguments();
                this.SetModelDefaultValues();
                // Called last in the storage branch, after the model has its defaults.
                this.UpdateCurrentContextUrl();
            }
            System.Web.Mvc.ActionResult ret = new System.Web.Mvc.EmptyResult();
            // Uses the credit key RecoverPassword.Index; the failure branches mirror those of
            // ChangePassword.
            if ((this.HasCreditsToPerformAction("RecoverPassword.Index") == true)) {
                if ((this.ExecuteBeforeActionMetaAction("Index") == true)) {
                    ret = this.IndexInternal();
                    this.ExecuteAfterActionMetaAction("Index");
                    if ((this.IsActionSuccesful() == true)) {
                        // On success, credits
                        // Community.Users.RecoverPassword.RecoverPassword.Index.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".RecoverPassword.Index"), "RecoverPassword", "Community");
                    }
                }
                else {
                    this.AddExecuteBeforeActionFailedMessage("Index");
                    if ((System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(this.Request) == false)) {
                        this.InitializeElements();
                        ret = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else {
                this.AddCreditsInsufficientMessage();
                if ((System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(this.Request) == false)) {
                    this.InitializeElements();
                    ret = this.View(this.ViewName, this.Model);
                }
            }
            return ret;
        }
        
        /// <summary>
        /// GET controller action for initialization mode 'Index'
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult IndexInternal() {
            // InitModel runs first. If it starts a redirect, an empty result is returned and no
            // elements are built. Otherwise the elements and view actions are built, unless
            // AvoidInitializingElements is set, and the view is returned either way.
            this.InitModel();
            if ((this.IsRequestBeingRedirected == true)) {
                return new System.Web.Mvc.EmptyResult();
            }
            if ((this.AvoidInitializingElements == false)) {
                this.InitializeElements();
                // View actions are built after the element tree, so they can refer to existing
                // elements.
                this.InitializeViewActions();
            }
            return this.View(this.ViewName, this.Model);
        }
        
        protected virtual void ProcessIndexBoundArguments() {
        }

        /// <summary>
        /// Builds a relative link of the form Users/RecoverPassword/Index?Perspective=NAME. With
        /// CurrentPerspective Restricted the result is
        /// Users/RecoverPassword/Index?Perspective=Restricted, because AppendFormat writes the
        /// enum's name. The link carries only the perspective, not the username or confirmation
        /// GUID.
        /// </summary>
        protected virtual string GetIndexHyperLink() {
            System.Text.StringBuilder hyperlink = new System.Text.StringBuilder();
            hyperlink.Append("Users/RecoverPassword/Index");
            hyperlink.AppendFormat("?{0}={1}","Perspective", this.Model.CurrentPerspective);
            return hyperlink.ToString();
        }
        
        /// <summary>
        /// GET entry for the Simple mode. It matches Index except that it stores its arguments in
        /// the Simple fields, builds the model with init action Simple, and uses the Simple credit
        /// key and hook names.
        /// </summary>
        [System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult Simple(string username, System.Nullable<System.Guid> confirmationGuid) {
            _simpleUsername = username;
            _simpleConfirmationGuid = confirmationGuid;
            if ((this.ModelStorageEnabled == true)) {
                this.BeforeModelInstanciation();
                // Same perspective fallback as Index: a missing stored value casts 0 to the enum.
                this.Model = new AlneDex.Mvc.Community.Users.Models.RecoverPasswordModel(AlneDex.Mvc.Community.Users.Models.RecoverPasswordInitActionEnum.Simple, ((AlneDex.Mvc.Community.Users.Models.RecoverPasswordPerspectiveEnum)(_currentPerspective.HasValue ? ((int)(_currentPerspective.Value)) : 0)));
                this.AfterModelInstanciation();
                this.InitializeModelAttributes();
                // Empty in this class. It runs after the attributes and before the defaults.
                this.ProcessSimpleBoundArguments();
                this.SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }
            System.Web.Mvc.ActionResult ret = new System.Web.Mvc.EmptyResult();
            // Uses the credit key RecoverPassword.Simple. Crediting on success uses ScreenCode
            // plus .RecoverPassword.Simple.
            if ((this.HasCreditsToPerformAction("RecoverPassword.Simple") == true)) {
                if ((this.ExecuteBeforeActionMetaAction("Simple") == true)) {
                    ret = this.SimpleInternal();
                    this.ExecuteAfterActionMetaAction("Simple");
                    if ((this.IsActionSuccesful() == true)) {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".RecoverPassword.Simple"), "RecoverPassword", "Community");
                    }
                }
                else {
                    this.AddExecuteBeforeActionFailedMessage("Simple");
                    if ((System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(this.Request) == false)) {
                        this.InitializeElements();
                        ret = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else {
                this.AddCreditsInsufficientMessage();
                if ((System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(this.Request) == false)) {
                    this.InitializeElements();
                    ret = this.View(this.ViewName, this.Model);
                }
            }
            return ret;
        }
        
        /// <summary>
        /// GET controller action for initialization mode 'Simple'
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult SimpleInternal() {
            // Same flow as IndexInternal: InitModel first, an empty result on redirect, otherwise
            // elements and view actions unless suppressed, then the view.
            this.InitModel();
            if ((this.IsRequestBeingRedirected == true)) {
                return new System.Web.Mvc.EmptyResult();
            }
            if ((this.AvoidInitializingElements == false)) {
                this.InitializeElements();
                this.InitializeViewActions();
            }
            return this.View(this.ViewName, this.Model);
        }
        
        protected virtual void ProcessSimpleBoundArguments() {
        }

        /// <summary>
        /// Builds Users/RecoverPassword/Simple?Perspective=NAME. For example, Restricted gives
        /// Users/RecoverPassword/Simple?Perspective=Restricted.
        /// </summary>
        protected virtual string GetSimpleHyperLink() {
            System.Text.StringBuilder hyperlink = new System.Text.StringBuilder();
            hyperlink.Append("Users/RecoverPassword/Simple");
            hyperlink.AppendFormat("?{0}={1}","Perspective", this.Model.CurrentPerspective);
            return hyperlink.ToString();
        }
        
        /// <summary>
        /// Chooses the link builder by the model's init action: Index uses the Index link and
        /// Simple the Simple link. With no model, or an init action that is neither, the result is
        /// null.
        /// </summary>
        protected override string GetHyperLink() {
            string hyperlink = null;
            if ((this.Model != null)) {
                if ((this.Model.InitAction == AlneDex.Mvc.Community.Users.Models.RecoverPasswordInitActionEnum.Index)) {
                    hyperlink = this.GetIndexHyperLink();
                }
                else if ((this.Model.InitAction == AlneDex.Mvc.Community.Users.Models.RecoverPasswordInitActionEnum.Simple)) {
                    hyperlink = this.GetSimpleHyperLink();
                }
            }
            return hyperlink;
        }
        
        /// <summary>
        /// With no model, the fixed page id is returned. With a model, it is returned only for the
        /// Restricted perspective, and null otherwise.
        /// </summary>
        protected override string GetPageId() {
            string pageId = null;
            if ((this.Model != null)) {
                if ((this.Model.CurrentPerspective == AlneDex.Mvc.Community.Users.Models.RecoverPasswordPerspectiveEnum.Restricted)) {
                    pageId = "12004805";
                }
            }
            else {
                pageId = "12004805";
            }
            return pageId;
        }
        
        /// <summary>
        /// Unlike GetPageId, a missing model yields null here. The package id users.12004805 is
        /// returned only for a model in the Restricted perspective.
        /// </summary>
        protected override string GetPackageId() {
            string packageId = null;
            if (((this.Model != null) 
                        && (this.Model.CurrentPerspective == AlneDex.Mvc.Community.Users.Models.RecoverPasswordPerspectiveEnum.Restricted))) {
                packageId = "users.12004805";
            }
            return packageId;
        }
        
        /// <summary>
        /// Calls the transaction responsible for initializing the controller's model.
        /// </summary>
        protected override void InitModelInternal() {
            // Skipped entirely when AvoidCallingInitTransaction is true, which leaves the model
            // and CurrentPageName as they were.
            if ((this.AvoidCallingInitTransaction == false)) {
                AlneDex.Services.Community.Contracts.Users.InitRecoverPasswordModelResponseMessage resp = null;
                // The using block disposes the service client after the call. The response is kept
                // in resp and applied to the model only after disposal.
                using (AlneDex.Services.Community.Contracts.Users.UsersServiceClient serv = new AlneDex.Services.Community.Contracts.Users.UsersServiceClient()) {
                    AlneDex.Services.Community.Contracts.Users.InitRecoverPasswordModelRequestMessage req = new AlneDex.Services.Community.Contracts.Users.InitRecoverPasswordModelRequestMessage(this.CurrentUserContext);
                    // The request is created with CurrentUserContext and filled from the stored
                    // action arguments before the call.
                    this.FillInitModelRequestMessage(req);
                    resp = serv.InitRecoverPasswordModel(req);
                }
                // FillModel reads resp without a null check, so the service call must return a
                // response.
                this.FillModel(resp);
                // The page name comes from the screen label sentence for ScreenCode, with
                // RecoverPassword as the second argument. The back-to-login button passes it as
                // prevCtxLbl.
                this.Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "RecoverPassword"));
            }
        }
        
        /// <summary>
        /// Copies each response field into the model only when the response holds a value, setting
        /// both Value and OriginalValue to it. Fields the response leaves null keep whatever the
        /// model had; for example, a response without SecurityQuestion leaves the model's question
        /// unchanged. OnAfterFillModel runs last.
        /// </summary>
        protected virtual void FillModel(AlneDex.Services.Community.Contracts.Users.InitRecoverPasswordModelResponseMessage resp) {
            if ((resp.UserAccess != null)) {
                // UserAccess is merged through the adapter's Transform, with the current value as
                // the first argument, rather than assigned directly. OriginalValue then refers to
                // the transformed result.
                this.Model.UserAccess.Value = AlneDex.Mvc.Community.Users.Models.UsersModelsAdapter.Transform(this.Model.UserAccess.Value, resp.UserAccess);
                this.Model.UserAccess.OriginalValue = this.Model.UserAccess.Value;
            }
            // Nullable booleans are tested with HasValue. A response with ShowFields null leaves
            // the model flag that the info table and field set delegates read.
            System.Nullable<bool> showFields = resp.ShowFields;
            if (showFields.HasValue) {
                this.Model.ShowFields.Value = resp.ShowFields;
                this.Model.ShowFields.OriginalValue = this.Model.ShowFields.Value;
            }
            // ShowBackToLogin follows the same HasValue rule and drives the back-to-login table's
            // visibility.
            System.Nullable<bool> showBackToLogin = resp.ShowBackToLogin;
            if (showBackToLogin.HasValue) {
                this.Model.ShowBackToLogin.Value = resp.ShowBackToLogin;
                this.Model.ShowBackToLogin.OriginalValue = this.Model.ShowBackToLogin.Value;
            }
            // The reference-typed fields from here on are copied only when non-null.
            if ((resp.EmailGuid != null)) {
                this.Model.EmailGuid.Value = resp.EmailGuid;
                this.Model.EmailGuid.OriginalValue = this.Model.EmailGuid.Value;
            }
            if ((resp.SecurityQuestion != null)) {
                this.Model.SecurityQuestion.Value = resp.SecurityQuestion;
                this.Model.SecurityQuestion.OriginalValue = this.Model.SecurityQuestion.Value;
            }
            if ((resp.RealAnswer != null)) {
                this.Model.RealAnswer.Value = resp.RealAnswer;
                this.Model.RealAnswer.OriginalValue = this.Model.RealAnswer.Value;
            }
            if ((resp.SecurityAnswer != null)) {
                this.Model.SecurityAnswer.Value = resp.SecurityAnswer;
                this.Model.SecurityAnswer.OriginalValue = this.Model.SecurityAnswer.Value;
            }
            if ((resp.NewPassword != null)) {
                this.Model.NewPassword.Value = resp.NewPassword;
                this.Model.NewPassword.OriginalValue = this.Model.NewPassword.Value;
            }
            if ((resp.ConfirmPassword != null)) {
                this.Model.ConfirmPassword.Value = resp.ConfirmPassword;
                this.Model.ConfirmPassword.OriginalValue = this.Model.ConfirmPassword.Value;
            }
            // UserExists follows the same HasValue rule as the other nullable booleans.
            System.Nullable<bool> userExists = resp.UserExists;
            if (userExists.HasValue) {
                this.Model.UserExists.Value = resp.UserExists;
                this.Model.UserExists.OriginalValue = this.Model.UserExists.Value;
            }
            // SecurityQuestionEnable is tested on the response property directly. It drives the
            // visibility of the question and answer rows.
            if (resp.SecurityQuestionEnable.HasValue) {
                this.Model.SecurityQuestionEnable.Value = resp.SecurityQuestionEnable;
                this.Model.SecurityQuestionEnable.OriginalValue = this.Model.SecurityQuestionEnable.Value;
            }
            // The hook runs after every field is applied, so an override sees the complete
            // response-derived model.
            this.OnAfterFillModel();
        }
        
        /// <summary>
        /// Fills the request from the argument pair that matches the model's init action and
        /// records that action's name through ToString, for example Index. The two tests compare
        /// against distinct values, so at most one applies; for any other init action the request
        /// keeps its defaults.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(AlneDex.Services.Community.Contracts.Users.InitRecoverPasswordModelRequestMessage req) {
            if ((this.Model.InitAction == AlneDex.Mvc.Community.Users.Models.RecoverPasswordInitActionEnum.Index)) {
                req.Username = _indexUsername;
                // Unwraps the GUID with .Value, which throws InvalidOperationException when Index
                // was called without a confirmationGuid.
                req.ConfirmationGuid = _indexConfirmationGuid.Value;
                req.ControllerInitActionName = AlneDex.Mvc.Community.Users.Models.RecoverPasswordInitActionEnum.Index.ToString();
            }
            if ((this.Model.InitAction == AlneDex.Mvc.Community.Users.Models.RecoverPasswordInitActionEnum.Simple)) {
                req.Username = _simpleUsername;
                // Unwraps the Simple GUID with .Value, which throws when Simple was called without
                // a confirmationGuid.
                req.ConfirmationGuid = _simpleConfirmationGuid.Value;
                req.ControllerInitActionName = AlneDex.Mvc.Community.Users.Models.RecoverPasswordInitActionEnum.Simple.ToString();
            }
        }
    }
}
