/*
 * Lazily builds the part of the view element tree that handles the procedure profile filter on the
 * opportunities widget configuration page. The parts are a label, a table row shown only while the
 * configuration's FilterByProcedureProfile flag is true, and a cell in that row. The cell holds a
 * toolbar with Add and Remove buttons, then a grid. Each Initialize method builds its element
 * once, guarded by a null check on its backing field. It links the element to this controller and
 * its parent, then calls the child initializers and adds the resulting child fields to its
 * collections. Parent links copy the parent field's value when the child is built, so a parent has
 * to exist before its children are initialised.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web.Mvc;
    using AlneDex.Mvc.Community.Tendering.Controllers;
    using AlneDex.Mvc.Community.Tendering.Models;
    using AlneDex.Services.Community.Contracts;
    using AlneDex.Services.Community.Contracts.Filters;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.CommonObjects;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MvcBase.Filters;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.Services.Contracts.ReferenceData;
    using Fenlalio.Receiver.Services.Contracts;
    
    /// <summary>
    /// OpportunitiesWidgetConfigurationControllerGenerated
    /// </summary>
    public abstract partial class OpportunitiesWidgetConfigurationControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetConfigurationModel>
    {
        /// <summary>
        /// Initializes all static labels
        /// </summary>
        public virtual void InitializelblFilterByProcedureProfileElement()
        {
            // Runs only on the first call; later calls leave the existing label as is, so calling
            // this more than once is harmless.
            if ((_lbllblFilterByProcedureProfile == null))
            {
                // One wrapper instance backs the help text, title and visible text, so all three
                // show the same string.
                StringValueWrapper labellblFilterByProcedureProfileText = new StringValueWrapper("Filter by Procedure Profile");
                // The dotted string passed to the constructor is a key distinct from the shorter
                // Id assigned below; both identify this label.
                _lbllblFilterByProcedureProfile = new MVCViewLabel("Community.Tendering.OpportunitiesWidgetConfiguration.lbllblFilterByProcedureProfile");
                _lbllblFilterByProcedureProfile.Controller = this;
                _lbllblFilterByProcedureProfile.Id = "lbllblFilterByProcedureProfile";
                // This reads _tdByProcedureProfile as it stands now; if that cell has not been
                // built yet, the label's parent stays null.
                _lbllblFilterByProcedureProfile.ParentElement = this._tdByProcedureProfile;
                _lbllblFilterByProcedureProfile.HelpText = labellblFilterByProcedureProfileText;
                _lbllblFilterByProcedureProfile.Title = labellblFilterByProcedureProfileText;
                _lbllblFilterByProcedureProfile.Text = labellblFilterByProcedureProfileText;
                // This branch runs only when the text is a format wrapper. Each of its values
                // becomes a pair with an empty first part and the value, or an empty string when
                // the value is absent. The list is serialised into the data-sentencevalues HTML
                // attribute. For two values, one absent, the attribute holds two pairs whose
                // second parts are the first value and an empty string.
                if ((_lbllblFilterByProcedureProfile.Text is StringFormatValueWrapper))
                {
                    List<object> sentenceObj = new List<object>();
                    StringFormatValueWrapper sentenceTextWrapper = (_lbllblFilterByProcedureProfile.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> value in sentenceTextWrapper.Values)
                    {
                        sentenceObj.Add(new Pair<string, string>(string.Empty, (value.HasValue ? value.Value : string.Empty)));
                    }
                    _lbllblFilterByProcedureProfile.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceObj);
                }
            }
        }
        
        /// <summary>
        /// Initializes elements, attributes and bounded events
        /// </summary>
        public virtual void InitializetblProcedureProfileContextRow2ProcedureProfileDisplayElement()
        {
            // Builds the row once. The later calls to initialise the cell are skipped too if the
            // row already exists.
            if ((_tbltblProcedureProfileContextTrRow2ProcedureProfileDisplay == null))
            {
                _tbltblProcedureProfileContextTrRow2ProcedureProfileDisplay = new MVCViewTableRow();
                _tbltblProcedureProfileContextTrRow2ProcedureProfileDisplay.Controller = this;
                _tbltblProcedureProfileContextTrRow2ProcedureProfileDisplay.Id = "tbltblProcedureProfileContext_trRow2ProcedureProfileDisplay";
                // The delegate is evaluated each time visibility is read, not once here, so the
                // row follows later changes to the model. It yields true only when
                // FilterByProcedureProfile has a value and that value is true. A null or false
                // flag hides the row and everything inside it.
                _tbltblProcedureProfileContextTrRow2ProcedureProfileDisplay.IsVisible = new DelegateValueWrapper<bool?>(() => (((this.Model.OpportunityWidgetConfig.Value.FilterByProcedureProfile.HasValue) && object.Equals(this.Model.OpportunityWidgetConfig.Value.FilterByProcedureProfile.Value, true))));
                _tbltblProcedureProfileContextTrRow2ProcedureProfileDisplay.ParentElement = this._tbltblProcedureProfileContext;
                // The collection must be created before the cell is added to it.
                _tbltblProcedureProfileContextTrRow2ProcedureProfileDisplay.Cells = new MVCViewTableCellCollection();
                // The row field was assigned above, so the cell built here gets this row as its
                // parent rather than null. Moving this call above that assignment would break the
                // link.
                this.InitializeProcedureProfileCellElement();
                _tbltblProcedureProfileContextTrRow2ProcedureProfileDisplay.Cells.Add(this._tdProcedureProfileCell);
            }
        }
        
        /// <summary>
        /// Initializes elements, attributes and bounded events
        /// </summary>
        public virtual void InitializeProcedureProfileCellElement()
        {
            // Builds the cell once. The toolbar and grid are built and added on that same first
            // call.
            if ((_tdProcedureProfileCell == null))
            {
                _tdProcedureProfileCell = new MVCViewTableCell();
                _tdProcedureProfileCell.Controller = this;
                _tdProcedureProfileCell.Id = "tdProcedureProfileCell";
                _tdProcedureProfileCell.ParentElement = this._tbltblProcedureProfileContextTrRow2ProcedureProfileDisplay;
                // Children are added in order: the toolbar first, then the grid. That is the order
                // in which they sit in the collection.
                _tdProcedureProfileCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeProcedureProfileCellSpecifyProcedureProfileToolbarElement();
                _tdProcedureProfileCell.ChildElements.Add(this._tdProcedureProfileCellDivSpecifyProcedureProfileToolbar);
                // The grid's initializer is called here, and the grid field it fills is what gets
                // added to the cell's children.
                this.InitializeTargetProcedureProfileGridElement();
                _tdProcedureProfileCell.ChildElements.Add(this._grdTargetProcedureProfileGrid);
            }
        }
        
        /// <summary>
        /// Initializes elements, attributes and bounded events
        /// </summary>
        public virtual void InitializeProcedureProfileCellSpecifyProcedureProfileToolbarElement()
        {
            // Builds the toolbar div once, with both buttons inside it.
            if ((_tdProcedureProfileCellDivSpecifyProcedureProfileToolbar == null))
            {
                _tdProcedureProfileCellDivSpecifyProcedureProfileToolbar = new MVCViewDiv();
                _tdProcedureProfileCellDivSpecifyProcedureProfileToolbar.Controller = this;
                _tdProcedureProfileCellDivSpecifyProcedureProfileToolbar.Id = "tdProcedureProfileCell_divSpecifyProcedureProfileToolbar";
                // Evaluated on each visibility read. The toolbar shows only when the model's
                // current perspective is Create or Edit, so in any other perspective both buttons
                // are hidden, even while the row itself is visible.
                _tdProcedureProfileCellDivSpecifyProcedureProfileToolbar.IsVisible = new DelegateValueWrapper<bool?>(() => ((this.Model.CurrentPerspective.Equals(AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetConfigurationPerspectiveEnum.Create) || this.Model.CurrentPerspective.Equals(AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetConfigurationPerspectiveEnum.Edit))));
                _tdProcedureProfileCellDivSpecifyProcedureProfileToolbar.ParentElement = this._tdProcedureProfileCell;
                _tdProcedureProfileCellDivSpecifyProcedureProfileToolbar.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The Add button is built and added before the Remove button, so it comes first in
                // the toolbar's children.
                this.InitializeAddProcedureProfileGenElement();
                _tdProcedureProfileCellDivSpecifyProcedureProfileToolbar.ChildElements.Add(this._btnAddProcedureProfileGen);
                this.InitializeRemoveProcedureProfileGenElement();
                _tdProcedureProfileCellDivSpecifyProcedureProfileToolbar.ChildElements.Add(this._btnRemoveProcedureProfileGen);
            }
        }
        
        /// <summary>
        /// Initializes elements, attributes and bounded events
        /// </summary>
        public virtual void InitializeAddProcedureProfileGenElement()
        {
            // Builds the Add button once. This is also the only time its click trigger is
            // attached, so a repeat call cannot add a second trigger.
            if ((_btnAddProcedureProfileGen == null))
            {
                // The same wrapper backs the button's help text, title and label text.
                StringValueWrapper buttonbtnAddProcedureProfileGenText = new StringValueWrapper("Add");
                _btnAddProcedureProfileGen = new MVCViewButton("Community.Tendering.OpportunitiesWidgetConfiguration.btnAddProcedureProfileGen");
                _btnAddProcedureProfileGen.Controller = this;
                _btnAddProcedureProfileGen.Id = "btnAddProcedureProfileGen";
                _btnAddProcedureProfileGen.ParentElement = this._tdProcedureProfileCellDivSpecifyProcedureProfileToolbar;
                _btnAddProcedureProfileGen.HelpText = buttonbtnAddProcedureProfileGenText;
                _btnAddProcedureProfileGen.Title = buttonbtnAddProcedureProfileGenText;
                _btnAddProcedureProfileGen.Text = buttonbtnAddProcedureProfileGenText;
                // The same format-wrapper handling as the label: each value becomes a pair with an
                // empty first part, serialised into data-sentencevalues.
                if ((_btnAddProcedureProfileGen.Text is StringFormatValueWrapper))
                {
                    List<object> sentenceObj = new List<object>();
                    StringFormatValueWrapper sentenceTextWrapper = (_btnAddProcedureProfileGen.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> value in sentenceTextWrapper.Values)
                    {
                        sentenceObj.Add(new Pair<string, string>(string.Empty, (value.HasValue ? value.Value : string.Empty)));
                    }
                    _btnAddProcedureProfileGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceObj);
                }
                // A click opens the MultipleFiltered action of PPCatalogsSearchView in the modal
                // dialog AddProcedureProfileModal, shown with a title inside a scrolling iframe.
                // Esc does not close it, while the ModalClose flag is set. The callback URL points
                // to this controller's AddPPCatalogs action and is built from the model key's
                // value.
                _btnAddProcedureProfileGen.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger()
                {
                    ModalDialogId = "AddProcedureProfileModal",
                    ScrollBar = false,
                    EscClose = false,
                    ModalClose = true,
                    ShowTitle = true,
                    IframeScrollBar = true,
                    AreaName = AREA_NAME,
                    ControllerName = "PPCatalogsSearchView",
                    ActionName = "MultipleFiltered",
                    Arguments = new MVCViewArgumentCollection(
                    new[] 
                    {
                        new MVCViewArgument()
                        {
                            // The current model key is passed as parentModelKey. Because of the
                            // "as" cast, the argument value is null when the key does not
                            // implement IMVCViewArgumentValue.
                            Name = "parentModelKey", 
                            Value = this.Model.ModelKey as IMVCViewArgumentValue
                        }
                    }),
                    CallBackUrl = MVCHelper.CreateUrl(this.Model.ModelKey.Value, AREA_NAME, "OpportunitiesWidgetConfiguration", "AddPPCatalogs")
                });
                // The button is handed to GetServiceActionConfiguration together with the
                // identifier of the action its trigger opens.
                this.GetServiceActionConfiguration(new string[] {
                        "PPCatalogsSearchView.MultipleFiltered"}, _btnAddProcedureProfileGen);
            }
        }
        
        /// <summary>
        /// Initializes elements, attributes and bounded events
        /// </summary>
        public virtual void InitializeRemoveProcedureProfileGenElement()
        {
            // Builds the Remove button once, and its click trigger is attached only on that first
            // build.
            if ((_btnRemoveProcedureProfileGen == null))
            {
                StringValueWrapper buttonbtnRemoveProcedureProfileGenText = new StringValueWrapper("Remove");
                _btnRemoveProcedureProfileGen = new MVCViewButton("Community.Tendering.OpportunitiesWidgetConfiguration.btnRemoveProcedureProfileGen");
                _btnRemoveProcedureProfileGen.Controller = this;
                _btnRemoveProcedureProfileGen.Id = "btnRemoveProcedureProfileGen";
                _btnRemoveProcedureProfileGen.ParentElement = this._tdProcedureProfileCellDivSpecifyProcedureProfileToolbar;
                _btnRemoveProcedureProfileGen.HelpText = buttonbtnRemoveProcedureProfileGenText;
                _btnRemoveProcedureProfileGen.Title = buttonbtnRemoveProcedureProfileGenText;
                _btnRemoveProcedureProfileGen.Text = buttonbtnRemoveProcedureProfileGenText;
                // The same format-wrapper handling as the label and the Add button.
                if ((_btnRemoveProcedureProfileGen.Text is StringFormatValueWrapper))
                {
                    List<object> sentenceObj = new List<object>();
                    StringFormatValueWrapper sentenceTextWrapper = (_btnRemoveProcedureProfileGen.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> value in sentenceTextWrapper.Values)
                    {
                        sentenceObj.Add(new Pair<string, string>(string.Empty, (value.HasValue ? value.Value : string.Empty)));
                    }
                    _btnRemoveProcedureProfileGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceObj);
                }
                // A click sends an AJAX POST to this controller's RemoveProcedureProfile action
                // and blocks the form while the request runs, instead of opening a dialog.
                _btnRemoveProcedureProfileGen.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "OpportunitiesWidgetConfiguration",
                    ActionName = "RemoveProcedureProfile",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection(
                    new[] 
                    {
                        new MVCViewArgument()
                        {
                            // The argument carries the rows selected in the target grid. The grid
                            // is found through GetId, and multi-selection lets several rows be
                            // sent in one request.
                            Name = "grdTargetProcedureProfileGridSelection", 
                            Value = new MVCViewSelectionArgumentValue()
                            {
                                GridId = this.GetId("grdTargetProcedureProfileGrid"), 
                                MultiSelection = true
                            } as IMVCViewArgumentValue
                        }
                    })
                });
                // The button is handed to GetServiceActionConfiguration together with the
                // identifier of the action its trigger posts to, matching the Add button's
                // pattern.
                this.GetServiceActionConfiguration(new string[] {
                        "OpportunitiesWidgetConfiguration.RemoveProcedureProfile"}, _btnRemoveProcedureProfileGen);
            }
        }
    }
}
