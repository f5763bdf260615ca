/*
 * Builds the view for the Administration area's terms-of-use display screen as a tree of view
 * elements rooted at a form, and keeps each node in a protected field. Building starts at
 * InitializeMainFormElement and runs top-down. Each initializer creates its element only while its
 * field is null, sets Controller, Id and ParentElement, then calls its children's initializers and
 * adds the finished children in order. A parent's field is assigned before its children are built,
 * so each child can point back to it, and the finished form is published in ViewData only at the
 * end. Some display state is held as lambdas that read Model when they run, such as the close
 * button's visibility and the back link's target.
 */
namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Dynamic;
    using System.Web;
    using System.Web.Mvc;
    using AlneDex.Services.Community.Contracts;
    using AlneDex.Services.Community.Contracts.DataContracts;
    using AlneDex.Services.Community.Contracts.Security;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Attributes;
    using Fenlalio.CommonLibrary.Common.Enums;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.Services.Contracts.DataContracts;
    using Fenlalio.ReferenceData.Mvc.Models;
    using Fenlalio.Translator.Mvc.Attributes;
    using Fenlalio.Translator.Services.Contracts.DataContracts;
    using System.Xml.Serialization;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using AlneDex.Mvc.Community.Administration;
    using AlneDex.Mvc.Community.Administration.Models;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.ReferenceData.Services.Contracts.DataContracts;
    using Newtonsoft.Json;
    using AlneDex.CommonBusiness.Services.Contracts;
    using AlneDex.CommonBusiness.Services.Contracts.DataContracts;
    using AlneDex.Mvc.Community;
    using AlneDex.Mvc.Community.Models;

    public abstract partial class TermsOfUseDisplayControllerGenerated : CommunityControllerBase<TermsOfUseDisplayModel>
    {
        #region Private_Constants
        
        /// <summary>
        /// Returned by AreaName; these three constants only feed the overridden name properties
        /// below.
        /// </summary>
        private const string AREA_NAME = "Administration";
        
        private const string CONTROLLER_NAME = "TermsOfUseDisplay";
        
        private const string VIEW_NAME = "TermsOfUseDisplay";
        
        #endregion Private_Constants

        #region Private_Fields

        /// <summary>
        /// Created empty on the first call to BreadCrumbAvailabledScreenCodes and then reused, so
        /// every caller gets the same list instance.
        /// </summary>
        private List<string> availableScreenCodes;
        
        private TermsOfUseDisplayPerspectiveEnum? _currentPerspective;
        
        /// <summary>
        /// Root of the element tree. Each protected field below holds one node, and its name spells
        /// the path from the form down to it (table, row, cell, field set). Initializers skip
        /// fields that are already set, so a derived class that assigns a node first keeps its own.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        
        protected MVCViewTable _frmMainFormTblMainTable;
        
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow1;
        
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow1TdCell1;
        
        protected MVCViewToolBarWidget<ToolBarEnum> _frmMainFormTblMainTableTrRow1TdCell1TbToolBar;
        
        protected MVCViewButton _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp;
        
        protected MVCViewLink _frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack;
        
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow2;

        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdC1;

        protected MVCViewPageTitle _frmMainFormTblMainTableTrRow2TdC1SpnPageTitle;

        protected MVCViewTableRow _frmMainFormTblMainTableTrRow3;
        
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow3TdCell1;
        
        protected MVCViewFieldSet _frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSet;
        
        protected MVCViewTable _frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTable;
        
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow0;
        
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow0TdCell1;
        
        /// <summary>
        /// Leaf controls of the general section (labels, text boxes, the select) use short names
        /// instead of the full path.
        /// </summary>
        protected MVCViewLabel _lblTermsTitleLabel;
        
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow0TdCell2;
        
        protected MVCViewTextBox _txtTermsTitle;
        
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow0TdCell3;
        
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow1;
        
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow1TdCell1;
        
        protected MVCViewLabel _lblTermsTargetLabel;
        
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow1TdCell2;
        
        protected MVCViewSelect _selTermsTarget;
        
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow1TdCell3;
        
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow2;
        
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow2TdCell1;
        
        protected MVCViewLabel _lblTermsUniqueIdentifierLabel;
        
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow2TdCell2;
        
        protected MVCViewTextBox _txtTermsUniqueIdentifier;
        
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow2TdCell3;
        
        protected MVCViewFieldSet _frmMainFormTblMainTableTrRow3TdCell1FdsVersionsSectionFieldSet;
        
        protected MVCViewTable _frmMainFormTblMainTableTrRow3TdCell1FdsVersionsSectionFieldSetTblVersionsSectionTable;
        
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow3TdCell1FdsVersionsSectionFieldSetTblVersionsSectionTableTrRow0;
        
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow3TdCell1FdsVersionsSectionFieldSetTblVersionsSectionTableTrRow0TdCell1;
        
        protected MVCViewDiv _divVersionsGridDiv;
        
        protected MVCViewGrid _grdVersionsGrid;
        
        /// <summary>
        /// Backing field for IndexId; null until a caller sets it.
        /// </summary>
        private Nullable<long> _indexId;

        #endregion Private_Fields

        /// <summary>
        /// Feeds the toolbar's Selected lambda. This class returns null and so picks no item
        /// itself; DefaultSelected (Back) is the only selection it sets. It is called each time the
        /// lambda runs, so an override is consulted at that point rather than once at build time.
        /// </summary>
        protected virtual ToolBarEnum? GetToolBarSelectedItem()
        {
            return null;
        }

        #region Public_Properties
        
        /// <summary>
        /// The same literal is given to the toolbar's ReleaseName during initialization.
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
        
        public override string ScreenCode
        {
            get
            {
                // This string is also the prefix of the keys passed to the close button and back
                // link constructors. Changing it here alone leaves those keys on the old prefix.
                return "Community.Administration.TermsOfUseDisplay";
            }
        }

        /// <summary>
        /// Plain get/set over _indexId with no checks; null is allowed.
        /// </summary>
        public Nullable<long> IndexId
        {
            get
            {
                return _indexId;
            }
            set {
                _indexId = value;
            }
        }

        #endregion Public_Properties

        #region Public_Methods

        /// <summary>
        /// Lazily creates an empty list and returns that same instance on every call, so items one
        /// caller adds are seen by later callers. The inner braces only open a scope.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
            }
            {
                return availableScreenCodes;
            }
        }

        #region Initialize_MVCViewFormElement_Raiz

        /// <summary>
        /// Entry point for building the view. On the first call it creates the form, builds the
        /// whole main table beneath it, and stores the form in ViewData under "frmMainForm". Later
        /// calls do nothing because the field is no longer null. The form field is set before
        /// InitializeMainFormMainTableElement runs, which matters because the table takes
        /// _frmMainForm as its parent.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if (_frmMainForm == null)
            {
                _frmMainForm = new MVCViewForm();
                _frmMainForm.Controller = this;
                _frmMainForm.Id = "frmMainForm";
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainFormMainTableElement();
                _frmMainForm.ChildElements.Add(_frmMainFormTblMainTable);
                // Stored only after the tree is complete, so a view reading this key gets the
                // fully built form.
                ViewData["frmMainForm"] = _frmMainForm;
                
            }
        }

        #endregion

        #region Initialize_MVCMainTableElement_Inside_MVCViewFormElement

        /// <summary>
        /// Creates the FormContainer table and fills it with rows 1, 2 and 3 in that order. Each
        /// row initializer runs before its Add, so the field passed to Add is already set. If this
        /// is called before InitializeMainFormElement, ParentElement is taken from a still-null
        /// _frmMainForm.
        /// </summary>
        public virtual void InitializeMainFormMainTableElement()
        {
            if (_frmMainFormTblMainTable == null)
            {
                _frmMainFormTblMainTable = new MVCViewTable();
                _frmMainFormTblMainTable.Controller = this;
                _frmMainFormTblMainTable.Id = "frmMainForm_tblMainTable";
                _frmMainFormTblMainTable.ParentElement = _frmMainForm;
                _frmMainFormTblMainTable.CssClass = "FormContainer";
                _frmMainFormTblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainFormMainTableRow1Element();
                _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrRow1);
                InitializeMainFormMainTableRow2Element();
                _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrRow2);
                InitializeMainFormMainTableRow3Element();
                _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrRow3);
            }
        }

        #endregion

        #region Initialize_MVCMainTableRow1Element_Inside_MVCMainTableElement

        /// <summary>
        /// Builds row 1, whose one cell holds the page toolbar; the row field is set before the
        /// cell initializer reads it as its parent.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow1Element()
        {
            if (_frmMainFormTblMainTableTrRow1 == null)
            {
                _frmMainFormTblMainTableTrRow1 = new MVCViewTableRow();
                _frmMainFormTblMainTableTrRow1.Controller = this;
                _frmMainFormTblMainTableTrRow1.Id = "frmMainForm_tblMainTable_trRow1";
                _frmMainFormTblMainTableTrRow1.ParentElement = _frmMainFormTblMainTable;
                _frmMainFormTblMainTableTrRow1.Cells = new MVCViewTableCellCollection();
                InitializeMainFormMainTableRow1Cell1Element();
                _frmMainFormTblMainTableTrRow1.Cells.Add(_frmMainFormTblMainTableTrRow1TdCell1);
            }
        }

        #endregion

        #region Initialize_MVCMainTableRow1Cell1Element_Inside_MVCMainTableRow1Element

        /// <summary>
        /// Creates row 1's single cell and puts the toolbar into its child list after the toolbar
        /// initializer has filled the toolbar field.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow1Cell1Element()
        {
            if (_frmMainFormTblMainTableTrRow1TdCell1 == null)
            {
                _frmMainFormTblMainTableTrRow1TdCell1 = new MVCViewTableCell();
                _frmMainFormTblMainTableTrRow1TdCell1.Controller = this;
                _frmMainFormTblMainTableTrRow1TdCell1.Id = "frmMainForm_tblMainTable_trRow1_tdCell1";
                _frmMainFormTblMainTableTrRow1TdCell1.ParentElement = _frmMainFormTblMainTableTrRow1;
                _frmMainFormTblMainTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMainFormMainTableRow1Cell1ToolBarElement();
                _frmMainFormTblMainTableTrRow1TdCell1.ChildElements.Add(_frmMainFormTblMainTableTrRow1TdCell1TbToolBar);
            }
        }

        #endregion

        #region Initialize_MVCMainTableRow1Cell1ToolBarWidget_Inside_MVCViewFormElement

        /// <summary>
        /// Builds the toolbar in this order: the back link goes into LeftElements, then a script
        /// instruction is added, then the close button goes into RightElements.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow1Cell1ToolBarElement()
        {
            if (_frmMainFormTblMainTableTrRow1TdCell1TbToolBar == null)
            {
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBar = new MVCViewToolBarWidget<ToolBarEnum>("");
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.Controller = this;
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.Id = "frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar";
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.ParentElement = _frmMainFormTblMainTableTrRow1TdCell1;
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.DefaultSelected = ToolBarEnum.Back;
				// Bound as a lambda, so GetToolBarSelectedItem (or its override) is asked each
				// time Selected is invoked, not captured once here.
				_frmMainFormTblMainTableTrRow1TdCell1TbToolBar.Selected = () => GetToolBarSelectedItem();
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.ReleaseName = "Community";
                // Labels are used as given: folderName is ignored and folderLabel is wrapped
                // unchanged, so no translation lookup happens here.
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.TranslatedTextFunction = (folderName, folderLabel) =>
                {
                    return new StringValueWrapper(folderLabel);
                };
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.LeftElements = new MVCViewElementCollection();
                InitializeMainFormMainTableRow1Cell1ToolBarBackElement();
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.LeftElements.Add(_frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack);
                // The script hides the back link when the browser history holds a single entry, so
                // there is no earlier page in the tab. Its selector hard-codes the link Id set in
                // InitializeMainFormMainTableRow1Cell1ToolBarBackElement, and renaming either one
                // stops the hiding.
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.Instructions.Add(
                            new MVCViewLiteralElement()
                            {
                                Content = "<script> if(history.length == 1) $('#frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_lnkBack').hide(); </script>",
                            }
                            );
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements = new MVCViewElementCollection();
                InitializeMainFormMainTableRow1Cell1ToolBarClosePopUpElement();
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(_frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp);
                // Runs after both element lists are filled, and only on the first build, so a
                // derived hook sees the complete toolbar exactly once.
                OnPageToolBarInitialize(_frmMainFormTblMainTableTrRow1TdCell1TbToolBar);
            }
        }

        #endregion

        #region Initialize_MVCMainTableRow1Cell1ToolBarClosePopUpButton_Inside_MVCToolBarWidget

        /// <summary>
        /// Creates the close button once. A single wrapper holding the text Close serves as its
        /// help text, title and visible text.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow1Cell1ToolBarClosePopUpElement()
        {
            if (_frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp == null)
            {
                #region inicialização do elemento

                StringValueWrapper stringValueWrapperHelpText__0 = new StringValueWrapper("Close");

                // Visibility is a lambda over Model.DisplayViewAsPopup and IsSupportController,
                // read when the wrapper is evaluated rather than now. It yields true when the view
                // is shown as a popup or the controller is a support controller.
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp = new MVCViewButton("Community.Administration.TermsOfUseDisplay.frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_btnClosePopUp")
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_btnClosePopUp",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || IsSupportController),
                    ParentElement = _frmMainFormTblMainTableTrRow1TdCell1TbToolBar,
                    HelpText = stringValueWrapperHelpText__0,
                    Title = stringValueWrapperHelpText__0,
                    Text = stringValueWrapperHelpText__0,
                };

                // Only a format wrapper carries values to export. Each value becomes a pair with
                // an empty key, and a value without HasValue becomes an empty string. For example,
                // a value "A" followed by an empty slot yields
                // [{key:"",value:"A"},{key:"",value:""}]. That list is serialized into the
                // data-sentencevalues attribute.
                if (_frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    var valuesList = new List<object>();
                    var values = _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.Text as StringFormatValueWrapper;

                    foreach (var format in values.Values)
                    {
                        valuesList.Add(new { key = string.Empty, value = format.HasValue ? format.Value : string.Empty });
                    }
                    _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesList);
                }

                // Clicking calls the page's CloseModalSupportView JavaScript function; the
                // interpolated string has no placeholders, so the name is fixed.
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.OnClick.Add(
                    new MVCViewElementJavascriptMethodCallTrigger()
                    {
                        MethodName = $"CloseModalSupportView",
                    }
                );
                #endregion

            }
        }

        #endregion

        #region Initialize_MVCMainTableRow1Cell1ToolBarBackButton_Inside_MVCToolBarWidget

        /// <summary>
        /// Creates the back link once, with CssClass LinkBack. Its Id must stay equal to the one in
        /// the toolbar's hide script.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow1Cell1ToolBarBackElement()
        {
            if (_frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack == null)
            {
                #region inicialização do elemento
                StringValueWrapper stringValueWrapperHelpText__0 = new StringValueWrapper("Back");

                // Text is a builder wrapper over a single Back value, while HelpText and Title
                // share a separate Back wrapper. OpenInNewWindow is a lambda that always returns
                // false, so the link is never flagged to open in a new window.
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack = new MVCViewLink("Community.Administration.TermsOfUseDisplay.nullBrowser")
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_lnkBack",
                    ParentElement = _frmMainFormTblMainTableTrRow1TdCell1TbToolBar,
                    CssClass = "LinkBack",


                    HelpText = stringValueWrapperHelpText__0,
                    Title = stringValueWrapperHelpText__0,
                    Text = new StringBuilderValueWrapper()
                    {
                        Values = new CustomList<IValueWrapper<string>>(new List<IValueWrapper<string>>()
                            {   
                                new StringValueWrapper("Back")
                            })
                    },

                    OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
                    {
						return false;;
                    }),


                };

                // Same format-value export as the close button: each value becomes an empty-keyed
                // pair and a missing value becomes an empty string, stored in data-sentencevalues.
                if (_frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack.Text is StringFormatValueWrapper)
                {
                    var valuesList = new List<object>();
                    var values = _frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack.Text as StringFormatValueWrapper;

                    foreach (var format in values.Values)
                    {
                        valuesList.Add(new { key = string.Empty, value = format.HasValue ? format.Value : string.Empty });
                    }
                    _frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesList);
                }

                // On click the link redirects to the referer given by Model.PreviousContextUrl.
                // The lambda reads the model when the trigger fires, so a URL set on the model
                // after the tree is built is the one used.
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger()
                {
                    Controller = this,
                    Referer = () => Model.PreviousContextUrl,
                });

                #endregion

            }
        }

		#endregion

        #endregion

    }

}
