/*
 * Builds part of the alert management screen's view element tree on the controller: three toolbar
 * buttons, and the main form div with an info row followed by a daily notification fieldset. Each
 * Initialize method creates one element, stores it in a field of this partial class and returns at
 * once if that field is already set. Container methods assign their own field, give it an empty
 * child collection, then call each child's initializer and add that child's field, so calling a
 * parent builds its whole subtree. Children read their parent's field as ParentElement when they
 * are created, so a parent must exist before its children are initialized.
 */
using AlneDex.Mvc.Community.Events.Models;
using System;
using System.Collections.Generic;

using Fenlalio.CommonLibrary.MvcLib.Expressions;

using Fenlalio.Translator.Mvc.Helpers;

using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.ReferenceData.Mvc.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Mvc;



namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
    public abstract partial class AlertManagementControllerGenerated : CommunityControllerBase<AlertManagementModel>
    {
        /// <summary>
        /// Initializes the AlertManagementController.btnDeleteAssociationImageboundElement MVC element.
        /// </summary>
        /// <remarks>
        /// This method was generated!
        /// Bellow you can see generated information.
        /// Sentence Code: Community.Events.AlertManagement.btnDeleteAssociation
        /// Name: btnDeleteAssociation
        /// Element Type: FenlalioButton
        /// </remarks>

        public virtual void InitializeDeleteAssociationElement()
        {
            // A non-null field means the button was already built, so the method returns without
            // building a second button or adding a second click trigger.
            if (_btnDeleteAssociation != null)
                return;

            // One wrapper instance is assigned to HelpText, Title and Text below, so all three
            // show the same string.
            IValueWrapper<string> btnDeleteAssociationHelpText = new StringValueWrapper("Delete Association");

            // ParentElement reads _tbToolbar at this moment; if the toolbar has not been
            // initialized yet, null is stored and is not updated later.
            _btnDeleteAssociation = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("Community.Events.AlertManagement.btnDeleteAssociation") { Controller = this, Id = "btnDeleteAssociation", ParentElement = _tbToolbar, HelpText = btnDeleteAssociationHelpText, Title = btnDeleteAssociationHelpText, Text = btnDeleteAssociationHelpText };

            // The sentence-values attribute is built only when Text is a StringFormatValueWrapper;
            // for any other wrapper type the element gets no data-sentencevalues attribute.
            if (_btnDeleteAssociation.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var btnDeleteAssociationSentenceBuilderValues = new List<object>();
                // The 'as' cast cannot yield null here, because the 'is' test above has already
                // matched the same property value.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper btnDeleteAssociationFormatWrapper = _btnDeleteAssociation.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;

                // Each format value becomes one entry, in the wrapper's order. For example, Values
                // holding a wrapper with "3" and one with no value gives [{VariableId:"",
                // VariableValue:"3"}, {VariableId:"", VariableValue:""}].
                foreach (IValueWrapper<string> listValue in btnDeleteAssociationFormatWrapper.Values)
                {
                    // VariableId is always empty, and a value whose HasValue is false is replaced
                    // by an empty string, so no entry has a null VariableValue.
                    btnDeleteAssociationSentenceBuilderValues.Add(new
                    {
                        VariableId = string.Empty,
                        VariableValue = listValue.HasValue ? listValue.Value : string.Empty
                    });
                }

                // JsonHelper.SerializeToHtmlAttribute turns the list into the button's
                // data-sentencevalues attribute. An empty Values collection still sets the
                // attribute, from an empty list.
                _btnDeleteAssociation.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(btnDeleteAssociationSentenceBuilderValues);
            }

            // The delete action is called with GET, using the AREA_NAME constant and the fixed
            // controller name "AlertManagement", over Ajax with the form blocked. This differs
            // from the Save button, which takes the area and controller from properties.
            _btnDeleteAssociation.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
            {
                AreaName = AREA_NAME,
                ControllerName = "AlertManagement",
                ActionName = "DeleteAssociation",
                UseAjax = true,
                BlockForm = true,
                Method = System.Web.Mvc.HttpVerbs.Get
            });
            // The button is passed to GetServiceActionConfiguration together with the key
            // "AlertManagement.DeleteAssociation", the same Controller.Action text as the trigger
            // above.
            GetServiceActionConfiguration(new string[] { "AlertManagement.DeleteAssociation" }, _btnDeleteAssociation);
        }

        /// <summary>
        /// Initializes the AlertManagementController.btnSaveImboundElement MVC element.
        /// </summary>
        /// <remarks>
        /// This method was generated!
        /// Bellow you can see generated information.
        /// Sentence Code: Community.Events.AlertManagement.btnSave
        /// Name: btnSave
        /// Element Type: FenlalioButton
        /// </remarks>
        public virtual void InitializeSaveElement()
        {
            // Returns early once the button exists, so OnClick never holds two Save triggers.
            if (_btnSave != null)
                return;

            // The label text is shared by HelpText, Title and Text.
            IValueWrapper<string> btnSaveHelpText = new StringValueWrapper("Save");

            // Like the delete button, this button is parented to whatever _tbToolbar holds at this
            // moment.
            _btnSave = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("Community.Events.AlertManagement.btnSave") { Controller = this, Id = "btnSave", ParentElement = _tbToolbar, HelpText = btnSaveHelpText, Title = btnSaveHelpText, Text = btnSaveHelpText };

            // Same sentence-values step as for the delete button, done only when Text is a
            // StringFormatValueWrapper.
            if (_btnSave.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var btnSaveSentenceBuilderValues = new List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper btnSaveFormatWrapper = _btnSave.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;

                foreach (IValueWrapper<string> listValue in btnSaveFormatWrapper.Values)
                {

                    btnSaveSentenceBuilderValues.Add(new
                    {
                        VariableId = string.Empty,
                        VariableValue = listValue.HasValue ? listValue.Value : string.Empty
                    });
                }

                // Entries keep the order of the format wrapper's Values, and a missing value is
                // written as an empty string.
                _btnSave.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(btnSaveSentenceBuilderValues);
            }

            // Specifies if the button should be executed asynchronously.
            _btnSave.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger()
            {
                AreaName = AreaName,
                ControllerName = ControllerName,
                BypassFormSubmit = false,
                ActionName = "Save",
                UseAjax = true,
                BlockForm = true });
            // The key "AlertManagement.Save" matches the Save action name used by the postback
            // trigger.
            GetServiceActionConfiguration(new string[] { "AlertManagement.Save"}, _btnSave);
        }

        /// <summary>
        /// Initializes the AlertManagementController.tbToolbar_btnClosePopUpImboundElement MVC element.
        /// </summary>
        /// <remarks>
        /// This method was generated!
        /// Bellow you can see generated information.
        /// Sentence Code: Community.Events.AlertManagement.tbToolbar_btnClosePopUp
        /// Name: tbToolbar_btnClosePopUp
        /// Element Type: FenlalioButton
        /// </remarks>
        public virtual void InitializeToolbarClosePopUpElement()
        {
            // The close button is built only once, which also stops a second JavaScript trigger
            // being added to its OnClick list.
            if (_tbToolbarBtnClosePopUp != null)
                return;

            // The same wrapper is shown as help text, title and button text.
            IValueWrapper<string> tbToolbarBtnClosePopUpHelpText = new StringValueWrapper("Close");

            // IsVisible holds a lambda, not a fixed value, so it reads Model and
            // IsSupportController whenever the wrapper is evaluated. Because || short-circuits,
            // IsSupportController is read only when the popup flag is false.
            _tbToolbarBtnClosePopUp = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("Community.Events.AlertManagement.tbToolbar_btnClosePopUp") { Controller = this, Id = "tbToolbar_btnClosePopUp", IsVisible = new DelegateValueWrapper<bool?>(() => { return Model.DisplayViewAsPopup.Value.Value || IsSupportController; }), ParentElement = _tbToolbar, HelpText = tbToolbarBtnClosePopUpHelpText, Title = tbToolbarBtnClosePopUpHelpText, Text = tbToolbarBtnClosePopUpHelpText};

            // The sentence-values attribute is added only for a StringFormatValueWrapper text, as
            // in the other buttons.
            if (_tbToolbarBtnClosePopUp.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var tbToolbarBtnClosePopUpSentenceBuilderValues = new List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper tbToolbarBtnClosePopUpFormatWrapper = _tbToolbarBtnClosePopUp.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;

                foreach (IValueWrapper<string> listValue in tbToolbarBtnClosePopUpFormatWrapper.Values)
                {
                    tbToolbarBtnClosePopUpSentenceBuilderValues.Add(new
                    {
                        VariableId = string.Empty,
                        VariableValue = listValue.HasValue ? listValue.Value : string.Empty
                    });
                }

                // The attribute holds one entry per format value, each with an empty VariableId.
                _tbToolbarBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tbToolbarBtnClosePopUpSentenceBuilderValues);
            }

            // The click runs the client-side method CloseModalSupportView instead of a server
            // action, and unlike the other two buttons this one is not passed to
            // GetServiceActionConfiguration.
            _tbToolbarBtnClosePopUp.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger() { MethodName = "CloseModalSupportView" });
        }

        /// <summary>
        /// Initializes the AlertManagementController.frmMainForm_divMainDiv_divFormDivImboundElement MVC element.
        /// </summary>
        /// <remarks>
        /// This method was generated!
        /// Bellow you can see generated information.
        /// Sentence Code: Community.Events.AlertManagement.frmMainForm_divMainDiv_divFormDiv
        /// Name: frmMainForm_divMainDiv_divFormDiv
        /// Element Type: FenlalioDiv
        /// </remarks>
        public virtual void InitializeMainFormMainDivFormDivElement()
        {
            // Early return keeps the six child elements from being added to the collection a
            // second time.
            if (_frmMainFormDivMainDivDivFormDiv != null)
                return;

            // Divs are created with a null constructor argument, while buttons, labels and
            // fieldsets get a sentence code. The CSS classes set the spacing, and the parent is
            // _frmMainFormDivMainDiv as it stands now.
            _frmMainFormDivMainDivDivFormDiv = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null) { Controller = this, Id = "frmMainForm_divMainDiv_divFormDiv", CssClass = @"MarginBottom0 MarginTop0 PaddingTop7", ParentElement = _frmMainFormDivMainDiv };
            // The collection must exist before the Add calls below; it is replaced only when the
            // div itself is first built.
            _frmMainFormDivMainDivDivFormDiv.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

            // Initializing Info element
            InitializeMainFormMainDivFormDivInfoElement();
            // The Add uses the field after the initializer call, so the same instance goes into
            // the collection whether the child was built now or earlier. The adds run in a fixed
            // order: info, daily, weekly, monthly, event types, then alert groups.
            _frmMainFormDivMainDivDivFormDiv.ChildElements.Add(_frmMainFormDivMainDivDivFormDivDivInfo);

            // Initializing DailyNotificationFieldset element
            InitializeDailyNotificationFieldsetElement();
            // The daily fieldset is added second, after the info block.
            _frmMainFormDivMainDivDivFormDiv.ChildElements.Add(_fdsDailyNotificationFieldset);

            // Initializing WeeklyNotificationFieldset element
            InitializeWeeklyNotificationFieldsetElement();
            // The weekly fieldset follows the daily one in the collection.
            _frmMainFormDivMainDivDivFormDiv.ChildElements.Add(_fdsWeeklyNotificationFieldset);

            // Initializing MonthlyNotificationFieldset element
            InitializeMonthlyNotificationFieldsetElement();
            // The monthly fieldset comes after the weekly one.
            _frmMainFormDivMainDivDivFormDiv.ChildElements.Add(_fdsMonthlyNotificationFieldset);

            // Initializing EventTypesFieldset element
            InitializeEventTypesFieldsetElement();
            // The event types fieldset is added after the three timing fieldsets.
            _frmMainFormDivMainDivDivFormDiv.ChildElements.Add(_fdsEventTypesFieldset);

            // Initializing AlertGroupsFieldset element
            InitializeAlertGroupsFieldsetElement();
            // The alert groups fieldset is added last.
            _frmMainFormDivMainDivDivFormDiv.ChildElements.Add(_fdsAlertGroupsFieldset);
        }

        /// <summary>
        /// Initializes the AlertManagementController.frmMainForm_divMainDiv_divFormDiv_divInfoImboundElement MVC element.
        /// </summary>
        /// <remarks>
        /// This method was generated!
        /// Bellow you can see generated information.
        /// Sentence Code: Community.Events.AlertManagement.frmMainForm_divMainDiv_divFormDiv_divInfo
        /// Name: frmMainForm_divMainDiv_divFormDiv_divInfo
        /// Element Type: FenlalioDiv
        /// </remarks>
        public virtual void InitializeMainFormMainDivFormDivInfoElement()
        {
            // Returns early if the info div exists, so its table is never added twice.
            if (_frmMainFormDivMainDivDivFormDivDivInfo != null)
                return;

            // The info div takes its parent from _frmMainFormDivMainDivDivFormDiv, which is
            // already assigned when this runs from the form div's initializer.
            _frmMainFormDivMainDivDivFormDivDivInfo = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null) { Controller = this, Id = "frmMainForm_divMainDiv_divFormDiv_divInfo", CssClass = @"ValidateCompanyMessage", ParentElement = _frmMainFormDivMainDivDivFormDiv };
            _frmMainFormDivMainDivDivFormDivDivInfo.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

            // Initializing InfoTable element
            InitializeMainFormMainDivFormDivInfoInfoTableElement();
            // The info div's only child is the info table.
            _frmMainFormDivMainDivDivFormDivDivInfo.ChildElements.Add(_frmMainFormDivMainDivDivFormDivDivInfoTblInfoTable);
        }

        /// <summary>
        /// Initializes the AlertManagementController.frmMainForm_divMainDiv_divFormDiv_divInfo_tblInfoTableImboundElement MVC element.
        /// </summary>
        /// <remarks>
        /// This method was generated!
        /// Bellow you can see generated information.
        /// Sentence Code: Community.Events.AlertManagement.frmMainForm_divMainDiv_divFormDiv_divInfo_tblInfoTable
        /// Name: frmMainForm_divMainDiv_divFormDiv_divInfo_tblInfoTable
        /// Element Type: FenlalioTable
        /// </remarks>
        public virtual void InitializeMainFormMainDivFormDivInfoInfoTableElement()
        {
            // Guarding on the field makes repeated calls leave the table and its single row
            // unchanged.
            if (_frmMainFormDivMainDivDivFormDivDivInfoTblInfoTable != null)
                return;

            // The table gets no sentence code and no CSS class; its parent is the info div field.
            _frmMainFormDivMainDivDivFormDivDivInfoTblInfoTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null) { Controller = this, Id = "frmMainForm_divMainDiv_divFormDiv_divInfo_tblInfoTable", ParentElement = _frmMainFormDivMainDivDivFormDivDivInfo };
            _frmMainFormDivMainDivDivFormDivDivInfoTblInfoTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

            // Initializing InfoTable element
            InitializeMainFormMainDivFormDivInfoInfoTableRow1Element();
            // The table holds a single row.
            _frmMainFormDivMainDivDivFormDivDivInfoTblInfoTable.ChildElements.Add(_frmMainFormDivMainDivDivFormDivDivInfoTblInfoTableTrRow1);
        }

        /// <summary>
        /// Initializes the AlertManagementController.frmMainForm_divMainDiv_divFormDiv_divInfo_tblInfoTable_trRow1ImboundElement MVC element.
        /// </summary>
        /// <remarks>
        /// This method was generated!
        /// Bellow you can see generated information.
        /// Sentence Code: Community.Events.AlertManagement.frmMainForm_divMainDiv_divFormDiv_divInfo_tblInfoTable_trRow1
        /// Name: frmMainForm_divMainDiv_divFormDiv_divInfo_tblInfoTable_trRow1
        /// Element Type: FenlalioTableRow
        /// </remarks>
        public virtual void InitializeMainFormMainDivFormDivInfoInfoTableRow1Element()
        {
            // Returns early once the row exists, so its two cells are not appended again.
            if (_frmMainFormDivMainDivDivFormDivDivInfoTblInfoTableTrRow1 != null)
                return;

            _frmMainFormDivMainDivDivFormDivDivInfoTblInfoTableTrRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) { Controller = this, Id = "frmMainForm_divMainDiv_divFormDiv_divInfo_tblInfoTable_trRow1", ParentElement = _frmMainFormDivMainDivDivFormDivDivInfoTblInfoTable };
            // Rows keep their children in Cells, an MVCViewTableCellCollection, not in
            // ChildElements as the other containers do.
            _frmMainFormDivMainDivDivFormDivDivInfoTblInfoTableTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();

            // Initializing InfoTable element
            InitializeMainFormMainDivFormDivInfoInfoTableRow1Cell1Element();
            // The first cell, holding the image, is added before the text cell, and that order
            // sets left-to-right placement.
            _frmMainFormDivMainDivDivFormDivDivInfoTblInfoTableTrRow1.Cells.Add(_frmMainFormDivMainDivDivFormDivDivInfoTblInfoTableTrRow1TdCell1);

            // Initializing InfoTable element
            InitializeMainFormMainDivFormDivInfoInfoTableRow1Cell2Element();
            // The second cell holds the info label.
            _frmMainFormDivMainDivDivFormDivDivInfoTblInfoTableTrRow1.Cells.Add(_frmMainFormDivMainDivDivFormDivDivInfoTblInfoTableTrRow1TdCell2);
        }

        /// <summary>
        /// Initializes the AlertManagementController.frmMainForm_divMainDiv_divFormDiv_divInfo_tblInfoTable_trRow1_tdCell1ImboundElement MVC element.
        /// </summary>
        /// <remarks>
        /// This method was generated!
        /// Bellow you can see generated information.
        /// Sentence Code: Community.Events.AlertManagement.frmMainForm_divMainDiv_divFormDiv_divInfo_tblInfoTable_trRow1_tdCell1
        /// Name: frmMainForm_divMainDiv_divFormDiv_divInfo_tblInfoTable_trRow1_tdCell1
        /// Element Type: FenlalioTableCell
        /// </remarks>
        public virtual void InitializeMainFormMainDivFormDivInfoInfoTableRow1Cell1Element()
        {
            // The cell is built once, and its image is added once.
            if (_frmMainFormDivMainDivDivFormDivDivInfoTblInfoTableTrRow1TdCell1 != null)
                return;

            // The fixed 10px width keeps this cell narrow next to the text cell, which has no
            // width set.
            _frmMainFormDivMainDivDivFormDivDivInfoTblInfoTableTrRow1TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) { Controller = this, Id = "frmMainForm_divMainDiv_divFormDiv_divInfo_tblInfoTable_trRow1_tdCell1", Width = new System.Web.UI.WebControls.Unit("10px"), ParentElement = _frmMainFormDivMainDivDivFormDivDivInfoTblInfoTableTrRow1 };
            _frmMainFormDivMainDivDivFormDivDivInfoTblInfoTableTrRow1TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

            // Initializing InfoImg element
            InitializeMainFormMainDivFormDivInfoInfoTableRow1Cell1ImgInfoElement();
            // The image is the only child of the first cell.
            _frmMainFormDivMainDivDivFormDivDivInfoTblInfoTableTrRow1TdCell1.ChildElements.Add(_frmMainFormDivMainDivDivFormDivDivInfoTblInfoTableTrRow1TdCell1ImgImgInfo);
        }

        /// <summary>
        /// Initializes the AlertManagementController.frmMainForm_divMainDiv_divFormDiv_divInfo_tblInfoTable_trRow1_tdCell1_imgImgInfoImboundElement MVC element.
        /// </summary>
        /// <remarks>
        /// This method was generated!
        /// Bellow you can see generated information.
        /// Name: frmMainForm_divMainDiv_divFormDiv_divInfo_tblInfoTable_trRow1_tdCell1_imgImgInfo
        /// Element Type: FenlalioImage
        /// </remarks>
        public virtual void InitializeMainFormMainDivFormDivInfoInfoTableRow1Cell1ImgInfoElement()
        {
            // An existing image is kept as it is; no new Source URL is generated.
            if (_frmMainFormDivMainDivDivFormDivDivInfoTblInfoTableTrRow1TdCell1ImgImgInfo != null)
                return;

            // GenerateContentUrl is called with a relative path once, at creation, and its result
            // is wrapped in a constant StringValueWrapper, so the URL is not recomputed later.
            _frmMainFormDivMainDivDivFormDivDivInfoTblInfoTableTrRow1TdCell1ImgImgInfo = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage(null) { Controller = this, Id = "frmMainForm_divMainDiv_divFormDiv_divInfo_tblInfoTable_trRow1_tdCell1_imgImgInfo", ParentElement = _frmMainFormDivMainDivDivFormDivDivInfoTblInfoTableTrRow1TdCell1, Source = new StringValueWrapper(GenerateContentUrl(@"Images\basic16 (54).png"))};
        }

        /// <summary>
        /// Initializes the AlertManagementController.frmMainForm_divMainDiv_divFormDiv_divInfo_tblInfoTable_trRow1_tdCell2ImboundElement MVC element.
        /// </summary>
        /// <remarks>
        /// This method was generated!
        /// Bellow you can see generated information.
        /// Sentence Code: Community.Events.AlertManagement.frmMainForm_divMainDiv_divFormDiv_divInfo_tblInfoTable_trRow1_tdCell2
        /// Name: frmMainForm_divMainDiv_divFormDiv_divInfo_tblInfoTable_trRow1_tdCell2
        /// Element Type: FenlalioTableCell
        /// </remarks>
        public virtual void InitializeMainFormMainDivFormDivInfoInfoTableRow1Cell2Element()
        {
            // Returns early once the text cell exists, so the label is not added twice.
            if (_frmMainFormDivMainDivDivFormDivDivInfoTblInfoTableTrRow1TdCell2 != null)
                return;

            _frmMainFormDivMainDivDivFormDivDivInfoTblInfoTableTrRow1TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) { Controller = this, Id = "frmMainForm_divMainDiv_divFormDiv_divInfo_tblInfoTable_trRow1_tdCell2", ParentElement = _frmMainFormDivMainDivDivFormDivDivInfoTblInfoTableTrRow1 };
            _frmMainFormDivMainDivDivFormDivDivInfoTblInfoTableTrRow1TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

            // Initializing InfoLabel element
            InitializeInfoLabelElement();
            // The label is the only child of the second cell.
            _frmMainFormDivMainDivDivFormDivDivInfoTblInfoTableTrRow1TdCell2.ChildElements.Add(_lblInfoLabel);
        }

        /// <summary>
        /// Initializes the AlertManagementController.infoLabelImboundElement MVC element.
        /// </summary>
        /// <remarks>
        /// This method was generated!
        /// Bellow you can see generated information.
        /// Sentence Code: Community.Events.AlertManagement.lblInfoLabel
        /// Name: infoLabel
        /// Element Type: FenlalioLabel
        /// </remarks>
        public virtual void InitializeInfoLabelElement()
        {
            // The label is created only once; later calls keep the existing instance and its
            // attributes.
            if (_lblInfoLabel != null)
                return;

            // The advisory text is shared as help text, title and label text.
            IValueWrapper<string> infoLabelHelpText = new StringValueWrapper("It's strongly recomended to leave at least one hour between daily, weekly and monthly notification sending.");

            _lblInfoLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Events.AlertManagement.lblInfoLabel") { Controller = this, Id = "lblInfoLabel", ParentElement = _frmMainFormDivMainDivDivFormDivDivInfoTblInfoTableTrRow1TdCell2, HelpText = infoLabelHelpText, Title = infoLabelHelpText, Text = infoLabelHelpText };

            // As with the buttons, data-sentencevalues is set only when Text is a
            // StringFormatValueWrapper.
            if (_lblInfoLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var infoLabelSentenceBuilderValues = new List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper infoLabelFormatWrapper = _lblInfoLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;

                foreach (IValueWrapper<string> listValue in infoLabelFormatWrapper.Values)
                {
                    infoLabelSentenceBuilderValues.Add(new
                    {
                        VariableId = string.Empty,
                        VariableValue = listValue.HasValue ? listValue.Value : string.Empty
                    });
                }

                // Each format value is written with an empty VariableId, and missing values are
                // written as empty strings.
                _lblInfoLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(infoLabelSentenceBuilderValues);
            }
        }

        /// <summary>
        /// Initializes the AlertManagementController.fdsDailyNotificationFieldsetImboundElement MVC element.
        /// </summary>
        /// <remarks>
        /// This method was generated!
        /// Bellow you can see generated information.
        /// Sentence Code: Community.Events.AlertManagement.fdsDailyNotificationFieldset
        /// Name: fdsDailyNotificationFieldset
        /// Element Type: FenlalioFieldset
        /// </remarks>
        public virtual void InitializeDailyNotificationFieldsetElement()
        {
            // Early return stops the inner div from being added to this fieldset more than once.
            if (_fdsDailyNotificationFieldset != null)
                return;

            IValueWrapper<string> dailyNotificationFieldsetHelpText = new StringValueWrapper("Daily Notification Time");

            // The same wrapper serves as help text, title and legend. SentenceCode is set
            // separately to the constructor's code plus ".ScreenElementHelpText", so the fieldset
            // carries two related codes.
            _fdsDailyNotificationFieldset = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet("Community.Events.AlertManagement.fdsDailyNotificationFieldset") { Controller = this, Id = "fdsDailyNotificationFieldset", ParentElement = _frmMainFormDivMainDivDivFormDiv, HelpText = dailyNotificationFieldsetHelpText, Title = dailyNotificationFieldsetHelpText, Legend = dailyNotificationFieldsetHelpText, SentenceCode = "Community.Events.AlertManagement.fdsDailyNotificationFieldset.ScreenElementHelpText"};
            // The child collection is created before the inner div's initializer runs, so the Add
            // below has a collection to add to.
            _fdsDailyNotificationFieldset.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

            // Initializing DailyNotification element
            InitializeDailyNotificationFieldsetDailyNotificationDivElement();
            // The daily notification div is the only child of this fieldset.
            _fdsDailyNotificationFieldset.ChildElements.Add(_fdsDailyNotificationFieldsetDivDailyNotificationDiv);
        }
    }
}
