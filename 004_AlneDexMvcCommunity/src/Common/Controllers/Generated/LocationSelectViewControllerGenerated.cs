using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
using System.Web.UI.WebControls;

using AlneDex.Mvc.Community.Common.Controllers.Generated;
using AlneDex.Mvc.Community.Common.Models;

using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

namespace AlneDex.Mvc.Community.Common.Controllers.Generated
{ 
	/// <summary>
    /// Generated MVC Controller <see cref="LocationSelectViewController"/>
	/// </summary>
	public abstract partial class LocationSelectViewControllerGenerated : CommunityControllerBase<LocationSelectViewModel>
	{
		#region MVC View Configuration

        /// <summary>
        /// Constant <see cref="AreaName"/> Area name 
        /// </summary>
        private const string AREA_NAME = "Common";

        /// <summary>
        ///  Constant <see cref="ControllerName" Controller name 
        /// /// </summary
        private const string CONTROLLER_NAME = "LocationSelectView";

        /// <summary>
        ///  Constant View name 
        /// </summary
        private const string VIEW_NAME = "LocationSelectView";

        /// <summary>
        /// The <see cref="LocationSelectViewModel.CurrentPerspective"/> 
        /// </summary>
        private LocationSelectViewPerspectiveEnum? _currentPerspective;

        #region Element declarations

		// Main Form
        protected MVCViewForm _frmMainForm;                                                                                              // frmMainForm                                                
        /// <summary>
        /// Root table of the form. InitializeMainFormContainerTableElement fills it with exactly
        /// five rows in this order: top toolbar, title, search, results and bottom toolbar.
        /// </summary>
        protected MVCViewTable _frmMainFormTblContainerTable;                                                                            // frmMainForm_tblContainerTable                              
        protected MVCViewTableRow _frmMainFormTblContainerTableTrTopRow;                                                                 // frmMainForm_tblContainerTable_trTopRow                     
        protected MVCViewTableCell _frmMainFormTblContainerTableTrTopRowTdCell1;                                                         // frmMainForm_tblContainerTable_trTopRow_tdCell1             
        /// <summary>
        /// Top toolbar. Its Selected delegate is reused by the bottom placeholder toolbar, so this
        /// field must be set before InitializeToolBarPlaceHolderElement runs.
        /// </summary>
        protected MVCViewToolBarWidget<ToolBarEnum> _tbToolBar;                                                                          // frmMainForm_tblContainerTable_trTopRow_tdCell1_tbToolBar   
        /// <summary>
        /// OK button of the top toolbar; clicking it posts the grid's single selected row to
        /// SetSelectedLocation.
        /// </summary>
        protected MVCViewButton _btnOKGen;                                                                                               // tbToolBar_btnOKGen                                         
        protected MVCViewButton _tbToolBarBtnClosePopUp;                                                                                 // tbToolBar_btnClosePopUp                                    
        protected MVCViewTableRow _frmMainFormTblContainerTableTrTitleRow;                                                               // frmMainForm_tblContainerTable_trTitleRow                   
        protected MVCViewTableCell _frmMainFormTblContainerTableTrTitleRowTdCell1;                                                       // frmMainForm_tblContainerTable_trTitleRow_tdCell1           
        protected MVCViewPageTitle _spnPageTitle;                                                                                        // spnPageTitle                                               
        protected MVCViewTableRow _frmMainFormTblContainerTableTrSearchRow;                                                              // frmMainForm_tblContainerTable_trSearchRow                  
        protected MVCViewTableCell _frmMainFormTblContainerTableTrSearchRowTdCell1;                                                      // frmMainForm_tblContainerTable_trSearchRow_tdCell1          
        /// <summary>
        /// Fieldset that holds the search criteria table and the Create, Reset and Search buttons.
        /// </summary>
        protected MVCViewFieldSet _fdsSearchRegionP2Gen;                                                                                 // fdsSearchRegionP2Gen                                       
        protected MVCViewTable _fdsSearchRegionP2GenTblSearchTable;                                                                      // fdsSearchRegionP2Gen_tblSearchTable                        
        protected MVCViewTableRow _fdsSearchRegionP2GenTblSearchTableTrRow1;                                                             // fdsSearchRegionP2Gen_tblSearchTable_trRow1                 
        protected MVCViewTableCell _fdsSearchRegionP2GenTblSearchTableTrRow1TdCell1;                                                     // fdsSearchRegionP2Gen_tblSearchTable_trRow1_tdCell1         
        protected MVCViewLabel _lblStreetAddressGen;                                                                                     // fdsSearchRegionP2Gen_tblSearchTable_trRow1_tdCell1_lblStreetAddressGen
        protected MVCViewTableCell _fdsSearchRegionP2GenTblSearchTableTrRow1TdCell2;                                                     // fdsSearchRegionP2Gen_tblSearchTable_trRow1_tdCell2         
        /// <summary>
        /// Address criteria box. The Search button reads it through a lambda, so whatever element
        /// this field holds at click-binding time is the one sent as addressInputText.
        /// </summary>
        protected MVCViewTextBox _txtAddressSearchText;                                                                                  // fdsSearchRegionP2Gen_tblSearchTable_trRow1_tdCell2_txtAddressSearchText
        protected MVCViewTableCell _fdsSearchRegionP2GenTblSearchTableTrRow1TdCell3;                                                     // fdsSearchRegionP2Gen_tblSearchTable_trRow1_tdCell3         
        protected MVCViewTableRow _fdsSearchRegionP2GenTblSearchTableTrRow2;                                                             // fdsSearchRegionP2Gen_tblSearchTable_trRow2                 
        protected MVCViewTableCell _fdsSearchRegionP2GenTblSearchTableTrRow2TdCell1;                                                     // fdsSearchRegionP2Gen_tblSearchTable_trRow2_tdCell1         
        protected MVCViewLabel _lblZipCodeGen;                                                                                           // fdsSearchRegionP2Gen_tblSearchTable_trRow2_tdCell1_lblZipCodeGen
        protected MVCViewTableCell _fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2;                                                     // fdsSearchRegionP2Gen_tblSearchTable_trRow2_tdCell2         
        /// <summary>
        /// Zip code criteria box, sent as zipInputText by the Search button in the same way as the
        /// address box.
        /// </summary>
        protected MVCViewTextBox _txtZipCodeSearchText;                                                                                  // fdsSearchRegionP2Gen_tblSearchTable_trRow2_tdCell2_txtZipCodeSearchText
        protected MVCViewTableCell _fdsSearchRegionP2GenTblSearchTableTrRow2TdCell3;                                                     // fdsSearchRegionP2Gen_tblSearchTable_trRow2_tdCell3         
        protected MVCViewTableRow _fdsSearchRegionP2GenTblSearchTableTrRow4;                                                             // fdsSearchRegionP2Gen_tblSearchTable_trRow4                 
        protected MVCViewTableCell _fdsSearchRegionP2GenTblSearchTableTrRow4TdCell2;                                                     // fdsSearchRegionP2Gen_tblSearchTable_trRow4_tdCell2         
        protected MVCViewDiv _fdsSearchRegionP2GenTblSearchTableTrRow4TdCell2DivSearchButtons;                                           // fdsSearchRegionP2Gen_tblSearchTable_trRow4_tdCell2_divSearchButtons
        protected MVCViewButton _btnCreateLocationGen;                                                                                   // fdsSearchRegionP2Gen_tblSearchTable_trRow4_tdCell2_divSearchButtons_btnCreateLocationGen
        protected MVCViewButton _btnResetGen;                                                                                            // fdsSearchRegionP2Gen_tblSearchTable_trRow4_tdCell2_divSearchButtons_btnResetGen
        protected MVCViewButton _btnSearchGen;                                                                                           // fdsSearchRegionP2Gen_tblSearchTable_trRow4_tdCell2_divSearchButtons_btnSearchGen
        protected MVCViewTableRow _frmMainFormTblContainerTableTrRowResults;                                                             // frmMainForm_tblContainerTable_trRowResults                 
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRowResultsTdCell1;                                                     // frmMainForm_tblContainerTable_trRowResults_tdCell1         
        /// <summary>
        /// Results grid bound to Model.LocationsSearchResults, with one radio button per row and a
        /// numbered paginator when results exist.
        /// </summary>
        protected MVCViewGrid _grdLocations;                                                                                             // frmMainForm_tblContainerTable_trRowResults_tdCell1_grdLocations
        protected MVCViewTableRow _frmMainFormTblContainerTableTrBottomRow;                                                              // frmMainForm_tblContainerTable_trBottomRow                  
        protected MVCViewTableCell _frmMainFormTblContainerTableTrBottomRowTdCell1;                                                      // frmMainForm_tblContainerTable_trBottomRow_tdCell1          
        /// <summary>
        /// Bottom toolbar carrying a second OK and Close pair with their own element ids but the
        /// same actions as the top toolbar.
        /// </summary>
        protected MVCViewToolBarWidget<ToolBarEnum> _tbToolBarPlaceHolder;                                                               // frmMainForm_tblContainerTable_trBottomRow_tdCell1_tbToolBarPlaceHolder
        protected MVCViewButton _tbToolBarPlaceHolderBtnOKGen;                                                                           // tbToolBarPlaceHolder_btnOKGen                              
        protected MVCViewButton _tbToolBarPlaceHolderBtnClosePopUp;                                                                      // tbToolBarPlaceHolder_btnClosePopUp                         
        #endregion Element declarations

        #region LocationSelectView special command values and private variables

        /// <summary>
        /// The field name to store the value of the view property <see cref="OnLocationAddedPopupModelKey"/>
        /// </summary>
        private string _onLocationAddedPopupModelKey;

        /// <summary>
        /// The field name to store the value of the view property <see cref="SearchLocationsAddressInputText"/>
        /// </summary>
        private string _searchLocationsAddressInputText;

        /// <summary>
        /// The field name to store the value of the view property <see cref="SearchLocationsZipInputText"/>
        /// </summary>
        private string _searchLocationsZipInputText;

        /// <summary>
        /// Feeds the Selected delegate of both toolbars. It is evaluated each time the delegate is
        /// called, not once at build time. This base version returns null, and the widget also
        /// carries DefaultSelected = ToolBarEnum.OKGen; overriding here changes the selection
        /// reported by both toolbars at once.
        /// </summary>
        protected virtual ToolBarEnum? GetToolBarSelectedItem()
        {
            return default(ToolBarEnum?);
        }
        #endregion LocationSelectView special command values and private variables

        /// <summary>
        /// The same release string is given to both toolbars and to every CreditViewAction call in
        /// this class.
        /// </summary>
        public override String ReleaseName
        {
            get
            {
                return "Community";
            }
        }

        #region ITrackedMVCController Members

        /// <summary>
        /// <see cref="ITrackedMVCController.AreaName"/>
        /// </summary>
        public override string AreaName
        {
            get
            {
                return AREA_NAME;
            }
        }

        /// <summary>
        /// <see cref="ITrackedMVCController.ControllerName"/>
        /// </summary>
        public override string ControllerName
        {
            get
            {
                return CONTROLLER_NAME;
            }
        }

        /// <summary>
        /// <see cref="ITrackedMVCController.ViewName"/>
        /// </summary>
        public override string ViewName
        {
            get
            {
                return VIEW_NAME;
            }
        }

        /// <summary>
        /// <see cref="ITrackedMVCController.ScreenCode"/>
        /// </summary>
        public override string ScreenCode
        {
            // Used as the prefix of credited action names and as the screen key for the page
            // label. For example, Search credits "Community.Common.LocationSelectView" +
            // ".LocationSelectView.Search", which gives
            // "Community.Common.LocationSelectView.LocationSelectView.Search".
            get
            {
                return "Community.Common.LocationSelectView";
            }
        }

        #endregion ITrackedMVCController Members

        /// <summary>
        /// Holds the popupModelKey given to the last OnLocationAdded call on this instance;
        /// OnLocationAdded assigns it before any binding or credit check.
        /// </summary>
        public string OnLocationAddedPopupModelKey
        {
            get
            {
                return _onLocationAddedPopupModelKey;
            }
            set
            {
                _onLocationAddedPopupModelKey = value;
            }
        }

        /// <summary>
        /// Holds the addressInputText value of the last SearchLocations call as the action received
        /// it. The Search button URI-encodes it on the client, and MVC binding decodes the query
        /// string.
        /// </summary>
        public string SearchLocationsAddressInputText
        {
            get
            {
                return _searchLocationsAddressInputText;
            }
            set
            {
                _searchLocationsAddressInputText = value;
            }
        }

        /// <summary>
        /// Holds the zipInputText value of the last SearchLocations call, assigned first thing in
        /// that action before the binding hook runs.
        /// </summary>
        public string SearchLocationsZipInputText
        {
            get
            {
                return _searchLocationsZipInputText;
            }
            set
            {
                _searchLocationsZipInputText = value;
            }
        }

        /// <summary>
        /// Built lazily on the first call and then returned as the same List instance every time,
        /// so anything added by a caller stays in the cached list for the life of the controller.
        /// </summary>
        private List<string> availableScreenCodes;
        /// <summary>
        /// Returns an empty list unless a caller has added codes to the cached instance.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>{ };
            }
            return availableScreenCodes;
        }

		#endregion MVC View Configuration

        #region General

        /// <summary>
        /// LocationSelectView controller instances are used to make (Ajax Json) requests. 
        /// In this case you should skip the access validation, since the caller view is already validated.  
        /// </summary>
        /// <returns>true or false indicating weather the access validation should be disabled or not</returns>
        protected override bool DisableAccessValidation()
        {
            // Applies to every action of this controller, because the override takes no arguments
            // and always returns true.
            return true;
        }

		#endregion General

		#region InitializeElements Cycle

        /// <summary>
        /// Entry point of the element tree, called from InitializeElements. The null guard makes
        /// repeat calls on one controller instance no-ops until CleanElements runs.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if (_frmMainForm == null)
            {
                _frmMainForm = new MVCViewForm(null)
                {
                    Controller = this,
                    Id = "frmMainForm",
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                 
                // The form field is assigned before this call because the container table's
                // initializer reads _frmMainForm as its ParentElement; without that order the
                // table would get a null parent.
                InitializeMainFormContainerTableElement();
                _frmMainForm.ChildElements.Add(_frmMainFormTblContainerTable);

                // Publishes the finished form to the view under the key "frmMainForm". A rebuild
                // after CleanElements overwrites this entry with the new form.
                ViewData["frmMainForm"] = _frmMainForm;
            }
        } // InitializeMainFormElement
         
        /// <summary>
        /// Builds the container table and its rows. Each row initializer runs before its Add call,
        /// because adding first would put a null field into ChildElements.
        /// </summary>
        public virtual void InitializeMainFormContainerTableElement()
        {
            if (_frmMainFormTblContainerTable == null)
            {
                _frmMainFormTblContainerTable = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainerTable",
                    CssClass = @"FormContainer",
                    ParentElement = _frmMainForm,

                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                 
                // Row order here is the render order. The top row must also come before the bottom
                // row because the placeholder toolbar copies settings from _tbToolBar.
                InitializeMainFormContainerTableTopRowElement(); 
                _frmMainFormTblContainerTable.ChildElements.Add(_frmMainFormTblContainerTableTrTopRow);
                InitializeMainFormContainerTableTitleRowElement();
                _frmMainFormTblContainerTable.ChildElements.Add(_frmMainFormTblContainerTableTrTitleRow);
                InitializeMainFormContainerTableSearchRowElement();
                _frmMainFormTblContainerTable.ChildElements.Add(_frmMainFormTblContainerTableTrSearchRow);
                InitializeMainFormContainerTableRowResultsElement();
                _frmMainFormTblContainerTable.ChildElements.Add(_frmMainFormTblContainerTableTrRowResults);
                InitializeMainFormContainerTableBottomRowElement();
                _frmMainFormTblContainerTable.ChildElements.Add(_frmMainFormTblContainerTableTrBottomRow);
            }
        } // InitializeMainFormContainerTableElement 
         
        /// <summary>
        /// Top row with one cell. The row field is assigned before the cell initializer so the cell
        /// can take it as ParentElement.
        /// </summary>
        public virtual void InitializeMainFormContainerTableTopRowElement()
        {
            if (_frmMainFormTblContainerTableTrTopRow == null)
            {
                _frmMainFormTblContainerTableTrTopRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainerTable_trTopRow",
                    ParentElement = this._frmMainFormTblContainerTable,

                    Cells = new MVCViewTableCellCollection()
                };
                InitializeMainFormContainerTableTopRowCell1Element();
                _frmMainFormTblContainerTableTrTopRow.Cells.Add(_frmMainFormTblContainerTableTrTopRowTdCell1);
            }
        } // InitializeMainFormContainerTableTopRowElement 

        /// <summary>
        /// The cell holds only the top toolbar, which is built by InitializeToolBarElement and
        /// added afterwards.
        /// </summary>
        public virtual void InitializeMainFormContainerTableTopRowCell1Element()
        {
            if (_frmMainFormTblContainerTableTrTopRowTdCell1 == null)
            {
                _frmMainFormTblContainerTableTrTopRowTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainerTable_trTopRow_tdCell1",
                    ParentElement = this._frmMainFormTblContainerTableTrTopRow,

                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                
                InitializeToolBarElement(); 
                _frmMainFormTblContainerTableTrTopRowTdCell1.ChildElements.Add(_tbToolBar);
            }
        } // InitializeMainFormContainerTableTopRowCell1Element 

        /// <summary>
        /// Builds the top toolbar. It expects _frmMainFormTblContainerTableTrTopRowTdCell1 to be
        /// set already, since that cell becomes its parent.
        /// </summary>
        public virtual void InitializeToolBarElement()
        {
            if (_tbToolBar == null)
            {
                _tbToolBar = new MVCViewToolBarWidget<ToolBarEnum>(string.Empty)
                {
                    Controller = this,
                    Id = "tbToolBar",
                    ParentElement = this._frmMainFormTblContainerTableTrTopRowTdCell1,
                    DefaultSelected = ToolBarEnum.OKGen,
                    Selected = () => GetToolBarSelectedItem(),
                    ReleaseName = "Community",
                    TranslatedTextFunction = (string folderName, string folderLabel) =>
                    {
                        // Returns the folder label unchanged as display text; folderName is
                        // ignored.
                        return new StringValueWrapper(folderLabel);
                    }
                };
                // Right-hand elements render in insertion order: OK first, then Close.
                _tbToolBar.RightElements = new MVCViewElementCollection();
                InitializeOKGenElement();
                _tbToolBar.RightElements.Add(_btnOKGen);
                InitializeToolBarClosePopUpElement();
                _tbToolBar.RightElements.Add(_tbToolBarBtnClosePopUp);

                // add elements           
                OnPageToolBarInitialize(_tbToolBar);
            }
        } // InitializeToolBarElement 

        /// <summary>
        /// Builds the OK button of the top toolbar, with the same literal text as help text,
        /// tooltip and caption.
        /// </summary>
        public virtual void InitializeOKGenElement()
        {
            if (_btnOKGen == null)
            {
                StringValueWrapper text = new StringValueWrapper(@"OK");

                _btnOKGen = new MVCViewButton(@"Community.Common.LocationSelectView.btnOKGen")
                {
                    Controller = this,
                    Id = "btnOKGen",
                    CssClass = "btn btn-secondary btn-sm",
                    ParentElement = _tbToolBar,

                    HelpText = text,
                    Title = text,
                    Text = text
                };
                // Runs only when the caption is a StringFormatValueWrapper. Each format value
                // becomes an entry with an empty RefName, and values without HasValue become empty
                // strings. The list is then serialized into the data-sentencevalues HTML
                // attribute. Every text-bearing element in this class repeats this block.
                if (_btnOKGen.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var formatValue = _btnOKGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in formatValue.Values)
                    {
                        sentenceValues.Add(new { RefName = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }
                    _btnOKGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // Ajax POST with the form blocked while it runs. The argument name
                // grdLocationsSelection must match the parameter of SetSelectedLocation, because
                // MVC binds it by name. The value is the grid's current selection, limited to one
                // row.
                _btnOKGen.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "LocationSelectView",
                    ActionName = "SetSelectedLocation",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post,

                    Arguments = new MVCViewArgumentCollection()
                    {
                        new MVCViewArgument()
                        {
                            Name = @"grdLocationsSelection",
                            Value = new MVCViewSelectionArgumentValue()
                            {
                                GridId = GetId("grdLocations"),
                                MultiSelection = false,
                            },
                        },
                    }
                });
                // Registers the action key with the base class for this button. The key has the
                // same "Controller.Action" form that SetSelectedLocation passes to
                // HasCreditsToPerformAction.
                GetServiceActionConfiguration(new List<string>
                {
                    "LocationSelectView.SetSelectedLocation",
                }, _btnOKGen);
            }
        } // InitializeOKGenElement 

        /// <summary>
        /// Builds the Close button. It expects _tbToolBar to exist because it is the button's
        /// parent.
        /// </summary>
        public virtual void InitializeToolBarClosePopUpElement()
        {
            if (_tbToolBarBtnClosePopUp == null)
            {
                StringValueWrapper text = new StringValueWrapper(@"Close");

                _tbToolBarBtnClosePopUp = new MVCViewButton(@"Community.Common.LocationSelectView.tbToolBar_btnClosePopUp")
                {
                    Controller = this,
                    Id = "tbToolBar_btnClosePopUp",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || this.IsSupportController),
                    ParentElement = _tbToolBar,

                    HelpText = text,
                    Title = text,
                    Text = text
                };
                if (_tbToolBarBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var formatValue = _tbToolBarBtnClosePopUp.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in formatValue.Values)
                    {
                        sentenceValues.Add(new { RefName = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }
                    _tbToolBarBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Clicking runs the client-side function CloseModalSupportView; no server action
                // is called.
                _tbToolBarBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
                {
                    MethodName = "CloseModalSupportView",
                });
            }
        } // InitializeToolBarClosePopUpElement 

        /// <summary>
        /// Title row with a single cell, built the same way as the top row.
        /// </summary>
        public virtual void InitializeMainFormContainerTableTitleRowElement()
        {
            if (_frmMainFormTblContainerTableTrTitleRow == null)
            {
                _frmMainFormTblContainerTableTrTitleRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainerTable_trTitleRow",
                    ParentElement = this._frmMainFormTblContainerTable,

                    Cells = new MVCViewTableCellCollection()
                };
                InitializeMainFormContainerTableTitleRowCell1Element();
                _frmMainFormTblContainerTableTrTitleRow.Cells.Add(_frmMainFormTblContainerTableTrTitleRowTdCell1);
            }
        } // InitializeMainFormContainerTableTitleRowElement 

        /// <summary>
        /// The cell holds only the page title span.
        /// </summary>
        public virtual void InitializeMainFormContainerTableTitleRowCell1Element()
        {
            if (_frmMainFormTblContainerTableTrTitleRowTdCell1 == null)
            {
                _frmMainFormTblContainerTableTrTitleRowTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainerTable_trTitleRow_tdCell1",
                    ParentElement = this._frmMainFormTblContainerTableTrTitleRow,

                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                
                InitializePageTitleElement(); 
                _frmMainFormTblContainerTableTrTitleRowTdCell1.ChildElements.Add(_spnPageTitle);
            }
        } // InitializeMainFormContainerTableTitleRowCell1Element 

        /// <summary>
        /// Builds the page title. Help text, tooltip and caption all come from the perspective
        /// placeholder methods with the key "Title", so their values depend on
        /// Model.CurrentPerspective at build time.
        /// </summary>
        public virtual void InitializePageTitleElement()
        {
            if (_spnPageTitle == null)
            {
                _spnPageTitle = new MVCViewPageTitle(null)
                {
                    Controller = this,
                    Id = "spnPageTitle",
                    ParentElement = this._frmMainFormTblContainerTableTrTitleRowTdCell1,
                    HelpText = InitializePerspectivePlaceholderHelpText("Title"),
                    Title = InitializePerspectivePlaceholderToolTip("Title"),
                };
                // In the Search perspective this yields "Search Locations" and also sets the
                // sentence code on the title element. In any other perspective the text is null.
                _spnPageTitle.Text = InitializePerspectivePlaceholderValue("Title", _spnPageTitle);
                InitializePerspectivePlaceholderValue("Title", _spnPageTitle);
            }
        } // InitializePageTitleElement 

        /// <summary>
        /// Search row with a single cell hosting the criteria fieldset.
        /// </summary>
        public virtual void InitializeMainFormContainerTableSearchRowElement()
        {
            if (_frmMainFormTblContainerTableTrSearchRow == null)
            {
                _frmMainFormTblContainerTableTrSearchRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainerTable_trSearchRow",
                    ParentElement = this._frmMainFormTblContainerTable,

                    Cells = new MVCViewTableCellCollection()
                };
                InitializeMainFormContainerTableSearchRowCell1Element();
                _frmMainFormTblContainerTableTrSearchRow.Cells.Add(_frmMainFormTblContainerTableTrSearchRowTdCell1);
            }
        } // InitializeMainFormContainerTableSearchRowElement 

        /// <summary>
        /// The row field is assigned before this method runs, since the new cell uses it as
        /// ParentElement.
        /// </summary>
        public virtual void InitializeMainFormContainerTableSearchRowCell1Element()
        {
            if (_frmMainFormTblContainerTableTrSearchRowTdCell1 == null)
            {
                _frmMainFormTblContainerTableTrSearchRowTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainerTable_trSearchRow_tdCell1",
                    ParentElement = this._frmMainFormTblContainerTableTrSearchRow,

                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                
                InitializeSearchRegionP2GenElement(); 
                _frmMainFormTblContainerTableTrSearchRowTdCell1.ChildElements.Add(_fdsSearchRegionP2Gen);
            }
        } // InitializeMainFormContainerTableSearchRowCell1Element 

        /// <summary>
        /// Builds the criteria fieldset. One literal string serves as help text, tooltip and
        /// legend, and the sentence code names the help text entry of this element.
        /// </summary>
        public virtual void InitializeSearchRegionP2GenElement()
        {
            if (_fdsSearchRegionP2Gen == null)
            {
                StringValueWrapper title = new StringValueWrapper(@"Search for Locations");

                _fdsSearchRegionP2Gen = new MVCViewFieldSet(@"Community.Common.LocationSelectView.fdsSearchRegionP2Gen")
                {
                    Controller = this,
                    Id = "fdsSearchRegionP2Gen",
                    ParentElement = this._frmMainFormTblContainerTableTrSearchRowTdCell1,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),

                    HelpText = title,
                    Title = title,
                    Legend = title,
                    SentenceCode = "Community.Common.LocationSelectView.fdsSearchRegionP2Gen.ScreenElementHelpText"
                };
                InitializeSearchRegionP2GenSearchTableElement();
                _fdsSearchRegionP2Gen.ChildElements.Add(_fdsSearchRegionP2GenTblSearchTable);
            }
        } // InitializeSearchRegionP2GenElement 

        /// <summary>
        /// Criteria table with rows 1, 2 and 4 added in that order; each row is built before it is
        /// added.
        /// </summary>
        public virtual void InitializeSearchRegionP2GenSearchTableElement()
        {
            if (_fdsSearchRegionP2GenTblSearchTable == null)
            {
                _fdsSearchRegionP2GenTblSearchTable = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "fdsSearchRegionP2Gen_tblSearchTable",
                    CssClass = @"Form",
                    ParentElement = this._fdsSearchRegionP2Gen,

                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                InitializeSearchRegionP2GenSearchTableRow1Element();
                _fdsSearchRegionP2GenTblSearchTable.ChildElements.Add(_fdsSearchRegionP2GenTblSearchTableTrRow1);
                InitializeSearchRegionP2GenSearchTableRow2Element();
                _fdsSearchRegionP2GenTblSearchTable.ChildElements.Add(_fdsSearchRegionP2GenTblSearchTableTrRow2);
                InitializeSearchRegionP2GenSearchTableRow4Element();
                _fdsSearchRegionP2GenTblSearchTable.ChildElements.Add(_fdsSearchRegionP2GenTblSearchTableTrRow4);
            }
        } // InitializeSearchRegionP2GenSearchTableElement 

        /// <summary>
        /// First criteria row: label cell, field cell and validation cell, in that order.
        /// </summary>
        public virtual void InitializeSearchRegionP2GenSearchTableRow1Element()
        {
            if (_fdsSearchRegionP2GenTblSearchTableTrRow1 == null)
            {
                _fdsSearchRegionP2GenTblSearchTableTrRow1 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "fdsSearchRegionP2Gen_tblSearchTable_trRow1",
                    ParentElement = this._fdsSearchRegionP2GenTblSearchTable,

                    Cells = new MVCViewTableCellCollection()
                };
                InitializeSearchRegionP2GenSearchTableRow1Cell1Element();
                _fdsSearchRegionP2GenTblSearchTableTrRow1.Cells.Add(_fdsSearchRegionP2GenTblSearchTableTrRow1TdCell1);
                InitializeSearchRegionP2GenSearchTableRow1Cell2Element();
                _fdsSearchRegionP2GenTblSearchTableTrRow1.Cells.Add(_fdsSearchRegionP2GenTblSearchTableTrRow1TdCell2);
                InitializeSearchRegionP2GenSearchTableRow1Cell3Element();
                _fdsSearchRegionP2GenTblSearchTableTrRow1.Cells.Add(_fdsSearchRegionP2GenTblSearchTableTrRow1TdCell3);
            }
        } // InitializeSearchRegionP2GenSearchTableRow1Element 

        /// <summary>
        /// Label cell with CSS class "Label"; it wraps the street address label.
        /// </summary>
        public virtual void InitializeSearchRegionP2GenSearchTableRow1Cell1Element()
        {
            if (_fdsSearchRegionP2GenTblSearchTableTrRow1TdCell1 == null)
            {
                _fdsSearchRegionP2GenTblSearchTableTrRow1TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsSearchRegionP2Gen_tblSearchTable_trRow1_tdCell1",
                    ParentElement = this._fdsSearchRegionP2GenTblSearchTableTrRow1,
                    CssClass = @"Label",

                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                
                InitializeStreetAddressGenElement(); 
                _fdsSearchRegionP2GenTblSearchTableTrRow1TdCell1.ChildElements.Add(_lblStreetAddressGen);
            }
        } // InitializeSearchRegionP2GenSearchTableRow1Cell1Element 

        /// <summary>
        /// Street address label. It is parented to the row 1 label cell, so that cell field must
        /// already be set.
        /// </summary>
        public virtual void InitializeStreetAddressGenElement()
        {
            if (_lblStreetAddressGen == null)
            {
                StringValueWrapper text = new StringValueWrapper(@"Street Address:");

                _lblStreetAddressGen = new MVCViewLabel(@"Community.Common.LocationSelectView.lblStreetAddressGen")
                {
                    Controller = this,
                    Id = "lblStreetAddressGen",
                    ParentElement = this._fdsSearchRegionP2GenTblSearchTableTrRow1TdCell1,

                    HelpText = text,
                    Title = text,
                    Text = text
                };
                if (_lblStreetAddressGen.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var formatValue = _lblStreetAddressGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in formatValue.Values)
                    {
                        sentenceValues.Add(new { RefName = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }
                    _lblStreetAddressGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        } // InitializeStreetAddressGenElement 

        /// <summary>
        /// Field cell with CSS class "Field"; it wraps the address text box.
        /// </summary>
        public virtual void InitializeSearchRegionP2GenSearchTableRow1Cell2Element()
        {
            if (_fdsSearchRegionP2GenTblSearchTableTrRow1TdCell2 == null)
            {
                _fdsSearchRegionP2GenTblSearchTableTrRow1TdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsSearchRegionP2Gen_tblSearchTable_trRow1_tdCell2",
                    ParentElement = this._fdsSearchRegionP2GenTblSearchTableTrRow1,
                    CssClass = @"Field",

                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                
                InitializeAddressSearchTextElement(); 
                _fdsSearchRegionP2GenTblSearchTableTrRow1TdCell2.ChildElements.Add(_txtAddressSearchText);
            }
        } // InitializeSearchRegionP2GenSearchTableRow1Cell2Element 

        /// <summary>
        /// Address text box. Name "txtAddressSearchText" is the posted form field name. Its help
        /// text and tooltip are empty wrappers and it gets no caption text.
        /// </summary>
        public virtual void InitializeAddressSearchTextElement()
        {
            if (_txtAddressSearchText == null)
            {
                StringValueWrapper text = new StringValueWrapper(@"");

                _txtAddressSearchText = new MVCViewTextBox(@"Community.Common.LocationSelectView.txtAddressSearchText")
                {
                    Controller = this,
                    Id = "txtAddressSearchText",
                    Name = "txtAddressSearchText",
                    ParentElement = this._fdsSearchRegionP2GenTblSearchTableTrRow1TdCell2,

                    HelpText = text,
                    Title = text
                };
            }
        } // InitializeAddressSearchTextElement 

        /// <summary>
        /// Validation cell. It has no ChildElements collection and is left empty here.
        /// </summary>
        public virtual void InitializeSearchRegionP2GenSearchTableRow1Cell3Element()
        {
            if (_fdsSearchRegionP2GenTblSearchTableTrRow1TdCell3 == null)
            {
                _fdsSearchRegionP2GenTblSearchTableTrRow1TdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsSearchRegionP2Gen_tblSearchTable_trRow1_tdCell3",
                    ParentElement = this._fdsSearchRegionP2GenTblSearchTableTrRow1,
                    CssClass = @"Validation"
                };
            }
        } // InitializeSearchRegionP2GenSearchTableRow1Cell3Element 
        /// <summary>
        /// Second criteria row, with the same label, field and validation layout as row 1, for zip
        /// code.
        /// </summary>
        public virtual void InitializeSearchRegionP2GenSearchTableRow2Element()
        {
            if (_fdsSearchRegionP2GenTblSearchTableTrRow2 == null)
            {
                _fdsSearchRegionP2GenTblSearchTableTrRow2 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "fdsSearchRegionP2Gen_tblSearchTable_trRow2",
                    ParentElement = this._fdsSearchRegionP2GenTblSearchTable,

                    Cells = new MVCViewTableCellCollection()
                };
                InitializeSearchRegionP2GenSearchTableRow2Cell1Element();
                _fdsSearchRegionP2GenTblSearchTableTrRow2.Cells.Add(_fdsSearchRegionP2GenTblSearchTableTrRow2TdCell1);
                InitializeSearchRegionP2GenSearchTableRow2Cell2Element();
                _fdsSearchRegionP2GenTblSearchTableTrRow2.Cells.Add(_fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2);
                InitializeSearchRegionP2GenSearchTableRow2Cell3Element();
                _fdsSearchRegionP2GenTblSearchTableTrRow2.Cells.Add(_fdsSearchRegionP2GenTblSearchTableTrRow2TdCell3);
            }
        } // InitializeSearchRegionP2GenSearchTableRow2Element 

        /// <summary>
        /// Label cell of row 2, parent of the zip code label.
        /// </summary>
        public virtual void InitializeSearchRegionP2GenSearchTableRow2Cell1Element()
        {
            if (_fdsSearchRegionP2GenTblSearchTableTrRow2TdCell1 == null)
            {
                _fdsSearchRegionP2GenTblSearchTableTrRow2TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsSearchRegionP2Gen_tblSearchTable_trRow2_tdCell1",
                    ParentElement = this._fdsSearchRegionP2GenTblSearchTableTrRow2,
                    CssClass = @"Label",

                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                
                InitializeZipCodeGenElement(); 
                _fdsSearchRegionP2GenTblSearchTableTrRow2TdCell1.ChildElements.Add(_lblZipCodeGen);
            }
        } // InitializeSearchRegionP2GenSearchTableRow2Cell1Element 

        /// <summary>
        /// Zip code label, built with the same sentence-values handling as the other labels.
        /// </summary>
        public virtual void InitializeZipCodeGenElement()
        {
            if (_lblZipCodeGen == null)
            {
                StringValueWrapper text = new StringValueWrapper(@"Zip Code:");

                _lblZipCodeGen = new MVCViewLabel(@"Community.Common.LocationSelectView.lblZipCodeGen")
                {
                    Controller = this,
                    Id = "lblZipCodeGen",
                    ParentElement = this._fdsSearchRegionP2GenTblSearchTableTrRow2TdCell1,

                    HelpText = text,
                    Title = text,
                    Text = text
                };
                if (_lblZipCodeGen.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var formatValue = _lblZipCodeGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in formatValue.Values)
                    {
                        sentenceValues.Add(new { RefName = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }
                    _lblZipCodeGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        } // InitializeZipCodeGenElement 

        /// <summary>
        /// Field cell of row 2, wrapping the zip code text box.
        /// </summary>
        public virtual void InitializeSearchRegionP2GenSearchTableRow2Cell2Element()
        {
            if (_fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2 == null)
            {
                _fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsSearchRegionP2Gen_tblSearchTable_trRow2_tdCell2",
                    ParentElement = this._fdsSearchRegionP2GenTblSearchTableTrRow2,
                    CssClass = @"Field",

                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                
                InitializeZipCodeSearchTextElement(); 
                _fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2.ChildElements.Add(_txtZipCodeSearchText);
            }
        } // InitializeSearchRegionP2GenSearchTableRow2Cell2Element 

        /// <summary>
        /// Zip code text box with posted name "txtZipCodeSearchText"; the Search button sends its
        /// value as zipInputText.
        /// </summary>
        public virtual void InitializeZipCodeSearchTextElement()
        {
            if (_txtZipCodeSearchText == null)
            {
                StringValueWrapper text = new StringValueWrapper(@"");

                _txtZipCodeSearchText = new MVCViewTextBox(@"Community.Common.LocationSelectView.txtZipCodeSearchText")
                {
                    Controller = this,
                    Id = "txtZipCodeSearchText",
                    Name = "txtZipCodeSearchText",
                    ParentElement = this._fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2,

                    HelpText = text,
                    Title = text
                };
            }
        } // InitializeZipCodeSearchTextElement 

        /// <summary>
        /// Validation cell of row 2; like row 1's it has no children.
        /// </summary>
        public virtual void InitializeSearchRegionP2GenSearchTableRow2Cell3Element()
        {
            if (_fdsSearchRegionP2GenTblSearchTableTrRow2TdCell3 == null)
            {
                _fdsSearchRegionP2GenTblSearchTableTrRow2TdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsSearchRegionP2Gen_tblSearchTable_trRow2_tdCell3",
                    ParentElement = this._fdsSearchRegionP2GenTblSearchTableTrRow2,
                    CssClass = @"Validation"
                };
            }
        } // InitializeSearchRegionP2GenSearchTableRow2Cell3Element 
        /// <summary>
        /// Button row, holding one cell that spans the grid of the rows above.
        /// </summary>
        public virtual void InitializeSearchRegionP2GenSearchTableRow4Element()
        {
            if (_fdsSearchRegionP2GenTblSearchTableTrRow4 == null)
            {
                _fdsSearchRegionP2GenTblSearchTableTrRow4 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "fdsSearchRegionP2Gen_tblSearchTable_trRow4",
                    ParentElement = this._fdsSearchRegionP2GenTblSearchTable,

                    Cells = new MVCViewTableCellCollection()
                };
                InitializeSearchRegionP2GenSearchTableRow4Cell2Element();
                _fdsSearchRegionP2GenTblSearchTableTrRow4.Cells.Add(_fdsSearchRegionP2GenTblSearchTableTrRow4TdCell2);
            }
        } // InitializeSearchRegionP2GenSearchTableRow4Element 

        /// <summary>
        /// ColumnSpan 3 lets the single button cell cover the label, field and validation columns
        /// of rows 1 and 2.
        /// </summary>
        public virtual void InitializeSearchRegionP2GenSearchTableRow4Cell2Element()
        {
            if (_fdsSearchRegionP2GenTblSearchTableTrRow4TdCell2 == null)
            {
                _fdsSearchRegionP2GenTblSearchTableTrRow4TdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsSearchRegionP2Gen_tblSearchTable_trRow4_tdCell2",
                    ParentElement = this._fdsSearchRegionP2GenTblSearchTableTrRow4,
                    ColumnSpan = new IntValueWrapper(3),

                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                
                InitializeSearchRegionP2GenSearchTableRow4Cell2SearchButtonsElement(); 
                _fdsSearchRegionP2GenTblSearchTableTrRow4TdCell2.ChildElements.Add(_fdsSearchRegionP2GenTblSearchTableTrRow4TdCell2DivSearchButtons);
                _fdsSearchRegionP2GenTblSearchTableTrRow4TdCell2.ColumnSpan = new IntValueWrapper(3);
            }
        } // InitializeSearchRegionP2GenSearchTableRow4Cell2Element 

        /// <summary>
        /// Button container. Its children render in this order: Create Location, Reset, Search.
        /// </summary>
        public virtual void InitializeSearchRegionP2GenSearchTableRow4Cell2SearchButtonsElement()
        {
            if (_fdsSearchRegionP2GenTblSearchTableTrRow4TdCell2DivSearchButtons == null)
            {
                _fdsSearchRegionP2GenTblSearchTableTrRow4TdCell2DivSearchButtons = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "fdsSearchRegionP2Gen_tblSearchTable_trRow4_tdCell2_divSearchButtons",
                    ParentElement = this._fdsSearchRegionP2GenTblSearchTableTrRow4TdCell2,
                    CssClass = @"FenlalioButtonLine",

                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                InitializeCreateLocationGenElement();
                _fdsSearchRegionP2GenTblSearchTableTrRow4TdCell2DivSearchButtons.ChildElements.Add(_btnCreateLocationGen);
                InitializeResetGenElement();
                _fdsSearchRegionP2GenTblSearchTableTrRow4TdCell2DivSearchButtons.ChildElements.Add(_btnResetGen);
                InitializeSearchGenElement();
                _fdsSearchRegionP2GenTblSearchTableTrRow4TdCell2DivSearchButtons.ChildElements.Add(_btnSearchGen);
            }
        } // InitializeSearchRegionP2GenSearchTableRow4Cell2SearchButtonsElement 

        /// <summary>
        /// Builds the Create Location button, which opens the creation page in a modal dialog
        /// instead of calling an action of this controller directly.
        /// </summary>
        public virtual void InitializeCreateLocationGenElement()
        {
            if (_btnCreateLocationGen == null)
            {
                StringValueWrapper text = new StringValueWrapper(@"Create Location");

                _btnCreateLocationGen = new MVCViewButton(@"Community.Common.LocationSelectView.btnCreateLocationGen")
                {
                    Controller = this,
                    Id = "btnCreateLocationGen",
                    ParentElement = this._fdsSearchRegionP2GenTblSearchTableTrRow4TdCell2DivSearchButtons,

                    HelpText = text,
                    Title = text,
                    Text = text
                };
                if (_btnCreateLocationGen.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var formatValue = _btnCreateLocationGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in formatValue.Values)
                    {
                        sentenceValues.Add(new { RefName = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }
                    _btnCreateLocationGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // The dialog loads LocationEditInMarketplace/Create inside the modal
                // "LocationCreateWindow". Esc does not close it, the modal close control is on,
                // and the iframe scroll bar is on while the outer one is off.
                _btnCreateLocationGen.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger()
                {
                    ModalDialogId = "LocationCreateWindow",
                    IframeScrollBar = true,
                    ModalClose = true,
                    ScrollBar = false,
                    EscClose = false,
                    ShowTitle = true,

                    AreaName = AREA_NAME,
                    ControllerName = "LocationEditInMarketplace",
                    ActionName = "Create",
                    CallBackUrl = Fenlalio.CommonLibrary.MvcLib.Helpers.MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "LocationSelectView", "OnLocationAdded", false),
                });
                GetServiceActionConfiguration(new List<string>
                {
                    "LocationEditInMarketplace.Create",
                }, _btnCreateLocationGen);
            }
        } // InitializeCreateLocationGenElement 

        /// <summary>
        /// Builds the Reset button, which sends an Ajax GET to ResetSearchCriteria with no
        /// arguments.
        /// </summary>
        public virtual void InitializeResetGenElement()
        {
            if (_btnResetGen == null)
            {
                StringValueWrapper text = new StringValueWrapper(@"Reset");

                _btnResetGen = new MVCViewButton(@"Community.Common.LocationSelectView.btnResetGen")
                {
                    Controller = this,
                    Id = "btnResetGen",
                    ParentElement = this._fdsSearchRegionP2GenTblSearchTableTrRow4TdCell2DivSearchButtons,

                    HelpText = text,
                    Title = text,
                    Text = text
                };
                if (_btnResetGen.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var formatValue = _btnResetGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in formatValue.Values)
                    {
                        sentenceValues.Add(new { RefName = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }
                    _btnResetGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                _btnResetGen.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "LocationSelectView",
                    ActionName = "ResetSearchCriteria",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get
                });
                GetServiceActionConfiguration(new List<string>
                {
                    "LocationSelectView.ResetSearchCriteria",
                }, _btnResetGen);
            }
        } // InitializeResetGenElement 

        /// <summary>
        /// Builds the Search button, which sends the two text box values to SearchLocations.
        /// </summary>
        public virtual void InitializeSearchGenElement()
        {
            if (_btnSearchGen == null)
            {
                StringValueWrapper text = new StringValueWrapper(@"Search");

                _btnSearchGen = new MVCViewButton(@"Community.Common.LocationSelectView.btnSearchGen")
                {
                    Controller = this,
                    Id = "btnSearchGen",
                    ParentElement = this._fdsSearchRegionP2GenTblSearchTableTrRow4TdCell2DivSearchButtons,

                    HelpText = text,
                    Title = text,
                    Text = text
                };
                if (_btnSearchGen.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var formatValue = _btnSearchGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in formatValue.Values)
                    {
                        sentenceValues.Add(new { RefName = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }
                    _btnSearchGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // GET request, so the arguments travel in the query string. AddEncodeUri encodes
                // each value on the client, so characters such as '&' or '#' in an address reach
                // the action intact.
                _btnSearchGen.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "LocationSelectView",
                    ActionName = "SearchLocations",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,

                    Arguments = new MVCViewArgumentCollection()
                    {
                        new MVCViewArgument()
                        {
                            // Argument names addressInputText and zipInputText must match the
                            // SearchLocations parameter names for MVC binding. Each Element lambda
                            // returns the text box field, not a copy.
                            Name = @"addressInputText",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => _txtAddressSearchText,
                                AddEncodeUri = true,
                            },
                        },
                        new MVCViewArgument()
                        {
                            Name = @"zipInputText",
                            Value = new MVCViewFormElementArgumentValue()
                            {
                                Element = () => _txtZipCodeSearchText,
                                AddEncodeUri = true,
                            },
                        },
                    }
                });
                GetServiceActionConfiguration(new List<string>
                {
                    "LocationSelectView.SearchLocations",
                }, _btnSearchGen);
            }
        } // InitializeSearchGenElement 

        /// <summary>
        /// Results row with a single cell hosting the locations grid.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRowResultsElement()
        {
            if (_frmMainFormTblContainerTableTrRowResults == null)
            {
                _frmMainFormTblContainerTableTrRowResults = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainerTable_trRowResults",
                    ParentElement = this._frmMainFormTblContainerTable,

                    Cells = new MVCViewTableCellCollection()
                };
                InitializeMainFormContainerTableRowResultsCell1Element();
                _frmMainFormTblContainerTableTrRowResults.Cells.Add(_frmMainFormTblContainerTableTrRowResultsTdCell1);
            }
        } // InitializeMainFormContainerTableRowResultsElement 

        /// <summary>
        /// Results cell. Its row field is assigned first so the cell can take it as parent.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRowResultsCell1Element()
        {
            if (_frmMainFormTblContainerTableTrRowResultsTdCell1 == null)
            {
                _frmMainFormTblContainerTableTrRowResultsTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainerTable_trRowResults_tdCell1",
                    ParentElement = this._frmMainFormTblContainerTableTrRowResults,

                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                
                InitializeLocationsElement(); 
                _frmMainFormTblContainerTableTrRowResultsTdCell1.ChildElements.Add(_grdLocations);
            }
        } // InitializeMainFormContainerTableRowResultsCell1Element 

        /// <summary>
        /// Builds the results grid. ValueNode is a lambda, so the grid reads
        /// Model.LocationsSearchResults when it is evaluated rather than when it is built.
        /// </summary>
        public virtual void InitializeLocationsElement()
        {
            if (_grdLocations == null)
            {
                StringValueWrapper title = new StringValueWrapper(@"");

                _grdLocations = new MVCViewGrid(@"Community.Common.LocationSelectView.grdLocations")
                {
                    Controller = this,
                    Id = "grdLocations",
                    ValueNode = () => Model.LocationsSearchResults,
                    ParentElement = this._frmMainFormTblContainerTableTrRowResultsTdCell1,

                    HelpText = title,
                    Title = title,

                    TableCssClass = @"FenlalioGrid",
                    IsSelectable = true,
                    IsMultiSelection = false
                };
                // The paginator is added only when the results node has a value.
                // InitializeModelAttributes sets an empty node, so a model prepared by Search gets
                // a paginator even with zero rows.
                if ((Model.LocationsSearchResults).Value != null)
                {
                    // The paginator is sized from the node's ChildNodesCount and HasMoreChildNodes
                    // and posts back to LocationsGoToPage in this controller.
                    var paginator = new MVCViewNumberedPaginatorGrid((Model.LocationsSearchResults).Value.ChildNodesCount, (Model.LocationsSearchResults).Value.HasMoreChildNodes, _grdLocations);
                    paginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    paginator.PostBackTrigger.AreaName = AREA_NAME;
                    paginator.PostBackTrigger.ActionName = "LocationsGoToPage";
                    paginator.PostBackTrigger.ControllerName = "LocationSelectView";
                    _grdLocations.Paginators.Add(paginator);
                    _grdLocations.ActivePaginator = paginator;
                }
                
                // Header columns, in order: selection (5% width), Street Address, State/City, Zip
                // Code and Country. Every column has DisplayOrderBy off. Data columns below
                // reference these through HeaderId and are added in the same order.
                var checkHeaderColumn = new MVCViewGridHeaderColumn("checkHeaderColumn");
                checkHeaderColumn.Id = "grdLocations_thCheck";
                checkHeaderColumn.Text = new StringValueWrapper(string.Empty);
                checkHeaderColumn.DisplayOrderBy = false;
                checkHeaderColumn.Width = new Unit("5%");
                _grdLocations.HeaderColumns.Add(checkHeaderColumn);
                var locationAddressColHeaderColumn = new MVCViewGridHeaderColumn(@"Community.Common.LocationSelectView.tdLocationAddressColP2Gen@");
                locationAddressColHeaderColumn.Id = "grdLocations_thLocationAddressCol";
                locationAddressColHeaderColumn.Text = new StringValueWrapper(@"Street Address");
                locationAddressColHeaderColumn.DisplayOrderBy = false;
                _grdLocations.HeaderColumns.Add(locationAddressColHeaderColumn);
                var locationCityColHeaderColumn = new MVCViewGridHeaderColumn(@"Community.Common.LocationSelectView.tdLocationCityColP2Gen@");
                locationCityColHeaderColumn.Id = "grdLocations_thLocationCityCol";
                locationCityColHeaderColumn.Text = new StringValueWrapper(@"State/City");
                locationCityColHeaderColumn.DisplayOrderBy = false;
                _grdLocations.HeaderColumns.Add(locationCityColHeaderColumn);
                var locationZipCodeColHeaderColumn = new MVCViewGridHeaderColumn(@"Community.Common.LocationSelectView.tdLocationZipCodeColP2Gen@");
                locationZipCodeColHeaderColumn.Id = "grdLocations_thLocationZipCodeCol";
                locationZipCodeColHeaderColumn.Text = new StringValueWrapper(@"Zip Code");
                locationZipCodeColHeaderColumn.DisplayOrderBy = false;
                _grdLocations.HeaderColumns.Add(locationZipCodeColHeaderColumn);
                var locationCountryHeaderColumn = new MVCViewGridHeaderColumn(@"Community.Common.LocationSelectView.tdLocationCountryP2Gen@");
                locationCountryHeaderColumn.Id = "grdLocations_thLocationCountry";
                locationCountryHeaderColumn.Text = new StringValueWrapper(@"Country");
                locationCountryHeaderColumn.DisplayOrderBy = false;
                _grdLocations.HeaderColumns.Add(locationCountryHeaderColumn);

                // Called once per result item with its row index. It builds one row holding the
                // selection cell and four data cells.
                MVCViewGridRowCreator<LocationModelValueNode> RowCreatorLocations = new MVCViewGridRowCreator<LocationModelValueNode>((int rowIdxLocations, LocationModelValueNode item) =>
                {
                    // The row reuses the grid's IsVisible wrapper, so hiding the grid hides each
                    // row too.
                    var trDataRow = new MVCViewGridRow(_grdLocations, rowIdxLocations, null)
                    {
                        Controller = this,
                        IsVisible = _grdLocations.IsVisible
                    };
                    var checkTd = new MVCViewGridColumn(trDataRow, null)
                    {
                        Id = "grdLocations_tdRdb",
                        HeaderId = "grdLocations_thCheck",
                        CssClass = "GridSelectionCell",
                    };
                    trDataRow.Columns.Add(checkTd);
                    // All radio buttons share the name "grdLocations_rdbSelection", so the browser
                    // keeps only one checked. The id adds the row index, e.g. row 2 gives
                    // "grdLocations_rdbSelection_2".
                    var selectionSelectionRadioButtonDataCell = new MVCViewRadioButton(null)
                    {
                        Id = string.Format(@"grdLocations_rdbSelection_{0}", rowIdxLocations),
                        Name = @"grdLocations_rdbSelection",
                        Checked = Model.SelectedLocation.HasValue && Model.SelectedLocation.Value.Any(obj => obj.Value.Equals(item.Value.UniqueIdentifier.Value)),
                        Controller = this,
                    };
                    checkTd.Elements.Add(selectionSelectionRadioButtonDataCell);
                    // Hidden field carrying the row's UniqueIdentifier next to the radio button;
                    // it is the same value that the Checked test compares.
                    var selectionHiddenDataCell = new MVCViewHidden(null)
                    {
                        Id = string.Format(@"grdLocations_tdCheck_{0}_chkCheck_hdfRowValue", rowIdxLocations),
                        Name = @"grdLocations_hdfRowValue",
                        Value = item.Value.UniqueIdentifier,
                        Controller = this,
                    };
                    checkTd.Elements.Add(selectionHiddenDataCell);
                    // Data column ids are the same in every row; only the spans inside them carry
                    // the row index.
                    var locationAddressColDataColumn = new MVCViewGridColumn(trDataRow, null)
                    {
                        Id = "grdLocationstd_thLocationAddressCol",
                        HeaderId = "grdLocations_thLocationAddressCol",
                    };
                    trDataRow.Columns.Add(locationAddressColDataColumn);
                    // Cell contents come from virtual methods, so a subclass can change one
                    // column's content without replacing the row creator.
                    var locationAddressColLocationAddressElement = InitializeLocationAddressColP2GenLocationAddressElement(locationAddressColDataColumn, item, rowIdxLocations);
                    locationAddressColDataColumn.Elements.Add(locationAddressColLocationAddressElement);
                    var locationCityColDataColumn = new MVCViewGridColumn(trDataRow, null)
                    {
                        Id = "grdLocationstd_thLocationCityCol",
                        HeaderId = "grdLocations_thLocationCityCol",
                    };
                    trDataRow.Columns.Add(locationCityColDataColumn);
                    var locationCityColLocationAddressElement = InitializeLocationCityColP2GenLocationAddressElement(locationCityColDataColumn, item, rowIdxLocations);
                    locationCityColDataColumn.Elements.Add(locationCityColLocationAddressElement);
                    var locationZipCodeColDataColumn = new MVCViewGridColumn(trDataRow, null)
                    {
                        Id = "grdLocationstd_thLocationZipCodeCol",
                        HeaderId = "grdLocations_thLocationZipCodeCol",
                    };
                    trDataRow.Columns.Add(locationZipCodeColDataColumn);
                    var locationZipCodeColLocationZipCodeElement = InitializeLocationZipCodeColP2GenLocationZipCodeElement(locationZipCodeColDataColumn, item, rowIdxLocations);
                    locationZipCodeColDataColumn.Elements.Add(locationZipCodeColLocationZipCodeElement);
                    var locationCountryDataColumn = new MVCViewGridColumn(trDataRow, null)
                    {
                        Id = "grdLocationstd_thLocationCountry",
                        HeaderId = "grdLocations_thLocationCountry",
                    };
                    trDataRow.Columns.Add(locationCountryDataColumn);
                    var locationCountryLocationCountryElement = InitializeLocationCountryP2GenLocationCountryElement(locationCountryDataColumn, item, rowIdxLocations);
                    locationCountryDataColumn.Elements.Add(locationCountryLocationCountryElement);

                    return trDataRow;
                });
                // Wraps the results node and the per-row lambda; rows are produced from the node's
                // LocationModel items through RowCreatorLocations.
                _grdLocations.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<LocationModelValueNode, LocationModel>(Model.LocationsSearchResults, RowCreatorLocations);
                
                // A node identifier named "grdLocations" is attached only when the results node
                // exists and is enabled.
                if (!object.ReferenceEquals(Model.LocationsSearchResults, null) && (Model.LocationsSearchResults).IsEnabled)
                {
                    var grdLocationsNodeId = new MVCViewElementNodeIdentifier(Model.LocationsSearchResults);
                    grdLocationsNodeId.Name = @"grdLocations";
                    (Model.LocationsSearchResults).NodeId = grdLocationsNodeId;
                }
            }
        } // InitializeLocationsElement 

        /// <summary>
        /// Street address span for one row. Its id carries the row index.
        /// </summary>
        public virtual MVCViewSpan InitializeLocationAddressColP2GenLocationAddressElement(MVCViewElement locationAddressColColumn, LocationModelValueNode item, int rowIdxLocations)
        {
            var locationAddressColLocationAddressElement = new MVCViewSpan(null)
            {
                Controller = this,
                Id = string.Format(@"tdLocationAddressColP2Gen_spnLocationAddress_{0}", rowIdxLocations),
                ParentElement = locationAddressColColumn
            };
            // Shows the item's StreetAddress wrapper when both the item and the address have
            // values; otherwise the text is null.
            locationAddressColLocationAddressElement.Text = ((item).HasValue && ((item).Value.StreetAddress).HasValue ? (item).Value.StreetAddress : (IValueWrapper<string>)null);
            if (locationAddressColLocationAddressElement.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var formatValue = locationAddressColLocationAddressElement.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> value in formatValue.Values)
                {
                    sentenceValues.Add(new { RefName = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                }
                locationAddressColLocationAddressElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            return locationAddressColLocationAddressElement;
        } // InitializeLocationAddressColP2GenLocationAddressElement 
        /// <summary>
        /// State/City span for one row. Its text is taken from the item's SelectedLocationCode.
        /// </summary>
        public virtual MVCViewSpan InitializeLocationCityColP2GenLocationAddressElement(MVCViewElement locationCityColColumn, LocationModelValueNode item, int rowIdxLocations)
        {
            var locationCityColLocationAddressElement = new MVCViewSpan(null)
            {
                Controller = this,
                Id = string.Format(@"tdLocationCityColP2Gen_spnLocationAddress_{0}", rowIdxLocations),
                ParentElement = locationCityColColumn
            };
            // Null text when the item or SelectedLocationCode has no value.
            locationCityColLocationAddressElement.Text = ((item).HasValue && ((item).Value.SelectedLocationCode).HasValue ? (item).Value.SelectedLocationCode : (IValueWrapper<string>)null);
            if (locationCityColLocationAddressElement.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var formatValue = locationCityColLocationAddressElement.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> value in formatValue.Values)
                {
                    sentenceValues.Add(new { RefName = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                }
                locationCityColLocationAddressElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            return locationCityColLocationAddressElement;
        } // InitializeLocationCityColP2GenLocationAddressElement 
        /// <summary>
        /// Zip code span for one row. Its text is the item's ZipCode wrapper, or null when the item
        /// or the zip code has no value.
        /// </summary>
        public virtual MVCViewSpan InitializeLocationZipCodeColP2GenLocationZipCodeElement(MVCViewElement locationZipCodeColColumn, LocationModelValueNode item, int rowIdxLocations)
        {
            var locationZipCodeColLocationZipCodeElement = new MVCViewSpan(null)
            {
                Controller = this,
                Id = string.Format(@"tdLocationZipCodeColP2Gen_spnLocationZipCode_{0}", rowIdxLocations),
                ParentElement = locationZipCodeColColumn
            };
            locationZipCodeColLocationZipCodeElement.Text = ((item).HasValue && ((item).Value.ZipCode).HasValue ? (item).Value.ZipCode : (IValueWrapper<string>)null);
            if (locationZipCodeColLocationZipCodeElement.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var formatValue = locationZipCodeColLocationZipCodeElement.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> value in formatValue.Values)
                {
                    sentenceValues.Add(new { RefName = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                }
                locationZipCodeColLocationZipCodeElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            return locationZipCodeColLocationZipCodeElement;
        } // InitializeLocationZipCodeColP2GenLocationZipCodeElement 
        /// <summary>
        /// Country span for one row. Its text is also taken from SelectedLocationCode, the same
        /// property the State/City span reads.
        /// </summary>
        public virtual MVCViewSpan InitializeLocationCountryP2GenLocationCountryElement(MVCViewElement locationCountryColumn, LocationModelValueNode item, int rowIdxLocations)
        {
            var locationCountryLocationCountryElement = new MVCViewSpan(null)
            {
                Controller = this,
                Id = string.Format(@"tdLocationCountryP2Gen_spnLocationCountry_{0}", rowIdxLocations),
                ParentElement = locationCountryColumn
            };
            locationCountryLocationCountryElement.Text = ((item).HasValue && ((item).Value.SelectedLocationCode).HasValue ? (item).Value.SelectedLocationCode : (IValueWrapper<string>)null);
            if (locationCountryLocationCountryElement.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var formatValue = locationCountryLocationCountryElement.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> value in formatValue.Values)
                {
                    sentenceValues.Add(new { RefName = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                }
                locationCountryLocationCountryElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            return locationCountryLocationCountryElement;
        } // InitializeLocationCountryP2GenLocationCountryElement 

        /// <summary>
        /// Bottom row with a single cell hosting the placeholder toolbar.
        /// </summary>
        public virtual void InitializeMainFormContainerTableBottomRowElement()
        {
            if (_frmMainFormTblContainerTableTrBottomRow == null)
            {
                _frmMainFormTblContainerTableTrBottomRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainerTable_trBottomRow",
                    ParentElement = this._frmMainFormTblContainerTable,

                    Cells = new MVCViewTableCellCollection()
                };
                InitializeMainFormContainerTableBottomRowCell1Element();
                _frmMainFormTblContainerTableTrBottomRow.Cells.Add(_frmMainFormTblContainerTableTrBottomRowTdCell1);
            }
        } // InitializeMainFormContainerTableBottomRowElement 

        /// <summary>
        /// The bottom cell is parented to the bottom row field assigned just before.
        /// </summary>
        public virtual void InitializeMainFormContainerTableBottomRowCell1Element()
        {
            if (_frmMainFormTblContainerTableTrBottomRowTdCell1 == null)
            {
                _frmMainFormTblContainerTableTrBottomRowTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainerTable_trBottomRow_tdCell1",
                    ParentElement = this._frmMainFormTblContainerTableTrBottomRow,

                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                
                InitializeToolBarPlaceHolderElement(); 
                _frmMainFormTblContainerTableTrBottomRowTdCell1.ChildElements.Add(_tbToolBarPlaceHolder);
            }
        } // InitializeMainFormContainerTableBottomRowCell1Element 

        /// <summary>
        /// Builds the bottom toolbar. It reads _tbToolBar.DefaultSelected and _tbToolBar.Selected,
        /// so the top toolbar must already be built. The container table ensures this by building
        /// the top row first.
        /// </summary>
        public virtual void InitializeToolBarPlaceHolderElement()
        {
            if (_tbToolBarPlaceHolder == null)
            {
                _tbToolBarPlaceHolder = new MVCViewToolBarWidget<ToolBarEnum>(string.Empty)
                {
                    Controller = this,
                    Id = "tbToolBarPlaceHolder",
                    ParentElement = this._frmMainFormTblContainerTableTrBottomRowTdCell1,
                    CssClass = "ToolBarPlaceHolder",
                    DefaultSelected = _tbToolBar.DefaultSelected,
                    Selected = _tbToolBar.Selected,
                    ReleaseName = "Community",
                    TranslatedTextFunction = (string folderName, string folderLabel) =>
                    {
                        return new StringValueWrapper(folderLabel);
                    }
                };
                _tbToolBarPlaceHolder.RightElements = new MVCViewElementCollection();
                InitializeToolBarPlaceHolderOKGenElement();
                _tbToolBarPlaceHolder.RightElements.Add(_tbToolBarPlaceHolderBtnOKGen);
                InitializeToolBarPlaceHolderClosePopUpElement();
                _tbToolBarPlaceHolder.RightElements.Add(_tbToolBarPlaceHolderBtnClosePopUp);

                // add elements           
                OnPageToolBarInitialize(_tbToolBarPlaceHolder);
            }
        } // InitializeToolBarPlaceHolderElement 

        /// <summary>
        /// Second OK button. It has its own id, no Title, and the same sentence key, trigger and
        /// service action as the top OK button.
        /// </summary>
        public virtual void InitializeToolBarPlaceHolderOKGenElement()
        {
            if (_tbToolBarPlaceHolderBtnOKGen == null)
            {
                StringValueWrapper text = new StringValueWrapper(@"OK");

                _tbToolBarPlaceHolderBtnOKGen = new MVCViewButton(@"Community.Common.LocationSelectView.btnOKGen")
                {
                    Controller = this,
                    Id = "tbToolBarPlaceHolder_btnOKGen",
                    CssClass = "btn btn-secondary btn-sm",
                    ParentElement = _tbToolBarPlaceHolder,

                    HelpText = text,
                    Text = text
                };
                if (_tbToolBarPlaceHolderBtnOKGen.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var formatValue = _tbToolBarPlaceHolderBtnOKGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in formatValue.Values)
                    {
                        sentenceValues.Add(new { RefName = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }
                    _tbToolBarPlaceHolderBtnOKGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // Same Ajax POST of the single grid selection to SetSelectedLocation as the top OK
                // button.
                _tbToolBarPlaceHolderBtnOKGen.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "LocationSelectView",
                    ActionName = "SetSelectedLocation",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post,

                    Arguments = new MVCViewArgumentCollection()
                    {
                        new MVCViewArgument()
                        {
                            Name = @"grdLocationsSelection",
                            Value = new MVCViewSelectionArgumentValue()
                            {
                                GridId = GetId("grdLocations"),
                                MultiSelection = false,
                            },
                        },
                    }
                });
                GetServiceActionConfiguration(new List<string>
                {
                    "LocationSelectView.SetSelectedLocation",
                }, _tbToolBarPlaceHolderBtnOKGen);
            }
        } // InitializeToolBarPlaceHolderOKGenElement 

        /// <summary>
        /// Second Close button. Its visibility follows the same popup/support rule and it calls the
        /// same client function.
        /// </summary>
        public virtual void InitializeToolBarPlaceHolderClosePopUpElement()
        {
            if (_tbToolBarPlaceHolderBtnClosePopUp == null)
            {
                StringValueWrapper text = new StringValueWrapper(@"Close");

                _tbToolBarPlaceHolderBtnClosePopUp = new MVCViewButton(@"Community.Common.LocationSelectView.tbToolBar_btnClosePopUp")
                {
                    Controller = this,
                    Id = "tbToolBarPlaceHolder_btnClosePopUp",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || this.IsSupportController),
                    ParentElement = _tbToolBarPlaceHolder,

                    HelpText = text,
                    Text = text
                };
                if (_tbToolBarPlaceHolderBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var formatValue = _tbToolBarPlaceHolderBtnClosePopUp.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in formatValue.Values)
                    {
                        sentenceValues.Add(new { RefName = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
                    }
                    _tbToolBarPlaceHolderBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                _tbToolBarPlaceHolderBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
                {
                    MethodName = "CloseModalSupportView",
                });
            }
        } // InitializeToolBarPlaceHolderClosePopUpElement 
		/// <summary>
		/// Base initialization runs first, then the element tree is built. The after-hook runs
		/// last, when every element field is populated.
		/// </summary>
		public override void InitializeElements()
        {
            base.InitializeElements();
            InitializeMainFormElement();
            this.OnAfterInitializeElements();
        }

		#endregion InitializeElements Cycle

        /// <summary>
        /// Initializes the <see cref="MVCViewWidget"/> potential PlaceHolder value  
        /// </summary>
        /// <param name="key">the widget key</param>
        /// <param name="element">The widget itself</param>
        /// <returns>The <see cref="MVCViewWidget"/> potential PlaceHolder value</returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            // Returns a value only when the perspective is Search and the key is "Title". In that
            // case the text is "Search Locations" and the title's sentence code is set when an
            // element is given. Every other combination returns null.
            IValueWrapper<string> retVal = null;
            switch (Model.CurrentPerspective)
            {
                case LocationSelectViewPerspectiveEnum.Search:
                    {
                        switch (key)
                        {
                            case "Title":
                            {
                                retVal = new StringValueWrapper(@"Search Locations");
                                if (element != null)
                                {
                                    element.SetSentenceCode("Community.Common.LocationSelectView.Search_Title");
                                }
                                break;
                            }
                        } // switch (key)
                        break;
                    } // case LocationSelectViewPerspectiveEnum.Search:
            } // switch (Model.CurrentPerspective) 
            return retVal;
        } // InitializePerspectivePlaceholderValue

        /// <summary>
        /// Initializes the <see cref="MVCViewWidget"/> potential HelpText value
        /// </summary>
        /// <param name="key">the widget key</param>
        /// <returns>The <see cref="MVCViewWidget"/> potential PlaceHolder value</returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            // Gives an empty help text wrapper for Search/"Title" and null for any other
            // perspective or key.
            IValueWrapper<string> retVal = null;
            switch (Model.CurrentPerspective)
            {
                case LocationSelectViewPerspectiveEnum.Search:
                    {
                        switch (key)
                        {
                            case "Title":
                            {
                                retVal = new StringValueWrapper(@"");
                                break;
                            }
                        } // switch (key)
                        break;
                    } // case LocationSelectViewPerspectiveEnum.Search:
            } // switch (Model.CurrentPerspective) 
            return retVal;
        } // InitializePerspectivePlaceholderHelpText

        /// <summary>
        /// Initializes the <see cref="MVCViewWidget"/> potential ToolTip value
        /// </summary>
        /// <param name="key">the widget key</param>
        /// <returns>The <see cref="MVCViewWidget"/> potential PlaceHolder value</returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            // Gives an empty tooltip wrapper for Search/"Title" and null for any other perspective
            // or key.
            IValueWrapper<string> retVal = null;
            switch (Model.CurrentPerspective)
            {
                case LocationSelectViewPerspectiveEnum.Search:
                    {
                        switch (key)
                        {
                            case "Title":
                            {
                                retVal = new StringValueWrapper(@"");
                                break;
                            }
                        } // switch (key)
                        break;
                    } // case LocationSelectViewPerspectiveEnum.Search:
            } // switch (Model.CurrentPerspective) 
            return retVal;
        } // InitializePerspectivePlaceholderToolTip

        // Set all the controller elements as null
		protected virtual void CleanElements()
		{
            // Each Initialize method skips work when its field is non-null, so this reset is
            // needed before a rebuild. Without it, elements built from earlier model data would be
            // kept, such as the grid paginator sized from old results.
            _frmMainForm = null;
            _frmMainFormTblContainerTable = null;
            _frmMainFormTblContainerTableTrTopRow = null;
            _frmMainFormTblContainerTableTrTopRowTdCell1 = null;
            _tbToolBar = null;
            _btnOKGen = null;
            _tbToolBarBtnClosePopUp = null;
            _frmMainFormTblContainerTableTrTitleRow = null;
            _frmMainFormTblContainerTableTrTitleRowTdCell1 = null;
            _spnPageTitle = null;
            _frmMainFormTblContainerTableTrSearchRow = null;
            _frmMainFormTblContainerTableTrSearchRowTdCell1 = null;
            _fdsSearchRegionP2Gen = null;
            _fdsSearchRegionP2GenTblSearchTable = null;
            _fdsSearchRegionP2GenTblSearchTableTrRow1 = null;
            _fdsSearchRegionP2GenTblSearchTableTrRow1TdCell1 = null;
            _lblStreetAddressGen = null;
            _fdsSearchRegionP2GenTblSearchTableTrRow1TdCell2 = null;
            _txtAddressSearchText = null;
            _fdsSearchRegionP2GenTblSearchTableTrRow1TdCell3 = null;
            _fdsSearchRegionP2GenTblSearchTableTrRow2 = null;
            _fdsSearchRegionP2GenTblSearchTableTrRow2TdCell1 = null;
            _lblZipCodeGen = null;
            _fdsSearchRegionP2GenTblSearchTableTrRow2TdCell2 = null;
            _txtZipCodeSearchText = null;
            _fdsSearchRegionP2GenTblSearchTableTrRow2TdCell3 = null;
            _fdsSearchRegionP2GenTblSearchTableTrRow4 = null;
            _fdsSearchRegionP2GenTblSearchTableTrRow4TdCell2 = null;
            _fdsSearchRegionP2GenTblSearchTableTrRow4TdCell2DivSearchButtons = null;
            _btnCreateLocationGen = null;
            _btnResetGen = null;
            _btnSearchGen = null;
            _frmMainFormTblContainerTableTrRowResults = null;
            _frmMainFormTblContainerTableTrRowResultsTdCell1 = null;
            _grdLocations = null;
            _frmMainFormTblContainerTableTrBottomRow = null;
            _frmMainFormTblContainerTableTrBottomRowTdCell1 = null;
            _tbToolBarPlaceHolder = null;
            _tbToolBarPlaceHolderBtnOKGen = null;
            _tbToolBarPlaceHolderBtnClosePopUp = null;
		} // CleanElements

        protected override void SetModelDefaultValues()
        {
		    // Each default is written only when no value is present, so values set earlier (by
		    // FillModel, for instance) are kept.
		    if(!Model.LocationsStartIdx.HasValue) 
            {
                Model.LocationsStartIdx.Value = 1;
            }
		    if(!Model.LocationsEndIdx.HasValue) 
            {
                // Reads the app setting "DefaultGridDatasourceSize"; a setting of "25" gives
                // LocationsEndIdx 25. int.Parse throws when the setting is missing or not an
                // integer.
                Model.LocationsEndIdx.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]);
            }
		    if (!Model.LocationsPageNumber.HasValue) 
            {
                Model.LocationsPageNumber.Value = 0;
            }
		} 

        protected override void InitializeModelAttributes()
        {
            // Starts the results with an empty node whose child list is initialized, so the grid
            // and paginator see a non-null value with zero children before any data arrives.
            Model.LocationsSearchResults.Value = new NodeBase<LocationModelValueNode>();
            Model.LocationsSearchResults.Value.InitializeChildNodes();
		} // InitializeModelAttributes 

        #region FillModel Functions

        /// <summary>
        /// <see cref="Fenlalio.CommonLibrary.MvcLib.Controllers.MVCController.FillModelWithMainFormFormData"/>
        /// </summary>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        } // FillModelWithMainFormFormData

        #endregion FillModel Functions
		
        #region MVCViewElementRefDataController Members

        /// <summary>
        /// MainForm Update Reference Data version norm<br/>
        /// <b>(the references will only be initialized when the Model version norm has changed, 
        /// meaning a new version was published, following mustInit is set to true)</b>
        /// </summary>
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        } // MainFormUpdateReferenceDataVersionNorm

        /// <summary>
        /// <see cref="Fenlalio.CommonLibrary.MvcLib.Controllers.MVCViewElementController.ExtensibleAttributesUpdate"/>
        /// </summary>
        private void MainFormExtensibleAttributesUpdate()
        {
        } // MainFormExtensibleAttributesUpdate

        #endregion MVCViewElementRefDataController Members

        /// <summary>
        /// <see cref="MVCController{TModel}.CreateModel"/>
        /// </summary>
        protected override LocationSelectViewModel CreateModel()
        {
            // _currentPerspective is set only by LocationsGoToPage when model storage is off; in
            // other cases it is null here.
            return new LocationSelectViewModel(
                LocationSelectViewInitActionEnum.Search,
                _currentPerspective
            );
        }

        #region Search Function

	    /// <summary>
        /// <see cref="AlneDex.BusinessCommon.Mvc.Common.Controllers.LocationSelectViewController.Search"/>
        /// </summary>
        /// <interpreter instr="ModelStorageEnabled">this.BeforeModelInstanciation();</interpreter> 
        /// <interpreter instr="ModelStorageEnabled">Model = new LocationSelectViewModel(LocationSelectViewInitActionEnum.Search, _currentPerspective);</interpreter> <!--ModelCreate-->
        /// <interpreter instr="ModelStorageEnabled">this.AfterModelInstanciation();</interpreter> 
        /// <interpreter instr="ModelStorageEnabled">InitializeModelAttributes();</interpreter>
        /// <interpreter instr="ModelStorageEnabled">SetModelDefaultValues();</interpreter> 
        [HttpGet]
        public ActionResult Search()
        {
            // With model storage on, a fresh model in the Search perspective is created between
            // the before and after hooks. Attributes are initialized before the defaults, so the
            // defaults only fill what initialization left unset.
            if (ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();

                Model = new LocationSelectViewModel(LocationSelectViewInitActionEnum.Search, LocationSelectViewPerspectiveEnum.Search);

                this.AfterModelInstanciation();

                InitializeModelAttributes();
                SetModelDefaultValues();
            }

            // Stays an EmptyResult for Ajax requests that fail the credit or before-action check.
            ActionResult retVal = new EmptyResult();
            if (HasCreditsToPerformAction("LocationSelectView.Search"))
            {
                if (ExecuteBeforeActionMetaAction("Search"))
                {
                    retVal = SearchInternal();
                    ExecuteAfterActionMetaAction("Search");

                    if (IsActionSuccesful())
                    {
                        // Credits are charged only after the action ran and reported success.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".LocationSelectView.Search", CONTROLLER_NAME, "Community");
                    }
                }
                else
                {
                    // On a failed before-action check, a message is queued. For a normal request
                    // the full view is rebuilt and rendered; an Ajax request just receives the
                    // empty result.
                    AddExecuteBeforeActionFailedMessage("Search");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        retVal = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                // The insufficient-credits branch answers like the before-action failure: message,
                // plus a full view only for non-Ajax requests.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    retVal = View(this.ViewName, Model);
                }
            }

            return retVal;
        }
        #endregion Search Function

        #region Search Function Internal Implementation

        /// <summary>
        /// <see cref="AlneDex.BusinessCommon.Mvc.Common.Controllers.LocationSelectViewController.Search"/> (the implementation)
        /// </summary>
        protected virtual ActionResult SearchInternal()
        {
            // Loads the model first. A redirect raised during loading ends the action with an
            // empty result, before any elements are built.
            InitModel();
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }

            // If is not a post initialize the Form and Views is needed only because is not taking them from cache
            if (!AvoidInitializingElements)
            {
                InitializeElements();
                
                InitializeViewActions();
            }
            return View(this.ViewName, Model);
        }

        /// <summary>
        /// Generates a link to Search Action in this controller 
        /// </summary>
        /// <returns>the link to Search action of this controller</returns>
        protected virtual string GetSearchHyperLink()
        {
            // Builds a relative link such as
            // "Common/LocationSelectView/Search?Perspective=Search". A null perspective formats as
            // an empty string, giving "Perspective=".
            StringBuilder retVal = new StringBuilder();
            retVal.Append("Common/LocationSelectView/Search");
            retVal.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            return retVal.ToString();
        }

        protected override string GetHyperLink()
        {
            // Returns the Search link only for the Search init action; any other init action, or a
            // missing model, gives null.
            string retVal = null;

            if (Model != null)
            {
                switch (Model.InitAction)
                {
                    case Common.Models.LocationSelectViewInitActionEnum.Search:
                        retVal = GetSearchHyperLink();
                        break;
                } 
            }
            return retVal;
        }

        protected override string GetPageId()
        {
            // Maps the perspective to a fixed page identifier. With no model it falls back to the
            // Default-perspective identifier; a model with another perspective gets null.
            string retVal = null;
            if (Model != null)
            {
                if(Model.CurrentPerspective == LocationSelectViewPerspectiveEnum.Default)
                {
                    retVal = "12001835";
                }
                else if(Model.CurrentPerspective == LocationSelectViewPerspectiveEnum.Search)
                {
                    retVal = "12001844";
                }
            }
            else
            {
                retVal = "12001835";
            }
            return retVal;
        }

        protected override string GetPackageId()
        {
            // Same mapping with a "common." prefix. Unlike GetPageId, it returns null when there
            // is no model.
            string retVal = null;
            if (Model != null)
            {
                if (Model.CurrentPerspective == LocationSelectViewPerspectiveEnum.Default)
                {
                    retVal = "common.12001835";
                }
                else if (Model.CurrentPerspective == LocationSelectViewPerspectiveEnum.Search)
                {
                    retVal = "common.12001844";
                }
            }
            return retVal;
        }

        #endregion Search Function Internal Implementation


        /// <summary>
        /// <see cref="AlneDex.BusinessCommon.Mvc.Common.Controllers.LocationSelectViewController.OnLocationAdded"/>
        /// </summary>
        /// <interpreter instr="ModelStorageEnabled">this.BeforeModelInstanciation();</interpreter> <!--ModelChanged-->
        /// <interpreter instr="ModelStorageEnabled">this.AfterModelInstanciation();</interpreter> 
        ///<interpreter instr="OnLocationAddedPopupModelKey">_onLocationAddedPopupModelKey = popupModelKey;</interpreter> 
        ///<interpreter instr="AutomaticAction">_onLocationAddedPopupModelKey = popupModelKey;</interpreter> 
        [HttpGet]
        public ActionResult OnLocationAdded(String popupModelKey)
        {
            // Stored before any check, so the key stays on the instance even when the credit or
            // before-action check fails.
            _onLocationAddedPopupModelKey = popupModelKey;

            if (ModelStorageEnabled)
            {
                // The binding hook is empty in this class; UpdateCurrentContextUrl then runs only
                // when model storage is on.
                ProcessOnLocationAddedBoundArguments();
                this.UpdateCurrentContextUrl();
            }

            ActionResult retVal = new EmptyResult();
            if (HasCreditsToPerformAction("LocationSelectView.OnLocationAdded"))
            {
                if (ExecuteBeforeActionMetaAction("OnLocationAdded"))
                {
                    retVal = OnLocationAddedInternal();
                    ExecuteAfterActionMetaAction("OnLocationAdded");

                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".LocationSelectView.OnLocationAdded", CONTROLLER_NAME, "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("OnLocationAdded");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        retVal = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    retVal = View(this.ViewName, Model);
                }
            }

            return retVal;
        }

        /// <summary>
        /// <see cref="AlneDex.BusinessCommon.Mvc.Common.Controllers.LocationSelectViewController.OnLocationAdded"/> (the implementation)
        /// </summary>
        protected virtual ActionResult OnLocationAddedInternal()
        {
            // Rebuilds elements and view actions for the current model and renders the full view.
            InitializeElements();
            
            InitializeViewActions();
            return View(this.ViewName, Model);
        }

        protected virtual void ProcessOnLocationAddedBoundArguments()
        {
            // This method is called on OnLocationAdded for storage url in the modelstorage.
        }
        /// <summary>
        /// <see cref="AlneDex.BusinessCommon.Mvc.Common.Controllers.LocationSelectViewController.SetSelectedLocation"/>
        /// </summary>
        /// <interpreter instr="ModelStorageEnabled">this.BeforeModelInstanciation();</interpreter> <!--ModelChanged-->
        /// <interpreter instr="SetSelectedLocation" argument="grdLocationsSelection">ProcessSetSelectedLocationSelectionArguments(grdLocationsSelection);</interpreter>
        /// <interpreter instr="ModelStorageEnabled">this.AfterModelInstanciation();</interpreter> 
        [HttpPost]
        public ActionResult SetSelectedLocation(String grdLocationsSelection)
        {
            if (ModelStorageEnabled)
            {
                // The grid selection string is parsed into Model.SelectedLocation only when model
                // storage is on; otherwise it is not applied before the pipeline runs.
                ProcessSetSelectedLocationSelectionArguments(grdLocationsSelection);
                this.UpdateCurrentContextUrl();
            }

            ActionResult retVal = new EmptyResult();
            if (HasCreditsToPerformAction("LocationSelectView.SetSelectedLocation"))
            {
                if (ExecuteBeforeActionMetaAction("SetSelectedLocation"))
                {
                    retVal = SetSelectedLocationInternal();
                    ExecuteAfterActionMetaAction("SetSelectedLocation");

                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".LocationSelectView.SetSelectedLocation", CONTROLLER_NAME, "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("SetSelectedLocation");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        retVal = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    retVal = View(this.ViewName, Model);
                }
            }

            return retVal;
        }

        /// <summary>
        /// <see cref="AlneDex.BusinessCommon.Mvc.Common.Controllers.LocationSelectViewController.SetSelectedLocation"/> (the implementation)
        /// </summary>
        protected virtual ActionResult SetSelectedLocationInternal()
        {
            // Re-renders the view after selection, so the radio button whose identifier now
            // matches Model.SelectedLocation shows as checked.
            InitializeElements();
            
            InitializeViewActions();
            return View(this.ViewName, Model);
        }

        protected virtual void ProcessSetSelectedLocationSelectionArguments(string grdLocationsSelection)
        {
              // ParseGridSelection turns the posted selection string into a list, and
              // SetValueFromSelectionList writes that list into SelectedLocation. Model must
              // already exist.
              Model.SelectedLocation.SetValueFromSelectionList(ParseGridSelection(grdLocationsSelection));
        }

        /// <summary>
        /// <see cref="AlneDex.BusinessCommon.Mvc.Common.Controllers.LocationSelectViewController.SearchLocations"/>
        /// </summary>
        /// <interpreter instr="ModelStorageEnabled">this.BeforeModelInstanciation();</interpreter> <!--ModelChanged-->
        /// <interpreter instr="ModelStorageEnabled">this.AfterModelInstanciation();</interpreter> 
        ///<interpreter instr="SearchLocations" argument="addressInputText">_searchLocationsAddressInputText = addressInputText;</interpreter>///<interpreter instr="SearchLocations" argument="zipInputText">_searchLocationsZipInputText = zipInputText;</interpreter> 
        ///<interpreter instr="AutomaticAction">_searchLocationsAddressInputText = addressInputText;</interpreter>
        ///<interpreter instr="AutomaticAction">_searchLocationsZipInputText = zipInputText;</interpreter> 
        [HttpGet]
        public ActionResult SearchLocations(String addressInputText, String zipInputText)
        {
            // Both criteria are stored before binding and credit checks, so hooks and Internal
            // code can read them through the properties.
            _searchLocationsAddressInputText = addressInputText;
            _searchLocationsZipInputText = zipInputText;

            if (ModelStorageEnabled)
            {
                ProcessSearchLocationsBoundArguments();
                this.UpdateCurrentContextUrl();
            }

            ActionResult retVal = new EmptyResult();
            if (HasCreditsToPerformAction("LocationSelectView.SearchLocations"))
            {
                if (ExecuteBeforeActionMetaAction("SearchLocations"))
                {
                    // The Internal method rebuilds elements and renders the view from the current
                    // Model.
                    retVal = SearchLocationsInternal();
                    ExecuteAfterActionMetaAction("SearchLocations");

                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".LocationSelectView.SearchLocations", CONTROLLER_NAME, "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("SearchLocations");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        retVal = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    retVal = View(this.ViewName, Model);
                }
            }

            return retVal;
        }

        /// <summary>
        /// <see cref="AlneDex.BusinessCommon.Mvc.Common.Controllers.LocationSelectViewController.SearchLocations"/> (the implementation)
        /// </summary>
        protected virtual ActionResult SearchLocationsInternal()
        {
            InitializeElements();
            
            InitializeViewActions();
            return View(this.ViewName, Model);
        }

        /// <summary>
        /// Empty here; it runs only when model storage is on, before UpdateCurrentContextUrl.
        /// </summary>
        protected virtual void ProcessSearchLocationsBoundArguments()
        {
            // This method is called on SearchLocations for storage url in the modelstorage.
        }
        /// <summary>
        /// <see cref="AlneDex.BusinessCommon.Mvc.Common.Controllers.LocationSelectViewController.ResetSearchCriteria"/>
        /// </summary>
        /// <interpreter instr="ModelStorageEnabled">this.BeforeModelInstanciation();</interpreter> <!--ModelChanged-->
        /// <interpreter instr="ModelStorageEnabled">this.AfterModelInstanciation();</interpreter> 
        [HttpGet]
        public ActionResult ResetSearchCriteria()
        {
            // No argument binding or context URL update happens before the credit check, unlike
            // the other actions.
            ActionResult retVal = new EmptyResult();
            if (HasCreditsToPerformAction("LocationSelectView.ResetSearchCriteria"))
            {
                if (ExecuteBeforeActionMetaAction("ResetSearchCriteria"))
                {
                    retVal = ResetSearchCriteriaInternal();
                    ExecuteAfterActionMetaAction("ResetSearchCriteria");

                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".LocationSelectView.ResetSearchCriteria", CONTROLLER_NAME, "Community");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ResetSearchCriteria");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        retVal = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    retVal = View(this.ViewName, Model);
                }
            }

            return retVal;
        }

        /// <summary>
        /// <see cref="AlneDex.BusinessCommon.Mvc.Common.Controllers.LocationSelectViewController.ResetSearchCriteria"/> (the implementation)
        /// </summary>
        protected virtual ActionResult ResetSearchCriteriaInternal()
        {
            // Rebuilds elements and view actions and renders the full view for the current model.
            InitializeElements();
            
            InitializeViewActions();
            return View(this.ViewName, Model);
        }

        /// <summary>
        /// <see cref="AlneDex.BusinessCommon.Mvc.Common.Controllers.LocationSelectViewController.LocationsGoToPage"/>
        /// </summary>
        /// <interpreter instr="LocationsGoToPage" argument="grdLocationsSelection">ProcessSetSelectedLocationSelectionArguments(grdLocationsSelection);</interpreter>
        [HttpPost]
        public ActionResult LocationsGoToPage(Int32 startIdx, Int32 endIdx, Int32 pageNumber, AlneDex.Mvc.Community.Common.Models.LocationSelectViewPerspectiveEnum? currentPerspective, AlneDex.Mvc.Community.Common.Models.LocationSelectViewInitActionEnum? currentInitAction, String grdLocationsSelection)
        {
            // With model storage off and no model yet, the posted perspective is stored for
            // CreateModel. AvoidCallingInitTransaction makes InitModelInternal skip the service
            // call, and the model is then initialized locally.
            if (!ModelStorageEnabled && Model == null)
            {
                _currentPerspective = currentPerspective;

                AvoidCallingInitTransaction = true;
                InitializeModel(false);
            }
            // The selection is written through Model once the model exists.
            Model.SelectedLocation.SetValueFromSelectionList(ParseGridSelection(grdLocationsSelection));
            // The selection is applied before paging, so it carries across pages. Indices and page
            // number go to the Internal paging method unchanged.
            return LocationsGoToPageInternal(startIdx, endIdx, pageNumber);
        }
        /// <summary>
        /// <see cref="AlneDex.BusinessCommon.Mvc.Common.Controllers.LocationSelectViewController.LocationsOrderBy"/>
        /// </summary>
        [HttpGet]
        public ActionResult LocationsOrderBy(String columnId, String sort, String grdLocationsSelection)
        {
            // Delegates directly with no credit or meta-action checks; the Internal method here
            // returns an EmptyResult.
            return LocationsOrderByInternal(columnId, sort, grdLocationsSelection);
        }
        protected virtual ActionResult LocationsOrderByInternal(String columnId, String sort, String grdLocationsSelection)
        {
            return new EmptyResult();
        }

        protected override void InitModelInternal()
        {
            // When the flag is set, no service call is made and the model keeps whatever values it
            // already has.
            if (!AvoidCallingInitTransaction)
            {
                AlneDex.Services.Community.Contracts.Common.InitLocationSelectViewModelResponseMessage initModelResponse = null;
            
                // Initialize Model by Calling the external system
                using (var c = new AlneDex.Services.Community.Contracts.Common.CommonServiceClient())
                {
	                // The request is built from CurrentUserContext. FillInitModelRequestMessage
	                // runs before the call so overrides can add grid state to it.
	                AlneDex.Services.Community.Contracts.Common.InitLocationSelectViewModelRequestMessage initModelRequest = 
                       new AlneDex.Services.Community.Contracts.Common.InitLocationSelectViewModelRequestMessage(CurrentUserContext);

                    // Expand grid state before filling message request.
                    FillInitModelRequestMessage(initModelRequest);

                    // The response is kept in a variable declared outside the using block, so it
                    // stays usable after the client is disposed.
                    initModelResponse = c.InitLocationSelectViewModel(initModelRequest);
                }
                // Copies the response into the model, then sets the page name from the screen
                // label for ScreenCode and "LocationSelectView".
                FillModel(initModelResponse);
                // Generate Label
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "LocationSelectView"));
            }
        }

        /// <summary>
        /// Fills the model contents with the data provided by the <paramref name="resp"/>
        /// </summary>
        /// <param name="resp">The response containning model data.</param>
        protected virtual void FillModel(AlneDex.Services.Community.Contracts.Common.InitLocationSelectViewModelResponseMessage resp)
        {
            // Results are copied only when the list exists and has at least one entry; an empty or
            // null list leaves the current value, such as the empty node from
            // InitializeModelAttributes.
            if (resp.LocationsSearchResults != null)
            {
                if (resp.LocationsSearchResults.Count > 0)
                {
                    // The adapter turns the response list into the model node, and OriginalValue
                    // is set to the same transformed value.
                    Model.LocationsSearchResults.Value = CommonModelsAdapter.Transform(Model.LocationsSearchResults.Value, resp.LocationsSearchResults);
                    Model.LocationsSearchResults.OriginalValue = Model.LocationsSearchResults.Value;
                }
            }
            if (resp.SelectedLocation != null)
            {
                if (resp.SelectedLocation.Count > 0)
                {
                    // A new node replaces any earlier selection and is also stored as
                    // OriginalValue before each response item is added as a StringValueNode.
                    Model.SelectedLocation.Value = new NodeBase<StringValueNode>();
                    Model.SelectedLocation.OriginalValue = Model.SelectedLocation.Value;
                    foreach (string item in resp.SelectedLocation.Items)
                    {
                        Model.SelectedLocation.Value.AddChildNode(new StringValueNode(item));
                    }
                }
            }

            // Start and end indices are copied only when present, so defaults from
            // SetModelDefaultValues survive a response without them.
            if(resp.LocationsStartIdx != null)
            {
                Model.LocationsStartIdx.Value = resp.LocationsStartIdx;
                Model.LocationsStartIdx.OriginalValue = Model.LocationsStartIdx.Value;
            }

            if(resp.LocationsEndIdx != null)
            {
                Model.LocationsEndIdx.Value = resp.LocationsEndIdx;
                Model.LocationsEndIdx.OriginalValue = Model.LocationsEndIdx.Value;
            }

            // Page number is copied only when HasValue is true, and its OriginalValue is set to
            // match.
            if (resp.LocationsPageNumber.HasValue)
            {
                Model.LocationsPageNumber.Value = resp.LocationsPageNumber;
                Model.LocationsPageNumber.OriginalValue = Model.LocationsPageNumber.Value;
            }

            // Runs after every field has been copied, so an override sees the completed model.
            OnAfterFillModel();
        }

        /// <summary>
        /// Use this message to add your expand states parameters, before filling request
        /// </summary>
        protected virtual void FillInitModelRequestMessage(AlneDex.Services.Community.Contracts.Common.InitLocationSelectViewModelRequestMessage req)
        {
        }

        /// <summary>
        /// Identifies the two toolbar buttons; OKGen is the DefaultSelected item of both toolbars.
        /// </summary>
        protected enum ToolBarEnum
        {
            OKGen = 0,
            ClosePopUp = 1,
        }

    }
}
