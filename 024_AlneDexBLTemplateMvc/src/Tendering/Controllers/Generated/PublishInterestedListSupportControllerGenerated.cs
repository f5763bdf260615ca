/*
 * Lazily builds the view-element tree for the interested-list publish screen and stores the root
 * form in ViewData for the view to render. Each Initialize method creates its element only while
 * the backing field is null. It gives the element this controller and its parent field, then calls
 * the child initializers and adds the results to its own collection. The field must be assigned
 * before its children are built, because each child reads that field as its ParentElement. The
 * Save and Publish toolbar buttons post back over Ajax to actions on this controller and are
 * hidden when the model's publish-list perspective is View.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewData;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Calendar;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.CommonBusiness.MvcLib;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.Mvc.Marketplace.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Resources;
using System.Linq.Expressions;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.Service.Contracts;
using System.Web;
using AlneDex.ReferenceData.Mvc.Client.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Base;
using Fenlalio.CommonLibrary.Utilities;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Mvc.Community.Controllers;
using Fenlalio.CommonLibrary.Localization;
using System.Drawing.Drawing2D;
using Newtonsoft.Json;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// PublishInterestedListSupportController generated class
    /// </summary>
    public abstract partial class PublishInterestedListSupportControllerGenerated : BusinessLineSupportControllerBase<Models.BuyerDossierWorkAreaModel>
    {

        /// <summary>
        /// These constants back the AreaName, ControllerName and ViewName overrides; the first two
        /// are also read by the button postback triggers, so changing one changes where Save and
        /// Publish post.
        /// </summary>
        private const string AREA_NAME = "Tendering";
        private const string CONTROLLER_NAME = "PublishInterestedListSupport";
        private const string VIEW_NAME = "~/Areas/Tendering/Views/BuyerDossierWorkArea/PublishInterestedListSupportView.aspx";

        /// <summary>
        /// Each element field stays null until its initializer runs, and that null check is what
        /// keeps an initializer from building a second copy on a repeated call.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        protected MVCViewTable _frmMainFormTblContainerTable;
        protected MVCViewTableRow _frmMainFormTblContainerTableTrTopRow;
        protected MVCViewTableCell _frmMainFormTblContainerTableTrTopRowTdCell1;
        /// <summary>
        /// The toolbar is typed by ToolBarEnum, so DefaultSelected and GetToolBarSelectedItem both
        /// deal in that enum.
        /// </summary>
        protected MVCViewToolBarWidget<ToolBarEnum> _tbToolBar;
        protected MVCViewButton _btnSave;
        protected MVCViewButton _btnPublish;
        protected MVCViewButton _tbToolBarBtnClosePopUp;
        protected MVCViewTableRow _frmMainFormTblContainerTableTrTitleRow;
        protected MVCViewTableCell _frmMainFormTblContainerTableTrTitleRowTdCell1;
        protected MVCViewPageTitle _spnPageTitle;
        protected MVCViewTableRow _frmMainFormTblContainerTableTrRowForm;
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRowFormTdCell1;
        protected MVCViewFieldSet _fdsListEdit;
        protected MVCViewTable _tblContentTable;
        protected MVCViewTableRow _tblContentTableTrRowListVersion;
        protected MVCViewTableCell _tblContentTableTrRowListVersionTdCell1;
        protected MVCViewLabel _lblListVersionLabel;
        protected MVCViewTableCell _tblContentTableTrRowListVersionTdCell2;
        protected MVCViewSpan _spnListVersion;
        protected MVCViewTableCell _tblContentTableTrRowListVersionTdCell3;
        protected MVCViewTableRow _tblContentTableTrRowState;
        protected MVCViewTableCell _tblContentTableTrRowStateTdCell1;
        protected MVCViewLabel _lblStateLabel;
        protected MVCViewTableCell _tblContentTableTrRowStateTdCell2;
        protected MVCViewSpan _spnState;
        protected MVCViewTableCell _tblContentTableTrRowStateTdCell3;
        protected MVCViewTableRow _tblContentTableTrRowRealizedLottery;
        protected MVCViewTableCell _tblContentTableTrRowRealizedLotteryTdCell1;
        protected MVCViewLabel _lblRealizedLotteryLabel;

        protected MVCViewTableCell _tblContentTableTrRowRealizedLotteryTdCell2;
        protected MVCViewRadioButtonGroup _rdbgRealizedLottery;

        protected MVCViewTableCell _tblContentTableTrRowRealizedLotteryTdCell3;
        protected MVCViewTableRow _tblContentTableTrRowList;
        protected MVCViewTableCell _tblContentTableTrRowListTdCell1;
        protected MVCViewGrid _grdInterestedList;
        protected MVCViewTableRow _frmMainFormTblContainerTableTrBottomRow;
        protected MVCViewTableCell _frmMainFormTblContainerTableTrBottomRowTdCell1;

        protected MVCViewToolBarWidget<ToolBarEnum> _tbToolBarPlaceHolder;
        protected MVCViewButton _tbToolBarPlaceHolderBtnSave;
        protected MVCViewButton _tbToolBarPlaceHolderBtnPublish;
        protected MVCViewButton _tbToolBarPlaceHolderBtnClosePopUp;

        #region Public Props

        /// <summary>
        /// Null means no change value has been supplied; the nullable type lets "not set" be told
        /// apart from false.
        /// </summary>
        private bool? _realizedLotteryChangedValue;

        public bool? RealizedLotteryChangedValue
        {
            get { return _realizedLotteryChangedValue; }
            set { _realizedLotteryChangedValue = value; }
        }
        private bool? _excludedByBuyerChangedValue;

        public bool? ExcludedByBuyerChangedValue
        {
            get { return _excludedByBuyerChangedValue; }
            set { _excludedByBuyerChangedValue = value; }
        }
        /// <summary>
        /// Null means no identifier has been supplied; a value is held as long.
        /// </summary>
        private long? _excludedByBuyerChangedId;

        public long? ExcludedByBuyerChangedId
        {
            get { return _excludedByBuyerChangedId; }
            set { _excludedByBuyerChangedId = value; }
        }

        #endregion
        /// <summary>
        /// Cache for BreadCrumbAvailabledScreenCodes; null until that method first runs.
        /// </summary>
        private List<string> availableScreenCodes;

        #region Overrides

        /// <summary>
        /// Returns null here; a derived class can override it to report a selection, and the
        /// toolbar's Selected delegate calls it each time that delegate is evaluated rather than
        /// once at setup.
        /// </summary>
        protected virtual ToolBarEnum? GetToolBarSelectedItem()
        {
            return null;
        }

        public override string ReleaseName
        {
            get
            {
                return "BusinessLine";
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
                // The button ids passed to MVCViewButton reuse this code as a prefix, so changing
                // it without them leaves the ids on the old prefix.
                return "BusinessLine.Tendering.PublishInterestedList";
            }
        }

        #endregion

        #region Breadcrumbs

        /// <summary>
        /// Fills the list with four screen codes on the first call and returns that same list
        /// instance afterwards, so any change a caller makes to the returned list is seen by later
        /// callers.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
                availableScreenCodes.Add("BusinessLine.Tendering.BuyerDossierWorkspace");
                availableScreenCodes.Add("BusinessLine.Tendering.Marketplace");
                availableScreenCodes.Add("Marketplace.Common.WorkArea");
                availableScreenCodes.Add("BusinessLine.Tendering.BuyerDossierWorkArea");
            }
            return availableScreenCodes;
        }

        #endregion

        #region Element Initializers

        /// <summary>
        /// Initialize _frmMainForm MainForm component
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if (_frmMainForm == null)
            {
                // The form is the root, so unlike every other element here it gets no
                // ParentElement.
                _frmMainForm = new MVCViewForm {
                    Controller = this, 
                    Id = "frmMainForm"
                    };
                // The collection has to exist before the Add below, since a freshly built form has
                // none to add to.
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            
                // The initializer runs first because it assigns the field; adding the field before
                // that call would add null.
                this.InitializeMainFormContainerTableElement();
                _frmMainForm.ChildElements.Add(_frmMainFormTblContainerTable);
            
            
                // Runs only on first creation, so the ViewData entry is written once and then
                // keeps pointing at the same form.
                ViewData["frmMainForm"] = _frmMainForm;
            }
        }
        
        /// <summary>
        /// Initialize _frmMainFormTblContainerTable MainFormContainerTable component
        /// </summary>
        public virtual void InitializeMainFormContainerTableElement()
        {
            if (_frmMainFormTblContainerTable == null)
            {
                // ParentElement reads _frmMainForm at this moment; when reached through
                // InitializeMainFormElement it is already set, but a direct first call would leave
                // the parent null.
                _frmMainFormTblContainerTable = new MVCViewTable {
                    Controller = this, 
                    Id = "frmMainForm_tblContainerTable", 
                    CssClass = @"FormContainer", 
                    ParentElement = _frmMainForm
                    };
                _frmMainFormTblContainerTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            
                // The call order fixes the row order in the table: top, title, form, then bottom.
                this.InitializeMainFormContainerTableTopRowElement();
                _frmMainFormTblContainerTable.ChildElements.Add(_frmMainFormTblContainerTableTrTopRow);
            
                this.InitializeMainFormContainerTableTitleRowElement();
                _frmMainFormTblContainerTable.ChildElements.Add(_frmMainFormTblContainerTableTrTitleRow);
            
                this.InitializeMainFormContainerTableRowFormElement();
                _frmMainFormTblContainerTable.ChildElements.Add(_frmMainFormTblContainerTableTrRowForm);
            
                this.InitializeMainFormContainerTableBottomRowElement();
                _frmMainFormTblContainerTable.ChildElements.Add(_frmMainFormTblContainerTableTrBottomRow);

                
            }
        }
        
        /// <summary>
        /// Initialize _frmMainFormTblContainerTableTrTopRow MainFormContainerTableTopRow component
        /// </summary>
        public virtual void InitializeMainFormContainerTableTopRowElement()
        {
            if (_frmMainFormTblContainerTableTrTopRow == null)
            {
                // Parent is the container table field, which
                // InitializeMainFormContainerTableElement assigns before calling here.
                _frmMainFormTblContainerTableTrTopRow = new MVCViewTableRow {
                    Controller = this, 
                    Id = "frmMainForm_tblContainerTable_trTopRow", 
                    ParentElement = _frmMainFormTblContainerTable
                    };
                // Rows keep their cells in Cells rather than ChildElements, so this collection is
                // what the cell is added to.
                _frmMainFormTblContainerTableTrTopRow.Cells = new MVCViewTableCellCollection();
            
                this.InitializeMainFormContainerTableTopRowCell1Element();
                _frmMainFormTblContainerTableTrTopRow.Cells.Add(_frmMainFormTblContainerTableTrTopRowTdCell1);

                
            }
        }
        
        /// <summary>
        /// Initialize _frmMainFormTblContainerTableTrTopRowTdCell1 MainFormContainerTableTopRowCell1 component
        /// </summary>
        public virtual void InitializeMainFormContainerTableTopRowCell1Element()
        {
            if (_frmMainFormTblContainerTableTrTopRowTdCell1 == null)
            {
                // The toolbar cell; its ParentElement depends on the top-row field being assigned
                // before this runs.
                _frmMainFormTblContainerTableTrTopRowTdCell1 = new MVCViewTableCell {
                    Controller = this, 
                    Id = "frmMainForm_tblContainerTable_trTopRow_tdCell1", 
                    ParentElement = _frmMainFormTblContainerTableTrTopRow
                    };
                _frmMainFormTblContainerTableTrTopRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            
                // The toolbar is built and added as the only child of this cell.
                this.InitializeToolBarElement();
                _frmMainFormTblContainerTableTrTopRowTdCell1.ChildElements.Add(_tbToolBar);
            
            
            }
        }
        
        /// <summary>
        /// Initialize _tbToolBar ToolBar component
        /// </summary>
        public virtual void InitializeToolBarElement()
        {
            if (_tbToolBar == null)
            {
                _tbToolBar = new MVCViewToolBarWidget<ToolBarEnum>("") {
                    Controller = this, 
                    Id = "tbToolBar", 
                    ParentElement = _frmMainFormTblContainerTableTrTopRowTdCell1
                    };
                // Publish is the fallback selection; the Selected delegate below gives the current
                // one.
                _tbToolBar.DefaultSelected = ToolBarEnum.Publish;
                // A lambda keeps the selection lookup deferred, so an override of
                // GetToolBarSelectedItem is consulted when the toolbar asks, not when it is built.
                _tbToolBar.Selected = () => this.GetToolBarSelectedItem();
                _tbToolBar.ReleaseName = "BusinessLine";
                // Returns the label text unchanged and ignores folderName, so no lookup happens
                // for toolbar labels.
                _tbToolBar.TranslatedTextFunction = (folderName, folderLabel) =>
                {
                    return new StringValueWrapper(folderLabel);
                };
                // Buttons go into RightElements in the order added: Save, Publish, then close
                // pop-up.
                _tbToolBar.RightElements = new MVCViewElementCollection();
            
                this.InitializeSaveElement();
                _tbToolBar.RightElements.Add(_btnSave);
                this.InitializePublishElement();
                _tbToolBar.RightElements.Add(_btnPublish);
                this.InitializeToolBarClosePopUpElement();
                _tbToolBar.RightElements.Add(_tbToolBarBtnClosePopUp);
                // Called only after all three buttons are added, so the hook receives a complete
                // toolbar it can adjust.
                this.OnPageToolBarInitialize(_tbToolBar);
            }
        }
        
        /// <summary>
        /// Initialize _btnSave ToolBarCommandSave component
        /// </summary>
        public virtual void InitializeSaveElement()
        {
            if (_btnSave == null)
            {
                // One wrapper serves as help text, title and text, so all three show the same
                // "Save" string.
                StringValueWrapper constantValue5 = new StringValueWrapper("Save");
                // The identifier is the screen code plus ".btnSave". Visibility is a delegate that
                // reads Model each time it is evaluated, so the button is hidden whenever the
                // publish-list perspective is View and shown for any other perspective.
                _btnSave = new MVCViewButton(@"BusinessLine.Tendering.PublishInterestedList.btnSave") {
                    Controller = this, 
                    Id = "btnSave", 
                    CssClass = @"btn btn-secondary btn-sm", 
                    IsVisible = new DelegateValueWrapper<bool?>(() => (base.Model.CurrentPerspective_PublishInterestedList != Models.BuyerDossierWorkAreaPublishInterestedListPerspectiveEnum.View)), 
                    ParentElement = _tbToolBar, 
						HelpText = constantValue5,
						Title = constantValue5,
						Text = constantValue5

                    };

                    // Runs only when the text is a format wrapper. Each of its values becomes an
                    // entry with an empty name, and a value whose HasValue is false becomes an
                    // empty string; for example, values "A" and an unset one give
                    // [{name:"",value:"A"},{name:"",value:""}].
                    if (_btnSave.Text is StringFormatValueWrapper)
                    {
                        List<object> sentenceList = new List<object>();
                        StringFormatValueWrapper textStringFormat = _btnSave.Text as StringFormatValueWrapper;
                        foreach (IValueWrapper<string> item in textStringFormat.Values)
                        {
                            sentenceList.Add(new
                            {
                                name = String.Empty,
                                value = item.HasValue ? item.Value : String.Empty
                            });
                        }
                        // The list is serialized for an HTML attribute so the values travel with
                        // the rendered button as data-sentencevalues.
                        _btnSave.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceList);
                    }
                    
                
                // Clicking posts to the Save action of this area and controller over Ajax;
                // BypassFormSubmit false means the form is submitted with it, and BlockForm is set
                // for the duration.
                _btnSave.OnClick.Add(new MVCViewElementPostBackTrigger {
                    AreaName = this.AreaName, 
                    ControllerName = this.ControllerName, 
                    BypassFormSubmit = false, 
                    ActionName = "Save", 
                    UseAjax = true, 
                    BlockForm = true});
                // Applies the service action configuration keyed
                // "PublishInterestedListSupport.Save" to this button after its trigger is in
                // place.
                this.GetServiceActionConfiguration(new string[] { @"PublishInterestedListSupport.Save"}, _btnSave);
            }
        }
        
        /// <summary>
        /// Initialize _btnPublish ToolBarPublish component
        /// </summary>
        public virtual void InitializePublishElement()
        {
            if (_btnPublish == null)
            {
                // Same single-wrapper pattern as Save, here with "Publish" for help text, title
                // and text.
                StringValueWrapper constantValue6 = new StringValueWrapper("Publish");
                // Same visibility rule as Save: hidden only while the publish-list perspective is
                // View, since the delegate rereads Model.
                _btnPublish = new MVCViewButton(@"BusinessLine.Tendering.PublishInterestedList.btnPublish") {
                    Controller = this, 
                    Id = "btnPublish", 
                    CssClass = @"btn btn-secondary btn-sm", 
                    IsVisible = new DelegateValueWrapper<bool?>(() => (base.Model.CurrentPerspective_PublishInterestedList != Models.BuyerDossierWorkAreaPublishInterestedListPerspectiveEnum.View)), 
                    ParentElement = _tbToolBar, 
						
						HelpText = constantValue6,
						Title = constantValue6,
						Text = constantValue6

                    };

                    // Same conversion as for Save: each format value becomes an empty-named entry,
                    // with unset values turned into empty strings.
                    if (_btnPublish.Text is StringFormatValueWrapper)
                    {
                        List<object> sentenceList = new List<object>();
                        StringFormatValueWrapper textStringFormat = _btnPublish.Text as StringFormatValueWrapper;
                        foreach (IValueWrapper<string> item in textStringFormat.Values)
                        {
                            sentenceList.Add(new
                            {
                                name = String.Empty,
                                value = item.HasValue ? item.Value : String.Empty
                            });
                        }
                        _btnPublish.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceList);
                    }
                    
                
                // Posts to the Publish action instead of Save; the Ajax, form-submit and BlockForm
                // settings match the Save trigger.
                _btnPublish.OnClick.Add(new MVCViewElementPostBackTrigger {
                    AreaName = this.AreaName, 
                    ControllerName = this.ControllerName, 
                    BypassFormSubmit = false, 
                    ActionName = "Publish", 
                    UseAjax = true, 
                    BlockForm = true});
                // Configuration for this button is looked up under
                // "PublishInterestedListSupport.Publish".
                this.GetServiceActionConfiguration(new string[] { @"PublishInterestedListSupport.Publish"}, _btnPublish);
            }
        }

        #endregion
    }
}
