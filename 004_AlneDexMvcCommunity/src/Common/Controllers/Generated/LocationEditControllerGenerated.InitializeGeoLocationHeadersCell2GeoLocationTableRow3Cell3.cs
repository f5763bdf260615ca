/*
 * Builds part of the location edit page's view tree on demand: the third row of the geo location
 * table, with longitude minutes and seconds text boxes in cells 3 and 4, an empty validation cell,
 * and the main container's bottom row holding a toolbar placeholder with Save and Close buttons.
 * Each initializer builds its element only while its controller field is null, then stores it in
 * that field. A container's initializer calls each child's initializer before adding the child, so
 * building a cell or row builds its whole subtree. Each element's ParentElement comes from the
 * parent's field when the element is created, so parents should exist before their children. The
 * text boxes read Model.CurrentLocation and Model.CurrentPerspective once at creation, while
 * ValueNode and IsVisible delegates read the model again whenever they are called.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using AlneDex.Mvc.Community.Common.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Collections;
using Fenlalio.CommonLibrary.Dto;
using Fenlalio.CommonLibrary.MvcBase.Server;
using Fenlalio.CommonLibrary.Dto.Enums;
using Fenlalio.CommonLibrary.Dto.Interfaces;
using Fenlalio.CommonLibrary.MvcBase.Enums;
using Fenlalio.CommonLibrary.MvcBase.Predicates;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.MvcLib.Content.Block;
using Fenlalio.CommonLibrary.MvcLib.Content.Block.Predicates;
using Fenlalio.CommonLibrary.MvcLib.Content.Identifiers;
using Fenlalio.CommonLibrary.MvcLib.Content.Stance;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Resources.Headers;
using Fenlalio.CommonLibrary.MvcLib.Search;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.UserMessages;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.Validation.Custom;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Base;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Selectables;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Selectables.SelectGroups;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Settings;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.TemplateView;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ViewBlocks;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ViewBlocks.Panels;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts.Dto;
using Fenlalio.CommonLibrary.Services.Contracts.Requests;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Services.Community.Contracts.Dto;
using Fenlalio.Translator.Services.Contracts.Dto;
using System.Web.Mvc.Html;
using Fenlalio.CommonLibrary.ReportManager;
using System.ServiceModel.Description;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.ReferenceData.Services.Contracts.DTO;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Web;
using AlneDex.Services.Community.Contracts.Requests.Base.CommunityRequest;
using Fenlalio.ReferenceData.Services.Contracts.Requests.EntityValueRecordRequest;
using AlneDex.Services.Community.Contracts.Requests;
using AlneDex.Services.Community.Contracts.Requests.Base.AddressRequest;
using AlneDex.Services.Community.Contracts.Requests.Base.LocationRequest;
using AlneDex.Services.Community.Contracts.Requests.ClchSourceEntity;
using AlneDex.Services.Community.Contracts.Requests.Mnt;
using AlneDex.Services.Community.Contracts.Responses;
using AlneDex.Services.Community.Contracts.Responses.Base.AddressResponse;
using AlneDex.Services.Community.Contracts.Responses.Base.ClchSourceEntityResponse;
using AlneDex.Services.Community.Contracts.Responses.Base.CommunityResponse;
using AlneDex.Services.Community.Contracts.Responses.Base.LocationResponse;
using AlneDex.Services.Community.Contracts.Responses.ClchSourceEntity;
using AlneDex.Services.Community.Contracts.Responses.Mnt;
using AlneDex.Services.Community.Client;
using AlneDex.Services.Community.Client.Endpoints;
using AlneDex.Services.Community.Client.Utilities;
using AlneDex.ReferenceData.Services.Contracts;
using Fenlalio.Translator.Services.Contracts.Requests.TranslatorRequest;
using Fenlalio.ReferenceData.Services.Contracts.Requests;
using Fenlalio.CommonLibrary.MetaModels;
using AlneDex.Common.Services.Contracts.Responses.Generic;
using AlneDex.Mvc.Community.Common;
using AlneDex.Mvc.Community.Common.Settings;
using AlneDex.Common.Services.Contracts.Requests.Converters;
using Fenlalio.CommonLibrary.Attributes;
using AlneDex.Common.Services.Contracts.Dto.Converters;
using System.Linq.Expressions;
using Exp = System.Linq.Expressions.Expression;
using AlneDex.Common.Services.Contracts.Dto.Dicts;
using AlneDex.ReferenceData.Mvc.Client.Services;
using Fenlalio.Translator.Services.Contracts.Services.TranslatorService;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Base;
using AlneDex.Services.PermissionManager;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Base;
using AlneDex.Mvc.Community.Common.Controllers; 

namespace AlneDex.Mvc.Community.Common.Controllers.Generated
{
    public abstract partial class LocationEditControllerGenerated 
        : CommunityControllerBase<LocationEditModel>
    {
        /// <summary>
        /// Builds the cell that holds the longitude minutes text box, then creates that box through
        /// its own initializer and adds it as the cell's only child.
        /// </summary>
        public virtual void InitializeContentTableGeoLocationHeadersCell2GeoLocationTableRow3Cell3Element()
        {
            // A second call finds the field set and returns, so the cell and its child list are
            // built once per controller instance.
            if (_tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow3TdCell3 == null)
            {
                // ParentElement copies the row 3 field as it is now; if that row has not been
                // built yet, the cell is created with a null parent.
                _tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow3TdCell3 = new MVCViewTableCell((string)null)
                {
                	Controller = this
                	, Id = "tblContentTable_trGeoLocationHeaders_tdCell2_tblGeoLocationTable_trRow3_tdCell3"
                	, CssClass = "LocationTableCell"
                	, ParentElement = this._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow3
                
                };
                
                // Children are created fresh only on first build; the null guard on the cell means
                // later calls leave the existing children untouched.
                _tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow3TdCell3.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                    // The box's initializer has its own null guard. If it already ran on its own
                    // before this cell existed, the existing box is added here, but it keeps the
                    // parent it had then, which may be null.
                    InitializeLongitudeMinutesGenElement();
                    // The field is set by the call just above, so the value added is the box built
                    // or found by that initializer.
                    _tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow3TdCell3.ChildElements.Add(_txtLongitudeMinutesGen);
            }
        }
        
        /// <summary>
        /// Creates the longitude minutes text box and links the model's minutes node to it by name.
        /// </summary>
        public virtual void InitializeLongitudeMinutesGenElement()
        {
            // Repeated calls keep the first box, along with the enabled state and value it
            // captured at that time.
            if (_txtLongitudeMinutesGen == null)
            {
                // A single empty wrapper serves as both Title and HelpText, so the box shows no
                // tooltip or help text of its own.
                StringValueWrapper titleValue = new StringValueWrapper("");
                // The alias refers to this controller, so the assignment through it below sets the
                // same field as a direct assignment would.
                LocationEditControllerGenerated controller = this;
                // Every initializer reads Model.CurrentLocation.Value before any HasValue check,
                // so a model without a current location fails here rather than at the guarded
                // NodeId step below.
                MVCViewTextBox viewElement = new MVCViewTextBox("Community.Common.LocationEdit.txtLongitudeMinutesGen")
                {
                	Controller = this
                	, Id = "txtLongitudeMinutesGen"
                	, Name = "txtLongitudeMinutesGen"
                	, ValueNode = () => Model.CurrentLocation.Value.LongitudeMinutes
                	, IsEnabled = !object.Equals(Model.CurrentPerspective, (LocationEditPerspectiveEnum.ViewLocation))
                	, ParentElement = this._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow3TdCell3
                	, HelpText = titleValue
                	, Title = titleValue
                	, Value = Model.CurrentLocation.Value.LongitudeMinutes
                	, MaxLength = 100
                
                };
                // The field is stored before the node id step, so it is set even when no node id
                // is attached.
                controller._txtLongitudeMinutesGen = viewElement;
                
        
                // The NodeId is attached only when a location is present and its minutes node
                // exists and is enabled; a disabled or missing node keeps whatever NodeId it had,
                // so it is not bound to this text box.
                if (Model.CurrentLocation.HasValue && Model.CurrentLocation.Value.LongitudeMinutes != null && Model.CurrentLocation.Value.LongitudeMinutes.IsEnabled) 
                {
                    // The identifier wraps the model's minutes node itself, so the link is to that
                    // node object.
                    MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.CurrentLocation.Value.LongitudeMinutes);
                    // The name matches the box's Id and Name, "txtLongitudeMinutesGen"; renaming
                    // one without the others breaks that match.
                    nodeId.Name = "txtLongitudeMinutesGen";
                    // This replaces any NodeId the minutes node already had, so the last box built
                    // for the node owns it.
                    Model.CurrentLocation.Value.LongitudeMinutes.NodeId = nodeId;
                }
            }
            #pragma warning restore CS0414
            
        }
        /// <summary>
        /// Same pattern as cell 3: builds the cell that holds the longitude seconds text box.
        /// </summary>
        public virtual void InitializeContentTableGeoLocationHeadersCell2GeoLocationTableRow3Cell4Element()
        {
            // The guard makes later calls return without replacing the cell or its child list.
            if (_tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow3TdCell4 == null)
            {
                // The parent is the same row 3 field used by cell 3, read at creation time.
                _tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow3TdCell4 = new MVCViewTableCell((string)null)
                {
                	Controller = this
                	, Id = "tblContentTable_trGeoLocationHeaders_tdCell2_tblGeoLocationTable_trRow3_tdCell4"
                	, CssClass = "LocationTableCell"
                	, ParentElement = this._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow3
                
                };
                
                // The child list is created only inside the guard, so repeat calls do not add the
                // seconds box twice.
                _tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow3TdCell4.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                    // As with minutes, a box built earlier by a direct call is reused here rather
                    // than rebuilt.
                    InitializeLongitudeSecondsGenElement();
                    // The seconds box is added as this cell's only child.
                    _tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow3TdCell4.ChildElements.Add(_txtLongitudeSecondsGen);
            }
        }
        
        /// <summary>
        /// Creates the longitude seconds text box and links the model's seconds node to it.
        /// </summary>
        public virtual void InitializeLongitudeSecondsGenElement()
        {
            // IsEnabled and Value are set as plain values at creation, so a later perspective
            // change leaves an existing box as it is.
            if (_txtLongitudeSecondsGen == null)
            {
                // The empty wrapper is shared by Title and HelpText, the same as in the minutes
                // box.
                StringValueWrapper titleValue = new StringValueWrapper("");
                // Assigning through this alias sets the controller's own seconds field.
                LocationEditControllerGenerated controller = this;
                // The seconds field mirrors the minutes field: same perspective rule, same
                // 100-character limit and an empty title and help text shared through one wrapper.
                MVCViewTextBox viewElement = new MVCViewTextBox("Community.Common.LocationEdit.txtLongitudeSecondsGen")
                {
                	Controller = this
                	, Id = "txtLongitudeSecondsGen"
                	, Name = "txtLongitudeSecondsGen"
                	, ValueNode = () => Model.CurrentLocation.Value.LongitudeSeconds
                	, IsEnabled = !object.Equals(Model.CurrentPerspective, (LocationEditPerspectiveEnum.ViewLocation))
                	, ParentElement = this._tblContentTableTrGeoLocationHeadersTdCell2TblGeoLocationTableTrRow3TdCell4
                	, HelpText = titleValue
                	, Title = titleValue
                	, Value = Model.CurrentLocation.Value.LongitudeSeconds
                	, MaxLength = 100
                
                };
                // Setting the field before the node step lets later initializers and the parent
                // cell find the box.
                controller._txtLongitudeSecondsGen = viewElement;
                
        
                // Same rule as the minutes field: only an existing, enabled seconds node gets a
                // NodeId named after this text box, so names must stay in step with Id and Name
                // above.
                if (Model.CurrentLocation.HasValue && Model.CurrentLocation.Value.LongitudeSeconds != null && Model.CurrentLocation.Value.LongitudeSeconds.IsEnabled) 
                {
                    // The identifier is built only for an existing, enabled seconds node.
                    MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.CurrentLocation.Value.LongitudeSeconds);
                    // The name has to stay equal to the box's Id and Name for the node and box to
                    // line up.
                    nodeId.Name = "txtLongitudeSecondsGen";
                    // Any NodeId already on the seconds node is overwritten here.
                    Model.CurrentLocation.Value.LongitudeSeconds.NodeId = nodeId;
                }
            }
            #pragma warning restore CS0414
            
        }
        /// <summary>
        /// Builds the third cell of the geo location headers row, a childless cell parented to that
        /// row field.
        /// </summary>
        public virtual void InitializeContentTableGeoLocationHeadersCell3Element()
        {
            // With no children, the guard is the only state this method changes: the field goes
            // from null to the new cell.
            if (_tblContentTableTrGeoLocationHeadersTdCell3 == null)
            {
                // This cell gets no children here; its Validation class marks it as the place for
                // validation output next to the geo location table.
                _tblContentTableTrGeoLocationHeadersTdCell3 = new MVCViewTableCell((string)null)
                {
                	Controller = this
                	, Id = "tblContentTable_trGeoLocationHeaders_tdCell3"
                	, CssClass = "Validation"
                	, ParentElement = this._tblContentTableTrGeoLocationHeaders
                
                };
                
            }
        }
        /// <summary>
        /// The bottom row holds a single cell whose only child is the toolbar placeholder.
        /// </summary>
        public virtual void InitializeMainContainerTableBottomRowElement()
        {
            // Builds the main container's bottom row, with one cell that holds the toolbar
            // placeholder.
            if (_frmMainTblContainerTableTrBottomRow == null)
            {
                // The parent is read from the container table field, which should already be set
                // for the row to be linked.
                _frmMainTblContainerTableTrBottomRow = new MVCViewTableRow((string)null)
                {
                	Controller = this
                	, Id = "frmMain_tblContainerTable_trBottomRow"
                	, ParentElement = this._frmMainTblContainerTable
                
                };
                // The cell collection is created before the cell is added, so Add never runs on a
                // null collection.
                _frmMainTblContainerTableTrBottomRow.Cells = new MVCViewTableCellCollection();
                // This builds the cell, and through it the toolbar placeholder and both of its
                // buttons.
                InitializeMainContainerTableBottomRowCell1Element();
                // The only cell added is the one the call above stored in the field.
                _frmMainTblContainerTableTrBottomRow.Cells.Add(_frmMainTblContainerTableTrBottomRowTdCell1);
            }
        }
        
        /// <summary>
        /// Builds the single bottom-row cell whose child is the toolbar placeholder.
        /// </summary>
        public virtual void InitializeMainContainerTableBottomRowCell1Element()
        {
            // The guard means the placeholder and its buttons are attached only the first time
            // this runs.
            if (_frmMainTblContainerTableTrBottomRowTdCell1 == null)
            {
                // The cell has no CssClass, unlike the location table cells.
                _frmMainTblContainerTableTrBottomRowTdCell1 = new MVCViewTableCell((string)null)
                {
                	Controller = this
                	, Id = "frmMain_tblContainerTable_trBottomRow_tdCell1"
                	, ParentElement = this._frmMainTblContainerTableTrBottomRow
                
                };
                
                // A fresh child list holds only the placeholder added below.
                _frmMainTblContainerTableTrBottomRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                
                    // This builds the placeholder, Save and Close, and then runs
                    // OnPageToolBarInitialize.
                    InitializeToolBarPlaceHolderElement();
                    // The placeholder field is set by the call just above before it is added.
                    _frmMainTblContainerTableTrBottomRowTdCell1.ChildElements.Add(_tbToolBarPlaceHolder);
            }
        }
        
        /// <summary>
        /// Builds a second toolbar widget that copies its selection from _tbToolBar and carries
        /// Save and Close on its right side.
        /// </summary>
        public virtual void InitializeToolBarPlaceHolderElement ()
        {
            // Because of the guard, OnPageToolBarInitialize runs at most once for this
            // placeholder.
            if (_tbToolBarPlaceHolder == null)
            {
                // The alias is unused in this method; the widget is assigned straight to the field
                // below.
                LocationEditControllerGenerated controller = this;
                // Selection state is copied from _tbToolBar, so that toolbar must already be
                // initialized before this runs or the member access throws.
                _tbToolBarPlaceHolder = new MVCViewToolBarWidget<ToolBarEnum>("")
                {
                    Controller = this,
                    Id = "tbToolBarPlaceHolder",
                    CssClass = "ToolBarPlaceHolder",
                    ParentElement = this._frmMainTblContainerTableTrBottomRowTdCell1,
                    DefaultSelected = _tbToolBar.DefaultSelected,
                    Selected = _tbToolBar.Selected,
                    ReleaseName = "Community",
                    TranslatedTextFunction = (string folderName, string folderLabel) => new StringValueWrapper(folderLabel)
                };
                
                
                // Right-side buttons render in insertion order: Save first, then Close.
                _tbToolBarPlaceHolder.RightElements = new MVCViewElementCollection();
                // Save is created first, so the Add after it gets a non-null button.
                InitializeToolBarPlaceHolderSaveGenElement();
                // Save is the first right-side element.
                _tbToolBarPlaceHolder.RightElements.Add(_tbToolBarPlaceHolderBtnSaveGen);
                // Close is created after Save, so the right side holds Save then Close unless the
                // hook changes them.
                InitializeToolBarPlaceHolderClosePopUpElement();
                // Close becomes the second right-side element.
                _tbToolBarPlaceHolder.RightElements.Add(_tbToolBarPlaceHolderBtnClosePopUp);
                // The hook runs after both buttons are added, so an override can see, reorder or
                // remove them.
                OnPageToolBarInitialize(_tbToolBarPlaceHolder);
            }
        }
        
        /// <summary>
        /// Creates the Save button, attaches an AJAX postback to the Save action, then passes the
        /// button to the service action configuration.
        /// </summary>
        public virtual void InitializeToolBarPlaceHolderSaveGenElement ()
        {
            // A second call keeps the first button, so the trigger is not added twice.
            if (_tbToolBarPlaceHolderBtnSaveGen == null)
            {
                // "Save" is shared by HelpText and Text, so both show the same wrapper.
                StringValueWrapper titleValue = new StringValueWrapper("Save");
                // The assignment through this alias below is the same as setting the Save field
                // directly.
                LocationEditControllerGenerated controller = this;
                // The constructor argument is the button's resource key, distinct from its Id
                // "tbToolBarPlaceHolder_btnSaveGen".
                MVCViewButton viewElement = new MVCViewButton("Community.Common.LocationEdit.btnSaveGen")
                {
                    Controller = this,
                    Id = "tbToolBarPlaceHolder_btnSaveGen",
                    CssClass = "btn btn-secondary btn-sm",
                	IsVisible = new DelegateValueWrapper<bool?>(() => !object.Equals(Model.CurrentPerspective, LocationEditPerspectiveEnum.ViewLocation)),
                    ParentElement = this._tbToolBarPlaceHolder,
                    HelpText = titleValue,
                    Text = titleValue
                };
                // The field is set before the format check and trigger setup, which read the
                // button through the field.
                controller._tbToolBarPlaceHolderBtnSaveGen = viewElement;
                
        
                // The title is a plain StringValueWrapper here, so this branch only runs if a
                // derived class or later code swaps Text for a format wrapper; each format value
                // becomes a { key, value } pair with an empty string when the value is absent.
                if (_tbToolBarPlaceHolderBtnSaveGen.Text is StringFormatValueWrapper) 
                {
                    // The list collects one entry per format value, in the wrapper's order.
                    List<object> sentenceValues = new List<object>();
                    // The cast cannot fail, since the type check above has just passed.
                    StringFormatValueWrapper stringFormatValueWrapper = _tbToolBarPlaceHolderBtnSaveGen.Text as StringFormatValueWrapper;
                    // With two values, "x" and one without a value, the list becomes {key "",
                    // value "x"} then {key "", value ""}.
                    foreach (var value in stringFormatValueWrapper.Values)
                    {
                        // Missing values become empty strings, so the count of entries always
                        // matches the wrapper's value count.
                        sentenceValues.Add(new {
                           	key = string.Empty, 
                            value = ((IValueWrapper)value).HasValue ? value.Value : string.Empty
                        });
                    }
                    // The list is serialized for HTML attribute use and written to
                    // data-sentencevalues.
                    _tbToolBarPlaceHolderBtnSaveGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                
        
                // Save posts to this controller's Save action through AJAX with the form submitted
                // and blocked during the request, preventing a second click from posting again.
                _tbToolBarPlaceHolderBtnSaveGen.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "Save",
                    UseAjax = true,
                    BlockForm = true
                });
                
        
                // Passing the service action name lets the shared configuration adjust this
                // button, for example by permission, after its trigger has been attached.
                GetServiceActionConfiguration(new string[]{ "LocationEdit.Save" } , _tbToolBarPlaceHolderBtnSaveGen);
            }
            #pragma warning restore CS0414
            
        }
        
        /// <summary>
        /// Creates the Close button, shown for popups or support controllers, which calls a client
        /// script instead of posting back.
        /// </summary>
        public virtual void InitializeToolBarPlaceHolderClosePopUpElement ()
        {
            // The guard keeps one Close button and one script trigger.
            if (_tbToolBarPlaceHolderBtnClosePopUp == null)
            {
                // "Close" serves as both HelpText and Text.
                StringValueWrapper titleValue = new StringValueWrapper("Close");
                // The alias is used only to store the button in its field.
                LocationEditControllerGenerated controller = this;
                // IsVisible is a delegate, so it is checked against the model when read. The popup
                // flag is read first, and IsSupportController is used only when that flag is
                // false.
                MVCViewButton viewElement = new MVCViewButton("Community.Common.LocationEdit.tbToolBar_btnClosePopUp")
                {
                    Controller = this,
                    Id = "tbToolBarPlaceHolder_btnClosePopUp",
                	IsVisible = new DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || IsSupportController),
                    ParentElement = this._tbToolBarPlaceHolder,
                    HelpText = titleValue,
                    Text = titleValue
                };
                // Unlike Save, this button is not passed to GetServiceActionConfiguration after it
                // is stored.
                controller._tbToolBarPlaceHolderBtnClosePopUp = viewElement;
                
        
                // With the plain "Close" wrapper, this branch does not run unless Text is swapped
                // for a format wrapper.
                if (_tbToolBarPlaceHolderBtnClosePopUp.Text is StringFormatValueWrapper) 
                {
                    // One entry is added per format value, in order.
                    List<object> sentenceValues = new List<object>();
                    // The as-cast is non-null here because of the is-check above.
                    StringFormatValueWrapper stringFormatValueWrapper = _tbToolBarPlaceHolderBtnClosePopUp.Text as StringFormatValueWrapper;
                    // Each value becomes an entry with an empty key and its text, or an empty
                    // string when it has none.
                    foreach (var value in stringFormatValueWrapper.Values)
                    {
                        // The entry is lower-case key/value, the same shape as the Save button's
                        // entries.
                        sentenceValues.Add(new {
                           	key = string.Empty, 
                            value = ((IValueWrapper)value).HasValue ? value.Value : string.Empty
                        });
                    }
                    // The attribute carries the serialized list to the client under
                    // data-sentencevalues.
                    _tbToolBarPlaceHolderBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                
        
                // Close runs a client-side script call only and never posts back, so unsaved edits
                // are not sent.
                _tbToolBarPlaceHolderBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "CloseModalSupportView"
                });
            }
            #pragma warning restore CS0414
            
        }
    }
}
