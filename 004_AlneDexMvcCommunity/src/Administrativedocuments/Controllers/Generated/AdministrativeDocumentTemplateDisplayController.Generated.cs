/*
 * Builds the view-element tree for the display screen of an administrative document template and
 * keeps each element in a field shared across the partial class. Each Initialize method creates
 * its element only while its field is null, calls its children's initializers, then adds those
 * children to its own collection, so repeat calls reuse the same objects.
 * InitializeMainFormElement is the entry point: it runs the whole chain top-down and stores the
 * root form in ViewData. Call order matters, because each child copies its parent's field into
 * ParentElement, and that field is only set when the parent is initialized first.
 */
namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated
{
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Messages;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.Enums;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Exceptions;
    using Fenlalio.Translator.Services.Contracts;
    using Fenlalio.ReferenceData.Services.Contracts;
    using AlneDex.ReferenceData.Services.Contracts;
    using Fenlalio.Receiver.Services.Contracts;
    using System.Dynamic;
    using Fenlalio.CommonLibrary.MvcLib.Attributes;
    using Newtonsoft.Json;
    using Fenlalio.CommonLibrary.MvcLib.Managers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Factories;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Exceptions;
    using AlneDex.Mvc.Community.Administrativedocuments.Models;
    using Fenlalio.CommonLibrary.Common.Settings;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Components;
    using AlneDex.Archive.Client;
    using Fenlalio.ReferenceData.Mvc;
    using System.Web.UI.WebControls;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Builders;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Enums;
    using Fenlalio.CommonLibrary.MvcLib.Layout;
    using Fenlalio.Receiver.Services.Contracts.Models;

    /// <summary>
    /// Generated controller class that enables Default (unspecified) action of Display controller of Administrativedocuments/AdministrativeDocumentTemplate for Community.
    /// </summary>
    public abstract partial class AdministrativeDocumentTemplateDisplayControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDocumentTemplateDisplayModel>
    {
        /// <summary>
        /// Gets the screen codes available for the breadcrumb.
        /// </summary>
        /// <returns>The available screen codes.</returns>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            // The list is built on the first call only. Later calls return the same list instance,
            // so anything a caller adds to or removes from it shows up in every later result.
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
                availableScreenCodes.Add(@"Community.Administrativedocuments.AdministrativeDocumentTemplateManagement");
                availableScreenCodes.Add(@"Community.Common.AdminDashboard");
            }

            return availableScreenCodes;
        }

        /// <summary>
        /// Creates the main form view element.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if (_frmMainForm == null)
            {
                // The form field is assigned before any child initializer runs.
                // InitializeMainFormMainTableElement reads _frmMainForm for its ParentElement, so
                // swapping this line with the call below would leave the table's parent null.
                _frmMainForm = new MVCViewForm(null) { Controller = this, Id = @"frmMainForm" };
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // The child initializer must run before the Add, otherwise a null field would be
                // added to the form's children.
                InitializeMainFormMainTableElement();
                _frmMainForm.ChildElements.Add(_frmMainFormTblMainTable);
                // The root is published under the same key as its Id, so the view can retrieve the
                // complete tree from ViewData by that name.
                ViewData[@"frmMainForm"] = _frmMainForm;
            }
        }

        /// <summary>
        /// Creates the main form &gt; main table view element for the Table type element.
        /// </summary>
        public virtual void InitializeMainFormMainTableElement()
        {
            if (_frmMainFormTblMainTable == null)
            {
                // ParentElement is taken from _frmMainForm at this moment. It is only non-null
                // when this method is reached through InitializeMainFormElement, or after that
                // method has already run.
                _frmMainFormTblMainTable = new MVCViewTable(null) { Controller = this, Id = @"frmMainForm_tblMainTable", CssClass = @"FormContainer", ParentElement = _frmMainForm };
                _frmMainFormTblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // Rows are added in the order toolbar row (MTR1), content row (MTR3), then MTR4.
                // This call order sets their order in the table's collection.
                InitializeMTR1Element();
                _frmMainFormTblMainTable.ChildElements.Add(_trMTR1);
                InitializeMainFormMainTableMTR3Element();
                _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrMTR3);
                InitializeMainFormMainTableMTR4Element();
                _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrMTR4);
            }
        }

        /// <summary>
        /// Creates the MTR1 view element for the Row type element.
        /// </summary>
        public virtual void InitializeMTR1Element()
        {
            if (_trMTR1 == null)
            {
                // Rows hold their children in Cells, a cell collection, rather than in
                // ChildElements as forms, tables and cells do.
                _trMTR1 = new MVCViewTableRow(null) { Controller = this, Id = @"trMTR1", ParentElement = _frmMainFormTblMainTable };
                _trMTR1.Cells = new MVCViewTableCellCollection();
                
                InitializeMTC1Element();
                _trMTR1.Cells.Add(_tdMTC1);
            }
        }

        /// <summary>
        /// Creates the MTC1 view element for the Cell type element.
        /// </summary>
        public virtual void InitializeMTC1Element()
        {
            if (_tdMTC1 == null)
            {
                // The cell's parent is read from _trMTR1, which InitializeMTR1Element assigns
                // before calling this method.
                _tdMTC1 = new MVCViewTableCell(null) { Controller = this, Id = @"tdMTC1", ParentElement = _trMTR1 };
                _tdMTC1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                InitializeMTC1ToolBarElement();
                _tdMTC1.ChildElements.Add(_tdMTC1TbToolBar);
            }
        }

        /// <summary>
        /// Creates the tdMTC1 &gt; tbToolBar view element for the ToolBar type element.
        /// </summary>
        public virtual void InitializeMTC1ToolBarElement()
        {
            if (_tdMTC1TbToolBar == null)
            {
                // Selected is a delegate, so GetToolBarSelectedItem is evaluated whenever the
                // toolbar asks for it, not now, and Edit is the fallback default.
                // TranslatedTextFunction ignores the folder name and returns the folder label
                // wrapped unchanged.
                _tdMTC1TbToolBar = new MVCViewToolBarWidget<ToolBarEnum>(string.Empty) { Controller = this, Id = @"tdMTC1_tbToolBar", ParentElement = _tdMTC1, DefaultSelected = ToolBarEnum.Edit, Selected = () => GetToolBarSelectedItem(), ReleaseName = @"Community", TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel) };
                _tdMTC1TbToolBar.LeftElements = new MVCViewElementCollection();
                
                // The back link goes in the left group, and Edit and Close go in the right group.
                // Each element is initialized just before it is added so that no null field enters
                // a collection.
                InitializeMTC1ToolBarBackElement();
                _tdMTC1TbToolBar.LeftElements.Add(_tdMTC1TbToolBarLnkBack);
                // This inline script hides the back link when the browser history has only one
                // entry, meaning there is no previous page to return to. It targets the link by
                // its literal Id, so renaming tdMTC1_tbToolBar_lnkBack requires editing this
                // script as well.
                _tdMTC1TbToolBar.Instructions.Add(new MVCViewLiteralElement(null) { Content = @"<script> if(history.length == 1) $('#tdMTC1_tbToolBar_lnkBack').hide(); </script>" });
                _tdMTC1TbToolBar.RightElements = new MVCViewElementCollection();
                
                InitializeEditElement();
                _tdMTC1TbToolBar.RightElements.Add(_btnEdit);
                InitializeMTC1ToolBarClosePopUpElement();
                _tdMTC1TbToolBar.RightElements.Add(_tdMTC1TbToolBarBtnClosePopUp);
                // The hook runs only after both the left and right groups are filled, so an
                // override sees and can adjust the complete toolbar.
                OnPageToolBarInitialize(_tdMTC1TbToolBar);
            }
        }

        /// <summary>
        /// Creates the tdMTC1 &gt; tbToolBar &gt; Edit view element for the Button type element.
        /// </summary>
        public virtual void InitializeEditElement()
        {
            if (_btnEdit == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three carry
                // the same "Edit" string.
                var stringValueWrapper = new StringValueWrapper(@"Edit");
                _btnEdit = new MVCViewButton(@"Community.Administrativedocuments.AdministrativeDocumentTemplateDisplay.btnEdit") { Controller = this, Id = @"btnEdit", CssClass = @"btn btn-secondary btn-sm", ParentElement = _tdMTC1TbToolBar, HelpText = stringValueWrapper, Title = stringValueWrapper, Text = stringValueWrapper };
                // When the text is a format wrapper, each of its values is serialized into the
                // data-sentencevalues HTML attribute. Each entry gets an empty Name, and any
                // missing value becomes an empty string. For example, values ["A", none] produce
                // two entries with Value "A" and "".
                if (_btnEdit.Text is StringFormatValueWrapper)
                {
                    var list = new List<dynamic>();
                    var wrapper = _btnEdit.Text as StringFormatValueWrapper;
                    foreach (var item in wrapper.Values)
                        list.Add(new { Name = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
                    _btnEdit.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
                }
                // The template Id is read from Model at the moment this line runs, not when the
                // button is clicked. CurrentAdministrativeDocumentTemplate must therefore already
                // be loaded before the toolbar is initialized. The click redirects to the Update
                // action of AdministrativeDocumentTemplateEdit in the same area.
                _btnEdit.OnClick.Add(new MVCViewElementRedirectToActionTrigger { Controller = this, AreaName = AREA_NAME, ControllerName = @"AdministrativeDocumentTemplateEdit", ActionName = @"Update", Arguments = new MVCViewArgumentCollection(new MVCViewArgument { Name = @"administrativeDocumentTemplateID", Value = Model.CurrentAdministrativeDocumentTemplate.Value.Id }) });

                // The button is passed together with the code of the service action its click
                // leads to, AdministrativeDocumentTemplateEdit.Update.
                GetServiceActionConfiguration(new string[] { @"AdministrativeDocumentTemplateEdit.Update" }, _btnEdit);
            }
        }

        /// <summary>
        /// Creates the tdMTC1 &gt; tbToolBar &gt; tdMTC1_tbToolBar_btnClosePopUp view element for the Button type element.
        /// </summary>
        public virtual void InitializeMTC1ToolBarClosePopUpElement()
        {
            if (_tdMTC1TbToolBarBtnClosePopUp == null)
            {
                var stringValueWrapper = new StringValueWrapper(@"Close");
                // Visibility is a delegate, evaluated at render time rather than now. The button
                // shows when the model's DisplayViewAsPopup flag is true or when
                // IsSupportController is true. Otherwise it stays hidden on a normal full-page
                // display.
                _tdMTC1TbToolBarBtnClosePopUp = new MVCViewButton(@"Community.Administrativedocuments.AdministrativeDocumentTemplateDisplay.tdMTC1_tbToolBar_btnClosePopUp") { Controller = this, Id = @"tdMTC1_tbToolBar_btnClosePopUp", IsVisible = new DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || IsSupportController), ParentElement = _tdMTC1TbToolBar, HelpText = stringValueWrapper, Title = stringValueWrapper, Text = stringValueWrapper };
                if (_tdMTC1TbToolBarBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    var list = new List<dynamic>();
                    var wrapper = _tdMTC1TbToolBarBtnClosePopUp.Text as StringFormatValueWrapper;
                    foreach (var item in wrapper.Values)
                        list.Add(new { Name = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
                    _tdMTC1TbToolBarBtnClosePopUp.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
                }
                // Clicking calls the client-side function CloseModalSupportView rather than
                // sending a request to the server.
                _tdMTC1TbToolBarBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger { MethodName = @"CloseModalSupportView" });

            }
        }

        /// <summary>
        /// Creates the tdMTC1 &gt; tbToolBar &gt; Back view element for the Link type element.
        /// </summary>
        public virtual void InitializeMTC1ToolBarBackElement()
        {
            if (_tdMTC1TbToolBarLnkBack == null)
            {
                var stringValueWrapper = new StringValueWrapper(@"Back");
                // Unlike the buttons, the link's Text is a StringBuilderValueWrapper holding a
                // single "Back" entry, while HelpText and Title share the plain wrapper.
                // OpenInNewWindow always yields false, so the back navigation stays in the current
                // window.
                _tdMTC1TbToolBarLnkBack = new MVCViewLink(@"Community.Administrativedocuments.AdministrativeDocumentTemplateDisplay.nullBrowser") { Controller = this, Id = @"tdMTC1_tbToolBar_lnkBack", CssClass = @"LinkBack", ParentElement = _tdMTC1TbToolBar, HelpText = stringValueWrapper, Title = stringValueWrapper, Text = new StringBuilderValueWrapper { Values = new CustomList<IValueWrapper<string>>(new StringValueWrapper(@"Back")) }, OpenInNewWindow = new DelegateValueWrapper<bool>(() => false) };
                if (_tdMTC1TbToolBarLnkBack.Text is StringFormatValueWrapper)
                {
                    var list = new List<dynamic>();
                    var wrapper = _tdMTC1TbToolBarLnkBack.Text as StringFormatValueWrapper;
                    foreach (var item in wrapper.Values)
                        list.Add(new { Name = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
                    _tdMTC1TbToolBarLnkBack.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
                }
                // The referer is supplied through a lambda, so Model.PreviousContextUrl is read
                // when the trigger needs it, not while the link is being built.
                _tdMTC1TbToolBarLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger { Controller = this, Referer = () => Model.PreviousContextUrl });

            }
        }

        /// <summary>
        /// Creates the main form &gt; main table view element for the Row type element.
        /// </summary>
        public virtual void InitializeMainFormMainTableMTR3Element()
        {
            if (_frmMainFormTblMainTableTrMTR3 == null)
            {
                // The second row's parent is the main table field, which
                // InitializeMainFormMainTableElement sets before calling this method.
                _frmMainFormTblMainTableTrMTR3 = new MVCViewTableRow(null) { Controller = this, Id = @"frmMainForm_tblMainTable_trMTR3", ParentElement = _frmMainFormTblMainTable };
                _frmMainFormTblMainTableTrMTR3.Cells = new MVCViewTableCellCollection();
                
                InitializeMTC3Element();
                _frmMainFormTblMainTableTrMTR3.Cells.Add(_tdMTC3);
            }
        }

        /// <summary>
        /// Creates the MTC3 view element for the Cell type element.
        /// </summary>
        public virtual void InitializeMTC3Element()
        {
            if (_tdMTC3 == null)
            {
                // MTC3 is the single cell of the content row and only wraps the nested content
                // table.
                _tdMTC3 = new MVCViewTableCell(null) { Controller = this, Id = @"tdMTC3", ParentElement = _frmMainFormTblMainTableTrMTR3 };
                _tdMTC3.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                InitializeContentTableElement();
                _tdMTC3.ChildElements.Add(_tblContentTable);
            }
        }

        /// <summary>
        /// Creates the tdMTC3 &gt; contentTable view element for the Table type element.
        /// </summary>
        public virtual void InitializeContentTableElement()
        {
            if (_tblContentTable == null)
            {
                // The nested table is given a width of 100% so that it fills its containing cell.
                _tblContentTable = new MVCViewTable(null) { Controller = this, Id = @"tblContentTable", Width = new Unit(@"100%"), ParentElement = _tdMTC3 };
                _tblContentTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                // CTR1 is initialized and added the same way as the outer rows. Its cell CTC1 is
                // filled by InitializeCTC1Element before the Add at the end of
                // InitializeCTR1Element.
                InitializeCTR1Element();
                _tblContentTable.ChildElements.Add(_trCTR1);
            }
        }

        /// <summary>
        /// Creates the tblContentTable &gt; CTR1 view element for the Row type element.
        /// </summary>
        public virtual void InitializeCTR1Element()
        {
            if (_trCTR1 == null)
            {
                // The row's parent is _tblContentTable, which InitializeContentTableElement
                // assigns before calling this method.
                _trCTR1 = new MVCViewTableRow(null) { Controller = this, Id = @"trCTR1", ParentElement = _tblContentTable };
                _trCTR1.Cells = new MVCViewTableCellCollection();
                
                InitializeCTC1Element();
                _trCTR1.Cells.Add(_tdCTC1);
            }
        }

    }
}
