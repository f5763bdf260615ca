/*
 * Builds the server-side element tree for a read-only zone detail page backed by an
 * AdZoneDetailModel, and handles the Detail request and grid paging posts. Detail prepares the
 * model and runs credit and before-action checks. DetailInternal then loads data through
 * InitModelInternal, which calls the advertising service and copies the response into the model
 * through FillModel. InitializeElements walks a chain of lazy Initialize methods. Each one builds
 * its element once into a field and attaches it to a parent built just before it, so parents must
 * exist before their children. The name, width and height fields and the allowed-types grid take
 * their values from the model.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using AlneDex.Services.Community.Contracts.Advertising;
using AlneDex.Mvc.Community.Advertising.Models;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using System.Linq;
using System.Text;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcBase.ActionFilters;
using Fenlalio.CommonLibrary.Common;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.DataMerge;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{

    /// <Summary>
    /// Controller to AdZoneDetail
    /// </Summary>
    public abstract partial class AdZoneDetailControllerGenerated : CommunityControllerBase<AdZoneDetailModel>
    {

        #region Constants

        /// <summary>
        /// Shared by AreaName, by both Edit redirect triggers and by the grid paginator's postback
        /// trigger, so all of them target the same area; changing this constant moves all of them
        /// together.
        /// </summary>
        private const string AREA_NAME = "Advertising";
        private const string CONTROLLER_NAME = "AdZoneDetail";
        private const string VIEW_NAME = "AdZoneDetail";

        #endregion

        #region Private Fields

        /// <summary>
        /// Perspective restored from a paging post in AllowedTypesGridGoToPage; on a plain Detail
        /// request it stays null, where Detail substitutes the Detail perspective through ??, while
        /// CreateModel passes it on unchanged, null included.
        /// </summary>
        private AdZoneDetailPerspectiveEnum? _currentPerspective;

        #endregion

        #region Request Data

        #endregion

        #region ViewData


        /// <summary>
        /// Root of the element tree; every other ViewData field below hangs beneath it through the
        /// Initialize chain, and each stays null until its own Initialize method runs, which is
        /// exactly what the null guard at the top of every such method tests.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        protected MVCViewTable _frmMainFormTblMain;
        protected MVCViewTableRow _trTopButtonRow;
        protected MVCViewTableCell _trTopButtonRowTdCell1;
        protected MVCViewToolBarWidget<ToolBarEnum> _trTopButtonRowTdCell1TbToolBar;
        /// <summary>
        /// Edit button in the top toolbar; a click redirects to AdZoneEdit.Update with the zone id,
        /// it does not post this form.
        /// </summary>
        protected MVCViewButton _btnTopSubmitChangesButton;
        protected MVCViewButton _trTopButtonRowTdCell1TbToolBarBtnClosePopUp;
        protected MVCViewLink _trTopButtonRowTdCell1TbToolBarLnkBack;
        protected MVCViewTableRow _trZoneInformationRow;
        protected MVCViewTableCell _trZoneInformationRowTdZoneInformationCell;
        protected MVCViewFieldSet _trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSet;
        protected MVCViewTable _trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTable;
        protected MVCViewTableRow _trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow0;
        protected MVCViewTableCell _trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow0TdCell1;
        protected MVCViewLabel _lblZoneNameLabel;
        protected MVCViewTableCell _trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow0TdCell2;
        protected MVCViewTextBox _txtZoneName;
        protected MVCViewTableCell _trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow0TdCell3;
        protected MVCViewTableRow _trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow1;
        protected MVCViewTableCell _trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow1TdCell1;
        protected MVCViewLabel _lblZoneWidthLabel;
        protected MVCViewTableCell _trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow1TdCell2;
        protected MvcViewNumericBox _nbxZoneWidth;
        protected MVCViewTableCell _trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow1TdCell3;
        protected MVCViewTableRow _trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow2;
        protected MVCViewTableCell _trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow2TdCell1;
        protected MVCViewLabel _lblZoneHeightLabel;
        protected MVCViewTableCell _trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow2TdCell2;
        protected MvcViewNumericBox _nbxZoneHeight;
        protected MVCViewTableCell _trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow2TdCell3;
        protected MVCViewBreakline _trZoneInformationRowTdZoneInformationCellBrkZoneInformationBreak;
        protected MVCViewFieldSet _fdsAllowedTypesAreaP2Gen;
        /// <summary>
        /// Grid over Model.CurrentZoneListOfTypes; unlike the fixed elements around it, its rows
        /// are produced per list item by the row creator assigned in
        /// InitializeAllowedTypesGridP2GenElement.
        /// </summary>
        protected MVCViewGrid _grdAllowedTypesGridP2Gen;
        protected MVCViewTableRow _trButtonRow;
        protected MVCViewTableCell _trButtonRowTdButtonCell;
        /// <summary>
        /// Toolbar at the foot of the form; it repeats the top toolbar's Back, Edit and Close items
        /// and takes its selection settings from the top toolbar, so it can only be built once
        /// _trTopButtonRowTdCell1TbToolBar exists.
        /// </summary>
        protected MVCViewToolBarWidget<ToolBarEnum> _trButtonRowTdButtonCellTbToolBarPlaceHolder;
        protected MVCViewButton _trButtonRowTdButtonCellTbToolBarPlaceHolderBtnTopSubmitChangesButton;
        protected MVCViewButton _trButtonRowTdButtonCellTbToolBarPlaceHolderBtnClosePopUp;
        protected MVCViewLink _trButtonRowTdButtonCellTbToolBarPlaceHolderLnkBack;

        #endregion

        /// <Summary>
        /// Releases name of View
        /// </Summary>
        /// <value> 'Community' </value>
        public override string ReleaseName
        {
            get
            {
                // Same release name that both toolbars receive in their ReleaseName and that
                // Detail passes when it records a credited view.
                return "Community";
            }
        }
        /// <Summary>
        /// Area name of AdZoneDetail 
        /// </Summary>
        /// <value> 'Advertising' </value>
        public override string AreaName
        {
            get
            {
                return AREA_NAME;
            }
        }

        /// <Summary>
        /// Controller name of AdZoneDetail 
        /// </Summary>
        /// <value> 'AdZoneDetail' </value>
        public override string ControllerName
        {
            get
            {
                return "AdZoneDetail";
            }
        }

        /// <Summary>
        /// View name of AdZoneDetail 
        /// </Summary>
        /// <value> 'AdZoneDetail' </value>
        public override string ViewName
        {
            get
            {
                return "AdZoneDetail";
            }
        }

        /// <Summary>
        /// Screen code of AdZoneDetail 
        /// </Summary>
        /// <value> 'Community.Advertising.AdZoneDetail' </value>
        public override string ScreenCode
        {
            get
            {
                // Also forms the credit-tracking key in Detail: appending ".AdZoneDetail.Detail"
                // gives "Community.Advertising.AdZoneDetail.AdZoneDetail.Detail", and the before-
                // and after-action hooks receive just "Detail".
                return "Community.Advertising.AdZoneDetail";
            }
        }

        #region Instance Fields

        /// <summary>
        /// Set from the id argument at the very start of each Detail request; null when the request
        /// carries no id, and no other method shown here writes it.
        /// </summary>
        private Int64? _detailId;

        /// <summary>
        /// Identifier Id of the current instance.
        /// </summary>
        public Int64? DetailId
        {
            get
            {
                return _detailId;
            }
            set
            {
                _detailId = value;
            }
        }

        #endregion

        #region Intialize Breadcrumb EL

        #region B.E. Variables for Breadcrumb EL

        /// <summary>
        /// Created on first use by BreadCrumbAvailabledScreenCodes and then returned as the same
        /// list on every later call, so entries added by callers persist for the life of the
        /// controller instance.
        /// </summary>
        private List<string> availableScreenCodes;

        #endregion

        public override void InitializeBreadCrumbElement()
        {
            // Builds the breadcrumb only once per controller instance: when _breadcrumb is already
            // set, neither the label nor the ViewData entry is touched again, so a changed title
            // needs _breadcrumb cleared first.
            if (_breadcrumb == null)
            {
                #region Breadcrumb


                // The list receives a single label below, so the trail shows just this page's own
                // title and no parent screens.
                _breadcrumb = new MVCViewBreadCrumb()
                {
                    Id = "breadcrumb",
                    Controller = this,
                    _list = new List<MVCViewElement>()
                };

                MVCViewLabel lblBreadCrumb = new MVCViewLabel("Community.Advertising.AdZoneDetail.BreadCrumb")
                {
                    Controller = this,
                    CssClass = "BreadCrumbLabel"
                };
                lblBreadCrumb.Text = new StringValueWrapper("Zone Detail");
                _breadcrumb._list.Add(lblBreadCrumb);

                // Stored in ViewData under breadcrumbKey, the only place the shown code hands the
                // breadcrumb to the view.
                ViewData["breadcrumbKey"] = _breadcrumb;
                #endregion

            }
        }

        /// <summary>
        /// Gets the Bread Crumb Available Screens.
        /// </summary>
        /// <returns>Lis of available screen codes.</returns>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            #region Breadcrumb

            // First call creates an empty list and later calls return that same instance, so an
            // empty result means no caller has added a screen code yet, not that the list was
            // reset.
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
            }

            return availableScreenCodes;
            #endregion
        }
        #endregion


        #region Initialize Form Element

        /// <Summary>
        /// Initializes ViewData element 'frmMainForm'
        /// </Summary>
        public virtual void InitializeMainFormElement()
        {
            // Entry point of the element chain. The guard makes repeated calls do nothing and
            // keeps ViewData holding the first form built; only CleanElements clearing the field
            // lets a later call rebuild the tree and publish a new form.
            if (_frmMainForm == null)
            {
                _frmMainForm = new MVCViewForm()
                {
                    Controller = this
                    ,
                    Id = "frmMainForm"
                }; _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The form field is assigned before this call because the main table reads
                // _frmMainForm as its ParentElement while it is constructed.
                InitializeMainFormMainElement();
                _frmMainForm.ChildElements.Add(_frmMainFormTblMain); ViewData["frmMainForm"] = _frmMainForm;
            }
        }
        /// <Summary>
        /// Initializes ViewData element 'frmMainFormTblMain'
        /// </Summary>
        public virtual void InitializeMainFormMainElement()
        {
            if (_frmMainFormTblMain == null)
            {
                // ParentElement reads _frmMainForm at this moment, so calling this method on its
                // own before InitializeMainFormElement leaves the table with a null parent.
                _frmMainFormTblMain = new MVCViewTable()
                {
                    Controller = this
                    ,
                    Id = "frmMainForm_tblMain"
                    ,
                    CssClass = "FormContainer"
                    ,
                    ParentElement = _frmMainForm
                }; _frmMainFormTblMain.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Rows are built in display order, and the order matters beyond layout: the bottom
                // button row copies DefaultSelected and Selected from the top toolbar, so
                // InitializeButtonRowElement must run after InitializeTopButtonRowElement or it
                // dereferences a null toolbar.
                InitializeTopButtonRowElement();
                _frmMainFormTblMain.ChildElements.Add(_trTopButtonRow);

                InitializeZoneInformationRowElement();
                _frmMainFormTblMain.ChildElements.Add(_trZoneInformationRow);

                InitializeButtonRowElement();
                _frmMainFormTblMain.ChildElements.Add(_trButtonRow);
            }
        }

        /// <Summary>
        /// Initializes ViewData element 'trTopButtonRow'
        /// </Summary>
        public virtual void InitializeTopButtonRowElement()
        {
            if (_trTopButtonRow == null)
            {
                _trTopButtonRow = new MVCViewTableRow()
                {
                    Controller = this
                    ,
                    Id = "trTopButtonRow"
                    ,
                    ParentElement = _frmMainFormTblMain
                }; _trTopButtonRow.Cells = new MVCViewTableCellCollection();

                // As with every row here, the cell comes from its own virtual Initialize method
                // and is appended afterwards, so an override of the cell method changes what lands
                // in this row without touching the row itself.
                InitializeTopButtonRowCell1Element();
                _trTopButtonRow.Cells.Add(_trTopButtonRowTdCell1);

            }
        }

        /// <Summary>
        /// Initializes ViewData element 'trTopButtonRowTdCell1'
        /// </Summary>
        public virtual void InitializeTopButtonRowCell1Element()
        {
            if (_trTopButtonRowTdCell1 == null)
            {
                _trTopButtonRowTdCell1 = new MVCViewTableCell()
                {
                    Controller = this
                    ,
                    Id = "trTopButtonRow_tdCell1"
                    ,
                    ParentElement = _trTopButtonRow
                }; _trTopButtonRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeTopButtonRowCell1ToolBarElement();
                _trTopButtonRowTdCell1.ChildElements.Add(_trTopButtonRowTdCell1TbToolBar);
            }
        }

        /// <Summary>
        /// Initializes ViewData element 'trTopButtonRowTdCell1TbToolBar'
        /// </Summary>
        public virtual void InitializeTopButtonRowCell1ToolBarElement()
        {
            if (_trTopButtonRowTdCell1TbToolBar == null)
            {
                // Selected is a lambda, so GetToolBarSelectedItem is consulted each time the
                // widget evaluates it rather than once here; TranslatedTextFunction ignores the
                // folder name and wraps the folder label unchanged.
                _trTopButtonRowTdCell1TbToolBar = new MVCViewToolBarWidget<ToolBarEnum>("")
                {
                    Controller = this
                    ,
                    Id = "trTopButtonRow_tdCell1_tbToolBar"
                    ,
                    ParentElement = _trTopButtonRowTdCell1
                    ,
                    DefaultSelected = ToolBarEnum.TopSubmitChangesButton
                    ,
                    Selected = () =>
                    {
                        return GetToolBarSelectedItem();
                    }
                    ,
                    ReleaseName = "Community"
                    ,
                    TranslatedTextFunction = (folderName, folderLabel) =>
                    {
                        return new StringValueWrapper(folderLabel);
                    }
                };
                
                // The left side holds only the Back link; the script added right after it hides
                // that link in the browser when the history length is 1, since there is no earlier
                // page to go back to.
                _trTopButtonRowTdCell1TbToolBar.LeftElements = new MVCViewElementCollection();
                InitializeTopButtonRowCell1ToolBarBackElement();
                // The script finds the link by its literal id
                // trTopButtonRow_tdCell1_tbToolBar_lnkBack; renaming the link's Id without
                // changing this string leaves the hide step targeting nothing.
                _trTopButtonRowTdCell1TbToolBar.LeftElements.Add(_trTopButtonRowTdCell1TbToolBarLnkBack); _trTopButtonRowTdCell1TbToolBar.Instructions.Add(new MVCViewLiteralElement(null)
                    {
                        Content = @"<script> if(history.length == 1) $('#trTopButtonRow_tdCell1_tbToolBar_lnkBack').hide(); </script>"
                    });

                // Right-side items appear in the order they are added: Edit first, then Close.
                _trTopButtonRowTdCell1TbToolBar.RightElements = new MVCViewElementCollection();
                InitializeTopSubmitChangesButtonElement();
                _trTopButtonRowTdCell1TbToolBar.RightElements.Add(_btnTopSubmitChangesButton);

                InitializeTopButtonRowCell1ToolBarClosePopUpElement();
                _trTopButtonRowTdCell1TbToolBar.RightElements.Add(_trTopButtonRowTdCell1TbToolBarBtnClosePopUp);



                // Hook called only after every item is attached, so an override sees the complete
                // top toolbar; the bottom toolbar later calls the same hook with its own widget.
                OnPageToolBarInitialize(_trTopButtonRowTdCell1TbToolBar);
            }
        }

        /// <Summary>
        /// Initializes ViewData element 'btnTopSubmitChangesButton'
        /// </Summary>
        public virtual void InitializeTopSubmitChangesButtonElement()
        {
            if (_btnTopSubmitChangesButton == null)
            {
                // One wrapper instance serves as help text, title and text, so all three show
                // "Edit".
                StringValueWrapper submitWrapper = new StringValueWrapper("Edit");
                _btnTopSubmitChangesButton = new MVCViewButton("Community.Advertising.AdZoneDetail.btnTopSubmitChangesButton")
                {
                    Controller = this
                    ,
                    Id = "btnTopSubmitChangesButton"
                    ,
                    CssClass = "btn btn-secondary btn-sm"
                    ,
                    ParentElement = _trTopButtonRowTdCell1TbToolBar
                    ,
                    HelpText = submitWrapper
                    ,
                    Title = submitWrapper
                    ,
                    Text = submitWrapper
                };
                // Runs only when the text is a format wrapper: each format value becomes an entry
                // with an empty sentenceCode and its value, or an empty string when unset, and the
                // list is serialized into data-sentencevalues. For values "A" and one unset value
                // the list has two entries, with values "A" and "".
                if (_btnTopSubmitChangesButton.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper formatContainer = (_btnTopSubmitChangesButton.Text as StringFormatValueWrapper);
                    foreach (var v in formatContainer.Values)
                    {
                        sentenceValues.Add(
                        new
                        {
                            sentenceCode = string.Empty,
                            value = v.HasValue ? v.Value : string.Empty
                        });
                    }

                    _btnTopSubmitChangesButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }

                // A click redirects to Update on AdZoneEdit in this area with an id argument. The
                // Id node is read from Model.CurrentZone while the button is built, not at click
                // time, so the zone must be loaded before elements are initialized.
                _btnTopSubmitChangesButton.OnClick.Add(new MVCViewElementRedirectToActionTrigger(){
                Controller = this,
                AreaName = AREA_NAME,
                ControllerName = "AdZoneEdit",
                ActionName = "Update",
                Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{new MVCViewArgument(){
                    Name = "id",
                    Value = Model.CurrentZone.Value.Id
                }}
                )
                }); 
                // Hands the action key AdZoneEdit.Update and this button to the base class; the
                // bottom Edit button passes the same key.
                GetServiceActionConfiguration( new string[]{"AdZoneEdit.Update"}
                , _btnTopSubmitChangesButton);
            }
        }

        /// <Summary>
        /// Initializes ViewData element 'trTopButtonRowTdCell1TbToolBarBtnClosePopUp'
        /// </Summary>
        public virtual void InitializeTopButtonRowCell1ToolBarClosePopUpElement()
        {
            if (_trTopButtonRowTdCell1TbToolBarBtnClosePopUp == null)
            {
                // As with Edit, one "Close" wrapper fills help text, title and text.
                StringValueWrapper closeWrapper = new StringValueWrapper("Close");
                _trTopButtonRowTdCell1TbToolBarBtnClosePopUp = new MVCViewButton("Community.Advertising.AdZoneDetail.trTopButtonRow_tdCell1_tbToolBar_btnClosePopUp")
                {
                    Controller = this
                    ,
                    Id = "trTopButtonRow_tdCell1_tbToolBar_btnClosePopUp"
                    ,
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() =>
                    {
                        // Evaluated when the visibility wrapper is read, not while the button is
                        // built. The button shows when the model marks the view as a popup or the
                        // controller acts as a support controller: with DisplayViewAsPopup false
                        // and IsSupportController true it still appears, and only both false hide
                        // it.
                        return Model.DisplayViewAsPopup.Value.Value || this.IsSupportController;
                    })
                    ,
                    ParentElement = _trTopButtonRowTdCell1TbToolBar
                    ,
                    HelpText = closeWrapper
                    ,
                    Title = closeWrapper
                    ,
                    Text = closeWrapper
                };
                // Same sentence-values step as the Edit button, applied here to the Close text.
                if (_trTopButtonRowTdCell1TbToolBarBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper formatContainer = (_trTopButtonRowTdCell1TbToolBarBtnClosePopUp.Text as StringFormatValueWrapper);
                    foreach (var v in formatContainer.Values)
                    {
                        sentenceValues.Add(
                        new
                        {
                            sentenceCode = string.Empty,
                            value = v.HasValue ? v.Value : string.Empty
                        });
                    }

                    _trTopButtonRowTdCell1TbToolBarBtnClosePopUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }

                // The click calls the browser-side function CloseModalSupportView instead of
                // sending a request to the server.
                _trTopButtonRowTdCell1TbToolBarBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger(){
                MethodName = "CloseModalSupportView"
                }); 
            }
        }

        /// <Summary>
        /// Initializes ViewData element 'trTopButtonRowTdCell1TbToolBarLnkBack'
        /// </Summary>
        public virtual void InitializeTopButtonRowCell1ToolBarBackElement()
        {
            if (_trTopButtonRowTdCell1TbToolBarLnkBack == null)
            {
                StringValueWrapper backWrapper = new StringValueWrapper("Back");
                // The text is a builder wrapper holding one "Back" part, while help text and title
                // use a plain wrapper with the same word; OpenInNewWindow is a delegate that
                // returns false.
                _trTopButtonRowTdCell1TbToolBarLnkBack = new MVCViewLink("Community.Advertising.AdZoneDetail.nullBrowser")
                {
                    Controller = this
                    ,
                    Id = "trTopButtonRow_tdCell1_tbToolBar_lnkBack"
                    ,
                    CssClass = "LinkBack"
                    ,
                    ParentElement = _trTopButtonRowTdCell1TbToolBar
                    ,
                    HelpText = backWrapper
                    ,
                    Title = backWrapper
                    ,
                    Text = new StringBuilderValueWrapper()
                    {
                        Values = new CustomList<IValueWrapper<string>>(
                            new IValueWrapper<string>[] {
                                new StringValueWrapper("Back")
                            }
                        )

                    }
                    ,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(()=>{ return false;})
                };
                // Same sentence-values step, taken only when the link text is a format wrapper.
                if ( _trTopButtonRowTdCell1TbToolBarLnkBack.Text is StringFormatValueWrapper )
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper formatContainer = ( _trTopButtonRowTdCell1TbToolBarLnkBack.Text as StringFormatValueWrapper );
                    foreach (var v in formatContainer.Values)
                    {
                        sentenceValues.Add(
                        new
                        {
                            sentenceCode = string.Empty,
                            value = v.HasValue ? v.Value : string.Empty
                        });
                    }
 
                    _trTopButtonRowTdCell1TbToolBarLnkBack.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }

                // The referer lambda reads Model.PreviousContextUrl when the trigger is evaluated,
                // so the target follows whatever context URL the model holds at that moment rather
                // than at build time.
                _trTopButtonRowTdCell1TbToolBarLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger(){
                Controller = this,
                Referer =  () =>
                {
                    return Model.PreviousContextUrl;
                }
                }); 
            }
        }

        /// <Summary>
        /// Initializes ViewData element 'trZoneInformationRow'
        /// </Summary>
        public virtual void InitializeZoneInformationRowElement()
        {
            if (_trZoneInformationRow == null)
            {
                // The middle row of the main table; its single cell stacks the zone field set, a
                // line break and the allowed-types field set.
                _trZoneInformationRow = new MVCViewTableRow()
                {
                    Controller = this
                    ,
                    Id = "trZoneInformationRow"
                    ,
                    ParentElement = _frmMainFormTblMain
                }; _trZoneInformationRow.Cells = new MVCViewTableCellCollection();

                InitializeZoneInformationRowZoneInformationCellElement();
                _trZoneInformationRow.Cells.Add(_trZoneInformationRowTdZoneInformationCell);

            }
        }

        /// <Summary>
        /// Initializes ViewData element 'trZoneInformationRowTdZoneInformationCell'
        /// </Summary>
        public virtual void InitializeZoneInformationRowZoneInformationCellElement()
        {
            if (_trZoneInformationRowTdZoneInformationCell == null)
            {
                _trZoneInformationRowTdZoneInformationCell = new MVCViewTableCell()
                {
                    Controller = this
                    ,
                    Id = "trZoneInformationRow_tdZoneInformationCell"
                    ,
                    ParentElement = _trZoneInformationRow
                }; _trZoneInformationRowTdZoneInformationCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The order of these three calls fixes the vertical order inside the cell: zone
                // fields, break, then the grid.
                InitializeZoneInformationRowZoneInformationCellZoneInfoAreaFieldSetElement();
                _trZoneInformationRowTdZoneInformationCell.ChildElements.Add(_trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSet);
                InitializeZoneInformationRowZoneInformationCellZoneInformationBreakElement();
                _trZoneInformationRowTdZoneInformationCell.ChildElements.Add(_trZoneInformationRowTdZoneInformationCellBrkZoneInformationBreak);
                InitializeAllowedTypesAreaP2GenElement();
                _trZoneInformationRowTdZoneInformationCell.ChildElements.Add(_fdsAllowedTypesAreaP2Gen);
            }
        }

        /// <Summary>
        /// Initializes ViewData element 'trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSet'
        /// </Summary>
        public virtual void InitializeZoneInformationRowZoneInformationCellZoneInfoAreaFieldSetElement()
        {
            if (_trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSet == null)
            {
                // The legend "Zone Details" and the child collection are set right after
                // construction; SentenceCode names the legend text for translation.
                _trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSet = new MVCViewFieldSet()
                {
                    Controller = this
                    ,
                    Id = "trZoneInformationRow_tdZoneInformationCell_fdsZoneInfoAreaFieldSet"
                    ,
                    ParentElement = _trZoneInformationRowTdZoneInformationCell
                    ,
                    SentenceCode = "Community.Advertising.AdZoneDetail.trZoneInformationRow_tdZoneInformationCell_swZoneInfoArea"
                }; _trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSet.Legend = new StringValueWrapper("Zone Details"); _trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSet.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeZoneInformationRowZoneInformationCellZoneInfoAreaFieldSetZoneInfoAreaTableElement();
                _trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSet.ChildElements.Add(_trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTable);
            }
        }

        /// <Summary>
        /// Initializes ViewData element 'trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTable'
        /// </Summary>
        public virtual void InitializeZoneInformationRowZoneInformationCellZoneInfoAreaFieldSetZoneInfoAreaTableElement()
        {
            if (_trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTable == null)
            {
                // Inner table with one row each for name, width and height, each row holding
                // label, field and validation cells.
                _trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTable = new MVCViewTable()
                {
                    Controller = this
                    ,
                    Id = "trZoneInformationRow_tdZoneInformationCell_fdsZoneInfoAreaFieldSet_tblZoneInfoAreaTable"
                    ,
                    CssClass = "Form"
                    ,
                    ParentElement = _trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSet
                }; _trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Row order here is display order: name, then width, then height.
                InitializeZoneInformationRowZoneInformationCellZoneInfoAreaFieldSetZoneInfoAreaTableRow0Element();
                _trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTable.ChildElements.Add(_trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow0);
                InitializeZoneInformationRowZoneInformationCellZoneInfoAreaFieldSetZoneInfoAreaTableRow1Element();
                _trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTable.ChildElements.Add(_trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow1);
                InitializeZoneInformationRowZoneInformationCellZoneInfoAreaFieldSetZoneInfoAreaTableRow2Element();
                _trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTable.ChildElements.Add(_trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow2);
            }
        }

        /// <Summary>
        /// Initializes ViewData element 'trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow0'
        /// </Summary>
        public virtual void InitializeZoneInformationRowZoneInformationCellZoneInfoAreaFieldSetZoneInfoAreaTableRow0Element()
        {
            if (_trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow0 == null)
            {
                _trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow0 = new MVCViewTableRow()
                {
                    Controller = this
                    ,
                    Id = "trZoneInformationRow_tdZoneInformationCell_fdsZoneInfoAreaFieldSet_tblZoneInfoAreaTable_trRow0"
                    ,
                    ParentElement = _trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTable
                }; _trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow0.Cells = new MVCViewTableCellCollection();

                // Three cells per row, classed Label, Field and Validation in that order; the same
                // pattern repeats for width and height.
                InitializeZoneInformationRowZoneInformationCellZoneInfoAreaFieldSetZoneInfoAreaTableRow0Cell1Element();
                _trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow0.Cells.Add(_trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow0TdCell1);
                InitializeZoneInformationRowZoneInformationCellZoneInfoAreaFieldSetZoneInfoAreaTableRow0Cell2Element();
                _trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow0.Cells.Add(_trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow0TdCell2);
                InitializeZoneInformationRowZoneInformationCellZoneInfoAreaFieldSetZoneInfoAreaTableRow0Cell3Element();
                _trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow0.Cells.Add(_trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow0TdCell3);
            }
        }

        /// <Summary>
        /// Initializes ViewData element 'trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow0TdCell1'
        /// </Summary>
        public virtual void InitializeZoneInformationRowZoneInformationCellZoneInfoAreaFieldSetZoneInfoAreaTableRow0Cell1Element()
        {
            if (_trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow0TdCell1 == null)
            {
                _trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow0TdCell1 = new MVCViewTableCell()
                {
                    Controller = this
                    ,
                    Id = "trZoneInformationRow_tdZoneInformationCell_fdsZoneInfoAreaFieldSet_tblZoneInfoAreaTable_trRow0_tdCell1"
                    ,
                    CssClass = "Label"
                    ,
                    ParentElement = _trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow0
                }; _trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow0TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeZoneNameLabelElement();
                _trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow0TdCell1.ChildElements.Add(_lblZoneNameLabel);
            }
        }

        /// <Summary>
        /// Initializes ViewData element 'lblZoneNameLabel'
        /// </Summary>
        public virtual void InitializeZoneNameLabelElement()
        {
            // AddIfNew registers this screen code once; the width and height labels call it with
            // the same code and add no duplicate.
            if (_lblZoneNameLabel == null)
            {
                #region Detail Screen Code

                IncludedScreenCodes.AddIfNew("Community.Advertising.AdZoneDetail");

                #endregion
                // Sentence code and AssociatedElementId both point at txtZoneName, tying the label
                // to the text box built in the next cell; the text box links back through
                // AssociatedLabel.
                _lblZoneNameLabel = new MVCViewLabel("Community.Advertising.AdZoneDetail.txtZoneName")
                {
                    Controller = this
                    ,
                    Id = "lblZoneNameLabel"
                    ,
                    ParentElement = _trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow0TdCell1
                    ,
                    AssociatedElementId = "txtZoneName"
                }; _lblZoneNameLabel.Text = new StringValueWrapper("Name:");
                if (_lblZoneNameLabel.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper formatContainer = (_lblZoneNameLabel.Text as StringFormatValueWrapper);
                    foreach (var v in formatContainer.Values)
                    {
                        sentenceValues.Add(
                        new
                        {
                            sentenceCode = string.Empty,
                            value = v.HasValue ? v.Value : string.Empty
                        });
                    }

                    _lblZoneNameLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }

            }
        }

        /// <Summary>
        /// Initializes ViewData element 'trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow0TdCell2'
        /// </Summary>
        public virtual void InitializeZoneInformationRowZoneInformationCellZoneInfoAreaFieldSetZoneInfoAreaTableRow0Cell2Element()
        {
            if (_trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow0TdCell2 == null)
            {
                _trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow0TdCell2 = new MVCViewTableCell()
                {
                    Controller = this
                    ,
                    Id = "trZoneInformationRow_tdZoneInformationCell_fdsZoneInfoAreaFieldSet_tblZoneInfoAreaTable_trRow0_tdCell2"
                    ,
                    CssClass = "Field"
                    ,
                    ParentElement = _trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow0
                }; _trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow0TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeZoneNameElement();
                _trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow0TdCell2.ChildElements.Add(_txtZoneName);
            }
        }

        /// <Summary>
        /// Initializes ViewData element 'txtZoneName'
        /// </Summary>
        public virtual void InitializeZoneNameElement()
        {
            if (_txtZoneName == null)
            {
                // The empty wrapper fills both help text and title, so neither carries text.
                StringValueWrapper nameWrapper = new StringValueWrapper("");
                // ValueNode is a lambda read later, while Value is taken from the model now; both
                // point at Model.CurrentZone.Value.Name, so the zone must be in place before this
                // runs. Width is 200 units and input is capped at 100 characters.
                _txtZoneName = new MVCViewTextBox("Community.Advertising.AdZoneDetail.txtZoneName")
                {
                    Controller = this
                    ,
                    Id = "txtZoneName"
                    ,
                    Name = "txtZoneName"
                    ,
                    ValueNode = () =>
                    {
                        return Model.CurrentZone.Value.Name;
                    }
                    ,
                    Width = new System.Web.UI.WebControls.Unit("200")
                    ,
                    ParentElement = _trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow0TdCell2
                    ,
                    HelpText = nameWrapper
                    ,
                    Title = nameWrapper
                    ,
                    Value = Model.CurrentZone.Value.Name
                    ,
                    MaxLength = 100
                }; _txtZoneName.AssociatedLabel = _lblZoneNameLabel;  if (Model.CurrentZone.HasValue && Model.CurrentZone.Value.Name != null && Model.CurrentZone.Value.Name.IsEnabled)
                {
                    // Only when the zone is present and its Name node exists and is enabled does
                    // the node get an identifier with the element name, label and sentence code,
                    // linking the model field back to this text box; otherwise the node's NodeId
                    // is left as it was.
                    MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentZone.Value.Name);
                    nodeIdentifier.Name = "txtZoneName";
                    nodeIdentifier.Label = new StringValueWrapper("Name:");
                    nodeIdentifier.SentenceCode = new StringValueWrapper("Community.Advertising.AdZoneDetail.txtZoneName");
                    Model.CurrentZone.Value.Name.NodeId = nodeIdentifier;
                }
            }
        }

        /// <Summary>
        /// Initializes ViewData element 'trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow0TdCell3'
        /// </Summary>
        public virtual void InitializeZoneInformationRowZoneInformationCellZoneInfoAreaFieldSetZoneInfoAreaTableRow0Cell3Element()
        {
            if (_trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow0TdCell3 == null)
            {
                // The validation cell is created without a child collection, unlike the label and
                // field cells of the same row.
                _trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow0TdCell3 = new MVCViewTableCell()
                {
                    Controller = this
                    ,
                    Id = "trZoneInformationRow_tdZoneInformationCell_fdsZoneInfoAreaFieldSet_tblZoneInfoAreaTable_trRow0_tdCell3"
                    ,
                    CssClass = "Validation"
                    ,
                    ParentElement = _trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow0
                };
            }
        }

        /// <Summary>
        /// Initializes ViewData element 'trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow1'
        /// </Summary>
        public virtual void InitializeZoneInformationRowZoneInformationCellZoneInfoAreaFieldSetZoneInfoAreaTableRow1Element()
        {
            if (_trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow1 == null)
            {
                _trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow1 = new MVCViewTableRow()
                {
                    Controller = this
                    ,
                    Id = "trZoneInformationRow_tdZoneInformationCell_fdsZoneInfoAreaFieldSet_tblZoneInfoAreaTable_trRow1"
                    ,
                    ParentElement = _trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTable
                }; _trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow1.Cells = new MVCViewTableCellCollection();

                InitializeZoneInformationRowZoneInformationCellZoneInfoAreaFieldSetZoneInfoAreaTableRow1Cell1Element();
                _trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow1.Cells.Add(_trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow1TdCell1);
                InitializeZoneInformationRowZoneInformationCellZoneInfoAreaFieldSetZoneInfoAreaTableRow1Cell2Element();
                _trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow1.Cells.Add(_trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow1TdCell2);
                InitializeZoneInformationRowZoneInformationCellZoneInfoAreaFieldSetZoneInfoAreaTableRow1Cell3Element();
                _trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow1.Cells.Add(_trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow1TdCell3);
            }
        }

        /// <Summary>
        /// Initializes ViewData element 'trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow1TdCell1'
        /// </Summary>
        public virtual void InitializeZoneInformationRowZoneInformationCellZoneInfoAreaFieldSetZoneInfoAreaTableRow1Cell1Element()
        {
            if (_trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow1TdCell1 == null)
            {
                _trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow1TdCell1 = new MVCViewTableCell()
                {
                    Controller = this
                    ,
                    Id = "trZoneInformationRow_tdZoneInformationCell_fdsZoneInfoAreaFieldSet_tblZoneInfoAreaTable_trRow1_tdCell1"
                    ,
                    CssClass = "Label"
                    ,
                    ParentElement = _trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow1
                }; _trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeZoneWidthLabelElement();
                _trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow1TdCell1.ChildElements.Add(_lblZoneWidthLabel);
            }
        }

        /// <Summary>
        /// Initializes ViewData element 'lblZoneWidthLabel'
        /// </Summary>
        public virtual void InitializeZoneWidthLabelElement()
        {
            if (_lblZoneWidthLabel == null)
            {
                #region Detail Screen Code

                IncludedScreenCodes.AddIfNew("Community.Advertising.AdZoneDetail");

                #endregion
                // The label's sentence code and AssociatedElementId follow nbxZoneWidth, the same
                // way the name label follows its text box.
                _lblZoneWidthLabel = new MVCViewLabel("Community.Advertising.AdZoneDetail.nbxZoneWidth")
                {
                    Controller = this
                    ,
                    Id = "lblZoneWidthLabel"
                    ,
                    ParentElement = _trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow1TdCell1
                    ,
                    AssociatedElementId = "nbxZoneWidth"
                }; _lblZoneWidthLabel.Text = new StringValueWrapper("Width (pix):");
                if (_lblZoneWidthLabel.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper formatContainer = (_lblZoneWidthLabel.Text as StringFormatValueWrapper);
                    foreach (var v in formatContainer.Values)
                    {
                        sentenceValues.Add(
                        new
                        {
                            sentenceCode = string.Empty,
                            value = v.HasValue ? v.Value : string.Empty
                        });
                    }

                    _lblZoneWidthLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }

            }
        }

        /// <Summary>
        /// Initializes ViewData element 'trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow1TdCell2'
        /// </Summary>
        public virtual void InitializeZoneInformationRowZoneInformationCellZoneInfoAreaFieldSetZoneInfoAreaTableRow1Cell2Element()
        {
            if (_trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow1TdCell2 == null)
            {
                _trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow1TdCell2 = new MVCViewTableCell()
                {
                    Controller = this
                    ,
                    Id = "trZoneInformationRow_tdZoneInformationCell_fdsZoneInfoAreaFieldSet_tblZoneInfoAreaTable_trRow1_tdCell2"
                    ,
                    CssClass = "Field"
                    ,
                    ParentElement = _trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow1
                }; _trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeZoneWidthElement();
                _trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow1TdCell2.ChildElements.Add(_nbxZoneWidth);
            }
        }

        /// <Summary>
        /// Initializes ViewData element 'nbxZoneWidth'
        /// </Summary>
        public virtual void InitializeZoneWidthElement()
        {
            if (_nbxZoneWidth == null)
            {
                // Empty wrapper for help text and title, as with the name field.
                StringValueWrapper widthWrapper = new StringValueWrapper("");
                // Box is 45 units wide; the default number mask is applied right after
                // construction, before the value and bounds are set.
                _nbxZoneWidth = new MvcViewNumericBox("Community.Advertising.AdZoneDetail.nbxZoneWidth")
                {
                    Controller = this
                    ,
                    Id = "nbxZoneWidth"
                    ,
                    Name = "nbxZoneWidth"
                    ,
                    ValueNode = () =>
                    {
                        return Model.CurrentZone.Value.Width;
                    }
                    ,
                    Width = new System.Web.UI.WebControls.Unit("45")
                    ,
                    ParentElement = _trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow1TdCell2
                    ,
                    HelpText = widthWrapper
                    ,
                    Title = widthWrapper
                }; _nbxZoneWidth.AssociatedLabel = _lblZoneWidthLabel;  _nbxZoneWidth.MaskType = NumberDataMask.Default;

                // Value is read from the model now; MinValue and MaxValue are inspected on the
                // same width node next.
                _nbxZoneWidth.Value = Model.CurrentZone.Value.Width;
                // Bounds are copied only when the node has them: a width node with MinValue 1 and
                // no MaxValue gives the box a minimum of 1 and leaves its maximum untouched.
                if (Model.CurrentZone.Value.Width != null && Model.CurrentZone.Value.Width.MinValue != null && Model.CurrentZone.Value.Width.MinValue.HasValue)
                {
                    _nbxZoneWidth.MinValue = Model.CurrentZone.Value.Width.MinValue;
                }
                if (Model.CurrentZone.Value.Width != null && Model.CurrentZone.Value.Width.MaxValue != null && Model.CurrentZone.Value.Width.MaxValue.HasValue)
                {
                    _nbxZoneWidth.MaxValue = Model.CurrentZone.Value.Width.MaxValue;
                }
                // Same node-identifier link as the name field, here carrying nbxZoneWidth, the
                // width label text and the width sentence code.
                if (Model.CurrentZone.HasValue && Model.CurrentZone.Value.Width != null && Model.CurrentZone.Value.Width.IsEnabled)
                {
                    MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentZone.Value.Width);
                    nodeIdentifier.Name = "nbxZoneWidth";
                    nodeIdentifier.Label = new StringValueWrapper("Width (pix):");
                    nodeIdentifier.SentenceCode = new StringValueWrapper("Community.Advertising.AdZoneDetail.nbxZoneWidth");
                    Model.CurrentZone.Value.Width.NodeId = nodeIdentifier;
                }
            }
        }

        /// <Summary>
        /// Initializes ViewData element 'trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow1TdCell3'
        /// </Summary>
        public virtual void InitializeZoneInformationRowZoneInformationCellZoneInfoAreaFieldSetZoneInfoAreaTableRow1Cell3Element()
        {
            if (_trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow1TdCell3 == null)
            {
                _trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow1TdCell3 = new MVCViewTableCell()
                {
                    Controller = this
                    ,
                    Id = "trZoneInformationRow_tdZoneInformationCell_fdsZoneInfoAreaFieldSet_tblZoneInfoAreaTable_trRow1_tdCell3"
                    ,
                    CssClass = "Validation"
                    ,
                    ParentElement = _trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow1
                };
            }
        }

        /// <Summary>
        /// Initializes ViewData element 'trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow2'
        /// </Summary>
        public virtual void InitializeZoneInformationRowZoneInformationCellZoneInfoAreaFieldSetZoneInfoAreaTableRow2Element()
        {
            if (_trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow2 == null)
            {
                _trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow2 = new MVCViewTableRow()
                {
                    Controller = this
                    ,
                    Id = "trZoneInformationRow_tdZoneInformationCell_fdsZoneInfoAreaFieldSet_tblZoneInfoAreaTable_trRow2"
                    ,
                    ParentElement = _trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTable
                }; _trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow2.Cells = new MVCViewTableCellCollection();

                InitializeZoneInformationRowZoneInformationCellZoneInfoAreaFieldSetZoneInfoAreaTableRow2Cell1Element();
                _trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow2.Cells.Add(_trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow2TdCell1);
                InitializeZoneInformationRowZoneInformationCellZoneInfoAreaFieldSetZoneInfoAreaTableRow2Cell2Element();
                _trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow2.Cells.Add(_trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow2TdCell2);
                InitializeZoneInformationRowZoneInformationCellZoneInfoAreaFieldSetZoneInfoAreaTableRow2Cell3Element();
                _trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow2.Cells.Add(_trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow2TdCell3);
            }
        }

        /// <Summary>
        /// Initializes ViewData element 'trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow2TdCell1'
        /// </Summary>
        public virtual void InitializeZoneInformationRowZoneInformationCellZoneInfoAreaFieldSetZoneInfoAreaTableRow2Cell1Element()
        {
            if (_trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow2TdCell1 == null)
            {
                _trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow2TdCell1 = new MVCViewTableCell()
                {
                    Controller = this
                    ,
                    Id = "trZoneInformationRow_tdZoneInformationCell_fdsZoneInfoAreaFieldSet_tblZoneInfoAreaTable_trRow2_tdCell1"
                    ,
                    CssClass = "Label"
                    ,
                    ParentElement = _trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow2
                }; _trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeZoneHeightLabelElement();
                _trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow2TdCell1.ChildElements.Add(_lblZoneHeightLabel);
            }
        }

        /// <Summary>
        /// Initializes ViewData element 'lblZoneHeightLabel'
        /// </Summary>
        public virtual void InitializeZoneHeightLabelElement()
        {
            if (_lblZoneHeightLabel == null)
            {
                #region Detail Screen Code

                IncludedScreenCodes.AddIfNew("Community.Advertising.AdZoneDetail");

                #endregion
                // Label wiring for height matches the width label: sentence code and
                // AssociatedElementId follow nbxZoneHeight.
                _lblZoneHeightLabel = new MVCViewLabel("Community.Advertising.AdZoneDetail.nbxZoneHeight")
                {
                    Controller = this
                    ,
                    Id = "lblZoneHeightLabel"
                    ,
                    ParentElement = _trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow2TdCell1
                    ,
                    AssociatedElementId = "nbxZoneHeight"
                }; _lblZoneHeightLabel.Text = new StringValueWrapper("Height (pix):");
                if (_lblZoneHeightLabel.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper formatContainer = (_lblZoneHeightLabel.Text as StringFormatValueWrapper);
                    foreach (var v in formatContainer.Values)
                    {
                        sentenceValues.Add(
                        new
                        {
                            sentenceCode = string.Empty,
                            value = v.HasValue ? v.Value : string.Empty
                        });
                    }

                    _lblZoneHeightLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }

            }
        }

        /// <Summary>
        /// Initializes ViewData element 'trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow2TdCell2'
        /// </Summary>
        public virtual void InitializeZoneInformationRowZoneInformationCellZoneInfoAreaFieldSetZoneInfoAreaTableRow2Cell2Element()
        {
            if (_trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow2TdCell2 == null)
            {
                _trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow2TdCell2 = new MVCViewTableCell()
                {
                    Controller = this
                    ,
                    Id = "trZoneInformationRow_tdZoneInformationCell_fdsZoneInfoAreaFieldSet_tblZoneInfoAreaTable_trRow2_tdCell2"
                    ,
                    CssClass = "Field"
                    ,
                    ParentElement = _trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow2
                }; _trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeZoneHeightElement();
                _trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow2TdCell2.ChildElements.Add(_nbxZoneHeight);
            }
        }

        /// <Summary>
        /// Initializes ViewData element 'nbxZoneHeight'
        /// </Summary>
        public virtual void InitializeZoneHeightElement()
        {
            if (_nbxZoneHeight == null)
            {
                StringValueWrapper heightWrapper = new StringValueWrapper("");
                // Mirrors the width box: 45 units wide, default mask, value and bounds taken from
                // Model.CurrentZone.Value.Height.
                _nbxZoneHeight = new MvcViewNumericBox("Community.Advertising.AdZoneDetail.nbxZoneHeight")
                {
                    Controller = this
                    ,
                    Id = "nbxZoneHeight"
                    ,
                    Name = "nbxZoneHeight"
                    ,
                    ValueNode = () =>
                    {
                        return Model.CurrentZone.Value.Height;
                    }
                    ,
                    Width = new System.Web.UI.WebControls.Unit("45")
                    ,
                    ParentElement = _trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow2TdCell2
                    ,
                    HelpText = heightWrapper
                    ,
                    Title = heightWrapper
                }; _nbxZoneHeight.AssociatedLabel = _lblZoneHeightLabel;  _nbxZoneHeight.MaskType = NumberDataMask.Default;

                _nbxZoneHeight.Value = Model.CurrentZone.Value.Height;
                // Same bounds rule as width: for a height node with MaxValue 600 and no MinValue,
                // only the maximum of 600 reaches the box.
                if (Model.CurrentZone.Value.Height != null && Model.CurrentZone.Value.Height.MinValue != null && Model.CurrentZone.Value.Height.MinValue.HasValue)
                {
                    _nbxZoneHeight.MinValue = Model.CurrentZone.Value.Height.MinValue;
                }
                if (Model.CurrentZone.Value.Height != null && Model.CurrentZone.Value.Height.MaxValue != null && Model.CurrentZone.Value.Height.MaxValue.HasValue)
                {
                    _nbxZoneHeight.MaxValue = Model.CurrentZone.Value.Height.MaxValue;
                }
                // Links the enabled height node back to nbxZoneHeight with its label and sentence
                // code, as the width field does.
                if (Model.CurrentZone.HasValue && Model.CurrentZone.Value.Height != null && Model.CurrentZone.Value.Height.IsEnabled)
                {
                    MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentZone.Value.Height);
                    nodeIdentifier.Name = "nbxZoneHeight";
                    nodeIdentifier.Label = new StringValueWrapper("Height (pix):");
                    nodeIdentifier.SentenceCode = new StringValueWrapper("Community.Advertising.AdZoneDetail.nbxZoneHeight");
                    Model.CurrentZone.Value.Height.NodeId = nodeIdentifier;
                }
            }
        }

        /// <Summary>
        /// Initializes ViewData element 'trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow2TdCell3'
        /// </Summary>
        public virtual void InitializeZoneInformationRowZoneInformationCellZoneInfoAreaFieldSetZoneInfoAreaTableRow2Cell3Element()
        {
            if (_trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow2TdCell3 == null)
            {
                _trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow2TdCell3 = new MVCViewTableCell()
                {
                    Controller = this
                    ,
                    Id = "trZoneInformationRow_tdZoneInformationCell_fdsZoneInfoAreaFieldSet_tblZoneInfoAreaTable_trRow2_tdCell3"
                    ,
                    CssClass = "Validation"
                    ,
                    ParentElement = _trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow2
                };
            }
        }

        /// <Summary>
        /// Initializes ViewData element 'trZoneInformationRowTdZoneInformationCellBrkZoneInformationBreak'
        /// </Summary>
        public virtual void InitializeZoneInformationRowZoneInformationCellZoneInformationBreakElement()
        {
            if (_trZoneInformationRowTdZoneInformationCellBrkZoneInformationBreak == null)
            {
                // Plain line break between the zone field set and the allowed-types field set in
                // the same cell.
                _trZoneInformationRowTdZoneInformationCellBrkZoneInformationBreak = new MVCViewBreakline()
                {
                    Controller = this
                    ,
                    Id = "trZoneInformationRow_tdZoneInformationCell_brkZoneInformationBreak"
                    ,
                    ParentElement = _trZoneInformationRowTdZoneInformationCell
                };
            }
        }

        /// <Summary>
        /// Initializes ViewData element 'fdsAllowedTypesAreaP2Gen'
        /// </Summary>
        public virtual void InitializeAllowedTypesAreaP2GenElement()
        {
            if (_fdsAllowedTypesAreaP2Gen == null)
            {
                // One wrapper supplies help text, title and legend, so the field set shows
                // "Allowed Types" in all three.
                StringValueWrapper allowedcaseWrapper = new StringValueWrapper("Allowed Types");
                _fdsAllowedTypesAreaP2Gen = new MVCViewFieldSet("Community.Advertising.AdZoneDetail.fdsAllowedTypesAreaP2Gen")
                {
                    Controller = this
                    ,
                    Id = "fdsAllowedTypesAreaP2Gen"
                    ,
                    ParentElement = _trZoneInformationRowTdZoneInformationCell
                    ,
                    HelpText = allowedcaseWrapper
                    ,
                    Title = allowedcaseWrapper
                    ,
                    Legend = allowedcaseWrapper
                    ,
                    SentenceCode = "Community.Advertising.AdZoneDetail.fdsAllowedTypesAreaP2Gen.ScreenElementHelpText"
                }; _fdsAllowedTypesAreaP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeAllowedTypesGridP2GenElement();
                _fdsAllowedTypesAreaP2Gen.ChildElements.Add(_grdAllowedTypesGridP2Gen);
            }
        }

        /// <Summary>
        /// Initializes ViewData element 'grdAllowedTypesGridP2Gen'
        /// </Summary>
        public virtual void InitializeAllowedTypesGridP2GenElement()
        {
            #region Initialize member vars

            // Locals are declared ahead of the guard; when the grid already exists none of them is
            // used and the method returns without changes.
            StringValueWrapper caseWrapperAllowedTypesGridP2Gen = new StringValueWrapper("");
            MVCViewNumberedPaginatorGrid nnPaginatorGridAllowedTypesGridP2GenForPage = null;
            MVCViewGridHeaderColumn gridColumnAllowedTypesGridP2Gen_thId;
            MVCViewGridHeaderColumn gridColumnAllowedTypesGridP2Gen_thName;
            MVCViewGridHeaderColumn gridColumnAllowedTypesGridP2Gen_thFormat;
            MVCViewGridHeaderColumn gridColumnAllowedTypesGridP2Gen_thDisplayTextOnly;
            MVCViewGridHeaderColumn gridColumnAllowedTypesGridP2Gen_thActivationState;
            MVCViewGridRowCreator<AdTypeModelValueNode> del;

            #endregion
            if (_grdAllowedTypesGridP2Gen == null)
            {
                _grdAllowedTypesGridP2Gen = new MVCViewGrid("Community.Advertising.AdZoneDetail.grdAllowedTypesGridP2Gen")
                {
                    Controller = this
                    ,
                    Id = "grdAllowedTypesGridP2Gen"
                    ,
                    ValueNode = () =>
                    {
                        // Rows come from Model.CurrentZoneListOfTypes, read through a lambda each
                        // time the grid asks for its value node.
                        return Model.CurrentZoneListOfTypes;
                    }
                    ,
                    ParentElement = _fdsAllowedTypesAreaP2Gen
                    ,
                    HelpText = caseWrapperAllowedTypesGridP2Gen
                    ,
                    Title = caseWrapperAllowedTypesGridP2Gen
                    ,
                    TableCssClass = "VortalGrid"
                    ,
                    IsSelectable = false
                };
                #region Paging Grid AllowedTypesGridP2Gen
                // Paging is attached only when the list has a value; with a null list the grid
                // gets neither a paginator nor an active paginator.
                if (Model.CurrentZoneListOfTypes.Value != null)
                {
                    // The paginator is sized from the list's child count and whether more child
                    // nodes exist; a page change posts back to AllowedTypesGridGoToPage on this
                    // controller in the same area.
                    nnPaginatorGridAllowedTypesGridP2GenForPage = new MVCViewNumberedPaginatorGrid(Model.CurrentZoneListOfTypes.Value.ChildNodesCount, Model.CurrentZoneListOfTypes.Value.HasMoreChildNodes, _grdAllowedTypesGridP2Gen);
                    nnPaginatorGridAllowedTypesGridP2GenForPage.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    nnPaginatorGridAllowedTypesGridP2GenForPage.PostBackTrigger.AreaName = AREA_NAME;
                    nnPaginatorGridAllowedTypesGridP2GenForPage.PostBackTrigger.ActionName = "AllowedTypesGridGoToPage";
                    nnPaginatorGridAllowedTypesGridP2GenForPage.PostBackTrigger.ControllerName = "AdZoneDetail";
                    _grdAllowedTypesGridP2Gen.Paginators.Add(nnPaginatorGridAllowedTypesGridP2GenForPage);
                    _grdAllowedTypesGridP2Gen.ActivePaginator = nnPaginatorGridAllowedTypesGridP2GenForPage;
                }
                #endregion

                // Five header columns at 20% each fill the full width, with DisplayOrderBy false
                // on all of them. These header ids are what each cell's HeaderId refers to in the
                // row creator below.
                gridColumnAllowedTypesGridP2Gen_thId = new MVCViewGridHeaderColumn("Community.Advertising.AdZoneDetail.tdIdP2Gen@")
                {
                    Id = "grdAllowedTypesGridP2Gen_thId"
                    ,
                    Text = new StringValueWrapper("Id")
                    ,
                    DisplayOrderBy = false
                    ,
                    Width = new System.Web.UI.WebControls.Unit("20%")
                };
                _grdAllowedTypesGridP2Gen.HeaderColumns.Add(gridColumnAllowedTypesGridP2Gen_thId);

                gridColumnAllowedTypesGridP2Gen_thName = new MVCViewGridHeaderColumn("Community.Advertising.AdZoneDetail.tdNameP2Gen@")
                {
                    Id = "grdAllowedTypesGridP2Gen_thName"
                    ,
                    Text = new StringValueWrapper("Name")
                    ,
                    DisplayOrderBy = false
                    ,
                    Width = new System.Web.UI.WebControls.Unit("20%")
                };
                _grdAllowedTypesGridP2Gen.HeaderColumns.Add(gridColumnAllowedTypesGridP2Gen_thName);

                gridColumnAllowedTypesGridP2Gen_thFormat = new MVCViewGridHeaderColumn("Community.Advertising.AdZoneDetail.tdFormatP2Gen@")
                {
                    Id = "grdAllowedTypesGridP2Gen_thFormat"
                    ,
                    Text = new StringValueWrapper("Format")
                    ,
                    DisplayOrderBy = false
                    ,
                    Width = new System.Web.UI.WebControls.Unit("20%")
                };
                _grdAllowedTypesGridP2Gen.HeaderColumns.Add(gridColumnAllowedTypesGridP2Gen_thFormat);

                gridColumnAllowedTypesGridP2Gen_thDisplayTextOnly = new MVCViewGridHeaderColumn("Community.Advertising.AdZoneDetail.tdDisplayTextOnlyP2Gen@")
                {
                    Id = "grdAllowedTypesGridP2Gen_thDisplayTextOnly"
                    ,
                    Text = new StringValueWrapper("Display Text Only")
                    ,
                    DisplayOrderBy = false
                    ,
                    Width = new System.Web.UI.WebControls.Unit("20%")
                };
                _grdAllowedTypesGridP2Gen.HeaderColumns.Add(gridColumnAllowedTypesGridP2Gen_thDisplayTextOnly);

                gridColumnAllowedTypesGridP2Gen_thActivationState = new MVCViewGridHeaderColumn("Community.Advertising.AdZoneDetail.tdActivationStateP2Gen@")
                {
                    Id = "grdAllowedTypesGridP2Gen_thActivationState"
                    ,
                    Text = new StringValueWrapper("Activation State")
                    ,
                    DisplayOrderBy = false
                    ,
                    Width = new System.Web.UI.WebControls.Unit("20%")
                };
                _grdAllowedTypesGridP2Gen.HeaderColumns.Add(gridColumnAllowedTypesGridP2Gen_thActivationState);

                // The row creator receives a row index and one type item and returns a row of five
                // cells in header order; each cell's content comes from a virtual span method, so
                // an override can change one column without rewriting the row.
                del = new MVCViewGridRowCreator<AdTypeModelValueNode>((rowIdxAllowedTypesGrid, item) =>
                {
                    MVCViewGridRow newGridRowAllowedTypesGridP2Gen = new MVCViewGridRow(_grdAllowedTypesGridP2Gen, rowIdxAllowedTypesGrid, null)
                    {
                        Controller = this
                    };
                    // Each row copies the grid's IsVisible value at the moment the row is created.
                    newGridRowAllowedTypesGridP2Gen.IsVisible = _grdAllowedTypesGridP2Gen.IsVisible;
                    // Cell ids repeat from row to row; only the spans built inside carry the row
                    // index, so row 2 gets tdIdP2Gen_spn_2.
                    MVCViewGridColumn columnAllowedTypesGridP2Gen_TdId = new MVCViewGridColumn(newGridRowAllowedTypesGridP2Gen, null)
                    {
                        Id = "grdAllowedTypesGridP2Gentd_thId",
                        HeaderId = "grdAllowedTypesGridP2Gen_thId",
                        Width = new System.Web.UI.WebControls.Unit("20%")
                    };
                    newGridRowAllowedTypesGridP2Gen.Columns.Add(columnAllowedTypesGridP2Gen_TdId);
                    {
                        MVCViewSpan spnIdP2GenVar = InitializeIdP2GenElement(columnAllowedTypesGridP2Gen_TdId, item, rowIdxAllowedTypesGrid);
                        columnAllowedTypesGridP2Gen_TdId.Elements.Add(spnIdP2GenVar);
                    }

                    MVCViewGridColumn columnAllowedTypesGridP2Gen_TdName = new MVCViewGridColumn(newGridRowAllowedTypesGridP2Gen, null)
                    {
                        Id = "grdAllowedTypesGridP2Gentd_thName",
                        HeaderId = "grdAllowedTypesGridP2Gen_thName",
                        Width = new System.Web.UI.WebControls.Unit("20%")
                    };
                    newGridRowAllowedTypesGridP2Gen.Columns.Add(columnAllowedTypesGridP2Gen_TdName);
                    {
                        MVCViewSpan spnNameP2GenVar = InitializeNameP2GenElement(columnAllowedTypesGridP2Gen_TdName, item, rowIdxAllowedTypesGrid);
                        columnAllowedTypesGridP2Gen_TdName.Elements.Add(spnNameP2GenVar);
                    }

                    MVCViewGridColumn columnAllowedTypesGridP2Gen_TdFormat = new MVCViewGridColumn(newGridRowAllowedTypesGridP2Gen, null)
                    {
                        Id = "grdAllowedTypesGridP2Gentd_thFormat",
                        HeaderId = "grdAllowedTypesGridP2Gen_thFormat",
                        Width = new System.Web.UI.WebControls.Unit("20%")
                    };
                    newGridRowAllowedTypesGridP2Gen.Columns.Add(columnAllowedTypesGridP2Gen_TdFormat);
                    {
                        MVCViewSpan spnFormatP2GenVar = InitializeFormatP2GenElement(columnAllowedTypesGridP2Gen_TdFormat, item, rowIdxAllowedTypesGrid);
                        columnAllowedTypesGridP2Gen_TdFormat.Elements.Add(spnFormatP2GenVar);
                    }

                    MVCViewGridColumn columnAllowedTypesGridP2Gen_TdDisplayTextOnly = new MVCViewGridColumn(newGridRowAllowedTypesGridP2Gen, null)
                    {
                        Id = "grdAllowedTypesGridP2Gentd_thDisplayTextOnly",
                        HeaderId = "grdAllowedTypesGridP2Gen_thDisplayTextOnly",
                        Width = new System.Web.UI.WebControls.Unit("20%")
                    };
                    newGridRowAllowedTypesGridP2Gen.Columns.Add(columnAllowedTypesGridP2Gen_TdDisplayTextOnly);
                    {
                        MVCViewSpan spnDisplayTextOnlyP2GenVar = InitializeDisplayTextOnlyP2GenElement(columnAllowedTypesGridP2Gen_TdDisplayTextOnly, item, rowIdxAllowedTypesGrid);
                        columnAllowedTypesGridP2Gen_TdDisplayTextOnly.Elements.Add(spnDisplayTextOnlyP2GenVar);
                    }

                    MVCViewGridColumn columnAllowedTypesGridP2Gen_TdActivationState = new MVCViewGridColumn(newGridRowAllowedTypesGridP2Gen, null)
                    {
                        Id = "grdAllowedTypesGridP2Gentd_thActivationState",
                        HeaderId = "grdAllowedTypesGridP2Gen_thActivationState",
                        Width = new System.Web.UI.WebControls.Unit("20%")
                    };
                    newGridRowAllowedTypesGridP2Gen.Columns.Add(columnAllowedTypesGridP2Gen_TdActivationState);
                    {
                        MVCViewSpan spnActivationStateP2GenVar = InitializeActivationStateP2GenElement(columnAllowedTypesGridP2Gen_TdActivationState, item, rowIdxAllowedTypesGrid);
                        columnAllowedTypesGridP2Gen_TdActivationState.Elements.Add(spnActivationStateP2GenVar);
                    }
                    return newGridRowAllowedTypesGridP2Gen;
                });
                // Binds the creator to the list. The cast requires CurrentZoneListOfTypes to be an
                // MVCModelValueNodeCollectionBase of AdTypeModelValueNode and AdTypeModel,
                // otherwise it throws InvalidCastException.
                _grdAllowedTypesGridP2Gen.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<AdTypeModelValueNode, AdTypeModel>((MVCModelValueNodeCollectionBase<AdTypeModelValueNode, AdTypeModel>)Model.CurrentZoneListOfTypes, del);
                // The list node gets an identifier named after the grid only when it is not null
                // and enabled.
                if (!object.ReferenceEquals(Model.CurrentZoneListOfTypes, null) && Model.CurrentZoneListOfTypes.IsEnabled)
                {
                    MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentZoneListOfTypes);
                    nodeIdentifier.Name = "grdAllowedTypesGridP2Gen";
                    Model.CurrentZoneListOfTypes.NodeId = nodeIdentifier;
                }
            }
        }

        /// <Summary>
        /// Initializes column value ViewData element 'spnIdP2Gen'
        /// </Summary>
        /// <returns>MVCViewSpan instance.</returns>

        public virtual MVCViewSpan InitializeIdP2GenElement(MVCViewElement idColumn, AdTypeModelValueNode item, int rowIdxAllowedTypesGrid)
        {
            // Span id carries the row index so every row's span is distinct; no sentence code is
            // passed.
            MVCViewSpan spnIdP2G = new MVCViewSpan(null)
            {
                Controller = this
                ,
                Id = "tdIdP2Gen_spn_" + rowIdxAllowedTypesGrid
                ,
                ParentElement = idColumn
            };
            // Text is the Id node when both the item and its id have values; a missing item or id
            // leaves the span's text null.
            spnIdP2G.Text = (item.HasValue && item.Value.Id.HasValue ? item.Value.Id : null);
            if (spnIdP2G.Text is StringFormatValueWrapper)
            {
                List<object> sentenceValues = new List<object>();
                StringFormatValueWrapper formatContainer = (spnIdP2G.Text as StringFormatValueWrapper);
                foreach (var v in formatContainer.Values)
                {
                    sentenceValues.Add(
                    new
                    {
                        sentenceCode = string.Empty,
                        value = v.HasValue ? v.Value : string.Empty
                    });
                }

                spnIdP2G.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
            }

            return spnIdP2G;

        }

        /// <Summary>
        /// Initializes column value ViewData element 'spnNameP2Gen'
        /// </Summary>
        /// <returns>MVCViewSpan instance.</returns>

        public virtual MVCViewSpan InitializeNameP2GenElement(MVCViewElement nameColumn, AdTypeModelValueNode item, int rowIdxAllowedTypesGrid)
        {
            // Same shape as the id column but for Name: id tdNameP2Gen_spn_ plus the row index,
            // and null text when the item or the name is missing.
            MVCViewSpan spnNameP2G = new MVCViewSpan(null)
            {
                Controller = this
                ,
                Id = "tdNameP2Gen_spn_" + rowIdxAllowedTypesGrid
                ,
                ParentElement = nameColumn
            };
            spnNameP2G.Text = (item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null);
            if (spnNameP2G.Text is StringFormatValueWrapper)
            {
                List<object> sentenceValues = new List<object>();
                StringFormatValueWrapper formatContainer = (spnNameP2G.Text as StringFormatValueWrapper);
                foreach (var v in formatContainer.Values)
                {
                    sentenceValues.Add(
                    new
                    {
                        sentenceCode = string.Empty,
                        value = v.HasValue ? v.Value : string.Empty
                    });
                }

                spnNameP2G.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
            }

            return spnNameP2G;

        }

        /// <Summary>
        /// Initializes column value ViewData element 'spnFormatP2Gen'
        /// </Summary>
        /// <returns>MVCViewSpan instance.</returns>

        public virtual MVCViewSpan InitializeFormatP2GenElement(MVCViewElement formatColumn, AdTypeModelValueNode item, int rowIdxAllowedTypesGrid)
        {
            #region Details Screen Code

            // Registers the AdTypeFormatType screen code once per controller, however many rows
            // the grid creates.
            IncludedScreenCodes.AddIfNew("Community.Advertising.AdTypeFormatType");

            #endregion
            // Sentence code appends the format value's name to the type prefix, so a format value
            // named N gives "Community.Advertising.AdTypeFormatType.N".
            MVCViewSpan spnFormatP2G = new MVCViewSpan("Community.Advertising.AdTypeFormatType." + item.Value.Format.Value.ToString())
            {
                Controller = this
                ,
                Id = "tdFormatP2Gen_spn_" + rowIdxAllowedTypesGrid
                ,
                ParentElement = formatColumn
            };
            // Text is the Format node when the item and format both have values, otherwise null.
            spnFormatP2G.Text = (item.HasValue && item.Value.Format.HasValue ? item.Value.Format : null);
            if (spnFormatP2G.Text is StringFormatValueWrapper)
            {
                List<object> sentenceValues = new List<object>();
                StringFormatValueWrapper formatContainer = (spnFormatP2G.Text as StringFormatValueWrapper);
                foreach (var v in formatContainer.Values)
                {
                    sentenceValues.Add(
                    new
                    {
                        sentenceCode = string.Empty,
                        value = v.HasValue ? v.Value : string.Empty
                    });
                }

                spnFormatP2G.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
            }

            return spnFormatP2G;

        }

        /// <Summary>
        /// Initializes column value ViewData element 'spnDisplayTextOnlyP2Gen'
        /// </Summary>
        /// <returns>MVCViewSpan instance.</returns>

        public virtual MVCViewSpan InitializeDisplayTextOnlyP2GenElement(MVCViewElement displayTextOnlyColumn, AdTypeModelValueNode item, int rowIdxAllowedTypesGrid)
        {
            MVCViewSpan spnDisplayTextOnlyP2G = new MVCViewSpan(null)
            {
                Controller = this
                ,
                Id = "tdDisplayTextOnlyP2Gen_spn_" + rowIdxAllowedTypesGrid
                ,
                ParentElement = displayTextOnlyColumn
            };
            // Nested choice: a true flag gives a translator wrapper for Global.Actions.Yes with
            // default "Yes", a false flag one for Global.Actions.No with default "No", and a
            // missing item or flag gives null; both wrappers use the Action scope.
            spnDisplayTextOnlyP2G.Text = (item.HasValue && item.Value.DisplayTextOnly.HasValue ? item.Value.DisplayTextOnly.Value.Value ? new TranslatorValueWrapper(){ScreenCode = "Global.Actions.Yes", ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Action, DefaultValue= new StringValueWrapper("Yes")} : new TranslatorValueWrapper(){ScreenCode = "Global.Actions.No", ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Action, DefaultValue= new StringValueWrapper("No")} : null);
            if (spnDisplayTextOnlyP2G.Text is StringFormatValueWrapper)
            {
                List<object> sentenceValues = new List<object>();
                StringFormatValueWrapper formatContainer = (spnDisplayTextOnlyP2G.Text as StringFormatValueWrapper);
                foreach (var v in formatContainer.Values)
                {
                    sentenceValues.Add(
                    new
                    {
                        sentenceCode = string.Empty,
                        value = v.HasValue ? v.Value : string.Empty
                    });
                }

                spnDisplayTextOnlyP2G.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
            }

            return spnDisplayTextOnlyP2G;

        }

        /// <Summary>
        /// Initializes column value ViewData element 'spnActivationStateP2Gen'
        /// </Summary>
        /// <returns>MVCViewSpan instance.</returns>

        public virtual MVCViewSpan InitializeActivationStateP2GenElement(MVCViewElement activationStateColumn, AdTypeModelValueNode item, int rowIdxAllowedTypesGrid)
        {
            #region Details Screen Code

            // Registers the BaseState screen code once, the same way the format column registers
            // its code.
            IncludedScreenCodes.AddIfNew("CommonLibrary.Common.BaseState");

            #endregion
            // Sentence code is the BaseState prefix plus the state's value name, so a state named
            // S gives "CommonLibrary.Common.BaseState.S".
            MVCViewSpan spnActivationStateP2G = new MVCViewSpan("CommonLibrary.Common.BaseState." + item.Value.ActivationState.Value.ToString())
            {
                Controller = this
                ,
                Id = "tdActivationStateP2Gen_spn_" + rowIdxAllowedTypesGrid
                ,
                ParentElement = activationStateColumn
            };
            // Text is the ActivationState node when the item and state both have values, otherwise
            // null.
            spnActivationStateP2G.Text = (item.HasValue && item.Value.ActivationState.HasValue ? item.Value.ActivationState : null);
            if (spnActivationStateP2G.Text is StringFormatValueWrapper)
            {
                List<object> sentenceValues = new List<object>();
                StringFormatValueWrapper formatContainer = (spnActivationStateP2G.Text as StringFormatValueWrapper);
                foreach (var v in formatContainer.Values)
                {
                    sentenceValues.Add(
                    new
                    {
                        sentenceCode = string.Empty,
                        value = v.HasValue ? v.Value : string.Empty
                    });
                }

                spnActivationStateP2G.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
            }

            return spnActivationStateP2G;
        }

        /// <Summary>
        /// Initializes ViewData element 'trButtonRow'
        /// </Summary>
        public virtual void InitializeButtonRowElement()
        {
            if (_trButtonRow == null)
            {
                // Footer row of the main table, holding one cell with the bottom toolbar.
                _trButtonRow = new MVCViewTableRow()
                {
                    Controller = this
                    ,
                    Id = "trButtonRow"
                    ,
                    ParentElement = _frmMainFormTblMain
                }; _trButtonRow.Cells = new MVCViewTableCellCollection();

                InitializeButtonRowButtonCellElement();
                _trButtonRow.Cells.Add(_trButtonRowTdButtonCell);

            }
        }

        /// <Summary>
        /// Initializes ViewData element 'trButtonRowTdButtonCell'
        /// </Summary>
        public virtual void InitializeButtonRowButtonCellElement()
        {
            if (_trButtonRowTdButtonCell == null)
            {
                _trButtonRowTdButtonCell = new MVCViewTableCell()
                {
                    Controller = this
                    ,
                    Id = "trButtonRow_tdButtonCell"
                    ,
                    ParentElement = _trButtonRow
                }; _trButtonRowTdButtonCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeButtonRowButtonCellToolBarPlaceHolderElement();
                _trButtonRowTdButtonCell.ChildElements.Add(_trButtonRowTdButtonCellTbToolBarPlaceHolder);
            }
        }

        /// <Summary>
        /// Initializes ViewData element 'trButtonRowTdButtonCellTbToolBarPlaceHolder'
        /// </Summary>
        public virtual void InitializeButtonRowButtonCellToolBarPlaceHolderElement()
        {
            if (_trButtonRowTdButtonCellTbToolBarPlaceHolder == null)
            {
                // DefaultSelected and Selected are read from the top toolbar, so both toolbars
                // share one selection delegate; the top toolbar must already exist when this runs.
                _trButtonRowTdButtonCellTbToolBarPlaceHolder = new MVCViewToolBarWidget<ToolBarEnum>("")
                {
                    Controller = this
                    ,
                    Id = "trButtonRow_tdButtonCell_tbToolBarPlaceHolder"
                    ,
                    CssClass = "ToolBarPlaceHolder"
                    ,
                    ParentElement = _trButtonRowTdButtonCell
                    ,
                    DefaultSelected = _trTopButtonRowTdCell1TbToolBar.DefaultSelected
                    ,
                    Selected = _trTopButtonRowTdCell1TbToolBar.Selected
                    ,
                    ReleaseName = "Community"
                    ,
                    TranslatedTextFunction = (folderName, folderLabel) =>
                    {
                        return new StringValueWrapper(folderLabel);
                    }
                };
                
                // Unlike the top toolbar, this Back link gets no history-length script.
                _trButtonRowTdButtonCellTbToolBarPlaceHolder.LeftElements = new MVCViewElementCollection();
                InitializeButtonRowButtonCellToolBarPlaceHolderBackElement();
                _trButtonRowTdButtonCellTbToolBarPlaceHolder.LeftElements.Add(_trButtonRowTdButtonCellTbToolBarPlaceHolderLnkBack);

                _trButtonRowTdButtonCellTbToolBarPlaceHolder.RightElements = new MVCViewElementCollection();
                InitializeButtonRowButtonCellToolBarPlaceHolderTopSubmitChangesButtonElement();
                _trButtonRowTdButtonCellTbToolBarPlaceHolder.RightElements.Add(_trButtonRowTdButtonCellTbToolBarPlaceHolderBtnTopSubmitChangesButton);

                InitializeButtonRowButtonCellToolBarPlaceHolderClosePopUpElement();
                _trButtonRowTdButtonCellTbToolBarPlaceHolder.RightElements.Add(_trButtonRowTdButtonCellTbToolBarPlaceHolderBtnClosePopUp);




                // Same hook as the top toolbar, called with this widget once its items are
                // attached.
                OnPageToolBarInitialize(_trButtonRowTdButtonCellTbToolBarPlaceHolder);
            }
        }

        /// <Summary>
        /// Initializes ViewData element 'trButtonRowTdButtonCellTbToolBarPlaceHolderBtnTopSubmitChangesButton'
        /// </Summary>
        public virtual void InitializeButtonRowButtonCellToolBarPlaceHolderTopSubmitChangesButtonElement()
        {
            if (_trButtonRowTdButtonCellTbToolBarPlaceHolderBtnTopSubmitChangesButton == null)
            {
                StringValueWrapper submitWrapper = new StringValueWrapper("Edit");
                // The bottom Edit button shares the top button's sentence code and redirect target
                // but has its own id and sets no Title.
                _trButtonRowTdButtonCellTbToolBarPlaceHolderBtnTopSubmitChangesButton = new MVCViewButton("Community.Advertising.AdZoneDetail.btnTopSubmitChangesButton")
                {
                    Controller = this
                    ,
                    Id = "trButtonRow_tdButtonCell_tbToolBarPlaceHolder_btnTopSubmitChangesButton"
                    ,
                    CssClass = "btn btn-secondary btn-sm"
                    ,
                    ParentElement = _trButtonRowTdButtonCellTbToolBarPlaceHolder
                    ,
                    HelpText = submitWrapper
                    ,
                    Text = submitWrapper
                };
                if (_trButtonRowTdButtonCellTbToolBarPlaceHolderBtnTopSubmitChangesButton.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper formatContainer = (_trButtonRowTdButtonCellTbToolBarPlaceHolderBtnTopSubmitChangesButton.Text as StringFormatValueWrapper);
                    foreach (var v in formatContainer.Values)
                    {
                        sentenceValues.Add(
                        new
                        {
                            sentenceCode = string.Empty,
                            value = v.HasValue ? v.Value : string.Empty
                        });
                    }

                    _trButtonRowTdButtonCellTbToolBarPlaceHolderBtnTopSubmitChangesButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }

                // As with the top button, the id argument is read from Model.CurrentZone while the
                // button is built.
                _trButtonRowTdButtonCellTbToolBarPlaceHolderBtnTopSubmitChangesButton.OnClick.Add(new MVCViewElementRedirectToActionTrigger(){
                Controller = this,
                AreaName = AREA_NAME,
                ControllerName = "AdZoneEdit",
                ActionName = "Update",
                Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]{new MVCViewArgument(){
                    Name = "id",
                    Value = Model.CurrentZone.Value.Id
                }}
                )
                }); 
                GetServiceActionConfiguration( new string[]{"AdZoneEdit.Update"}
                , _trButtonRowTdButtonCellTbToolBarPlaceHolderBtnTopSubmitChangesButton);
            }
        }

        /// <Summary>
        /// Initializes ViewData element 'trButtonRowTdButtonCellTbToolBarPlaceHolderBtnClosePopUp'
        /// </Summary>
        public virtual void InitializeButtonRowButtonCellToolBarPlaceHolderClosePopUpElement()
        {
            if (_trButtonRowTdButtonCellTbToolBarPlaceHolderBtnClosePopUp == null)
            {
                StringValueWrapper closeWrapper = new StringValueWrapper("Close");
                // The bottom Close button reuses the top Close button's sentence code and the same
                // popup-or-support visibility rule, evaluated on its own.
                _trButtonRowTdButtonCellTbToolBarPlaceHolderBtnClosePopUp = new MVCViewButton("Community.Advertising.AdZoneDetail.trTopButtonRow_tdCell1_tbToolBar_btnClosePopUp")
                {
                    Controller = this
                    ,
                    Id = "trButtonRow_tdButtonCell_tbToolBarPlaceHolder_btnClosePopUp"
                    ,
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() =>
                    {
                        return Model.DisplayViewAsPopup.Value.Value || this.IsSupportController;
                    })
                    ,
                    ParentElement = _trButtonRowTdButtonCellTbToolBarPlaceHolder
                    ,
                    HelpText = closeWrapper
                    ,
                    Text = closeWrapper
                };
                if (_trButtonRowTdButtonCellTbToolBarPlaceHolderBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper formatContainer = (_trButtonRowTdButtonCellTbToolBarPlaceHolderBtnClosePopUp.Text as StringFormatValueWrapper);
                    foreach (var v in formatContainer.Values)
                    {
                        sentenceValues.Add(
                        new
                        {
                            sentenceCode = string.Empty,
                            value = v.HasValue ? v.Value : string.Empty
                        });
                    }

                    _trButtonRowTdButtonCellTbToolBarPlaceHolderBtnClosePopUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }

                // Also calls CloseModalSupportView in the browser.
                _trButtonRowTdButtonCellTbToolBarPlaceHolderBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger(){
                MethodName = "CloseModalSupportView"
                }); 
            }
        }

        /// <Summary>
        /// Initializes ViewData element 'trButtonRowTdButtonCellTbToolBarPlaceHolderLnkBack'
        /// </Summary>
        public virtual void InitializeButtonRowButtonCellToolBarPlaceHolderBackElement()
        {
            if (_trButtonRowTdButtonCellTbToolBarPlaceHolderLnkBack == null)
            {
                // Built with a null sentence code and without help text or title, unlike the top
                // Back link.
                _trButtonRowTdButtonCellTbToolBarPlaceHolderLnkBack = new MVCViewLink(null)
                {
                    Controller = this
                    ,
                    Id = "trButtonRow_tdButtonCell_tbToolBarPlaceHolder_lnkBack"
                    ,
                    CssClass = "LinkBack"
                    ,
                    ParentElement = _trButtonRowTdButtonCellTbToolBarPlaceHolder
                    ,
                    Text = new StringBuilderValueWrapper()
                    {
                        Values = new CustomList<IValueWrapper<string>>(
                            new IValueWrapper<string>[] {
                                new StringValueWrapper("Back")
                            }
                        )

                    }
                    ,
                    OpenInNewWindow = new DelegateValueWrapper<bool>(()=>{ return false;})
                };
                if ( _trButtonRowTdButtonCellTbToolBarPlaceHolderLnkBack.Text is StringFormatValueWrapper )
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper formatContainer = ( _trButtonRowTdButtonCellTbToolBarPlaceHolderLnkBack.Text as StringFormatValueWrapper );
                    foreach (var v in formatContainer.Values)
                    {
                        sentenceValues.Add(
                        new
                        {
                            sentenceCode = string.Empty,
                            value = v.HasValue ? v.Value : string.Empty
                        });
                    }
 
                    _trButtonRowTdButtonCellTbToolBarPlaceHolderLnkBack.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }

                // Returns to Model.PreviousContextUrl, read when the trigger runs.
                _trButtonRowTdButtonCellTbToolBarPlaceHolderLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger(){
                Controller = this,
                Referer =  () =>
                {
                    return Model.PreviousContextUrl;
                }
                }); 
            }
        }
        #endregion

        /// <Summary>
        /// Initializes the view elements of the page.
        /// </Summary>
        public override void InitializeElements()
        {
            // Base elements are built first, then the form tree, then the
            // OnAfterInitializeElements hook, which therefore sees every element in place.
            base.InitializeElements();

            InitializeMainFormElement();

            OnAfterInitializeElements();
        }

        /// <Summary>
        /// Initializes ViewData instances from PerspectiveAttributes dictionnaries, to be overridended 
        /// </Summary>
        /// <param name="key"><see cref="string"/> attribute to initialize value for</param>
        /// <param name="element"><see cref="MVCViewElement"/> element instance in which the value will be used</param>
        /// <returns>New instance of element being initialized.</returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> value = null;
            // Only the Detail perspective with key PageTitle yields a value; any other perspective
            // or key returns null. In that one case a given element also gets its sentence code
            // set, while passing null returns the text without touching any element.
            switch (Model.CurrentPerspective)
            {
                case AdZoneDetailPerspectiveEnum.Detail:
                {
                    if (key == "PageTitle")
                    {
                        value = new StringValueWrapper("AdZone Details");
                        if (element != null)
                            element.SetSentenceCode("Community.Advertising.AdZoneDetail.Detail_PageTitle");
                        break;
                    }
                    break;
                }
            }
            return value;
        }
        /// <Summary>
        /// Initializes HelpText instances from PerspectiveAttributes dictionnaries, to be overridended 
        /// </Summary>
        /// <param name="key"><see cref="string"/> attribute to initialize value for</param>
        /// <returns><see cref="String"/> value of attribute to be initialized.</returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> value = null;
            // For Detail and PageTitle the result is an empty-string wrapper rather than null, so
            // a caller testing for null sees help text that is defined but blank there, and null
            // everywhere else.
            switch (Model.CurrentPerspective)
            {
                case AdZoneDetailPerspectiveEnum.Detail:
                {
                    if (key == "PageTitle")
                    {
                        value = new StringValueWrapper("");
                        break;
                    }
                    break;
                }
            }
            return value;
        }

        /// <Summary>
        /// Initializes ToolTip instances from PerspectiveAttributes dictionnaries, to be overridended 
        /// </Summary>
        /// <param name="key"><see cref="string"/> attribute to initialize value for</param>
        /// <returns><see cref="String"/> value of attribute to be initialized.</returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> value = null;
            // Same rule as the help text: an empty-string wrapper for Detail and PageTitle, null
            // for every other perspective or key.
            switch (Model.CurrentPerspective)
            {
                case AdZoneDetailPerspectiveEnum.Detail:
                {
                    if (key == "PageTitle")
                    {
                        value = new StringValueWrapper("");
                        break;
                    }
                    break;
                }
            }
            return value;
        }

        #region Private Folder

        protected virtual ToolBarEnum? GetToolBarSelectedItem()
        {
            // Returns null here. The top toolbar's Selected lambda calls this on each evaluation
            // and the bottom toolbar shares that delegate, so an override returning a ToolBarEnum
            // member affects both toolbars.
            return null;
        }

        /// <summary>
        /// Members name the toolbar items Back, Edit and Close; TopSubmitChangesButton is the
        /// DefaultSelected of both toolbars.
        /// </summary>
        protected enum ToolBarEnum
        {
            Back,
            TopSubmitChangesButton,
            ClosePopUp
        }

        #endregion



        /// <summary>
        /// Cleans all the instance references, preventing the memory consumption
        /// </summary>
        protected virtual void CleanElements()
        {
            // Every element field is reset here, grid included, so the next initialization
            // rebuilds the whole tree from the current model.
            _frmMainForm = null;
            _frmMainFormTblMain = null;
            _trTopButtonRow = null;
            _trTopButtonRowTdCell1 = null;
            _trTopButtonRowTdCell1TbToolBar = null;
            _btnTopSubmitChangesButton = null;
            _trTopButtonRowTdCell1TbToolBarBtnClosePopUp = null;
            _trTopButtonRowTdCell1TbToolBarLnkBack = null;
            _trZoneInformationRow = null;
            _trZoneInformationRowTdZoneInformationCell = null;
            _trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSet = null;
            _trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTable = null;
            _trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow0 = null;
            _trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow0TdCell1 = null;
            _lblZoneNameLabel = null;
            _trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow0TdCell2 = null;
            _txtZoneName = null;
            _trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow0TdCell3 = null;
            _trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow1 = null;
            _trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow1TdCell1 = null;
            _lblZoneWidthLabel = null;
            _trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow1TdCell2 = null;
            _nbxZoneWidth = null;
            _trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow1TdCell3 = null;
            _trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow2 = null;
            _trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow2TdCell1 = null;
            _lblZoneHeightLabel = null;
            _trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow2TdCell2 = null;
            _nbxZoneHeight = null;
            _trZoneInformationRowTdZoneInformationCellFdsZoneInfoAreaFieldSetTblZoneInfoAreaTableTrRow2TdCell3 = null;
            _trZoneInformationRowTdZoneInformationCellBrkZoneInformationBreak = null;
            _fdsAllowedTypesAreaP2Gen = null;
            _trButtonRow = null;
            _trButtonRowTdButtonCell = null;
            _trButtonRowTdButtonCellTbToolBarPlaceHolder = null;
            _trButtonRowTdButtonCellTbToolBarPlaceHolderBtnTopSubmitChangesButton = null;
            _trButtonRowTdButtonCellTbToolBarPlaceHolderBtnClosePopUp = null;
            _trButtonRowTdButtonCellTbToolBarPlaceHolderLnkBack = null;
            // Breadcrumb state, availableScreenCodes and DetailId fall outside this reset and keep
            // their values across a clean.
            _grdAllowedTypesGridP2Gen = null;
        }

        /// <Summary>
        /// Set <see cref="AdZoneDetailModel"/> default values.
        /// </Summary>          
        protected override void SetModelDefaultValues()
        {
        }
        /// <Summary>
        /// Initializes <see cref="AdZoneDetailModel"/> attributes.
        /// </Summary>
        protected override void InitializeModelAttributes()
        {
            // Replaces the zone with a fresh AdZoneModel. In Detail this runs before
            // ProcessDetailBoundArguments and SetModelDefaultValues, and FillModel later passes
            // this instance as the first argument of the adapter's Transform.
            Model.CurrentZone.Value = new AdZoneModel();
        }
        /// <Summary>
        /// 'SubmitChanges' view data element bounded to 'frmMainFormTblMain'
        /// </Summary>
        /// <param name="frmData">FormCollection received.</param>

        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {

        }

        /// <Summary>
        /// Updates Reference data version for View 'NORM'
        /// </Summary>          
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }
        /// <Summary>
        /// Fills view data with the Extensible Attributes send in the request.
        /// </Summary>          
        private void MainFormExtensibleAttributesUpdate()
        {
        }

        /// <summary>
        /// Creates the Model.
        /// </summary>             
        protected override AdZoneDetailModel CreateModel()
        {
            // Passes _currentPerspective as it is, so the model may get a null perspective here;
            // Detail builds its model directly with a Detail fallback instead.
            return new AdZoneDetailModel(AdZoneDetailInitActionEnum.Detail, _currentPerspective);
        }

        #region Actions

        /// <summary>
        /// Detail action
        /// </summary>
        [System.Web.Mvc.AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Detail( Int64? id)
        {
            // Stored before anything else so later steps in this request can read DetailId.
            _detailId = id;
            // With model storage on, the model is rebuilt here in a fixed order: before hook,
            // construction, after hook, attributes, bound arguments, defaults, then context URL.
            // With storage off the whole block is skipped.
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();

                // A null perspective falls back to Detail, so a first visit with no paging post
                // gets the Detail perspective, which GetPageId maps to its second identifier.
                Model = new AdZoneDetailModel(AdZoneDetailInitActionEnum.Detail, _currentPerspective ?? AdZoneDetailPerspectiveEnum.Detail);

                AfterModelInstanciation();

                InitializeModelAttributes();

            // Empty by default; an override can read DetailId here because it was set at the start
            // of the action.
            ProcessDetailBoundArguments();

                SetModelDefaultValues();

                UpdateCurrentContextUrl();
            }

            ActionResult actionResult = new EmptyResult();

            // Credit check first: without credits the action adds a message and, for a normal
            // request, renders the view with the current model; an AJAX request gets the empty
            // result.
            if (HasCreditsToPerformAction("AdZoneDetail.Detail"))
            {
                // The before-action hook can veto the action; DetailInternal and the after-action
                // hook run only when it returns true.
                if (ExecuteBeforeActionMetaAction("Detail"))
                {
                    actionResult = DetailInternal();

                    ExecuteAfterActionMetaAction("Detail");

                    // The view is recorded as a credited action only when the action reports
                    // success, using the screen-code key, the controller name and the release
                    // name.
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AdZoneDetail.Detail", "AdZoneDetail", "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Detail");
                    if (!Request.IsAjaxRequest())
                    {
                        // Elements are built here because DetailInternal, which builds them on the
                        // normal path, did not run.
                        this.InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }
            return actionResult;
        }

        /// <Summary>
        /// Detail action.
        /// </Summary>
        protected virtual ActionResult DetailInternal()
        {
            // Loads data first; if that started a redirect, the method stops with an empty result
            // and builds no elements.
            InitModel();


            if (IsRequestBeingRedirected)
                return new EmptyResult();

            // When AvoidInitializingElements is set, the view is returned without building
            // elements or view actions.
            if (!AvoidInitializingElements)
            {
                this.InitializeElements();
                InitializeViewActions();
            }

            return View(ViewName, Model);
        }






        /// <Summary>
        /// Handles the Bound processing for action 'Detail'
        /// </Summary>
        protected virtual void ProcessDetailBoundArguments()
        {
        }

        /// <summary>
        /// Gets the url backed for the Detail actions on this controller. This Url is backed from the values of the last processed request.
        /// </summary>        
        protected virtual string GetDetailHyperLink()
        {
            // Builds a relative URL carrying only the perspective: for the Detail perspective the
            // result is "Advertising/AdZoneDetail/Detail?Perspective=Detail", and a null
            // perspective leaves the text after the equals sign empty.
            StringBuilder sb = new StringBuilder();
            sb.Append("Advertising/AdZoneDetail/Detail");
            sb.AppendFormat("?{0}={1}", "Perspective",Model.CurrentPerspective);
            return sb.ToString();
        }

        /// <summary>
        /// Gets the url backed for actions on this controller. This Url is backed from the values of the last processed request.
        /// </summary>        
        protected override string GetHyperLink()
        {
            string hyperlink = null;
       
            // Null when there is no model or its InitAction, cast to AdZoneDetailInitActionEnum,
            // is not Detail.
            if (Model != null && ((AdZoneDetailInitActionEnum)Model.InitAction == AdZoneDetailInitActionEnum.Detail))
            {
                hyperlink = GetDetailHyperLink();

            }
            return hyperlink;
        }

        /// <summary>
        /// Gets the AdZoneDetailPageId value for page tracking.
        /// </summary>
        protected override string GetPageId()
        {
            string pageId = null;

            // No model and the Default perspective share the first identifier, Detail gets the
            // second, and any other perspective returns null.
            if (Model != null)
            {
                if (Model.CurrentPerspective == AdZoneDetailPerspectiveEnum.Default)
                {
                    pageId = "12001279";
                }
                else
                    if (Model.CurrentPerspective == AdZoneDetailPerspectiveEnum.Detail)
                {
                    pageId = "12001288";
                }
            }
            else
            {
                pageId = "12001279";
            }

            return pageId;
        }


        /// <summary>
        /// Gets the AdZoneDetailPackageId value for page tracking.
        /// </summary>
        protected override string GetPackageId()
        {
            string pageId = null;

            // Same mapping with an advertising prefix, except that with no model the result is
            // null instead of the Default value.
            if (Model != null)
            {
                if (Model.CurrentPerspective == AdZoneDetailPerspectiveEnum.Default)
                {
                    pageId = "advertising.12001279";
                }
                else
                    if (Model.CurrentPerspective == AdZoneDetailPerspectiveEnum.Detail)
                {
                    pageId = "advertising.12001288";
                }
            }

            return pageId;
        }

        /// <Summary>
        /// Ajax Action AllowedTypesGridGoToPage
        /// </Summary>     
        /// <param name="startIdx">Value recived for parameter 'startIdx'</param>
        /// <param name="endIdx">Value recived for parameter 'endIdx'</param>
        /// <param name="pageNumber">Value recived for parameter 'pageNumber'</param>
        /// <returns>An ActionResult value that represents the text value of the div to be updated.</returns>
        [System.Web.Mvc.AcceptVerbs(HttpVerbs.Post)]
        public ActionResult AllowedTypesGridGoToPage(int startIdx,
            int endIdx,
            int pageNumber,
 AdZoneDetailPerspectiveEnum? currentPerspective, AdZoneDetailInitActionEnum? currentInitAction)
        {
            // Rebuilds the model only when storage is off and no model exists: the posted
            // perspective is restored for CreateModel, and the flag is set so that
            // InitModelInternal skips the service call.
            if (!ModelStorageEnabled && Model == null)
            {
                this._currentPerspective = currentPerspective;
                AvoidCallingInitTransaction = true;

                InitializeModel();
            }

            // The paging values pass straight to AllowedTypesGridGoToPageInternal, whose result is
            // returned unchanged.
            return AllowedTypesGridGoToPageInternal(startIdx, endIdx, pageNumber);
        }

        /// <Summary>
        /// Ajax Action AllowedTypesGridOrderBy
        /// </Summary>     
        /// <param name="columnId">Value recived for parameter 'columnId'</param>
        /// <param name="sort">Value recived for parameter 'sort'</param>
        [System.Web.Mvc.AcceptVerbs(HttpVerbs.Get)]
        public ActionResult AllowedTypesGridOrderBy(string columnId,
            string sort)
        {
            // Delegates to the internal method, which returns an empty result here; overriding
            // that method is the place to add sorting.
            return AllowedTypesGridOrderByInternal(columnId, sort);
        }

        /// <summary>
        /// Internal process for Ajax Action 'AllowedTypesGridOrderBy'.
        /// </summary>
        /// <param name="columnId">Value recived for parameter 'columnId'</param>
        /// <param name="sort">Value recived for parameter 'sort'</param>

        protected virtual ActionResult AllowedTypesGridOrderByInternal(string columnId, string sort)
        {
            return new EmptyResult();
        }

        #endregion


        #region Service Methods
        #region AlneDex.Services.Community.Contracts.Advertising.AdvertisingService Init

        /// <Summary>
        /// Initializes <see cref="AdZoneDetailModel"/> instance.
        /// </Summary>    
        protected override void InitModelInternal()
        {
            // With AvoidCallingInitTransaction set, the service is not called, the model keeps its
            // current values and CurrentPageName is not set.
            if (!AvoidCallingInitTransaction)
            {
                InitAdZoneDetailModelResponseMessage resp = null;
                // The client is disposed at the end of the using block; the response is kept in
                // resp and applied to the model after the proxy is gone.
                using (var proxy = new AdvertisingServiceClient())
                {
                    // The request starts from the current user context and receives the init
                    // action name from FillInitModelRequestMessage before it is sent.
                    InitAdZoneDetailModelRequestMessage req = new InitAdZoneDetailModelRequestMessage(CurrentUserContext);
                    FillInitModelRequestMessage(req);
                    resp = proxy.InitAdZoneDetailModel(req);
                }
                FillModel(resp);

                // Page name comes from the screen label sentence for ScreenCode, with "AdZone
                // Detail" passed as the default text.
                Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode,"AdZone Detail"));
            }
        }

        /// <Summary>
        /// Fills the <see cref="AdZoneDetailModel"/> instance, from the result of the <see cref="AlneDex.Services.Community.Contracts.Advertising.AdvertisingServiceClient"/> methods.
        /// </Summary>
        /// <param name="resp"><see cref="InitAdZoneDetailModelResponseMessage"/> instance taken from <see cref="AlneDex.Services.Community.Contracts.Advertising.AdvertisingService"/> call.</param>
        ///   
        protected virtual void FillModel(InitAdZoneDetailModelResponseMessage resp)
        {
            // A null zone in the response leaves the model's zone unchanged; otherwise the adapter
            // transforms the response into the existing value, and the result also becomes
            // OriginalValue.
            if ((resp.CurrentZone != null))
            {
                Model.CurrentZone.Value = AdvertisingModelsAdapter.Transform(Model.CurrentZone.Value, resp.CurrentZone);

                Model.CurrentZone.OriginalValue = Model.CurrentZone.Value;
            }

            // Lists are copied only when non-null and non-empty, so a response listing zero types
            // leaves the model's list as it was instead of clearing it; the same rule applies to
            // CurrentZoneListOfTypes below.
            if (resp.ListOfTypes != null && resp.ListOfTypes.Count > 0)
            {
                Model.ListOfTypes.Value = AdvertisingModelsAdapter.Transform(Model.ListOfTypes.Value, resp.ListOfTypes);
                Model.ListOfTypes.OriginalValue = Model.ListOfTypes.Value;
            }

            if (resp.CurrentZoneListOfTypes != null && resp.CurrentZoneListOfTypes.Count > 0)
            {
                Model.CurrentZoneListOfTypes.Value = AdvertisingModelsAdapter.Transform(Model.CurrentZoneListOfTypes.Value, resp.CurrentZoneListOfTypes);
                Model.CurrentZoneListOfTypes.OriginalValue = Model.CurrentZoneListOfTypes.Value;
            }

            // Hook runs after all three parts of the response have been applied.
            OnAfterFillModel();
        }

        /// <Summary>
        /// Fills the <see cref="InitAdZoneDetailModelRequestMessage"/> instance, from the <see cref="AdZoneDetailModel"/> instance.
        /// </Summary>
        /// <paramref name="req"><see cref="InitAdZoneDetailModelRequestMessage"/> instance to be filled.</paramref>      
        protected virtual void FillInitModelRequestMessage(InitAdZoneDetailModelRequestMessage req)
        {
            // Only the Detail init action sets ControllerInitActionName, to the text "Detail"; any
            // other init action sends the request without it.
            if ((AdZoneDetailInitActionEnum)Model.InitAction == AdZoneDetailInitActionEnum.Detail)
                req.ControllerInitActionName = AdZoneDetailInitActionEnum.Detail.ToString();
        }

        #endregion
        #endregion

    }

}
