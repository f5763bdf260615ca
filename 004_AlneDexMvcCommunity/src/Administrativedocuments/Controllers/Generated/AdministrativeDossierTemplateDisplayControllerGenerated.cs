/*
 * Builds a read-only display screen for a single administrative dossier template in an ASP.NET MVC
 * area, plus the actions that load and show it. Index sets up the model, checks credits and the
 * before-action hook, then IndexInternal fills the model from the Administrativedocuments service
 * before building the view-element tree. That tree is assembled lazily by a chain of
 * Initialize…Element methods, each caching its element in a protected field and wiring it to its
 * parent field. Text boxes, the content zone and the Edit buttons read the filled model while they
 * are being built, so the model must be loaded before InitializeElements runs. CleanElements nulls
 * the cached element fields so the tree can be rebuilt.
 */
namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated
{
    using System.Web.Mvc;
    using System.Web.UI.WebControls;
    using System;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.SOA.Serialization;
    using Fenlalio.CommonLibrary.SOA.Exceptions;
    using AlneDex.Mvc.Community.Administrativedocuments.Models;
    using AlneDex.Services.Community.Contracts.Administrativedocuments;
    using AlneDex.Mvc.Community.Controllers;
    using AlneDex.Mvc.Community.Localization;
    using AlneDex.Mvc.Community.Models;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using System.Web.SessionState;
    using System.Collections.Generic;
    using System.Linq;
    using AlneDex.Archive.Client;
    using Fenlalio.CommonLibrary.MvcLib.Cache;
    using AlneDex.CommonBusiness.Mvc.Extensions;
    
    /// <summary>
    /// Abstract base for the dossier template display controller: it holds the element fields, the
    /// default tree layout and the Index action flow, and nearly every member is virtual so a
    /// derived controller can change single elements or steps.
    /// </summary>
    public abstract class AdministrativeDossierTemplateDisplayControllerGenerated : CommunityControllerBase<AdministrativeDossierTemplateDisplayModel>
    {
        private const string AREA_NAME = "Administrativedocuments";

        private const string CONTROLLER_NAME = "AdministrativeDossierTemplateDisplay";

        private const string VIEW_NAME = "AdministrativeDossierTemplateDisplay";

        /// <summary>
        /// Perspective handed to new models in CreateModel and Index; in Index a null value is
        /// turned into the enum member whose integer value is 0.
        /// </summary>
        private System.Nullable<AdministrativeDossierTemplateDisplayPerspectiveEnum> _currentPerspective;

        /// <summary>
        /// Supplies the toolbar's selected item through the lambda set on the top toolbar, which
        /// the bottom toolbar reuses; returning null here leaves the selection to the toolbar's
        /// DefaultSelected, which is Edit.
        /// </summary>
        protected virtual System.Nullable<ToolBarEnum> GetToolBarSelectedItem()
        {
            return default(System.Nullable<ToolBarEnum>);
        }

        /// <summary>
        /// Keys for the toolbar widgets' generic parameter; the members match the Back link and the
        /// Edit and Close buttons placed on both toolbars.
        /// </summary>
        protected enum ToolBarEnum
        {
            Back,
            Edit,
            ClosePopUp,
        }

        /// <summary>
        /// Release name that the breadcrumb redirect triggers read through this.ReleaseName; the
        /// two toolbar widgets set the same "Community" string literally instead of reading this
        /// property.
        /// </summary>
        public override string ReleaseName
        {
            get
            {
                return "Community";
            }
        }

        public override string AreaName
        {
            get
            {
                return AREA_NAME;
            }
        }

        public override string ControllerName
        {
            get
            {
                return CONTROLLER_NAME;
            }
        }

        public override string ViewName
        {
            get
            {
                return VIEW_NAME;
            }
        }

        /// <summary>
        /// Screen code of this view, also used to build the credit key in Index and to look up the
        /// page name in InitModelInternal, so changing it changes both.
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                return "Community.Administrativedocuments.AdministrativeDossierTemplateDisplay";
            }
        }

        /// <summary>
        /// Backing field set from the Index route argument before any model work, so overrides such
        /// as ProcessIndexBoundArguments can read the requested template id.
        /// </summary>
        private System.Nullable<System.Int64> _indexAdministrativeDossierTemplateID;

        /// <summary>
        /// Nullable because Index takes the id as an optional route value; null means none was
        /// given.
        /// </summary>
        public System.Nullable<System.Int64> IndexAdministrativeDossierTemplateID
        {
            get
            {
                return _indexAdministrativeDossierTemplateID;
            }
            set
            {
                _indexAdministrativeDossierTemplateID = value;
            }
        }

        /// <summary>
        /// Builds the breadcrumb only once, guarded by the _breadcrumb null test, and publishes it
        /// in ViewData. Entries are added in a fixed order: the current page label first, then the
        /// management link, then the admin dashboard link.
        /// </summary>
        public override void InitializeBreadCrumbElement()
        {
            if (_breadcrumb == null)
            {
                _breadcrumb = new MVCViewBreadCrumb(null)
                {
                    Id = "breadcrumb",
                    Controller = this,

                    _list = new List<MVCViewElement>(),
                };

                // The current page is a plain label, not a link, so it cannot be clicked; its
                // sentence code is keyed to this screen.
                var current = new MVCViewLabel("Community.Administrativedocuments.AdministrativeDossierTemplateDisplay.BreadCrumb")
                {
                    Controller = this,
                    CssClass = "BreadCrumbLabel",
                };
                // Fixed English text; any translation has to come from whatever reads the label's
                // sentence code.
                current.Text = new StringValueWrapper("View Dossier");

                 _breadcrumb._list.Add(current);

                // First link back to the management list; its click trigger is attached just
                // below.
                var element0 = new MVCViewLink("Community.Administrativedocuments.AdministrativeDossierTemplateManagement.BreadCrumb")
                {
                    Controller = this,
                    Text = new StringValueWrapper("Administrative Dossier Template Management"),
                    CssClass = "BreadCrumbLink",
                };
                _breadcrumb._list.Add(element0);

                // Redirects to the Index action of AdministrativeDossierTemplateManagement in this
                // same area, carrying this controller's release name.
                var trigger0 = new MVCViewElementRedirectToActionTrigger
                {
                    Controller = this,
                    ActionName = "Index",
                    AreaName = AREA_NAME,
                    ControllerName = "AdministrativeDossierTemplateManagement",
                    ReleaseName = this.ReleaseName,
                };
                element0.OnClick.Add(trigger0);
                // Each link's target screen code is also registered on the breadcrumb; these two
                // codes have to stay equal to the list returned by
                // BreadCrumbAvailabledScreenCodes.
                _breadcrumb.ScreenCodes.Add("Community.Administrativedocuments.AdministrativeDossierTemplateManagement");

                // Second link, to the admin dashboard, which lives in the "Common" area and not in
                // this controller's area.
                var element1 = new MVCViewLink("Community.Common.AdminDashboard.BreadCrumb")
                {
                    Controller = this,
                    Text = new StringValueWrapper("Admin Dashboard"),
                    CssClass = "BreadCrumbLink",
                };
                _breadcrumb._list.Add(element1);

                var trigger1 = new MVCViewElementRedirectToActionTrigger
                {
                    Controller = this,
                    ActionName = "Index",
                    AreaName = "Common",
                    ControllerName = "AdminDashboard",
                    ReleaseName = this.ReleaseName,
                };
                element1.OnClick.Add(trigger1);
                _breadcrumb.ScreenCodes.Add("Community.Common.AdminDashboard");


                // The view reads the breadcrumb under this key; since the whole block sits inside
                // the null guard, ViewData is only set on the call that builds it.
                ViewData["breadcrumbKey"] = _breadcrumb;
            }
        }

        /// <summary>
        /// Cached on first call and never cleared by CleanElements, so later calls return the same
        /// list instance.
        /// </summary>
        private List<string> availableScreenCodes;
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
                availableScreenCodes.Add("Community.Administrativedocuments.AdministrativeDossierTemplateManagement" );
                availableScreenCodes.Add("Community.Common.AdminDashboard" );
            }
            return availableScreenCodes;
        }
        /// <summary>
        /// Root of the element tree; every other element hangs below it through ParentElement
        /// links.
        /// </summary>
        protected MVCViewForm _frmMainForm;

        /// <summary>
        /// Builds the form once and stores it in ViewData["frmMainForm"]; a second call does
        /// nothing unless CleanElements has first set the field back to null.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if (_frmMainForm == null)
            {
                _frmMainForm = new MVCViewForm(null)
                {
                    Controller = this,
                    Id = "frmMainForm",
                };
// The child collection has to exist before the main table is added to it.
_frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The form field is assigned before this call because the table's initializer
                // reads _frmMainForm to set its ParentElement; calling the child first would leave
                // that parent null.
                InitializeMainFormMainTableElement();
                _frmMainForm.ChildElements.Add(_frmMainFormTblMainTable);
                // Published in ViewData only after the whole subtree is built, so the view gets
                // the complete tree.
                ViewData["frmMainForm"] = _frmMainForm;
            }
        }

        protected MVCViewTable _frmMainFormTblMainTable;

        /// <summary>
        /// Builds the outer table with three rows in order: the top toolbar row, the content row,
        /// and the bottom toolbar row.
        /// </summary>
        public virtual void InitializeMainFormMainTableElement()
        {
            if (_frmMainFormTblMainTable == null)
            {
                // Assigned before the row initializers run, since each row reads this field as its
                // parent.
                _frmMainFormTblMainTable = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable",
                    CssClass = "FormContainer",
                    ParentElement = _frmMainForm,
                };
_frmMainFormTblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The top toolbar row has to be built before the MTR4 row, because the bottom
                // toolbar copies DefaultSelected and Selected from _tdMTC1TbToolBar and would hit
                // a null field otherwise.
                InitializeMTR1Element();
                _frmMainFormTblMainTable.ChildElements.Add(_trMTR1);
                InitializeMainFormMainTableMTR3Element();
                _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrMTR3);
                // Bottom toolbar row; it depends on the top toolbar having already been created
                // above.
                InitializeMainFormMainTableMTR4Element();
                _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrMTR4);




            }
        }

        protected MVCViewTableRow _trMTR1;

        /// <summary>
        /// Row holding the single cell for the top toolbar.
        /// </summary>
        public virtual void InitializeMTR1Element()
        {
            if (_trMTR1 == null)
            {
                _trMTR1 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "trMTR1",
                    ParentElement = _frmMainFormTblMainTable,
                };
                // A row keeps its cells in Cells rather than ChildElements, so the collection is
                // created here before the cell is added.
                _trMTR1.Cells = new MVCViewTableCellCollection();
                InitializeMTC1Element();
                _trMTR1.Cells.Add(_tdMTC1);


            }
        }

        protected MVCViewTableCell _tdMTC1;

        /// <summary>
        /// Cell whose only child is the top toolbar widget.
        /// </summary>
        public virtual void InitializeMTC1Element()
        {
            if (_tdMTC1 == null)
            {
                _tdMTC1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdMTC1",
                    ParentElement = _trMTR1,
                };
_tdMTC1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMTC1ToolBarElement();
                _tdMTC1.ChildElements.Add(_tdMTC1TbToolBar);


            }
        }

        protected MVCViewToolBarWidget<ToolBarEnum> _tdMTC1TbToolBar;

        /// <summary>
        /// Builds the top toolbar: the Back link goes on the left, and Edit then Close go on the
        /// right. The link and buttons are created after the widget field is set, because each one
        /// reads it for ParentElement.
        /// </summary>
        public virtual void InitializeMTC1ToolBarElement()
        {
            if (_tdMTC1TbToolBar == null)
            {
                // Selected is a lambda, so GetToolBarSelectedItem is called when the toolbar is
                // rendered, not now; TranslatedTextFunction passes the folder label through
                // unchanged as a string wrapper.
                _tdMTC1TbToolBar = new MVCViewToolBarWidget<ToolBarEnum>("")
                {
                    Controller = this,
                    Id = "tdMTC1_tbToolBar",
                    ParentElement = _tdMTC1,
                    DefaultSelected = ToolBarEnum.Edit,
                    Selected = () => GetToolBarSelectedItem(),
                    ReleaseName = "Community",
                    TranslatedTextFunction = (folderName, folderLabel) => { return new StringValueWrapper(folderLabel); },
                };
// The left collection must exist before the Back link is added.
_tdMTC1TbToolBar.LeftElements = new MVCViewElementCollection();
                InitializeMTC1ToolBarBackElement();
                _tdMTC1TbToolBar.LeftElements.Add(_tdMTC1TbToolBarLnkBack);
                // Client-side script that hides the Back link when the browser history holds only
                // this page. It finds the link by the literal id "tdMTC1_tbToolBar_lnkBack", so
                // renaming the link's Id breaks it. The bottom toolbar's Back link gets no such
                // script.
                _tdMTC1TbToolBar.Instructions.Add(new MVCViewLiteralElement(null) { Content = "<script> if(history.length == 1) $('#tdMTC1_tbToolBar_lnkBack').hide(); </script>" });

// Right-hand elements are added in display order: Edit first, then Close.
_tdMTC1TbToolBar.RightElements = new MVCViewElementCollection();
                InitializeEditElement();
                _tdMTC1TbToolBar.RightElements.Add(_btnEdit);
                InitializeMTC1ToolBarClosePopUpElement();
                _tdMTC1TbToolBar.RightElements.Add(_tdMTC1TbToolBarBtnClosePopUp);

                // Hook called after the toolbar is fully populated, so an override can change or
                // remove any of its elements.
                OnPageToolBarInitialize(_tdMTC1TbToolBar);
            }
        }

        protected MVCViewButton _btnEdit;

        /// <summary>
        /// Builds the top Edit button, which redirects to the edit screen for the template
        /// currently shown.
        /// </summary>
        public virtual void InitializeEditElement()
        {
            if (_btnEdit == null)
            {
                // One wrapper is shared by HelpText, Title and Text, so all three show the same
                // string.
                var edit0 = new StringValueWrapper("Edit");
                _btnEdit = new MVCViewButton("Community.Administrativedocuments.AdministrativeDossierTemplateDisplay.btnEdit")
                {
                    Controller = this,
                    Id = "btnEdit",
                    CssClass = "btn btn-secondary btn-sm",
                    ParentElement = _tdMTC1TbToolBar,
                    HelpText = edit0,
                    Title = edit0,
                    Text = edit0,
                };
                // Runs only when Text is a StringFormatValueWrapper. It turns each format value
                // into a pair of an empty string and the value, with missing values becoming empty
                // strings; for example values "A" and none give ("", "A") and ("", ""). The list
                // is then serialised into the data-sentencevalues attribute.
                if (_btnEdit.Text is StringFormatValueWrapper)
                {
                    var list = new List<object>();
                    StringFormatValueWrapper formatValue = _btnEdit.Text as StringFormatValueWrapper;
                    foreach (var val in formatValue.Values)
                    {
                        // HasValue is checked so a value without content becomes an empty string
                        // rather than a missing entry, which keeps the list positions aligned with
                        // the format values.
                        list.Add(new Tuple<string, string>(string.Empty, val.HasValue ? val.Value : string.Empty));
                    }
                    _btnEdit.Attributes["data-sentencevalues"] = list.SerializeToHtmlAttribute();
                }
                // The id argument is read from the model while the button is built, so the current
                // template has to be loaded first; IndexInternal calls InitModel before
                // InitializeElements.
                _btnEdit.OnClick.Add(new MVCViewElementRedirectToActionTrigger
                {
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = "AdministrativeDossierTemplateEdit",
                    ActionName = "Update",
                    Arguments = new MVCViewArgumentCollection() { new MVCViewArgument() { Name = "administrativeDossierTemplateID", Value = Model.CurrentAdministrativeDossierTemplate.Value.Id }, },
                });
                // Connects the button to the "AdministrativeDossierTemplateEdit.Update" service
                // action key, which must match the target of the redirect above.
                GetServiceActionConfiguration(new string[] { "AdministrativeDossierTemplateEdit.Update" }, _btnEdit);
            }
        }

        protected MVCViewButton _tdMTC1TbToolBarBtnClosePopUp;

        /// <summary>
        /// Builds the top Close button, which shows only in popup or support mode and closes the
        /// modal on the client.
        /// </summary>
        public virtual void InitializeMTC1ToolBarClosePopUpElement()
        {
            if (_tdMTC1TbToolBarBtnClosePopUp == null)
            {
                // Shared by HelpText, Title and Text, as with the Edit button.
                var closePopUp0 = new StringValueWrapper("Close");
                // Visibility is a delegate read at render time: it is true when the model's
                // DisplayViewAsPopup holds true, or else when IsSupportController is true. The
                // inner .Value needs DisplayViewAsPopup to carry a true or false value when it is
                // evaluated.
                _tdMTC1TbToolBarBtnClosePopUp = new MVCViewButton("Community.Administrativedocuments.AdministrativeDossierTemplateDisplay.tdMTC1_tbToolBar_btnClosePopUp")
                {
                    Controller = this,
                    Id = "tdMTC1_tbToolBar_btnClosePopUp",
                    IsVisible = new DelegateValueWrapper<bool?>(delegate() { return Model.DisplayViewAsPopup.Value.Value || IsSupportController; }),
                    ParentElement = _tdMTC1TbToolBar,
                    HelpText = closePopUp0,
                    Title = closePopUp0,
                    Text = closePopUp0,
                };
                if (_tdMTC1TbToolBarBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    var list = new List<object>();
                    StringFormatValueWrapper formatValue = _tdMTC1TbToolBarBtnClosePopUp.Text as StringFormatValueWrapper;
                    foreach (var val in formatValue.Values)
                    {
                        list.Add(new Tuple<string, string>(string.Empty, val.HasValue ? val.Value : string.Empty));
                    }
                    _tdMTC1TbToolBarBtnClosePopUp.Attributes["data-sentencevalues"] = list.SerializeToHtmlAttribute();
                }
                // Clicking calls the client function CloseModalSupportView instead of a server
                // action, so nothing is posted.
                _tdMTC1TbToolBarBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger { MethodName = "CloseModalSupportView" });
            }
        }

        protected MVCViewLink _tdMTC1TbToolBarLnkBack;

        /// <summary>
        /// Builds the top Back link, which sends the user to the URL stored in the model as the
        /// previous context.
        /// </summary>
        public virtual void InitializeMTC1ToolBarBackElement()
        {
            if (_tdMTC1TbToolBarLnkBack == null)
            {
                var back0 = new StringValueWrapper("Back");
                // Text is a builder wrapper around a single "Back" value, while HelpText and Title
                // share the separate back0 wrapper.
                _tdMTC1TbToolBarLnkBack = new MVCViewLink("Community.Administrativedocuments.AdministrativeDossierTemplateDisplay.nullBrowser")
                {
                    Controller = this,
                    Id = "tdMTC1_tbToolBar_lnkBack",
                    CssClass = "LinkBack",
                    ParentElement = _tdMTC1TbToolBar,
                    Text = new StringBuilderValueWrapper() { Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { new StringValueWrapper("Back")  }) },
                    HelpText = back0,
                    Title = back0,
                    OpenInNewWindow = new DelegateValueWrapper<bool>( delegate() { return false; }),
                };
                // Same sentence-values block as the buttons; it only runs when the link's Text is
                // a StringFormatValueWrapper.
                if (_tdMTC1TbToolBarLnkBack.Text is StringFormatValueWrapper)
                {
                    var list = new List<object>();
                    StringFormatValueWrapper formatValue = _tdMTC1TbToolBarLnkBack.Text as StringFormatValueWrapper;
                    foreach (var val in formatValue.Values)
                    {
                        list.Add(new Tuple<string, string>(string.Empty, val.HasValue ? val.Value : string.Empty));
                    }
                    _tdMTC1TbToolBarLnkBack.Attributes["data-sentencevalues"] = list.SerializeToHtmlAttribute();
                }
                // Referer is a lambda, so Model.PreviousContextUrl is read when the trigger runs,
                // not when the link is built.
                _tdMTC1TbToolBarLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger() { Controller = this, Referer = () => Model.PreviousContextUrl });
            }
        }

        protected MVCViewTableRow _frmMainFormTblMainTableTrMTR3;

        /// <summary>
        /// Content row of the outer table; its single cell holds the content table.
        /// </summary>
        public virtual void InitializeMainFormMainTableMTR3Element()
        {
            if (_frmMainFormTblMainTableTrMTR3 == null)
            {
                _frmMainFormTblMainTableTrMTR3 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trMTR3",
                    ParentElement = _frmMainFormTblMainTable,
                };
                _frmMainFormTblMainTableTrMTR3.Cells = new MVCViewTableCellCollection();
                InitializeMTC3Element();
                _frmMainFormTblMainTableTrMTR3.Cells.Add(_tdMTC3);


            }
        }

        protected MVCViewTableCell _tdMTC3;

        /// <summary>
        /// Cell that holds the content table, parented to the MTR3 row.
        /// </summary>
        public virtual void InitializeMTC3Element()
        {
            if (_tdMTC3 == null)
            {
                _tdMTC3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdMTC3",
                    ParentElement = _frmMainFormTblMainTableTrMTR3,
                };
_tdMTC3.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeContentTableElement();
                _tdMTC3.ChildElements.Add(_tblContentTable);


            }
        }

        protected MVCViewTable _tblContentTable;

        /// <summary>
        /// Inner "Form" table with a single row and cell that hold the dossier field set.
        /// </summary>
        public virtual void InitializeContentTableElement()
        {
            if (_tblContentTable == null)
            {
                _tblContentTable = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "tblContentTable",
                    CssClass = "Form",
                    ParentElement = _tdMTC3,
                };
_tblContentTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeCTR1Element();
                _tblContentTable.ChildElements.Add(_trCTR1);


            }
        }

        protected MVCViewTableRow _trCTR1;

        public virtual void InitializeCTR1Element()
        {
            if (_trCTR1 == null)
            {
                _trCTR1 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "trCTR1",
                    ParentElement = _tblContentTable,
                };
                _trCTR1.Cells = new MVCViewTableCellCollection();
                InitializeCTC1Element();
                _trCTR1.Cells.Add(_tdCTC1);


            }
        }

        protected MVCViewTableCell _tdCTC1;

        public virtual void InitializeCTC1Element()
        {
            if (_tdCTC1 == null)
            {
                // Fixed 63% width for the cell that holds the field set.
                _tdCTC1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdCTC1",
                    Width = new System.Web.UI.WebControls.Unit("63%"),
                    ParentElement = _trCTR1,
                };
_tdCTC1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeCTC1DocumentIdentificationFieldSetElement();
                _tdCTC1.ChildElements.Add(_tdCTC1FdsDocumentIdentificationFieldSet);


            }
        }

        protected MVCViewFieldSet _tdCTC1FdsDocumentIdentificationFieldSet;

        /// <summary>
        /// Field set titled "Dossier Information"; its sentence code is separate from the legend
        /// text set just after it.
        /// </summary>
        public virtual void InitializeCTC1DocumentIdentificationFieldSetElement()
        {
            if (_tdCTC1FdsDocumentIdentificationFieldSet == null)
            {
                _tdCTC1FdsDocumentIdentificationFieldSet = new MVCViewFieldSet(null)
                {
                    Controller = this,
                    Id = "tdCTC1_fdsDocumentIdentificationFieldSet",
                    ParentElement = _tdCTC1,
                    SentenceCode = "Community.Administrativedocuments.AdministrativeDossierTemplateDisplay.swDocumentIdentification",
                };
                // Fixed English legend text.
                _tdCTC1FdsDocumentIdentificationFieldSet.Legend = new StringValueWrapper("Dossier Information");
_tdCTC1FdsDocumentIdentificationFieldSet.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeCTC1DocumentIdentificationFieldSetDocumentIdentificationTableElement();
                _tdCTC1FdsDocumentIdentificationFieldSet.ChildElements.Add(_tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTable);


            }
        }

        protected MVCViewTable _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTable;

        /// <summary>
        /// Builds the five field rows in display order: code, name, description, country, and flag
        /// image. Each row has a Label cell, a Field cell and an empty Validation cell.
        /// </summary>
        public virtual void InitializeCTC1DocumentIdentificationFieldSetDocumentIdentificationTableElement()
        {
            if (_tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTable == null)
            {
                _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTable = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "tdCTC1_fdsDocumentIdentificationFieldSet_tblDocumentIdentificationTable",
                    CssClass = "Form",
                    ParentElement = _tdCTC1FdsDocumentIdentificationFieldSet,
                };
_tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Rows are created one at a time, each just before it is added, so each row's
                // initializer finds this table field already set as its parent.
                InitializeCTC1DocumentIdentificationFieldSetDocumentIdentificationTableRow0Element();
                _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTable.ChildElements.Add(_tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow0);
                InitializeCTC1DocumentIdentificationFieldSetDocumentIdentificationTableRow1Element();
                _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTable.ChildElements.Add(_tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow1);
                InitializeCTC1DocumentIdentificationFieldSetDocumentIdentificationTableRow2Element();
                _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTable.ChildElements.Add(_tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow2);
                InitializeCTC1DocumentIdentificationFieldSetDocumentIdentificationTableRow3Element();
                _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTable.ChildElements.Add(_tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow3);
                InitializeCTC1DocumentIdentificationFieldSetDocumentIdentificationTableRow4Element();
                _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTable.ChildElements.Add(_tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow4);


            }
        }

        protected MVCViewTableRow _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow0;

        /// <summary>
        /// Row 0 shows the dossier code: its label, the text box, and an empty validation cell.
        /// </summary>
        public virtual void InitializeCTC1DocumentIdentificationFieldSetDocumentIdentificationTableRow0Element()
        {
            if (_tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow0 == null)
            {
                _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow0 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tdCTC1_fdsDocumentIdentificationFieldSet_tblDocumentIdentificationTable_trRow0",
                    ParentElement = _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTable,
                };
                _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow0.Cells = new MVCViewTableCellCollection();
                InitializeCTC1DocumentIdentificationFieldSetDocumentIdentificationTableRow0Cell1Element();
                _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow0.Cells.Add(_tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow0TdCell1);
                InitializeCTC1DocumentIdentificationFieldSetDocumentIdentificationTableRow0Cell2Element();
                _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow0.Cells.Add(_tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow0TdCell2);
                InitializeCTC1DocumentIdentificationFieldSetDocumentIdentificationTableRow0Cell3Element();
                _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow0.Cells.Add(_tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow0TdCell3);


            }
        }

        protected MVCViewTableCell _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow0TdCell1;

        /// <summary>
        /// Label cell of row 0, styled with the "Label" CSS class.
        /// </summary>
        public virtual void InitializeCTC1DocumentIdentificationFieldSetDocumentIdentificationTableRow0Cell1Element()
        {
            if (_tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow0TdCell1 == null)
            {
                _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow0TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdCTC1_fdsDocumentIdentificationFieldSet_tblDocumentIdentificationTable_trRow0_tdCell1",
                    CssClass = "Label",
                    ParentElement = _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow0,
                };
_tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow0TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeDossierCodeLabelElement();
                _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow0TdCell1.ChildElements.Add(_lblDossierCodeLabel);


            }
        }

        protected MVCViewLabel _lblDossierCodeLabel;

        public virtual void InitializeDossierCodeLabelElement()
        {
            if (_lblDossierCodeLabel == null)
            {
                // Registers this screen's code in IncludedScreenCodes; the code, name, description
                // and country labels all pass the same code, while the flag label does not.
                IncludedScreenCodes.AddIfNew("Community.Administrativedocuments.AdministrativeDossierTemplateDisplay");


                // The label uses the text box's sentence code, not a label-specific one.
                _lblDossierCodeLabel = new MVCViewLabel("Community.Administrativedocuments.AdministrativeDossierTemplateDisplay.txtDossierCode")
                {
                    Controller = this,
                    Id = "lblDossierCodeLabel",
                    ParentElement = _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow0TdCell1,
                    AssociatedElementId = "txtDossierCode",
                };
                    // Set after construction, so the sentence-values check below sees this plain
                    // string wrapper.
                    _lblDossierCodeLabel.Text = new StringValueWrapper("Administrative Dossier Code");
                if (_lblDossierCodeLabel.Text is StringFormatValueWrapper)
                {
                    var list = new List<object>();
                    StringFormatValueWrapper formatValue = _lblDossierCodeLabel.Text as StringFormatValueWrapper;
                    foreach (var val in formatValue.Values)
                    {
                        list.Add(new Tuple<string, string>(string.Empty, val.HasValue ? val.Value : string.Empty));
                    }
                    _lblDossierCodeLabel.Attributes["data-sentencevalues"] = list.SerializeToHtmlAttribute();
                }
            }
        }

        protected MVCViewTableCell _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow0TdCell2;

        public virtual void InitializeCTC1DocumentIdentificationFieldSetDocumentIdentificationTableRow0Cell2Element()
        {
            if (_tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow0TdCell2 == null)
            {
                _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow0TdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdCTC1_fdsDocumentIdentificationFieldSet_tblDocumentIdentificationTable_trRow0_tdCell2",
                    CssClass = "Field",
                    ParentElement = _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow0,
                };
_tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow0TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeDossierCodeElement();
                _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow0TdCell2.ChildElements.Add(_txtDossierCode);


            }
        }

        protected MVCViewTextBox _txtDossierCode;

        /// <summary>
        /// Builds the code text box, showing Code from the current template with a maximum length
        /// of 100.
        /// </summary>
        public virtual void InitializeDossierCodeElement()
        {
            if (_txtDossierCode == null)
            {
                // Empty help text and title, shared by both properties.
                var empty0 = new StringValueWrapper("");
                // ValueNode is a delegate that reads the model node when called, while Value is
                // captured now. Both read the current template directly, so the model must already
                // be filled before this runs.
                _txtDossierCode = new MVCViewTextBox("Community.Administrativedocuments.AdministrativeDossierTemplateDisplay.txtDossierCode")
                {
                    Controller = this,
                    Id = "txtDossierCode",
                    Name = "DossierCode",
                    ValueNode = delegate() { return Model.CurrentAdministrativeDossierTemplate.Value.Code; },
                    CssClass = "MVCViewTextBox",
                    ParentElement = _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow0TdCell2,
                    HelpText = empty0,
                    Title = empty0,
                    Value = Model.CurrentAdministrativeDossierTemplate.Value.Code,
                    MaxLength = 100,
                };
                // Links the text box to its label; this relies on the label having been built
                // earlier in the same row, which the cell order in row 0 ensures.
                _txtDossierCode.AssociatedLabel = _lblDossierCodeLabel;

                // The node identifier is attached only when the template exists, its Code node is
                // non-null and that node is enabled; otherwise the node is left untouched.
                if (Model.CurrentAdministrativeDossierTemplate.HasValue && Model.CurrentAdministrativeDossierTemplate.Value.Code != null && Model.CurrentAdministrativeDossierTemplate.Value.Code.IsEnabled)
                {
                    // The identifier wraps the model node and records this element's name, label
                    // text and sentence code, which ties the data node to this text box.
                    MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.CurrentAdministrativeDossierTemplate.Value.Code);
                    nodeId.Name = "txtDossierCode" ;
                    nodeId.Label = new StringValueWrapper("Administrative Dossier Code");
                    nodeId.SentenceCode = new StringValueWrapper("Community.Administrativedocuments.AdministrativeDossierTemplateDisplay.txtDossierCode");
                    // Stored on the model node itself, so anything reading the model later can
                    // find which element displays the code.
                    Model.CurrentAdministrativeDossierTemplate.Value.Code.NodeId = nodeId;
                }
            }
        }

        protected MVCViewTableCell _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow0TdCell3;

        /// <summary>
        /// Empty validation cell; it has no children and only holds the "Validation" column.
        /// </summary>
        public virtual void InitializeCTC1DocumentIdentificationFieldSetDocumentIdentificationTableRow0Cell3Element()
        {
            if (_tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow0TdCell3 == null)
            {
                _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow0TdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdCTC1_fdsDocumentIdentificationFieldSet_tblDocumentIdentificationTable_trRow0_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow0,
                };

            }
        }

        protected MVCViewTableRow _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow1;

        public virtual void InitializeCTC1DocumentIdentificationFieldSetDocumentIdentificationTableRow1Element()
        {
            if (_tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow1 == null)
            {
                _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow1 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tdCTC1_fdsDocumentIdentificationFieldSet_tblDocumentIdentificationTable_trRow1",
                    ParentElement = _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTable,
                };
                _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow1.Cells = new MVCViewTableCellCollection();
                InitializeCTC1DocumentIdentificationFieldSetDocumentIdentificationTableRow1Cell1Element();
                _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow1.Cells.Add(_tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow1TdCell1);
                InitializeCTC1DocumentIdentificationFieldSetDocumentIdentificationTableRow1Cell2Element();
                _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow1.Cells.Add(_tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow1TdCell2);
                InitializeCTC1DocumentIdentificationFieldSetDocumentIdentificationTableRow1Cell3Element();
                _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow1.Cells.Add(_tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow1TdCell3);


            }
        }

        protected MVCViewTableCell _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow1TdCell1;

        public virtual void InitializeCTC1DocumentIdentificationFieldSetDocumentIdentificationTableRow1Cell1Element()
        {
            if (_tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow1TdCell1 == null)
            {
                _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow1TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdCTC1_fdsDocumentIdentificationFieldSet_tblDocumentIdentificationTable_trRow1_tdCell1",
                    CssClass = "Label",
                    ParentElement = _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow1,
                };
_tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeDossierNameLabelElement();
                _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow1TdCell1.ChildElements.Add(_lblDossierNameLabel);


            }
        }

        protected MVCViewLabel _lblDossierNameLabel;

        /// <summary>
        /// Builds the name label, tied to "txtDossierName", in the same way as the code label.
        /// </summary>
        public virtual void InitializeDossierNameLabelElement()
        {
            if (_lblDossierNameLabel == null)
            {
                IncludedScreenCodes.AddIfNew("Community.Administrativedocuments.AdministrativeDossierTemplateDisplay");


                _lblDossierNameLabel = new MVCViewLabel("Community.Administrativedocuments.AdministrativeDossierTemplateDisplay.txtDossierName")
                {
                    Controller = this,
                    Id = "lblDossierNameLabel",
                    ParentElement = _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow1TdCell1,
                    AssociatedElementId = "txtDossierName",
                };
                    _lblDossierNameLabel.Text = new StringValueWrapper("Administrative Dossier Name");
                if (_lblDossierNameLabel.Text is StringFormatValueWrapper)
                {
                    var list = new List<object>();
                    StringFormatValueWrapper formatValue = _lblDossierNameLabel.Text as StringFormatValueWrapper;
                    foreach (var val in formatValue.Values)
                    {
                        list.Add(new Tuple<string, string>(string.Empty, val.HasValue ? val.Value : string.Empty));
                    }
                    _lblDossierNameLabel.Attributes["data-sentencevalues"] = list.SerializeToHtmlAttribute();
                }
            }
        }

        protected MVCViewTableCell _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow1TdCell2;

        public virtual void InitializeCTC1DocumentIdentificationFieldSetDocumentIdentificationTableRow1Cell2Element()
        {
            if (_tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow1TdCell2 == null)
            {
                _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow1TdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdCTC1_fdsDocumentIdentificationFieldSet_tblDocumentIdentificationTable_trRow1_tdCell2",
                    CssClass = "Field",
                    ParentElement = _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow1,
                };
_tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeDossierNameElement();
                _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow1TdCell2.ChildElements.Add(_txtDossierName);


            }
        }

        protected MVCViewTextBox _txtDossierName;

        public virtual void InitializeDossierNameElement()
        {
            if (_txtDossierName == null)
            {
                var empty0 = new StringValueWrapper("");
                // Builds the name text box from the current template's Name, with max length 100;
                // unlike the code box it sets no CSS class.
                _txtDossierName = new MVCViewTextBox("Community.Administrativedocuments.AdministrativeDossierTemplateDisplay.txtDossierName")
                {
                    Controller = this,
                    Id = "txtDossierName",
                    Name = "DossierName",
                    ValueNode = delegate() { return Model.CurrentAdministrativeDossierTemplate.Value.Name; },
                    ParentElement = _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow1TdCell2,
                    HelpText = empty0,
                    Title = empty0,
                    Value = Model.CurrentAdministrativeDossierTemplate.Value.Name,
                    MaxLength = 100,
                };
                _txtDossierName.AssociatedLabel = _lblDossierNameLabel;

                // Same guard as for the code: the identifier is set only for an existing,
                // non-null, enabled Name node.
                if (Model.CurrentAdministrativeDossierTemplate.HasValue && Model.CurrentAdministrativeDossierTemplate.Value.Name != null && Model.CurrentAdministrativeDossierTemplate.Value.Name.IsEnabled)
                {
                    MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.CurrentAdministrativeDossierTemplate.Value.Name);
                    nodeId.Name = "txtDossierName" ;
                    nodeId.Label = new StringValueWrapper("Administrative Dossier Name");
                    nodeId.SentenceCode = new StringValueWrapper("Community.Administrativedocuments.AdministrativeDossierTemplateDisplay.txtDossierName");
                    Model.CurrentAdministrativeDossierTemplate.Value.Name.NodeId = nodeId;
                }
            }
        }

        protected MVCViewTableCell _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow1TdCell3;

        public virtual void InitializeCTC1DocumentIdentificationFieldSetDocumentIdentificationTableRow1Cell3Element()
        {
            if (_tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow1TdCell3 == null)
            {
                _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow1TdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdCTC1_fdsDocumentIdentificationFieldSet_tblDocumentIdentificationTable_trRow1_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow1,
                };

            }
        }

        protected MVCViewTableRow _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow2;

        public virtual void InitializeCTC1DocumentIdentificationFieldSetDocumentIdentificationTableRow2Element()
        {
            if (_tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow2 == null)
            {
                _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow2 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tdCTC1_fdsDocumentIdentificationFieldSet_tblDocumentIdentificationTable_trRow2",
                    ParentElement = _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTable,
                };
                _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow2.Cells = new MVCViewTableCellCollection();
                InitializeCTC1DocumentIdentificationFieldSetDocumentIdentificationTableRow2Cell1Element();
                _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow2.Cells.Add(_tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow2TdCell1);
                InitializeCTC1DocumentIdentificationFieldSetDocumentIdentificationTableRow2Cell2Element();
                _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow2.Cells.Add(_tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow2TdCell2);
                InitializeCTC1DocumentIdentificationFieldSetDocumentIdentificationTableRow2Cell3Element();
                _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow2.Cells.Add(_tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow2TdCell3);


            }
        }

        protected MVCViewTableCell _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow2TdCell1;

        public virtual void InitializeCTC1DocumentIdentificationFieldSetDocumentIdentificationTableRow2Cell1Element()
        {
            if (_tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow2TdCell1 == null)
            {
                _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow2TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdCTC1_fdsDocumentIdentificationFieldSet_tblDocumentIdentificationTable_trRow2_tdCell1",
                    CssClass = "Label",
                    ParentElement = _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow2,
                };
_tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeDossierDescriptionLabelElement();
                _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow2TdCell1.ChildElements.Add(_lblDossierDescriptionLabel);


            }
        }

        protected MVCViewLabel _lblDossierDescriptionLabel;

        /// <summary>
        /// Builds the description label; its visible text is just "Description".
        /// </summary>
        public virtual void InitializeDossierDescriptionLabelElement()
        {
            if (_lblDossierDescriptionLabel == null)
            {
                IncludedScreenCodes.AddIfNew("Community.Administrativedocuments.AdministrativeDossierTemplateDisplay");


                _lblDossierDescriptionLabel = new MVCViewLabel("Community.Administrativedocuments.AdministrativeDossierTemplateDisplay.txtDossierDescription")
                {
                    Controller = this,
                    Id = "lblDossierDescriptionLabel",
                    ParentElement = _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow2TdCell1,
                    AssociatedElementId = "txtDossierDescription",
                };
                    _lblDossierDescriptionLabel.Text = new StringValueWrapper("Description");
                if (_lblDossierDescriptionLabel.Text is StringFormatValueWrapper)
                {
                    var list = new List<object>();
                    StringFormatValueWrapper formatValue = _lblDossierDescriptionLabel.Text as StringFormatValueWrapper;
                    foreach (var val in formatValue.Values)
                    {
                        list.Add(new Tuple<string, string>(string.Empty, val.HasValue ? val.Value : string.Empty));
                    }
                    _lblDossierDescriptionLabel.Attributes["data-sentencevalues"] = list.SerializeToHtmlAttribute();
                }
            }
        }

        protected MVCViewTableCell _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow2TdCell2;

        public virtual void InitializeCTC1DocumentIdentificationFieldSetDocumentIdentificationTableRow2Cell2Element()
        {
            if (_tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow2TdCell2 == null)
            {
                _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow2TdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdCTC1_fdsDocumentIdentificationFieldSet_tblDocumentIdentificationTable_trRow2_tdCell2",
                    CssClass = "Field",
                    ParentElement = _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow2,
                };
_tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeDossierDescriptionElement();
                _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow2TdCell2.ChildElements.Add(_txtDossierDescription);


            }
        }

        protected MVCViewTextBox _txtDossierDescription;

        public virtual void InitializeDossierDescriptionElement()
        {
            if (_txtDossierDescription == null)
            {
                var empty0 = new StringValueWrapper("");
                // Description text box, also capped at 100 characters, reading Description through
                // both ValueNode and Value.
                _txtDossierDescription = new MVCViewTextBox("Community.Administrativedocuments.AdministrativeDossierTemplateDisplay.txtDossierDescription")
                {
                    Controller = this,
                    Id = "txtDossierDescription",
                    Name = "DossierDescription",
                    ValueNode = delegate() { return Model.CurrentAdministrativeDossierTemplate.Value.Description; },
                    ParentElement = _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow2TdCell2,
                    HelpText = empty0,
                    Title = empty0,
                    Value = Model.CurrentAdministrativeDossierTemplate.Value.Description,
                    MaxLength = 100,
                };
                _txtDossierDescription.AssociatedLabel = _lblDossierDescriptionLabel;

                if (Model.CurrentAdministrativeDossierTemplate.HasValue && Model.CurrentAdministrativeDossierTemplate.Value.Description != null && Model.CurrentAdministrativeDossierTemplate.Value.Description.IsEnabled)
                {
                    MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.CurrentAdministrativeDossierTemplate.Value.Description);
                    nodeId.Name = "txtDossierDescription" ;
                    nodeId.Label = new StringValueWrapper("Description");
                    nodeId.SentenceCode = new StringValueWrapper("Community.Administrativedocuments.AdministrativeDossierTemplateDisplay.txtDossierDescription");
                    Model.CurrentAdministrativeDossierTemplate.Value.Description.NodeId = nodeId;
                }
            }
        }

        protected MVCViewTableCell _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow2TdCell3;

        public virtual void InitializeCTC1DocumentIdentificationFieldSetDocumentIdentificationTableRow2Cell3Element()
        {
            if (_tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow2TdCell3 == null)
            {
                _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow2TdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdCTC1_fdsDocumentIdentificationFieldSet_tblDocumentIdentificationTable_trRow2_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow2,
                };

            }
        }

        protected MVCViewTableRow _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow3;

        public virtual void InitializeCTC1DocumentIdentificationFieldSetDocumentIdentificationTableRow3Element()
        {
            if (_tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow3 == null)
            {
                _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow3 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tdCTC1_fdsDocumentIdentificationFieldSet_tblDocumentIdentificationTable_trRow3",
                    ParentElement = _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTable,
                };
                _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow3.Cells = new MVCViewTableCellCollection();
                InitializeCTC1DocumentIdentificationFieldSetDocumentIdentificationTableRow3Cell1Element();
                _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow3.Cells.Add(_tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow3TdCell1);
                InitializeCTC1DocumentIdentificationFieldSetDocumentIdentificationTableRow3Cell2Element();
                _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow3.Cells.Add(_tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow3TdCell2);
                InitializeCTC1DocumentIdentificationFieldSetDocumentIdentificationTableRow3Cell3Element();
                _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow3.Cells.Add(_tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow3TdCell3);


            }
        }

        protected MVCViewTableCell _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow3TdCell1;

        public virtual void InitializeCTC1DocumentIdentificationFieldSetDocumentIdentificationTableRow3Cell1Element()
        {
            if (_tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow3TdCell1 == null)
            {
                _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow3TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdCTC1_fdsDocumentIdentificationFieldSet_tblDocumentIdentificationTable_trRow3_tdCell1",
                    CssClass = "Label",
                    ParentElement = _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow3,
                };
_tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeCountryLabelElement();
                _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow3TdCell1.ChildElements.Add(_lblCountryLabel);


            }
        }

        protected MVCViewLabel _lblCountryLabel;

        /// <summary>
        /// Builds the country label, tied to "txtCountry".
        /// </summary>
        public virtual void InitializeCountryLabelElement()
        {
            if (_lblCountryLabel == null)
            {
                IncludedScreenCodes.AddIfNew("Community.Administrativedocuments.AdministrativeDossierTemplateDisplay");


                _lblCountryLabel = new MVCViewLabel("Community.Administrativedocuments.AdministrativeDossierTemplateDisplay.txtCountry")
                {
                    Controller = this,
                    Id = "lblCountryLabel",
                    ParentElement = _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow3TdCell1,
                    AssociatedElementId = "txtCountry",
                };
                    _lblCountryLabel.Text = new StringValueWrapper("Country");
                if (_lblCountryLabel.Text is StringFormatValueWrapper)
                {
                    var list = new List<object>();
                    StringFormatValueWrapper formatValue = _lblCountryLabel.Text as StringFormatValueWrapper;
                    foreach (var val in formatValue.Values)
                    {
                        list.Add(new Tuple<string, string>(string.Empty, val.HasValue ? val.Value : string.Empty));
                    }
                    _lblCountryLabel.Attributes["data-sentencevalues"] = list.SerializeToHtmlAttribute();
                }
            }
        }

        protected MVCViewTableCell _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow3TdCell2;

        public virtual void InitializeCTC1DocumentIdentificationFieldSetDocumentIdentificationTableRow3Cell2Element()
        {
            if (_tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow3TdCell2 == null)
            {
                _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow3TdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdCTC1_fdsDocumentIdentificationFieldSet_tblDocumentIdentificationTable_trRow3_tdCell2",
                    CssClass = "Field",
                    ParentElement = _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow3,
                };
_tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow3TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeCountryElement();
                _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow3TdCell2.ChildElements.Add(_txtCountry);


            }
        }

        protected MVCViewTextBox _txtCountry;

        /// <summary>
        /// Builds a disabled country box that shows the country's description instead of its code.
        /// </summary>
        public virtual void InitializeCountryElement()
        {
            if (_txtCountry == null)
            {
                var empty0 = new StringValueWrapper("");
                // Its Name is "txtCountry", unlike the other boxes, whose Name drops the "txt"
                // prefix.
                _txtCountry = new MVCViewTextBox("Community.Administrativedocuments.AdministrativeDossierTemplateDisplay.txtCountry")
                {
                    Controller = this,
                    Id = "txtCountry",
                    Name = "txtCountry",
                    ValueNode = delegate() { return Model.CurrentAdministrativeDossierTemplate.Value.CountryCode; },
                    IsEnabled = false,
                    ParentElement = _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow3TdCell2,
                    HelpText = empty0,
                    Title = empty0,
                    Value = new StringValueWrapper(Model.CurrentAdministrativeDossierTemplate.Value.CountryCode.HasValue ? AlneDex.ReferenceData.Mvc.Client.Helpers.LocationRefDataCache.Instance.Get(Model.CurrentAdministrativeDossierTemplate.Value.CountryCode.Value).Description.Value : string.Empty),
                    MaxLength = 100,
                };
                // Links back to the country label built in the same row.
                _txtCountry.AssociatedLabel = _lblCountryLabel;

                // The identifier is bound to the CountryCode node, not to the description that is
                // displayed.
                if (Model.CurrentAdministrativeDossierTemplate.HasValue && Model.CurrentAdministrativeDossierTemplate.Value.CountryCode != null && Model.CurrentAdministrativeDossierTemplate.Value.CountryCode.IsEnabled)
                {
                    MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.CurrentAdministrativeDossierTemplate.Value.CountryCode);
                    nodeId.Name = "txtCountry" ;
                    nodeId.Label = new StringValueWrapper("Country");
                    nodeId.SentenceCode = new StringValueWrapper("Community.Administrativedocuments.AdministrativeDossierTemplateDisplay.txtCountry");
                    Model.CurrentAdministrativeDossierTemplate.Value.CountryCode.NodeId = nodeId;
                }
            }
        }

        protected MVCViewTableCell _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow3TdCell3;

        public virtual void InitializeCTC1DocumentIdentificationFieldSetDocumentIdentificationTableRow3Cell3Element()
        {
            if (_tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow3TdCell3 == null)
            {
                _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow3TdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdCTC1_fdsDocumentIdentificationFieldSet_tblDocumentIdentificationTable_trRow3_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow3,
                };

            }
        }

        protected MVCViewTableRow _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow4;

        public virtual void InitializeCTC1DocumentIdentificationFieldSetDocumentIdentificationTableRow4Element()
        {
            if (_tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow4 == null)
            {
                _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow4 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tdCTC1_fdsDocumentIdentificationFieldSet_tblDocumentIdentificationTable_trRow4",
                    ParentElement = _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTable,
                };
                _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow4.Cells = new MVCViewTableCellCollection();
                InitializeCTC1DocumentIdentificationFieldSetDocumentIdentificationTableRow4Cell1Element();
                _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow4.Cells.Add(_tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow4TdCell1);
                InitializeCTC1DocumentIdentificationFieldSetDocumentIdentificationTableRow4Cell2Element();
                _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow4.Cells.Add(_tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow4TdCell2);
                InitializeCTC1DocumentIdentificationFieldSetDocumentIdentificationTableRow4Cell3Element();
                _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow4.Cells.Add(_tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow4TdCell3);


            }
        }

        protected MVCViewTableCell _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow4TdCell1;

        public virtual void InitializeCTC1DocumentIdentificationFieldSetDocumentIdentificationTableRow4Cell1Element()
        {
            if (_tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow4TdCell1 == null)
            {
                _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow4TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdCTC1_fdsDocumentIdentificationFieldSet_tblDocumentIdentificationTable_trRow4_tdCell1",
                    CssClass = "Label",
                    ParentElement = _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow4,
                };
_tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow4TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeImageLabelElement();
                _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow4TdCell1.ChildElements.Add(_lblImageLabel);


            }
        }

        protected MVCViewLabel _lblImageLabel;

        /// <summary>
        /// Builds the flag label, tied to the content zone by AssociatedElementId "ctzImage";
        /// unlike the four field labels, it does not register a screen code.
        /// </summary>
        public virtual void InitializeImageLabelElement()
        {
            if (_lblImageLabel == null)
            {
                // One wrapper is used for HelpText, Title and Text.
                var flag0 = new StringValueWrapper("Country Flag");
                _lblImageLabel = new MVCViewLabel("Community.Administrativedocuments.AdministrativeDossierTemplateDisplay.lblImageLabel")
                {
                    Controller = this,
                    Id = "lblImageLabel",
                    ParentElement = _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow4TdCell1,
                    HelpText = flag0,
                    Title = flag0,
                    Text = flag0,
                    AssociatedElementId = "ctzImage",
                };
                if (_lblImageLabel.Text is StringFormatValueWrapper)
                {
                    var list = new List<object>();
                    StringFormatValueWrapper formatValue = _lblImageLabel.Text as StringFormatValueWrapper;
                    foreach (var val in formatValue.Values)
                    {
                        list.Add(new Tuple<string, string>(string.Empty, val.HasValue ? val.Value : string.Empty));
                    }
                    _lblImageLabel.Attributes["data-sentencevalues"] = list.SerializeToHtmlAttribute();
                }
            }
        }

        protected MVCViewTableCell _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow4TdCell2;

        public virtual void InitializeCTC1DocumentIdentificationFieldSetDocumentIdentificationTableRow4Cell2Element()
        {
            if (_tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow4TdCell2 == null)
            {
                _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow4TdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdCTC1_fdsDocumentIdentificationFieldSet_tblDocumentIdentificationTable_trRow4_tdCell2",
                    CssClass = "Field",
                    ParentElement = _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow4,
                };
_tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow4TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeImageElement();
                _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow4TdCell2.ChildElements.Add(_ctzImage);


            }
        }

        protected MVCViewContentZone _ctzImage;

        /// <summary>
        /// Builds a read-only content zone that loads the flag image through this screen's GetImage
        /// action.
        /// </summary>
        public virtual void InitializeImageElement()
        {
            if (_ctzImage == null)
            {
                // All four arguments are captured now: the template's ImageHash and Name, and the
                // current user's language and culture codes.
                _ctzImage = new MVCViewContentZone(null)
                {
                    Controller = this,
                    Id = "ctzImage",
                    ParentElement = _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow4TdCell2,
                    Mode = ContentZoneModeEnum.Read,
                    MVCInstance = "Community.Administrativedocuments.AdministrativeDossierTemplateDisplay",
                    ActionName = "GetImage",

                    Arguments = new MVCViewArgumentCollection() { new MVCViewArgument() { Name = "imageHash", Value = Model.CurrentAdministrativeDossierTemplate.Value.ImageHash }, new MVCViewArgument() { Name = "imageName", Value = Model.CurrentAdministrativeDossierTemplate.Value.Name }, new MVCViewArgument() { Name = "currentLanguage", Value = new StringValueWrapper(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext.CurrentLanguage) }, new MVCViewArgument() { Name = "currentCulture", Value = new StringValueWrapper(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext.CultureCode) }, },
                };
                // Two-way link with the flag label, matching the label's AssociatedElementId.
                _ctzImage.AssociatedLabel = _lblImageLabel;
                // Connects the zone to the "AdministrativeDossierTemplateDisplay.GetImage" service
                // action key, the same action the zone calls.
                GetServiceActionConfiguration(new string[] { "AdministrativeDossierTemplateDisplay.GetImage" }, _ctzImage);


            }
        }

        protected MVCViewTableCell _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow4TdCell3;

        /// <summary>
        /// Empty validation cell for the flag row.
        /// </summary>
        public virtual void InitializeCTC1DocumentIdentificationFieldSetDocumentIdentificationTableRow4Cell3Element()
        {
            if (_tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow4TdCell3 == null)
            {
                _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow4TdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdCTC1_fdsDocumentIdentificationFieldSet_tblDocumentIdentificationTable_trRow4_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow4,
                };

            }
        }

        protected MVCViewTableRow _frmMainFormTblMainTableTrMTR4;

        /// <summary>
        /// Bottom row of the outer table, holding the second toolbar.
        /// </summary>
        public virtual void InitializeMainFormMainTableMTR4Element()
        {
            if (_frmMainFormTblMainTableTrMTR4 == null)
            {
                _frmMainFormTblMainTableTrMTR4 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trMTR4",
                    ParentElement = _frmMainFormTblMainTable,
                };
                _frmMainFormTblMainTableTrMTR4.Cells = new MVCViewTableCellCollection();
                InitializeMTC4Element();
                _frmMainFormTblMainTableTrMTR4.Cells.Add(_tdMTC4);


            }
        }

        protected MVCViewTableCell _tdMTC4;

        public virtual void InitializeMTC4Element()
        {
            if (_tdMTC4 == null)
            {
                _tdMTC4 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdMTC4",
                    ParentElement = _frmMainFormTblMainTableTrMTR4,
                };
_tdMTC4.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMTC4ToolbarPlaceholderElement();
                _tdMTC4.ChildElements.Add(_tdMTC4TbToolbarPlaceholder);


            }
        }

        protected MVCViewToolBarWidget<ToolBarEnum> _tdMTC4TbToolbarPlaceholder;

        /// <summary>
        /// Builds the bottom toolbar with the same layout as the top one, but with its own element
        /// ids and without the script that hides the Back link.
        /// </summary>
        public virtual void InitializeMTC4ToolbarPlaceholderElement()
        {
            if (_tdMTC4TbToolbarPlaceholder == null)
            {
                // DefaultSelected and the Selected delegate are copied from the top toolbar, so
                // both toolbars always show the same selection; _tdMTC1TbToolBar must already
                // exist.
                _tdMTC4TbToolbarPlaceholder = new MVCViewToolBarWidget<ToolBarEnum>("")
                {
                    Controller = this,
                    Id = "tdMTC4_tbToolbarPlaceholder",
                    CssClass = "ToolBarPlaceHolder",
                    ParentElement = _tdMTC4,
                    DefaultSelected = _tdMTC1TbToolBar.DefaultSelected,
                    Selected = _tdMTC1TbToolBar.Selected,
                    ReleaseName = "Community",
                    TranslatedTextFunction = (folderName, folderLabel) => { return new StringValueWrapper(folderLabel); },
                };
_tdMTC4TbToolbarPlaceholder.LeftElements = new MVCViewElementCollection();
                InitializeMTC4ToolbarPlaceholderBackElement();
                _tdMTC4TbToolbarPlaceholder.LeftElements.Add(_tdMTC4TbToolbarPlaceholderLnkBack);
_tdMTC4TbToolbarPlaceholder.RightElements = new MVCViewElementCollection();
                InitializeMTC4ToolbarPlaceholderEditElement();
                _tdMTC4TbToolbarPlaceholder.RightElements.Add(_tdMTC4TbToolbarPlaceholderBtnEdit);
                InitializeMTC4ToolbarPlaceholderClosePopUpElement();
                _tdMTC4TbToolbarPlaceholder.RightElements.Add(_tdMTC4TbToolbarPlaceholderBtnClosePopUp);

                // The same hook as for the top toolbar, called a second time with the bottom
                // widget, so an override is run once for each toolbar.
                OnPageToolBarInitialize(_tdMTC4TbToolbarPlaceholder);
            }
        }

        protected MVCViewButton _tdMTC4TbToolbarPlaceholderBtnEdit;

        /// <summary>
        /// Bottom Edit button, with the same redirect and service action key as the top one but no
        /// Title.
        /// </summary>
        public virtual void InitializeMTC4ToolbarPlaceholderEditElement()
        {
            if (_tdMTC4TbToolbarPlaceholderBtnEdit == null)
            {
                var edit0 = new StringValueWrapper("Edit");
                // Shares the top Edit button's sentence code.
                _tdMTC4TbToolbarPlaceholderBtnEdit = new MVCViewButton("Community.Administrativedocuments.AdministrativeDossierTemplateDisplay.btnEdit")
                {
                    Controller = this,
                    Id = "tdMTC4_tbToolbarPlaceholder_btnEdit",
                    CssClass = "btn btn-secondary btn-sm",
                    ParentElement = _tdMTC4TbToolbarPlaceholder,
                    HelpText = edit0,
                    Text = edit0,
                };
                if (_tdMTC4TbToolbarPlaceholderBtnEdit.Text is StringFormatValueWrapper)
                {
                    var list = new List<object>();
                    StringFormatValueWrapper formatValue = _tdMTC4TbToolbarPlaceholderBtnEdit.Text as StringFormatValueWrapper;
                    foreach (var val in formatValue.Values)
                    {
                        list.Add(new Tuple<string, string>(string.Empty, val.HasValue ? val.Value : string.Empty));
                    }
                    _tdMTC4TbToolbarPlaceholderBtnEdit.Attributes["data-sentencevalues"] = list.SerializeToHtmlAttribute();
                }
                _tdMTC4TbToolbarPlaceholderBtnEdit.OnClick.Add(new MVCViewElementRedirectToActionTrigger
                {
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = "AdministrativeDossierTemplateEdit",
                    ActionName = "Update",
                    Arguments = new MVCViewArgumentCollection() { new MVCViewArgument() { Name = "administrativeDossierTemplateID", Value = Model.CurrentAdministrativeDossierTemplate.Value.Id }, },
                });
                // Repeats the "AdministrativeDossierTemplateEdit.Update" action key used for the
                // top Edit button.
                GetServiceActionConfiguration(new string[] { "AdministrativeDossierTemplateEdit.Update" }, _tdMTC4TbToolbarPlaceholderBtnEdit);
            }
        }

        protected MVCViewButton _tdMTC4TbToolbarPlaceholderBtnClosePopUp;

        /// <summary>
        /// Bottom Close button, with the same visibility delegate and client call as the top one.
        /// </summary>
        public virtual void InitializeMTC4ToolbarPlaceholderClosePopUpElement()
        {
            if (_tdMTC4TbToolbarPlaceholderBtnClosePopUp == null)
            {
                var closePopUp0 = new StringValueWrapper("Close");
                // Reuses the top Close button's sentence code while having its own id.
                _tdMTC4TbToolbarPlaceholderBtnClosePopUp = new MVCViewButton("Community.Administrativedocuments.AdministrativeDossierTemplateDisplay.tdMTC1_tbToolBar_btnClosePopUp")
                {
                    Controller = this,
                    Id = "tdMTC4_tbToolbarPlaceholder_btnClosePopUp",
                    IsVisible = new DelegateValueWrapper<bool?>(delegate() { return Model.DisplayViewAsPopup.Value.Value || IsSupportController; }),
                    ParentElement = _tdMTC4TbToolbarPlaceholder,
                    HelpText = closePopUp0,
                    Text = closePopUp0,
                };
                if (_tdMTC4TbToolbarPlaceholderBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    var list = new List<object>();
                    StringFormatValueWrapper formatValue = _tdMTC4TbToolbarPlaceholderBtnClosePopUp.Text as StringFormatValueWrapper;
                    foreach (var val in formatValue.Values)
                    {
                        list.Add(new Tuple<string, string>(string.Empty, val.HasValue ? val.Value : string.Empty));
                    }
                    _tdMTC4TbToolbarPlaceholderBtnClosePopUp.Attributes["data-sentencevalues"] = list.SerializeToHtmlAttribute();
                }
                _tdMTC4TbToolbarPlaceholderBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger { MethodName = "CloseModalSupportView" });
            }
        }

        protected MVCViewLink _tdMTC4TbToolbarPlaceholderLnkBack;

        /// <summary>
        /// Bottom Back link; it has no sentence code, help text or title, only the "Back" text.
        /// </summary>
        public virtual void InitializeMTC4ToolbarPlaceholderBackElement()
        {
            if (_tdMTC4TbToolbarPlaceholderLnkBack == null)
            {
                // A null sentence code, unlike the top link's code.
                _tdMTC4TbToolbarPlaceholderLnkBack = new MVCViewLink(null)
                {
                    Controller = this,
                    Id = "tdMTC4_tbToolbarPlaceholder_lnkBack",
                    CssClass = "LinkBack",
                    ParentElement = _tdMTC4TbToolbarPlaceholder,
                    Text = new StringBuilderValueWrapper() { Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { new StringValueWrapper("Back")  }) },
                    OpenInNewWindow = new DelegateValueWrapper<bool>( delegate() { return false; }),
                };
                if (_tdMTC4TbToolbarPlaceholderLnkBack.Text is StringFormatValueWrapper)
                {
                    var list = new List<object>();
                    StringFormatValueWrapper formatValue = _tdMTC4TbToolbarPlaceholderLnkBack.Text as StringFormatValueWrapper;
                    foreach (var val in formatValue.Values)
                    {
                        list.Add(new Tuple<string, string>(string.Empty, val.HasValue ? val.Value : string.Empty));
                    }
                    _tdMTC4TbToolbarPlaceholderLnkBack.Attributes["data-sentencevalues"] = list.SerializeToHtmlAttribute();
                }
                // Reads PreviousContextUrl when clicked, the same target as the top Back link.
                _tdMTC4TbToolbarPlaceholderLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger() { Controller = this, Referer = () => Model.PreviousContextUrl });
            }
        }

        /// <summary>
        /// Element build entry point, called from IndexInternal and from the failure paths in
        /// Index.
        /// </summary>
        public override void InitializeElements()
        {
            // The base class runs first, before this screen's tree is built.
            base.InitializeElements();


            // Triggers the whole lazy chain, from the form down to every field and both toolbars.
            InitializeMainFormElement();
            // Hook run after the tree is complete, so an override can reach any cached element
            // field.
            OnAfterInitializeElements();
        }

        /// <summary>
        /// Returns null in this class; being virtual, a derived controller can override it to
        /// return a value for a key and element.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> retVal = null;
            var perspective = Model.CurrentPerspective;

            return retVal;
        }

        /// <summary>
        /// Returns null here; a derived controller can override it to return help text for a key.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> retVal = null;
            var perspective = Model.CurrentPerspective;

            return retVal;
        }

        /// <summary>
        /// Returns null here; a derived controller can override it to return a tooltip for a key.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> retVal = null;
            var perspective = Model.CurrentPerspective;

            return retVal;
        }
        /// <summary>
        /// Sets every cached element field back to null, so the null guards in the initializers
        /// build a fresh tree on the next InitializeElements call. The breadcrumb and the cached
        /// screen-code list are not reset here.
        /// </summary>
        protected virtual void CleanElements()
        {
            // Clearing the root alone would not be enough, because each child initializer keeps
            // its old element while its own field is non-null.
            _frmMainForm = null;
            _frmMainFormTblMainTable = null;
            _trMTR1 = null;


            _tdMTC1 = null;


            _tdMTC1TbToolBar = null;



           _btnEdit = null;



            _tdMTC1TbToolBarBtnClosePopUp = null;



            _tdMTC1TbToolBarLnkBack = null;



            _frmMainFormTblMainTableTrMTR3 = null;


            _tdMTC3 = null;


            _tblContentTable = null;


            _trCTR1 = null;


            _tdCTC1 = null;


            _tdCTC1FdsDocumentIdentificationFieldSet = null;


            _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTable = null;


            _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow0 = null;


            _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow0TdCell1 = null;



           _lblDossierCodeLabel = null;



            _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow0TdCell2 = null;



           _txtDossierCode = null;



            _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow0TdCell3 = null;


            _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow1 = null;


            _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow1TdCell1 = null;



           _lblDossierNameLabel = null;



            _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow1TdCell2 = null;



           _txtDossierName = null;



            _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow1TdCell3 = null;


            _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow2 = null;


            _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow2TdCell1 = null;



           _lblDossierDescriptionLabel = null;



            _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow2TdCell2 = null;



           _txtDossierDescription = null;



            _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow2TdCell3 = null;


            _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow3 = null;


            _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow3TdCell1 = null;



           _lblCountryLabel = null;



            _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow3TdCell2 = null;



           _txtCountry = null;



            _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow3TdCell3 = null;


            _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow4 = null;


            _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow4TdCell1 = null;



           _lblImageLabel = null;



            _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow4TdCell2 = null;



           _ctzImage = null;



            _tdCTC1FdsDocumentIdentificationFieldSetTblDocumentIdentificationTableTrRow4TdCell3 = null;


            _frmMainFormTblMainTableTrMTR4 = null;


            _tdMTC4 = null;


            _tdMTC4TbToolbarPlaceholder = null;



           _tdMTC4TbToolbarPlaceholderBtnEdit = null;



            _tdMTC4TbToolbarPlaceholderBtnClosePopUp = null;



            _tdMTC4TbToolbarPlaceholderLnkBack = null;



			
        }

        /// <summary>
        /// Empty here, so Index's call to it changes nothing unless a subclass overrides it.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
        }

        /// <summary>
        /// Empty here; Index calls it right after the model is created.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
        }

        /// <summary>
        /// Does not read the posted form data in this class.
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
        /// Creates a model with the Index init action and the raw, possibly null,
        /// _currentPerspective.
        /// </summary>
        protected override AdministrativeDossierTemplateDisplayModel CreateModel()
        {
            return new AdministrativeDossierTemplateDisplayModel(AdministrativeDossierTemplateDisplayInitActionEnum.Index, this._currentPerspective);
        }

        /// <summary>
        /// GET only; the template id arrives as an optional query or route value.
        /// </summary>
        [HttpGet]
        public ActionResult Index(System.Nullable<System.Int64> administrativeDossierTemplateID)
        {
            // Stored before anything else, so hooks called below can read it through
            // IndexAdministrativeDossierTemplateID.
            this._indexAdministrativeDossierTemplateID = administrativeDossierTemplateID;
            // The model is only built in this method when ModelStorageEnabled is true.
            if (this.ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                // The perspective falls back to integer 0: with _currentPerspective null, HasValue
                // is false, so 0 is cast to the perspective enum and wrapped as a nullable.
                this.Model = new AdministrativeDossierTemplateDisplayModel(AdministrativeDossierTemplateDisplayInitActionEnum.Index, new System.Nullable<AdministrativeDossierTemplateDisplayPerspectiveEnum>((AdministrativeDossierTemplateDisplayPerspectiveEnum)(this._currentPerspective.HasValue ? ((int)(this._currentPerspective.Value)) : 0)));
                this.AfterModelInstanciation();
                // Hooks run in a fixed order: before-instantiation, construction,
                // after-instantiation, attributes, bound arguments, defaults, then the current
                // context URL update.
                this.InitializeModelAttributes();

                // Runs after InitializeModelAttributes and before SetModelDefaultValues, so any
                // defaults can take the bound arguments into account.
                this.ProcessIndexBoundArguments();
                this.SetModelDefaultValues();
                this.UpdateCurrentContextUrl();

            }

            // Default result; an Ajax request that fails a check gets this empty response.
            ActionResult result = new EmptyResult();
            // The credit check uses the key "AdministrativeDossierTemplateDisplay.Index"; without
            // credits the action body never runs.
            if (this.HasCreditsToPerformAction("AdministrativeDossierTemplateDisplay.Index"))
            {
                // When the before-action meta hook returns false, IndexInternal is skipped and the
                // failure branch below runs.
                if (this.ExecuteBeforeActionMetaAction("Index"))
                {
                    result = this.IndexInternal();
                    // The after-action hook runs whether or not IndexInternal returned an empty
                    // result.
                    this.ExecuteAfterActionMetaAction("Index");
                    // Credits are charged only when the action reports success.
                    if (this.IsActionSuccesful())
                    {
                        // The credit key joins ScreenCode and
                        // ".AdministrativeDossierTemplateDisplay.Index", giving
                        // "Community.Administrativedocuments.AdministrativeDossierTemplateDisplay.AdministrativeDossierTemplateDisplay.Index".
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, string.Concat(this.ScreenCode, ".AdministrativeDossierTemplateDisplay.Index"), "AdministrativeDossierTemplateDisplay", "Community");
                    }

                }
                else
                {
                    // Adds the failure message first, so a page rendered below can show it.
                    AddExecuteBeforeActionFailedMessage("Index");
                    // Only a full-page request gets the view; in this case the elements are built
                    // without InitModel having run.
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = base.View(this.ViewName, Model);
                    }
                }

            }
            else
            {
                // Same pattern when credits are missing: add a message, and render the view unless
                // the request is Ajax.
                AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = base.View(this.ViewName, Model);
                }
            }

            return result;
        }

        /// <summary>
        /// Loads the model, then builds the elements. This order is required, because several
        /// initializers read the filled model.
        /// </summary>
        protected virtual ActionResult IndexInternal()
        {
            // Fills the model, which ends in InitModelInternal and the service call.
            this.InitModel();
            // When a redirect is already in progress, building and rendering the view would be
            // wasted, so an empty result is returned.
            if (this.IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            // AvoidInitializingElements lets a caller skip building the tree and the view actions
            // while still rendering the view.
            if (!this.AvoidInitializingElements)
            {
                this.InitializeElements();
                this.InitializeViewActions();
            }
            // Renders this screen's view name with the filled model.
            return base.View(this.ViewName, Model);
        }

        protected virtual void ProcessIndexBoundArguments()
        {
        }

        /// <summary>
        /// Builds a relative link to this screen's Index that carries only the perspective, not the
        /// template id.
        /// </summary>
        protected virtual string GetIndexHyperLink()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            builder.Append("Administrativedocuments/AdministrativeDossierTemplateDisplay/Index");
            // AppendFormat uses the enum's name; for the Default perspective the result is
            // "Administrativedocuments/AdministrativeDossierTemplateDisplay/Index?Perspective=Default".
            builder.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            return builder.ToString();
        }

        /// <summary>
        /// Returns null when there is no model or when the model was not started with the Index
        /// init action.
        /// </summary>
        protected override string GetHyperLink()
        {
            string hyperLink = null;

            // The Model null test comes first, so InitAction is never read on a missing model.
            if (Model != null && Model.InitAction == AdministrativeDossierTemplateDisplayInitActionEnum.Index)
            {
                hyperLink = GetIndexHyperLink();
            }
            return hyperLink;
        }

        /// <summary>
        /// Returns the fixed page id when the model is missing or its perspective is Default; any
        /// other perspective gives null.
        /// </summary>
        protected override string GetPageId()
        {
            string pageId = null;

            if (Model != null)
            {
                // Only the Default perspective is mapped, so a new perspective needs its own
                // branch here and in GetPackageId.
                if (Model.CurrentPerspective == AdministrativeDossierTemplateDisplayPerspectiveEnum.Default)
                {
                    pageId = "12000386";
                }

            }
            else
            {
                // With no model yet, the same id is still returned.
                pageId = "12000386";
            }

            return pageId;
        }

        /// <summary>
        /// Returns the package id for the Default perspective. Unlike GetPageId, it returns null
        /// when there is no model.
        /// </summary>
        protected override string GetPackageId()
        {
            string retVal = null;
            if (Model != null)
            {
                // A perspective with no case falls through, leaving retVal null.
                switch (Model.CurrentPerspective)
                {
                    case AdministrativeDossierTemplateDisplayPerspectiveEnum.Default:
                        retVal = "administrativedocuments.12000386";
                        break;
                }
            }
            return retVal;
        }

        /// <summary>
        /// Calls the service to load the template into the model, unless
        /// AvoidCallingInitTransaction is set.
        /// </summary>
        protected override void InitModelInternal()
        {
            // When the flag is set, the model keeps whatever values it already holds, and
            // CurrentPageName is not set either.
            if (!this.AvoidCallingInitTransaction)
            {
                InitAdministrativeDossierTemplateDisplayModelResponseMessage response = null;
                // The using block disposes the client once the call returns or throws.
                using (AdministrativedocumentsServiceClient service = new AdministrativedocumentsServiceClient())
                {
                    InitAdministrativeDossierTemplateDisplayModelRequestMessage request = new InitAdministrativeDossierTemplateDisplayModelRequestMessage(this.CurrentUserContext);
                    // Lets FillInitModelRequestMessage, or an override, add fields to the request
                    // before it is sent.
                    FillInitModelRequestMessage(request);

                    // If the service throws, the exception leaves this method and FillModel is
                    // never called.
                    response = service.InitAdministrativeDossierTemplateDisplayModel(request);
                }
                // Copies the response into the model after the client has been disposed.
                FillModel(response);
                // The page name is looked up from this screen's code and the screen name.
                Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "AdministrativeDossierTemplateDisplay"));
            }
        }

        /// <summary>
        /// Copies the two templates from the response into the model's nodes, then calls the
        /// after-fill hook.
        /// </summary>
        protected virtual void FillModel(InitAdministrativeDossierTemplateDisplayModelResponseMessage resp)
        {
            // When the response has no template, the model's node is left as it was.
            if (resp.AdministrativeDossierTemplate != null)
            {
                Model.AdministrativeDossierTemplate.Value = Administrativedocuments.Models.AdministrativedocumentsModelsAdapter.Transform(Model.AdministrativeDossierTemplate.Value, resp.AdministrativeDossierTemplate);
                // Sets OriginalValue to the freshly loaded value, so the node starts with no
                // difference between its current and original values.
                Model.AdministrativeDossierTemplate.OriginalValue = Model.AdministrativeDossierTemplate.Value;
            }

            // Same handling for the current template, which the text boxes, content zone and Edit
            // buttons read.
            if (resp.CurrentAdministrativeDossierTemplate != null)
            {
                Model.CurrentAdministrativeDossierTemplate.Value = Administrativedocuments.Models.AdministrativedocumentsModelsAdapter.Transform(Model.CurrentAdministrativeDossierTemplate.Value, resp.CurrentAdministrativeDossierTemplate);
                Model.CurrentAdministrativeDossierTemplate.OriginalValue = Model.CurrentAdministrativeDossierTemplate.Value;
            }


            // Hook run after both nodes are filled, whether or not either was present in the
            // response.
            OnAfterFillModel();
        }

        /// <summary>
        /// Tells the service which init action started the model.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(InitAdministrativeDossierTemplateDisplayModelRequestMessage req)
        {
            // Only the Index init action is handled; for any other action,
            // ControllerInitActionName is left unset.
            if (this.Model.InitAction == AdministrativeDossierTemplateDisplayInitActionEnum.Index)
            {
                req.ControllerInitActionName = AdministrativeDossierTemplateDisplayInitActionEnum.Index.ToString();
            }
        }

    }
}
