/*
 * Builds the bottom row of the administrative-documents form: a table cell holding a toolbar whose
 * right side carries the Select Documents, Confirm and Close buttons. Each Initialize method
 * creates its element only while its backing field is null, links it to its parent through that
 * field, and has the parent's method add it to the parent's collection. The toolbar copies its
 * selection state from the top toolbar, so that toolbar must already exist. CleanElements nulls
 * every element field so the next initialization rebuilds the tree. InitializeModelAttributes sets
 * up the model values that InitializeElements reads when it applies the selected culture.
 */
using System;
using System.Collections.Generic;
using System.Web.UI;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DependencyInjection;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Extensions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Services.Contracts.DataContracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.Infrastructure;
using Fenlalio.CommonLibrary.Lookups;
using Fenlalio.CommonLibrary.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts.DataContracts.Security;
using Fenlalio.ReferenceData.Mvc.Helpers;
using Fenlalio.ReferenceData.Mvc.Models;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Reporting;
using AlneDex.Mvc.Community.Companies.Helpers;
using AlneDex.Mvc.Community.Companies.Models;
using Fenlalio.CommonLibrary.DocumentsManager.Client;
using Fenlalio.CommonLibrary.DocumentsManager.Services;
using System.Web.Mvc;
using System.Web;
using System.Resources;
using AlneDex.Mvc.Community.Companies.Controllers;
using AlneDex.CertificateValidator.Client;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.Controllers;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    [Intranet]
    public abstract partial class AddAdministrativeDocumentsSupportControllerGenerated : AlneDexMVCSupportControllerBase<CompanyRegistryConfigEditModel>
    {
        #region Public methods

        public virtual void InitializeFormSectionMainTableRowBottomCell1Element()
        {
            // The null guard makes this idempotent for the controller instance: a second call
            // keeps the cell and its children as built and does not add the toolbar twice.
            if (_frmFormSectionTblMainTableTrRowBottomTdCell1 == null)
            {
                // ParentElement takes whatever the bottom-row field holds at this moment, so the
                // row should be created before this cell for the parent link to be set.
                _frmFormSectionTblMainTableTrRowBottomTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmFormSection_tblMainTable_trRowBottom_tdCell1",
                    ParentElement = _frmFormSectionTblMainTableTrRowBottom,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };

                // The cell field is already assigned above, so the toolbar built here gets a
                // non-null ParentElement; calling this before the assignment would leave the
                // toolbar without a parent.
                this.InitializeToolBarPlaceholderElement();
                _frmFormSectionTblMainTableTrRowBottomTdCell1.ChildElements.Add(_tbToolBarPlaceholder);
            }
        }

        public virtual void InitializeToolBarPlaceholderElement()
        {
            // Repeated calls reuse the existing toolbar and do not add the buttons again.
            if (_tbToolBarPlaceholder == null)
            {
                // DefaultSelected and Selected are read from _tbToolBar, so that toolbar must be
                // initialized first or this throws; both toolbars then start with the same
                // selection.
                _tbToolBarPlaceholder = new MVCViewToolBarWidget<ToolBarEnum>("")
                {
                    Controller = this,
                    Id = "tbToolBarPlaceholder",
                    CssClass = "ToolBarPlaceHolder",
                    ParentElement = _frmFormSectionTblMainTableTrRowBottomTdCell1,                        
                    DefaultSelected = _tbToolBar.DefaultSelected,
                    Selected = _tbToolBar.Selected,
                    ReleaseName = "Community",
                    TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel),
                    RightElements = new MVCViewElementCollection(),
                };


                // Each button is initialized before it is added, so the collection never receives
                // a null; buttons go into RightElements in the order Select Documents, Confirm,
                // Close.
                this.InitializeToolBarPlaceholderSelectDocumentsElement();
                _tbToolBarPlaceholder.RightElements.Add(_tbToolBarPlaceholderBtnSelectDocuments);
                
                this.InitializeToolBarPlaceholderConfirmButtonElement();
                _tbToolBarPlaceholder.RightElements.Add(_tbToolBarPlaceholderBtnConfirmButton);
                this.InitializeToolBarPlaceholderClosePopUpElement();
                _tbToolBarPlaceholder.RightElements.Add(_tbToolBarPlaceholderBtnClosePopUp);

                // The hook runs only after all three buttons are in RightElements, so an override
                // sees the finished toolbar and can change or reorder its buttons.
                this.OnPageToolBarInitialize(_tbToolBarPlaceholder);
            }
        }

        public virtual void InitializeToolBarPlaceholderSelectDocumentsElement()
        {
            if (_tbToolBarPlaceholderBtnSelectDocuments == null)
            {
                // One wrapper instance serves as both the help text and the button text, so the
                // tooltip matches the label.
                StringValueWrapper text = new StringValueWrapper("Select Documents");
                
                _tbToolBarPlaceholderBtnSelectDocuments = new MVCViewButton("Community.Companies.AddAdministrativeDocuments.btnSelectDocuments")
                {
                    Controller = this,
                    Id = "tbToolBarPlaceholder_btnSelectDocuments",
                    CssClass = "btn btn-secondary btn-sm",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.SelectedDocType2Add.HasValue && object.Equals (Model.SelectedDocType2Add.Value, "ADMINISTRATIVE_DOCUMENT")),
                    ParentElement = _tbToolBarPlaceholder,
                    HelpText = text,
                    Text = text
                };

                // When the text is a format wrapper, each format value becomes an entry with an
                // empty LocalizationKey and that value; a value with nothing set becomes an empty
                // string. The list is serialized into the data-sentencevalues HTML attribute. For
                // two values "A" and unset, the attribute holds two entries with Values "A" and
                // "".
                if (this._tbToolBarPlaceholderBtnSelectDocuments.Text is StringFormatValueWrapper)
                {
                    var values = new List<object>();
                    var formatVariable = this._tbToolBarPlaceholderBtnSelectDocuments.Text as StringFormatValueWrapper;

                    foreach (var variable in formatVariable.Values)
                    {
                        values.Add(new { LocalizationKey = string.Empty, Value = variable.HasValue ? variable.Value : string.Empty });
                    }

                    this._tbToolBarPlaceholderBtnSelectDocuments.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }

                // Clicking calls the AddDocuments action with an Ajax GET while the form is
                // blocked; a call-action trigger names the action directly instead of posting the
                // form.
                _tbToolBarPlaceholderBtnSelectDocuments.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = CONTROLLER_NAME,
                    ActionName = "AddDocuments",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                });

                // The key is the support controller name joined to the action name with a dot,
                // here "AddAdministrativeDocumentsSupport.AddDocuments", and it is passed with the
                // button it applies to.
                this.GetServiceActionConfiguration(new[] { "AddAdministrativeDocumentsSupport" + "." + "AddDocuments" }, this._tbToolBarPlaceholderBtnSelectDocuments);
            }
        }

        public virtual void InitializeToolBarPlaceholderConfirmButtonElement()
        {
            if (_tbToolBarPlaceholderBtnConfirmButton == null)
            {
                StringValueWrapper text = new StringValueWrapper("Confirm");
                
                _tbToolBarPlaceholderBtnConfirmButton = new MVCViewButton("Community.Companies.AddAdministrativeDocuments.btnConfirmButton")
                { 
                    Controller = this,
                    Id = "tbToolBarPlaceholder_btnConfirmButton",
                    CssClass = "btn btn-secondary btn-sm",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.SelectedDocType2Add.HasValue && object.Equals (Model.SelectedDocType2Add.Value, "CUSTOM")),
                    ParentElement = _tbToolBarPlaceholder,
                    HelpText = text,
                    Text = text
                };

                if (this._tbToolBarPlaceholderBtnConfirmButton.Text is StringFormatValueWrapper)
                {
                    var values = new List<object>();
                    var formatVariable = this._tbToolBarPlaceholderBtnConfirmButton.Text as StringFormatValueWrapper;

                    foreach (var variable in formatVariable.Values)
                    {
                        values.Add(new { LocalizationKey = string.Empty, Value = variable.HasValue ? variable.Value : string.Empty });
                    }

                    this._tbToolBarPlaceholderBtnConfirmButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }

                // With BypassFormSubmit false, the postback submits the form fields to ConfirmDoc
                // over Ajax, so the custom-document inputs reach the action; the form stays
                // blocked until it finishes.
                _tbToolBarPlaceholderBtnConfirmButton.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = this.AreaName,
                    ControllerName = this.ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "ConfirmDoc",
                    UseAjax = true,
                    BlockForm = true
                });

                // Uses the same key scheme as Select Documents, giving
                // "AddAdministrativeDocumentsSupport.ConfirmDoc".
                this.GetServiceActionConfiguration(new[] { "AddAdministrativeDocumentsSupport" + "." + "ConfirmDoc" }, this._tbToolBarPlaceholderBtnConfirmButton);
            }
        }

        public virtual void InitializeToolBarPlaceholderClosePopUpElement()
        {
            if (_tbToolBarPlaceholderBtnClosePopUp == null)
            {
                StringValueWrapper text = new StringValueWrapper("Close");
                
                // Unlike the other two buttons, this one sets no CssClass and registers no service
                // action configuration, since its click runs only client-side script.
                _tbToolBarPlaceholderBtnClosePopUp = new MVCViewButton("Community.Companies.AddAdministrativeDocuments.tbToolBar_btnClosePopUp")
                {
                    Controller = this,
                    Id = "tbToolBarPlaceholder_btnClosePopUp",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || this.IsSupportController),
                    ParentElement = _tbToolBarPlaceholder,
                    HelpText = text,
                    Text = text
                };

                if (this._tbToolBarPlaceholderBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    var values = new List<object>();
                    var formatVariable = this._tbToolBarPlaceholderBtnClosePopUp.Text as StringFormatValueWrapper;

                    foreach (var variable in formatVariable.Values)
                    {
                        values.Add(new { LocalizationKey = string.Empty, Value = variable.HasValue ? variable.Value : string.Empty });
                    }

                    this._tbToolBarPlaceholderBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }

                // Clicking calls the client-side CloseModalSupportView function; nothing is sent
                // to the server.
                _tbToolBarPlaceholderBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "CloseModalSupportView",
                });
            }
        }

        /// <summary>
        /// The order matters: the base elements come first, then the form section tree, then the
        /// after-initialize hook, which can rely on every element existing.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
                
            this.InitializeFormSectionElement();
            this.OnAfterInitializeElements();

            // Applies the culture held in MultiLanguageSelected, which InitializeModelAttributes
            // sets to the current language name unless the model changes it later.
            Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);
        }
       
        #endregion

        #region Protected methods

        /// <summary>
        /// Nulling these fields re-arms the null guards in every Initialize method, so the next
        /// initialization builds a fresh element tree instead of reusing the old one. The top
        /// toolbar is cleared as well, so it has to be rebuilt before the placeholder toolbar,
        /// which reads its selection.
        /// </summary>
        protected virtual void CleanElements()
        {
            this._frmFormSection = null;
            this._frmFormSectionTblMainTable = null;
            this._frmFormSectionTblMainTableTrRowTop = null;
            this._frmFormSectionTblMainTableTrRowTopTdCell1 = null;
            this._tbToolBar = null;
            this._btnSelectDocuments = null;
            this._btnConfirmButton = null;
            this._tbToolBarBtnClosePopUp = null;
            this._frmFormSectionTblMainTableTrRowForm = null;
            this._frmFormSectionTblMainTableTrRowFormTdCell2 = null;
            this._fdsAdminDocsP2Gen = null;
            this._fdsAdminDocsP2GenTblMainTable2 = null;
            this._fdsAdminDocsP2GenTblMainTable2TrFormRowSelect = null;
            this._fdsAdminDocsP2GenTblMainTable2TrFormRowSelectTdCell1 = null;
            this._rdbgSelectedDocType2Add = null;
            this._fdsAdminDocsP2GenTblMainTable2TrFormRowSelectTdCell1Brkbr1 = null;
            this._fdsAdminDocsP2GenTblMainTable2TrFormRowSelectTdCell1Brkbr2 = null;
            this._trMutliLanguageRow = null;
            this._trMutliLanguageRowTdMutliLanguageCell = null;
            this._divMultiLanguageElementsContainer = null;
            this._spnMultiLanguageChangeSpan = null;
            this._selMultiLanguageSelect = null;
            this._trFormRowDocCustom = null;
            this._trFormRowDocCustomTdCell1 = null;
            this._trFormRowDocCustomTdCell1TblExtendedTable = null;
            this._trFormRowDocCustomTdCell1TblExtendedTableTrRow1 = null;
            this._trFormRowDocCustomTdCell1TblExtendedTableTrRow1TdCell1 = null;
            this._lblCustomDocNameLabel = null;
            this._trFormRowDocCustomTdCell1TblExtendedTableTrRow1TdCell2 = null;
            this._txtCustomDocName = null;
            this._trFormRowDocCustomTdCell1TblExtendedTableTrRow1TdCell3 = null;
            this._trFormRowDocCustomTdCell1TblExtendedTableTrRow3 = null;
            this._trFormRowDocCustomTdCell1TblExtendedTableTrRow3TdCell1 = null;
            this._lblDisplayInDirectoryProfileLabel = null;
            this._trFormRowDocCustomTdCell1TblExtendedTableTrRow3TdCell2 = null;
            this._chkDisplayInDirectoryProfile = null;
            this._trFormRowDocCustomTdCell1TblExtendedTableTrRow3TdCell3 = null;
            this._trFormRowDocCustomTdCell1TblExtendedTableTrRow4 = null;
            this._trFormRowDocCustomTdCell1TblExtendedTableTrRow4TdCell1 = null;
            this._lblDisplayInRegistryLabel = null;
            this._trFormRowDocCustomTdCell1TblExtendedTableTrRow4TdCell2 = null;
            this._chkDisplayInRegistry = null;
            this._trFormRowDocCustomTdCell1TblExtendedTableTrRow4TdCell3 = null;
            this._trFormRowDocCustomTdCell1TblExtendedTableTrRow5 = null;
            this._trFormRowDocCustomTdCell1TblExtendedTableTrRow5TdCell1 = null;
            this._lblIsMandatoryLabel = null;
            this._trFormRowDocCustomTdCell1TblExtendedTableTrRow5TdCell2 = null;
            this._chkIsMandatory = null;
            this._trFormRowDocCustomTdCell1TblExtendedTableTrRow5TdCell3 = null;
            this._trFormRowDocCustomTdCell1TblExtendedTableTrRow6 = null;
            this._trFormRowDocCustomTdCell1TblExtendedTableTrRow6TdCell1 = null;
            this._lblIsEditableLabel = null;
            this._trFormRowDocCustomTdCell1TblExtendedTableTrRow6TdCell2 = null;
            this._chkIsEditable = null;
            this._trFormRowDocCustomTdCell1TblExtendedTableTrRow6TdCell3 = null;
            this._trFormRowDocCustomTdCell1TblExtendedTableTrRow7 = null;
            this._trFormRowDocCustomTdCell1TblExtendedTableTrRow7TdCell1 = null;
            this._lblIsBuyerFieldLabel = null;
            this._trFormRowDocCustomTdCell1TblExtendedTableTrRow7TdCell2 = null;
            this._chkIsBuyerField = null;
            this._trFormRowDocCustomTdCell1TblExtendedTableTrRow7TdCell3 = null;
            this._trFormRowDocCustomTdCell1TblExtendedTableTrRow8 = null;
            this._trFormRowDocCustomTdCell1TblExtendedTableTrRow8TdCell1 = null;
            this._lblIsSupplierFieldLabel = null;
            this._trFormRowDocCustomTdCell1TblExtendedTableTrRow8TdCell2 = null;
            this._chkIsSupplierField = null;
            this._trFormRowDocCustomTdCell1TblExtendedTableTrRow8TdCell3 = null;
            this._trFormRowAdminDoc = null;
            this._trFormRowAdminDocTdCell1 = null;
            this._trFormRowAdminDocTdCell1TblMainTable3 = null;
            this._trFormRowAdminDocTdCell1TblMainTable3TrRowFilterByCountry = null;
            this._trFormRowAdminDocTdCell1TblMainTable3TrRowFilterByCountryTdCell1 = null;
            this._lblFilterByCountryLabel = null;
            this._trFormRowAdminDocTdCell1TblMainTable3TrRowFilterByCountryTdCell2 = null;
            this._selFilterByCountry = null;
            this._trFormRowAdminDocTdCell1TblMainTable3TrRowFilterByCountryTdCell3 = null;
            this._frmFormSectionTblMainTableTrRowBottom = null;
            this._frmFormSectionTblMainTableTrRowBottomTdCell1 = null;
            this._tbToolBarPlaceholder = null;
            this._tbToolBarPlaceholderBtnSelectDocuments = null;
            this._tbToolBarPlaceholderBtnConfirmButton = null;
            this._tbToolBarPlaceholderBtnClosePopUp = null;

        }
        
        protected override void SetModelDefaultValues()
        {
        }

        protected override void InitializeModelAttributes()
        {
            // The config, the selected-lines node and the option in edition are replaced with
            // fresh instances on every call, so earlier values are discarded.
            Model.Config.Value = new CompanyRegistryConfigModel();
            Model.SelectedLines.Value = new NodeBase<Int64ValueNode>();
            // The child collection of the new node is initialized at once, so code that reads or
            // adds selected lines starts from an empty collection instead of an uninitialized one.
            Model.SelectedLines.Value.InitializeChildNodes();
            Model.CompanyRegistryFieldOptionInEdition.Value = new CompanyRegistryFieldOptionModel();
            // Defaults the edited language to the current UI culture's name, which
            // InitializeElements then applies.
            Model.MultiLanguageSelected.Value = MvcCultureHelper.CurrentLanguage.Name;

            // The language list is built only when absent, so a list already in the model is kept.
            // When built, it holds one node per allowed language code in the order the helper
            // returns them; for allowed codes "en" and "fr" it gets two nodes.
            if (!Model.MultiLanguages.HasValue)
            {
                Model.MultiLanguages.Value = new NodeBase<StringValueNode>();

                foreach (var languageCode in CommonCultureHelper.AllowedLanguageCodes)
                {
                    Model.MultiLanguages.Value.AddChildNode(new StringValueNode(languageCode));
                }
            }
        }

        #endregion
       
    }
}
