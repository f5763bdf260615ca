/*
 * Builds and drives a modal support screen that searches for date event types and lets the user
 * pick one from a paged grid. The Initialize methods build a view element tree lazily, from the
 * form down: a search row with a label, a text box and a Search button, then a fieldset holding
 * the results grid and a Cancel button. Each method fills its own field only while that field is
 * null. Each method sets the parent field before it builds the children, because every child names
 * that field as its ParentElement. The actions SearchDateTypes, Select, SelectEvent and Cancel
 * share one guard sequence: a model check, a credit check, a before meta action, the virtual
 * Internal method, an after meta action, and crediting on success. The grid paging and ordering
 * actions hand straight to Internal methods.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Stacks.Managers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcLib.Grid.Model;
using Fenlalio.CommonLibrary.MvcLib.HTMLEditor;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Serialization;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Services;
using Fenlalio.CommonLibrary.MvcLib.SessionObjects;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Common.Localization;
using Fenlalio.CommonLibrary.MvcLib.RteTranslations.Constants;
using Fenlalio.CommonLibrary.MvcBase.Constants;
using Fenlalio.CommonLibrary.MvcBase.Attributes;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Services.DynamicInjection;
using Fenlalio.CommonLibrary.Services.Entities;
using Fenlalio.CommonLibrary.Services.Entities.Attributes;
using Fenlalio.CommonLibrary.Services.DataReading;
using Fenlalio.CommonLibrary.Services.Entities.LookUps;
using Fenlalio.CommonLibrary.Services.Collections;
using Fenlalio.CommonLibrary.Services.Filtering;
using Fenlalio.CommonLibrary.Services.Paging;
using Fenlalio.CommonLibrary.Services.Sorting;
using Fenlalio.CommonLibrary.StackedMetaInfoTypes;
namespace AlneDex.CommonBusiness.Mvc.Events.Controllers.Generated
{
    /// <summary>
    ///  Select Date Event Type Support Controller Generated
    /// </summary>
    public abstract partial class SelectDateEventTypeSupportControllerGenerated : Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCSupportControllerBase<AlneDex.CommonBusiness.Mvc.Events.Models.DateEventConfigurationEditModel>
    {
        /// <summary>
        /// Area Name
        /// </summary>
        private const string AREA_NAME = "Events";
        /// <summary>
        /// Controller Name
        /// </summary>
        private const string CONTROLLER_NAME = "SelectDateEventTypeSupport";
        /// <summary>
        /// View Name
        /// </summary>
        private const string VIEW_NAME = "~/Areas/Events/Views/DateEventConfigurationEdit/SelectDateEventTypeSupportView.aspx";
        /// <summary>
        /// The MV c release name.
        /// </summary>
        public override string ReleaseName
        {
            get
            {
                // A fixed release name. The credit calls in each action's success path pass the
                // same "CommonBusiness" text as a separate literal and do not read it from this
                // property.
                return "CommonBusiness";
            }
        }
        /// <summary>
        ///  Area name
        /// </summary>
        public override string AreaName
        {
            get
            {
                // The Search button's postback trigger reads this.AreaName, so an override of this
                // property changes that trigger. The paginator, Select link and Cancel triggers
                // use the AREA_NAME constant directly and are not affected.
                return AREA_NAME;
            }
        }
        /// <summary>
        ///  Controller name
        /// </summary>
        public override string ControllerName
        {
            get
            {
                // As with AreaName, only the Search button trigger reads this.ControllerName. The
                // paginator, Select link and Cancel triggers are built from CONTROLLER_NAME and
                // keep "SelectDateEventTypeSupport" even if a subclass overrides this property.
                return CONTROLLER_NAME;
            }
        }
        /// <summary>
        ///  View name
        /// </summary>
        public override string ViewName
        {
            get
            {
                // Every View(ViewName, Model) call in this class renders this path, so a subclass
                // that overrides ViewName redirects all actions, including the failure fallbacks,
                // to its own view.
                return VIEW_NAME;
            }
        }
        /// <summary>
        ///  Screen Code
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                // This code is the prefix of the credit keys sent to CreditManagementHelper. For
                // example, a successful search credits
                // "CommonBusiness.Events.SelectDateEventType.SelectDateEventTypeSupport.SearchDateTypes".
                // The same text also starts most element resource codes below.
                return "CommonBusiness.Events.SelectDateEventType";
            }
        }
        #region Controllers protected attributes

        /// <summary>
        /// Main form
        /// </summary>
        protected MVCViewForm _frmMainForm;
        /// <summary>
        /// Main form container table
        /// </summary>
        protected MVCViewTable _frmMainFormTblContainer;
        /// <summary>
        /// Main form container row 1
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblContainerTrRow1;
        /// <summary>
        /// Main form container row 1 cell 1
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell1;
        /// <summary>
        /// Support view table
        /// </summary>
        protected MVCViewTable _tblSupportViewTable;
        /// <summary>
        /// Support view table row 1
        /// </summary>
        protected MVCViewTableRow _tblSupportViewTableTrRow1;
        /// <summary>
        /// Support view table row 1 cell 1
        /// </summary>
        protected MVCViewTableCell _tblSupportViewTableTrRow1TdCell1;
        /// <summary>
        /// Search label
        /// </summary>
        protected MVCViewLabel _lblSearchGen;
        /// <summary>
        /// Support view table row 1 cell 2
        /// </summary>
        protected MVCViewTableCell _tblSupportViewTableTrRow1TdCell2;
        /// <summary>
        /// Name text box
        /// </summary>
        protected MVCViewTextBox _txtName2Gen;
        /// <summary>
        /// Support view table row 1 cell 3
        /// </summary>
        protected MVCViewTableCell _tblSupportViewTableTrRow1TdCell3;
        /// <summary>
        /// Search button
        /// </summary>
        protected MVCViewButton _btnSearch1Gen;
        /// <summary>
        /// Main form container row 2
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblContainerTrRow2;
        /// <summary>
        /// Main form container row 2 cell 1
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1;
        /// <summary>
        /// Events date type grid field set
        /// </summary>
        protected MVCViewFieldSet _fdsEventsDateTypeGrid;
        /// <summary>
        /// Found event data types grid
        /// </summary>
        protected MVCViewGrid _grdGridFoundEventDataTypes;
        /// <summary>
        /// Events date type grid buttons
        /// </summary>
        protected MVCViewDiv _fdsEventsDateTypeGridDivButtons;
        /// <summary>
        /// Cancel button
        /// </summary>
        protected MVCViewButton _btnCancel1Gen;

        /// <summary>
        /// _select event event identifier
        /// </summary>
        private int? _selectEventEventId;

        /// <summary>
        /// Breadcrumb available screen codes
        /// </summary>
        private List<string> availableScreenCodes;

        #endregion
        #region Controllers public attributes

        /// <summary>
        /// attribute select event event identifier local variable.
        /// </summary>
        public int? SelectEventEventId
        {
            get
            {
                // SelectEvent writes the incoming eventId into the backing field before any check
                // runs. Reading this property afterwards returns that id even if the action later
                // closed the modal or failed the credit check.
                return _selectEventEventId;
            }
            set
            {
                // The setter writes the same field that SelectEvent assigns directly, so a value
                // set here is overwritten by the next SelectEvent request on this instance.
                _selectEventEventId = value;
            }
        }

        #endregion


        /// <summary>
        ///  Breadcrumb - Helper method to define dynamic insertion based on the user role association screen session
        /// </summary>
        /// <returns>The screen codes available for the breadcrumb</returns>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            // The list is built on the first call and cached in the field for the life of the
            // controller instance. Later calls skip construction.
            if (availableScreenCodes == null)
            {
                // It holds a single entry, the date event configuration edit screen. That is the
                // only screen code this support screen offers to the breadcrumb.
                availableScreenCodes = new List<string>
                                        {
                                            "CommonBusiness.Events.DateEventConfigurationEdit",
                                        };

            }
            // The same list instance is returned on every call. A caller that adds to or removes
            // from it changes what every later call on this controller returns.
            return availableScreenCodes;
        }

        /// <summary>
        /// Disable Access Validation
        /// </summary>
        /// <returns></returns>
        protected override bool DisableAccessValidation()
        {
            // Returns true unconditionally, for any model or request state. The answer does not
            // depend on the action being executed.
            return true;
        }

        /// <summary>
        ///  Initialize Main Form
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            // if it is already initialized don't create a new instance
            if (_frmMainForm == null) {
                // The root form takes a null resource code and gets an empty child collection up
                // front, so the container can be added right after it is built.
                _frmMainForm = new MVCViewForm(null)	
                {
                    Controller = this,
                    Id = "frmMainForm",
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // _frmMainForm must be assigned before this call. The container captures it as
                // ParentElement during construction, and building the container first would leave
                // it with a null parent.
                InitializeMainFormContainerElement();
                _frmMainForm.ChildElements.Add(_frmMainFormTblContainer);
                // elements to be serialized
                this.ViewData["frmMainForm"] = _frmMainForm;
                // The enter key trigger targets the id that GetId gives for "btnSearch1Gen".
                // Pressing the key in the form is routed to the Search button's postback, and so
                // to SearchDateTypes.
                _frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearch1Gen")));
            }
        }
        /// <summary>
        ///  Initialize Main Form Container Element
        /// </summary>
        public virtual void InitializeMainFormContainerElement()
        {
            // if it is already initialized don't create a new instance
            if(_frmMainFormTblContainer == null)
            {
                // Gets CssClass "Form" and the form as its parent. It is created empty and filled
                // by the two row initializers that follow.
                _frmMainFormTblContainer = new MVCViewTable(null)	
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer",
                    CssClass = "Form",
                    ParentElement = _frmMainForm,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // Row 1, the search bar, is added before row 2, the results fieldset, and this add
                // order is the top to bottom order of the two rows.
                InitializeMainFormContainerRow1Element();
                _frmMainFormTblContainer.ChildElements.Add(_frmMainFormTblContainerTrRow1);
                InitializeMainFormContainerRow2Element();
                _frmMainFormTblContainer.ChildElements.Add(_frmMainFormTblContainerTrRow2);
            }
        }
        /// <summary>
        ///  Initialize Main Form Container Row 1  Element
        /// </summary>
        public virtual void InitializeMainFormContainerRow1Element()
        {
            // if it is already initialized don't create a new instance
            if(_frmMainFormTblContainerTrRow1 == null)
            {
                // Table rows keep their children in Cells, a MVCViewTableCellCollection, rather
                // than in ChildElements like tables and cells.
                _frmMainFormTblContainerTrRow1 = new MVCViewTableRow(null)	
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow1",
                    ParentElement = _frmMainFormTblContainer,
                    Cells = new MVCViewTableCellCollection()
                };
                // The single cell of row 1 is built and then added. Its constructor has already
                // linked it back to this row through ParentElement.
                InitializeMainFormContainerRow1Cell1Element();
                _frmMainFormTblContainerTrRow1.Cells.Add(_frmMainFormTblContainerTrRow1TdCell1);
            }
        }
        /// <summary>
        ///  Initialize Main Form Container Row 1  Cell 1 Element
        /// </summary>
        public virtual void InitializeMainFormContainerRow1Cell1Element()
        {
            // if it is already initialized don't create a new instance
            if(_frmMainFormTblContainerTrRow1TdCell1 == null)
            {
                _frmMainFormTblContainerTrRow1TdCell1 = new MVCViewTableCell(null)	
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow1_tdCell1",
                    ParentElement = _frmMainFormTblContainerTrRow1,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // The nested support table is built inside this cell, which acts as the container
                // for the whole search bar.
                InitializeSupportViewTableElement();
                _frmMainFormTblContainerTrRow1TdCell1.ChildElements.Add(_tblSupportViewTable);
            }
        }
        /// <summary>
        ///  Initialize Support View Table Element
        /// </summary>
        public virtual void InitializeSupportViewTableElement()
        {
            // if it is already initialized don't create a new instance
            if(_tblSupportViewTable == null)
            {
                _tblSupportViewTable = new MVCViewTable(null)	
                {
                    Controller = this,
                    Id = "tblSupportViewTable",
                    CssClass = "FormContainer",
                    ParentElement = _frmMainFormTblContainerTrRow1TdCell1,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // The support table has exactly one row, which holds all three search controls.
                InitializeSupportViewTableRow1Element();
                _tblSupportViewTable.ChildElements.Add(_tblSupportViewTableTrRow1);
            }
        }
        /// <summary>
        ///  Initialize Support View Table Row 1  Element
        /// </summary>
        public virtual void InitializeSupportViewTableRow1Element()
        {
            // if it is already initialized don't create a new instance
            if(_tblSupportViewTableTrRow1 == null)
            {
                _tblSupportViewTableTrRow1 = new MVCViewTableRow(null)	
                {
                    Controller = this,
                    Id = "tblSupportViewTable_trRow1",
                    ParentElement = _tblSupportViewTable,
                    Cells = new MVCViewTableCellCollection()
                };
                // The three cells are added in this order with the CSS classes "Label", "Field"
                // and "Validation", so the label, the text box and the Search button sit left to
                // right in one row.
                InitializeSupportViewTableRow1Cell1Element();
                _tblSupportViewTableTrRow1.Cells.Add(_tblSupportViewTableTrRow1TdCell1);
                InitializeSupportViewTableRow1Cell2Element();
                _tblSupportViewTableTrRow1.Cells.Add(_tblSupportViewTableTrRow1TdCell2);
                InitializeSupportViewTableRow1Cell3Element();
                _tblSupportViewTableTrRow1.Cells.Add(_tblSupportViewTableTrRow1TdCell3);
            }
        }
        /// <summary>
        ///  Initialize Support View Table Row 1  Cell 1 Element
        /// </summary>
        public virtual void InitializeSupportViewTableRow1Cell1Element()
        {
            // if it is already initialized don't create a new instance
            if(_tblSupportViewTableTrRow1TdCell1 == null)
            {
                // The "Label" class cell holds only the Search caption label.
                _tblSupportViewTableTrRow1TdCell1 = new MVCViewTableCell(null)	
                {
                    Controller = this,
                    Id = "tblSupportViewTable_trRow1_tdCell1",
                    CssClass = "Label",
                    ParentElement = _tblSupportViewTableTrRow1,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                InitializeSearchGenElement();
                _tblSupportViewTableTrRow1TdCell1.ChildElements.Add(_lblSearchGen);
            }
        }
        /// <summary>
        ///  Initialize Search Gen Element
        /// </summary>
        public virtual void InitializeSearchGenElement()
        {
            // if it is already initialized don't create a new instance
            if(_lblSearchGen == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same "Search" text unless a property replaces it.
                StringValueWrapper value = new StringValueWrapper("Search");
                // The constructor argument is the element's resource code and is separate from Id.
                // Here it is the screen code plus ".lblSearchGen".
                _lblSearchGen = new MVCViewLabel("CommonBusiness.Events.SelectDateEventType.lblSearchGen")	
                {
                    Controller = this,
                    Id = "lblSearchGen",
                    ParentElement = _tblSupportViewTableTrRow1TdCell1,
                    HelpText = value,
                    Title = value,
                    Text = value,
                };
                // Only when Text holds a StringFormatValueWrapper are its format values copied
                // into an HTML attribute. For a plain string wrapper no attribute is written.
                if(_lblSearchGen.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var stringFormat = _lblSearchGen.Text as StringFormatValueWrapper;
                    foreach(var v in stringFormat.Values)
                    {
                        // Each format value becomes an entry with an empty Key. Values without a
                        // value become empty strings. For example, two values where only the first
                        // has "A" serialize as two entries with Value "A" and Value "".
                        sentenceValues.Add(new {Key = String.Empty, Value = v.HasValue ? v.Value : String.Empty});
                    }
                    // JsonHelper.SerializeToHtmlAttribute encodes the list for use inside an
                    // attribute, and the result is stored under "data-sentencevalues".
                    _lblSearchGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
        /// <summary>
        ///  Initialize Support View Table Row 1  Cell 2 Element
        /// </summary>
        public virtual void InitializeSupportViewTableRow1Cell2Element()
        {
            // if it is already initialized don't create a new instance
            if(_tblSupportViewTableTrRow1TdCell2 == null)
            {
                // The "Field" class cell holds the name text box.
                _tblSupportViewTableTrRow1TdCell2 = new MVCViewTableCell(null)	
                {
                    Controller = this,
                    Id = "tblSupportViewTable_trRow1_tdCell2",
                    CssClass = "Field",
                    ParentElement = _tblSupportViewTableTrRow1,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                InitializeName2GenElement();
                _tblSupportViewTableTrRow1TdCell2.ChildElements.Add(_txtName2Gen);
            }
        }
        /// <summary>
        ///  Initialize Name Gen Element
        /// </summary>
        public virtual void InitializeName2GenElement()
        {
            // if it is already initialized don't create a new instance
            if(_txtName2Gen == null)
            {
                // An empty wrapper, so the text box has blank help and title text.
                StringValueWrapper value = new StringValueWrapper("");
                // Name "Name" is the key under which the typed text is posted back in the
                // FormCollection. Value takes Model.InputString now, while the ValueNode lambda
                // reads Model.InputString each time it is evaluated. Model must already be
                // non-null here, because the initializer dereferences it.
                _txtName2Gen = new MVCViewTextBox("CommonBusiness.Events.SelectDateEventType.txtName2Gen")	
                {
                    Controller = this,
                    Id = "txtName2Gen",
                    Name = "Name",
                    ValueNode = () => Model.InputString,
                    ParentElement = _tblSupportViewTableTrRow1TdCell2,
                    HelpText = value,
                    Title = value,
                    Value = Model.InputString,
                };
                // A node identifier named "txtName2Gen" is attached only when InputString exists
                // and is enabled. A disabled or null node gets no NodeId from this method.
                if(!ReferenceEquals(Model.InputString, null) && Model.InputString.IsEnabled)
                {
                    Model.InputString.NodeId = new MVCViewElementNodeIdentifier(Model.InputString) { Name = "txtName2Gen" };
                }
            }
        }
        /// <summary>
        ///  Initialize Support View Table Row 1  Cell 3 Element
        /// </summary>
        public virtual void InitializeSupportViewTableRow1Cell3Element()
        {
            // if it is already initialized don't create a new instance
            if(_tblSupportViewTableTrRow1TdCell3 == null)
            {
                // The "Validation" class cell holds the Search button.
                _tblSupportViewTableTrRow1TdCell3 = new MVCViewTableCell(null)	
                {
                    Controller = this,
                    Id = "tblSupportViewTable_trRow1_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _tblSupportViewTableTrRow1,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                InitializeSearch1GenElement();
                _tblSupportViewTableTrRow1TdCell3.ChildElements.Add(_btnSearch1Gen);
            }
        }
        /// <summary>
        ///  Initialize Search 1 Gen Element
        /// </summary>
        public virtual void InitializeSearch1GenElement()
        {
            // if it is already initialized don't create a new instance
            if(_btnSearch1Gen == null)
            {
                // The "Search" wrapper is shared by help, title and button text, the same way as
                // for the label.
                StringValueWrapper value = new StringValueWrapper("Search");
                _btnSearch1Gen = new MVCViewButton("CommonBusiness.Events.SelectDateEventType.btnSearch1Gen")	
                {
                    Controller = this,
                    Id = "btnSearch1Gen",
                    ParentElement = _tblSupportViewTableTrRow1TdCell3,
                    HelpText = value,
                    Title = value,
                    Text = value,
                };
                // The same format value serialization as the label, applied to the button text.
                if(_btnSearch1Gen.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var stringFormat = _btnSearch1Gen.Text as StringFormatValueWrapper;
                    foreach(var v in stringFormat.Values)
                    {
                        sentenceValues.Add(new {Key = String.Empty, Value = v.HasValue ? v.Value : String.Empty});
                    }
                    _btnSearch1Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Registers an AJAX postback to SearchDateTypes with BypassFormSubmit false, so
                // the form fields, including "Name", travel with the request. BlockForm true is
                // set for the duration of the call.
                _btnSearch1Gen.OnClick.Add( new MVCViewElementPostBackTrigger() {
                        AreaName = this.AreaName,
                        ControllerName = this.ControllerName,
                        BypassFormSubmit = false,
                        ActionName = "SearchDateTypes",
                        UseAjax = true,
                        BlockForm = true
                    }
                );
                // The action key passed here, "SelectDateEventTypeSupport.SearchDateTypes", is the
                // same key SearchDateTypes checks credits against. Both must change together if
                // the action is renamed.
                GetServiceActionConfiguration(new string[] {@"SelectDateEventTypeSupport.SearchDateTypes"}, _btnSearch1Gen);
            }
        }
        /// <summary>
        ///  Initialize Main Form Container Row 2  Element
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Element()
        {
            // if it is already initialized don't create a new instance
            if(_frmMainFormTblContainerTrRow2 == null)
            {
                // Row 2 of the outer container holds only the results fieldset.
                _frmMainFormTblContainerTrRow2 = new MVCViewTableRow(null)	
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow2",
                    ParentElement = _frmMainFormTblContainer,
                    Cells = new MVCViewTableCellCollection()
                };
                // The single cell is built and then appended to row 2's Cells.
                InitializeMainFormContainerRow2Cell1Element();
                _frmMainFormTblContainerTrRow2.Cells.Add(_frmMainFormTblContainerTrRow2TdCell1);
            }
        }
        /// <summary>
        ///  Initialize Main Form Container Row 2  Cell 1 Element
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1Element()
        {
            // if it is already initialized don't create a new instance
            if(_frmMainFormTblContainerTrRow2TdCell1 == null)
            {
                // A plain cell with no CSS class, acting as the container for the fieldset.
                _frmMainFormTblContainerTrRow2TdCell1 = new MVCViewTableCell(null)	
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow2_tdCell1",
                    ParentElement = _frmMainFormTblContainerTrRow2,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // The fieldset, grid and button line are all built through this call.
                InitializeEventsDateTypeGridElement();
                _frmMainFormTblContainerTrRow2TdCell1.ChildElements.Add(_fdsEventsDateTypeGrid);
            }
        }
        /// <summary>
        ///  Initialize Events
        /// </summary>
        public virtual void InitializeEventsDateTypeGridElement()
        {
            // if it is already initialized don't create a new instance
            if(_fdsEventsDateTypeGrid == null)
            {
                // The text "Select event data type" feeds HelpText, Title and Legend.
                StringValueWrapper value = new StringValueWrapper("Select event data type");
                // SentenceCode is set separately to the resource code with
                // ".ScreenElementHelpText" appended. Unlike the other elements, this fieldset
                // carries that help sentence code in addition to its own code.
                _fdsEventsDateTypeGrid = new MVCViewFieldSet("CommonBusiness.Events.SelectDateEventType.fdsEventsDateTypeGrid")	
                {
                    Controller = this,
                    Id = "fdsEventsDateTypeGrid",
                    ParentElement = _frmMainFormTblContainerTrRow2TdCell1,
                    HelpText = value,
                    Title = value,
                    Legend = value,
                    SentenceCode = "CommonBusiness.Events.SelectDateEventType.fdsEventsDateTypeGrid.ScreenElementHelpText",
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // The grid is added before the button div, so the Cancel button comes after the
                // grid inside the fieldset.
                InitializeGridFoundEventDataTypesElement();
                _fdsEventsDateTypeGrid.ChildElements.Add(_grdGridFoundEventDataTypes);
                InitializeEventsDateTypeGridButtonsElement();
                _fdsEventsDateTypeGrid.ChildElements.Add(_fdsEventsDateTypeGridDivButtons);
            }
        }
        /// <summary>
        ///  Initialize Found Event DataTypes
        /// </summary>
        public virtual void InitializeGridFoundEventDataTypesElement()
        {
            // if it is already initialized don't create a new instance
            if(_grdGridFoundEventDataTypes == null)
            {
                // An empty wrapper, giving the grid blank help and title text.
                StringValueWrapper value = new StringValueWrapper("");
                // The grid binds to Model.FilteredLookUpOptions through ValueNode. IsSelectable is
                // false, so picking a row goes through each row's Select link rather than through
                // grid row selection.
                _grdGridFoundEventDataTypes = new MVCViewGrid("CommonBusiness.Events.SelectDateEventType.grdGridFoundEventDataTypes")
                {
                    Controller = this,
                    Id = "grdGridFoundEventDataTypes",
                    ValueNode = () => Model.FilteredLookUpOptions,
                    ParentElement = _fdsEventsDateTypeGrid,
                    HelpText = value,
                    Title = value,
                    TableCssClass = "FenlalioGrid",
                    IsSelectable = false,
                    
                };
                // A paginator is attached only when the options node holds a value. It takes
                // ChildNodesCount and HasMoreChildNodes as they are at build time, so a later
                // change to the collection is not seen until the grid is rebuilt.
                if(Model.FilteredLookUpOptions.Value != null)
                {
                    MVCViewNumberedPaginatorGrid paginatorgrdGridFoundEventDataTypes = new MVCViewNumberedPaginatorGrid(
                        Model.FilteredLookUpOptions.Value.ChildNodesCount,
                        Model.FilteredLookUpOptions.Value.HasMoreChildNodes,
                        _grdGridFoundEventDataTypes);
                    // The page change trigger is built from the constants and points at
                    // GridFoundEventDataTypesGoToPage in this controller.
                    paginatorgrdGridFoundEventDataTypes.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    paginatorgrdGridFoundEventDataTypes.PostBackTrigger.AreaName = AREA_NAME;
                    paginatorgrdGridFoundEventDataTypes.PostBackTrigger.ActionName = "GridFoundEventDataTypesGoToPage";
                    paginatorgrdGridFoundEventDataTypes.PostBackTrigger.ControllerName = CONTROLLER_NAME;
                    // The paginator is both added to Paginators and made ActivePaginator. Without
                    // the second assignment the grid would have a paginator but none marked
                    // active.
                    _grdGridFoundEventDataTypes.Paginators.Add(paginatorgrdGridFoundEventDataTypes);
                    _grdGridFoundEventDataTypes.ActivePaginator = paginatorgrdGridFoundEventDataTypes;
                }
                // The Name header's Id "grdGridFoundEventDataTypes_thName" must match the HeaderId
                // given to each row's Name cell below. DisplayOrderBy is false on both headers.
                MVCViewGridHeaderColumn tdName1P2Gen = new MVCViewGridHeaderColumn("CommonBusiness.Events.SelectDateEventType.tdName1P2Gen@") { Id = "grdGridFoundEventDataTypes_thName", Text = new StringValueWrapper("Name"), DisplayOrderBy = false };
                _grdGridFoundEventDataTypes.HeaderColumns.Add(tdName1P2Gen);
                // The Select column header has no resource code and empty text, and it sits above
                // the per-row Select links.
                MVCViewGridHeaderColumn tdSelect1P3Gen = new MVCViewGridHeaderColumn(null) { Id = "grdGridFoundEventDataTypes_thSelect", Text = new StringValueWrapper(""), DisplayOrderBy = false };
                _grdGridFoundEventDataTypes.HeaderColumns.Add(tdSelect1P3Gen);
                // The row creator walks the FilteredLookUpOptions collection node. It calls the
                // delegate once per item with a zero-based or other index supplied by the creator,
                // and each call returns one grid row.
                _grdGridFoundEventDataTypes.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<AlneDex.CommonBusiness.Mvc.Events.Models.DateEventConfigurationDateTypeModelValueNode, AlneDex.CommonBusiness.Mvc.Events.Models.DateEventConfigurationDateTypeModel>(Model.FilteredLookUpOptions,
                    delegate(int rowIdxGridFoundEventDataTypes, AlneDex.CommonBusiness.Mvc.Events.Models.DateEventConfigurationDateTypeModelValueNode item)
                    {
                        // The row copies the grid's IsVisible at the moment the row is created. A
                        // later change to the grid's visibility is not copied to rows already
                        // built.
                        MVCViewGridRow tableRowGridFoundEventDataTypes = new MVCViewGridRow(_grdGridFoundEventDataTypes, rowIdxGridFoundEventDataTypes, null)	
                        {
                            Controller = this,
                            IsVisible = _grdGridFoundEventDataTypes.IsVisible,
                            
                        };
                        // The column Id and HeaderId are the same for every row and tie the cell
                        // to its header. Per-row uniqueness comes from the span and link ids,
                        // which include the row index.
                        MVCViewGridColumn tableCellName1P2Gen = new MVCViewGridColumn(tableRowGridFoundEventDataTypes, null) { Id = "grdGridFoundEventDataTypestd_thName", HeaderId = "grdGridFoundEventDataTypes_thName" };
                        tableRowGridFoundEventDataTypes.Columns.Add(tableCellName1P2Gen);
                        // The name span is built by an overridable method and then added to the
                        // cell's Elements, so a subclass can change the cell content without
                        // touching the row creator.
                        MVCViewSpan spnName = InitializeName1P2GenNameElement(tableCellName1P2Gen, item, rowIdxGridFoundEventDataTypes);
                        tableCellName1P2Gen.Elements.Add(spnName);
                        MVCViewGridColumn tableCellSelect1P3Gen = new MVCViewGridColumn(tableRowGridFoundEventDataTypes, null) { Id = "grdGridFoundEventDataTypestd_thSelect", HeaderId = "grdGridFoundEventDataTypes_thSelect" };
                        tableRowGridFoundEventDataTypes.Columns.Add(tableCellSelect1P3Gen);
                        // The same pattern for the Select link in the second column.
                        MVCViewLink lnkSelect = InitializeSelect1P3GenElement(tableCellSelect1P3Gen, item, rowIdxGridFoundEventDataTypes);
                        tableCellSelect1P3Gen.Elements.Add(lnkSelect);
                        return tableRowGridFoundEventDataTypes;
                    }
                );
                // A NodeId named after the grid is attached only when the options node exists and
                // is enabled.
                if (!ReferenceEquals(Model.FilteredLookUpOptions, null) && Model.FilteredLookUpOptions.IsEnabled)
                {
                    Model.FilteredLookUpOptions.NodeId = new MVCViewElementNodeIdentifier(Model.FilteredLookUpOptions) { Name = "grdGridFoundEventDataTypes" };
                }
            }
        }
        /// <summary>
        ///   Initialize Name 1 P 2 Gen Name Element
        /// </summary>
        public virtual MVCViewSpan InitializeName1P2GenNameElement(MVCViewElement nameColumn, AlneDex.CommonBusiness.Mvc.Events.Models.DateEventConfigurationDateTypeModelValueNode item, int rowIdxGridFoundEventDataTypes)
        {
            // The Id includes the row index, so row 2 gets "tdName1P2Gen_spnName_2". Text is null
            // unless the item has a value and its LovText has a value, while the ValueNode lambda
            // always reads item.Value.LovText when evaluated.
            MVCViewSpan spnName = new MVCViewSpan(null)	
            {
                Controller = this,
                Id = String.Format("tdName1P2Gen_spnName_{0}", rowIdxGridFoundEventDataTypes),
                ValueNode  = () => item.Value.LovText,
                ParentElement = nameColumn,
                Text = item.HasValue && item.Value.LovText.HasValue ? item.Value.LovText : null,
            };
            // The same format value serialization as the other texts, applied to the span's text.
            if(spnName.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var stringFormat = spnName.Text as StringFormatValueWrapper;
                foreach(var v in stringFormat.Values)
                {
                    sentenceValues.Add(new {Key = String.Empty, Value = v.HasValue ? v.Value : String.Empty});
                }
                spnName.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // A NodeId is attached only when the item has a value and LovText is non-null and
            // enabled. Its name repeats the span Id, so row 2's node is named
            // "tdName1P2Gen_spnName_2".
            if (item.HasValue && !ReferenceEquals(item.Value.LovText, null) && item.Value.LovText.IsEnabled)
            {
                item.Value.LovText.NodeId = new MVCViewElementNodeIdentifier(item.Value.LovText) { Name = String.Format("tdName1P2Gen_spnName_{0}", rowIdxGridFoundEventDataTypes) };
            }
            return spnName; 
        }
        /// <summary>
        ///   Initialize Select 1 P 3 Gen Element
        /// </summary>
        public virtual MVCViewLink InitializeSelect1P3GenElement(MVCViewElement selectColumn, AlneDex.CommonBusiness.Mvc.Events.Models.DateEventConfigurationDateTypeModelValueNode item, int rowIdxGridFoundEventDataTypes)
        {
            // Every row's link shows the same "Select" text, help and title.
            StringValueWrapper value = new StringValueWrapper("Select");
            // The Id includes the row index, so row 0 gets "lnkSelect1P3Gen_0". OpenInNewWindow is
            // a delegate that always yields false.
            MVCViewLink lnkSelect = new MVCViewLink("CommonBusiness.Events.SelectDateEventType.lnkSelect1P3Gen@")	
            {
                Controller = this,
                Id = String.Format("lnkSelect1P3Gen_{0}", rowIdxGridFoundEventDataTypes),
                ParentElement = selectColumn,
                HelpText = value,
                Title = value,
                Text = value,
                OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
            };
            if(lnkSelect.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var stringFormat = lnkSelect.Text as StringFormatValueWrapper;
                foreach(var v in stringFormat.Values)
                {
                    sentenceValues.Add(new {Key = String.Empty, Value = v.HasValue ? v.Value : String.Empty});
                }
                lnkSelect.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // The link's OnClick collection is held in a local so the trigger can be added after
            // it is configured.
            var onClick = lnkSelect.OnClick;
            {
                MVCViewElementCallActionTrigger callActionTrigger = new MVCViewElementCallActionTrigger();
                {
                    callActionTrigger.AreaName = AREA_NAME;
                    callActionTrigger.ControllerName = CONTROLLER_NAME;
                    // The link calls SelectEvent through a GET without AJAX, so choosing a row is
                    // a full request rather than a partial update.
                    callActionTrigger.ActionName = "SelectEvent";
                    callActionTrigger.UseAjax = false;
                callActionTrigger.BlockForm = true;
                    callActionTrigger.Method = HttpVerbs.Get;
                    // The only argument is "eventId", taken from the row item's LovIdentifier. A
                    // row whose LovIdentifier is 7 requests SelectEvent with eventId 7, which
                    // model binding gives to the nullable int parameter.
                    callActionTrigger.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                        new MVCViewArgument() { Name = "eventId", Value = item.Value.LovIdentifier }});
                }
                onClick.Add(callActionTrigger);
                // The key "SelectDateEventTypeSupport.SelectEvent" matches the credit check in
                // SelectEvent.
                GetServiceActionConfiguration(new string[] {@"SelectDateEventTypeSupport.SelectEvent"}, lnkSelect);
                // The link is returned to the row creator, which adds it to the Select cell.
                return lnkSelect; 
            }
        }
        /// <summary>
        ///  Initialize Events Date Type Grid Buttons
        /// </summary>
        public virtual void InitializeEventsDateTypeGridButtonsElement()
        {
            // if it is already initialized don't create a new instance
            if(_fdsEventsDateTypeGridDivButtons == null)
            {
                // The button line uses CssClass "FenlalioButtonLine" and sits under the grid
                // inside the fieldset.
                _fdsEventsDateTypeGridDivButtons = new MVCViewDiv(null)	
                {
                    Controller = this,
                    Id = "fdsEventsDateTypeGrid_divButtons",
                    CssClass = "FenlalioButtonLine",
                    ParentElement = _fdsEventsDateTypeGrid,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };
                // Cancel is the only button in this div.
                InitializeCancel1GenElement();
                _fdsEventsDateTypeGridDivButtons.ChildElements.Add(_btnCancel1Gen);
            }
        }
        /// <summary>
        ///  Initialize Cancel 1 Gen Element
        /// </summary>
        public virtual void InitializeCancel1GenElement()
        {
            // if it is already initialized don't create a new instance
            if(_btnCancel1Gen == null)
            {
                // The "Cancel" wrapper is shared by help, title and button text.
                StringValueWrapper value = new StringValueWrapper("Cancel");
                _btnCancel1Gen = new MVCViewButton("CommonBusiness.Events.SelectDateEventType.btnCancel1Gen")	
                {
                    Controller = this,
                    Id = "btnCancel1Gen",
                    ParentElement = _fdsEventsDateTypeGridDivButtons,
                    HelpText = value,
                    Title = value,
                    Text = value,
                };
                // The same format value serialization as the other buttons.
                if(_btnCancel1Gen.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var stringFormat = _btnCancel1Gen.Text as StringFormatValueWrapper;
                    foreach(var v in stringFormat.Values)
                    {
                        sentenceValues.Add(new {Key = String.Empty, Value = v.HasValue ? v.Value : String.Empty});
                    }
                    _btnCancel1Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                var onClick = _btnCancel1Gen.OnClick;
                {
                    // The trigger is an AJAX GET to the Cancel action with no arguments and
                    // BlockForm true. Unlike the Select link, it is not a full page navigation.
                    MVCViewElementCallActionTrigger actionTrigger = new MVCViewElementCallActionTrigger();
                    {
                        actionTrigger.AreaName = AREA_NAME;
                        actionTrigger.ControllerName = CONTROLLER_NAME;
                        actionTrigger.ActionName = "Cancel";
                        actionTrigger.UseAjax = true;
                    actionTrigger.BlockForm = true;
                        actionTrigger.Method = HttpVerbs.Get;
                    }
                    // Added to the button's OnClick collection held in the local above.
                    onClick.Add(actionTrigger);
                }
                // The key "SelectDateEventTypeSupport.Cancel" matches the credit check in Cancel.
                GetServiceActionConfiguration(new string[] {@"SelectDateEventTypeSupport.Cancel"}, _btnCancel1Gen);
            }
        }

        /// <summary>
        ///  Initialize main elements extending the generated one 
        /// </summary>
        public override void InitializeElements()
        {
            // The base elements are built first, then the form tree, then the after hook. Because
            // every Initialize method returns early for a field already set, a second call on the
            // same instance keeps the existing tree unless CleanElements ran in between.
            base.InitializeElements();
            InitializeMainFormElement();
            // The hook runs only after the whole tree exists, so an override can find and change
            // any element field.
            this.OnAfterInitializeElements();
        }
        /// <summary>
        /// Clean elements extending the generated one 
        /// </summary>
        protected virtual void CleanElements()
        {
            // This list nulls every element field, so a rebuild after this call creates fresh
            // instances, the grid included.
            _frmMainForm = null;
            _frmMainFormTblContainer = null;
            _frmMainFormTblContainerTrRow1 = null;
            _frmMainFormTblContainerTrRow1TdCell1 = null;
            _tblSupportViewTable = null;
            _tblSupportViewTableTrRow1 = null;
            _tblSupportViewTableTrRow1TdCell1 = null;
            _lblSearchGen = null;
            _tblSupportViewTableTrRow1TdCell2 = null;
            _txtName2Gen = null;
            _tblSupportViewTableTrRow1TdCell3 = null;
            _btnSearch1Gen = null;
            _frmMainFormTblContainerTrRow2 = null;
            _frmMainFormTblContainerTrRow2TdCell1 = null;
            _fdsEventsDateTypeGrid = null;
            // Nulling the grid also drops its paginator and row creator, which hold the counts and
            // collection node read at build time.
            _grdGridFoundEventDataTypes = null;
            _fdsEventsDateTypeGridDivButtons = null;
            _btnCancel1Gen = null;
        }
        /// <summary>
        ///  Set model default values
        /// </summary>
        protected override void SetModelDefaultValues()
        {
        }
        /// <summary>
        ///  Initialize model attributes
        /// </summary>
        protected override void InitializeModelAttributes()
        {
        }
        /// <summary>
        /// Search Date Types
        /// </summary>
        public ActionResult SearchDateTypes(FormCollection frmData)
        {
            // When model storage is off and no model exists, the model is rebuilt with false.
            // Unlike the paging action, AvoidCallingInitTransaction is not set first.
            if (!ModelStorageEnabled && Model == null)
            {
                InitializeModel(false);
            }
            // Submitted form values are applied to the value nodes before anything reads Model, so
            // the rebuilt view reflects what was posted, such as the "Name" text.
            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
            // EmptyResult is the fallback. An AJAX request that fails a check receives it with
            // only the queued message.
            ActionResult result = new EmptyResult();
            // The credit key is the controller name plus the action name and matches the one
            // registered on the Search button.
            if (HasCreditsToPerformAction("SelectDateEventTypeSupport.SearchDateTypes"))
            {
                // When the before meta action returns false, the Internal method and the after
                // meta action are both skipped.
                if (ExecuteBeforeActionMetaAction("SearchDateTypes"))
                {
                    result = SearchDateTypesInternal(frmData);
                    ExecuteAfterActionMetaAction("SearchDateTypes");
                    // Crediting happens only when IsActionSuccesful reports success after the
                    // after meta action has run.
                    if (IsActionSuccesful())
                    {
                        // The credited key joins ScreenCode, the controller name and the action
                        // name.
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SelectDateEventTypeSupport.SearchDateTypes", CONTROLLER_NAME, "CommonBusiness");
                    }
                }
                else
                {
                    // A failure message is queued. Only a non-AJAX request gets the full view
                    // back, and since the Search button uses AJAX, its failures usually return
                    // EmptyResult.
                    AddExecuteBeforeActionFailedMessage("SearchDateTypes");
                        if (!Request.IsAjaxRequest())
                        {
                        this.InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // An insufficient credits message is queued, followed by the same AJAX or non-AJAX
                // split as the failed before action case.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            // One of three results is returned: the Internal result, a re-rendered view, or the
            // EmptyResult fallback.
            return result;
        }

        /// <summary>
        ///  action select date types
        /// </summary>
        protected virtual ActionResult SearchDateTypesInternal(FormCollection frmData)
        {
            // This method does no filtering of its own. It rebuilds the element tree from the
            // current Model and renders ViewName, so a derived class changes the search behavior
            // by overriding it.
            this.InitializeElements();
            return View(ViewName, Model);
        }
        /// <summary>
        /// Extract from form data information 
        /// </summary>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }
        /// <summary>
        /// Main Form Reference Data Version Norm
        /// </summary>
        void MainFormUpdateReferenceDataVersionNorm()
        {
        }
        /// <summary>
        /// Main Form Extensible Attributes 
        /// </summary>
        private void MainFormExtensibleAttributesUpdate()
        {
        }
        /// <summary>
        /// Select
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Select()
        {
            // With no model, Select closes the modal rather than rebuilding the model as
            // SearchDateTypes does.
            if (Model == null)
            {
                return CloseModal();
            }
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("SelectDateEventTypeSupport.Select"))
            {
                if (ExecuteBeforeActionMetaAction("Select"))
                {
                    // The result comes from the overridable SelectInternal, wrapped in the shared
                    // guard sequence.
                    result = SelectInternal();
                    ExecuteAfterActionMetaAction("Select");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SelectDateEventTypeSupport.Select", CONTROLLER_NAME, "CommonBusiness");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Select");
                        if (!Request.IsAjaxRequest())
                        {
                        this.InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        ///  Select
        /// </summary>
        protected virtual ActionResult SelectInternal()
        {
            this.InitializeElements();
            // Unlike the search path, Select also calls InitializeViewActions after the element
            // tree is built.
            InitializeViewActions();
            return View(ViewName, Model);
        }
        /// <summary>
        /// Select Event
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult SelectEvent(int? eventId)
        {
            // The id is stored before the storage and model checks, so it is set even when the
            // request ends in CloseModal.
            _selectEventEventId = eventId;
            if (ModelStorageEnabled)
            {
                // Only with model storage on, the bound argument hook runs and the context URL is
                // updated, both before the model null check.
                ProcessSelectEventBoundArguments();
                UpdateCurrentContextUrl();
            }
            // No model means the modal is closed and the credit checks are skipped.
            if (Model == null)
            {
                return CloseModal();
            }
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("SelectDateEventTypeSupport.SelectEvent"))
            {
                if (ExecuteBeforeActionMetaAction("SelectEvent"))
                {
                    // SelectEventInternal does the work, and the guard sequence around it is the
                    // same as in the other actions.
                    result = SelectEventInternal();
                    ExecuteAfterActionMetaAction("SelectEvent");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SelectDateEventTypeSupport.SelectEvent", CONTROLLER_NAME, "CommonBusiness");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("SelectEvent");
                        if (!Request.IsAjaxRequest())
                        {
                        this.InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        ///  Select Event
        /// </summary>
        protected virtual ActionResult SelectEventInternal()
        {
            // By default this re-renders the view with view actions, the same as SelectInternal.
            // Code that acts on the chosen event id belongs in an override that reads
            // SelectEventEventId.
            this.InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
        /// <summary>
        /// An empty overridable hook. SelectEvent calls it only when ModelStorageEnabled is true,
        /// after _selectEventEventId has been set from the request.
        /// </summary>
        protected virtual void ProcessSelectEventBoundArguments()
        {
        }
        /// <summary>
        /// Cancel
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Cancel()
        {
            // As in Select, a missing model closes the modal at once.
            if (Model == null)
            {
                return CloseModal();
            }
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("SelectDateEventTypeSupport.Cancel"))
            {
                if (ExecuteBeforeActionMetaAction("Cancel"))
                {
                    // Credits are still checked and charged around the close, so a cancel is
                    // billed like the other actions.
                    result = CancelInternal();
                    ExecuteAfterActionMetaAction("Cancel");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SelectDateEventTypeSupport.Cancel", CONTROLLER_NAME, "CommonBusiness");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Cancel");
                        if (!Request.IsAjaxRequest())
                        {
                        this.InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        ///  Cancel
        /// </summary>
        protected virtual ActionResult CancelInternal()
        {
            // This closes the modal without touching the model or rebuilding any elements.
            return CloseModal();
        }
        /// <summary>
        ///  Grid 'FoundEventDataTypes' goto page
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult GridFoundEventDataTypesGoToPage(int startIdx, int endIdx, int pageNumber, AlneDex.CommonBusiness.Mvc.Events.Models.DateEventConfigurationEditInitActionEnum? currentInitAction)
        {
            if (!ModelStorageEnabled && Model == null)
            {
                // This flag is set only on the paging path, just before the model is rebuilt with
                // false. The search action rebuilds without it.
                AvoidCallingInitTransaction = true;
                InitializeModel(false);
            }
            // The start index, end index and page number from the paginator postback are
            // forwarded. No credit or meta action checks are made here.
            return GridFoundEventDataTypesGoToPageInternal(startIdx, endIdx, pageNumber);
        }

        /// <summary>
        /// Grid 'FoundEventDataTypes' order
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult GridFoundEventDataTypesOrderBy(string columnId, string sort)
        {
            // Ordering skips every model and credit check and hands the column id and sort text
            // straight to the Internal method.
            return GridFoundEventDataTypesOrderByInternal(columnId, sort);
        }

        /// <summary>
        /// Grid 'FoundEventDataTypes' order
        /// </summary>
        protected virtual ActionResult GridFoundEventDataTypesOrderByInternal(string columnId, string sort)
        {
            // By default ordering returns an empty result and leaves the grid unchanged. Both
            // header columns also set DisplayOrderBy to false.
            return new EmptyResult();
        }
        /// <summary>
        /// Sets if this controller is a Support one
        /// </summary>
        public override bool IsSupportController { get { return true; } }
    }
}
