/*
 * Lazily builds and registers the view elements for a supplier search box with its filter button,
 * and for a button cell holding the manual supplier invitation controls. Each Initialize method
 * builds its element only while its backing field is null. It sets ParentElement from a field that
 * must already be built, then initializes its children one by one and adds them in order. Last, it
 * registers the element with AddViewElementInstance. The filter button sends the text box value by
 * an AJAX GET to FilterSuppliers. Elements bound to a model node stamp a NodeId on that node only
 * when the node exists and is enabled.
 */
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.DataStructure;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Action;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using System.Web;
using System.Web.Mvc;
#pragma warning disable 1591
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Generated Class: InvitationConfigurationEditControllerGenerated
    /// </summary>
    public abstract partial class InvitationConfigurationEditControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.InvitationConfigurationEditModel>
    {
        /// <summary>
        /// Initialize Element: divSearchDiv
        /// </summary>
        public virtual void InitializeSearchDivElement()
        {
            // The null check makes repeated calls harmless: the div is created and registered once
            // per controller instance, and later calls return without touching it.
            if ((_divSearchDiv == null))
            {
               // ParentElement is read from the filter-cell field at this moment, so that cell
               // must already be initialized or the div is left with a null parent.
               this._divSearchDiv = new MVCViewDiv(null)
                {
                        Controller = this,
                        Id = "divSearchDiv",
                        ParentElement = this._tblSelectedSuppliersTableTrFilterSuppliersRowTdFilterSuppliersCellTblTableFilterSuppliersTrTableFilterSuppliersRowTdFilterCell,
                };
                // The child collection must exist before the child initializers run, because the
                // Add calls below write into it.
                this._divSearchDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The text box is built only after _divSearchDiv is assigned, so its ParentElement
                // picks up this div rather than null; the button follows the same rule.
                this.InitializeSupplierFilterTextBoxElement();
                this._divSearchDiv.ChildElements.Add(this._txtSupplierFilterTextBox);
                this.InitializeSupplierFilterButtonElement();
                this._divSearchDiv.ChildElements.Add(this._btnSupplierFilterButton);
                // The registration key "SearchDiv" differs from the HTML Id "divSearchDiv", so
                // lookups through the instance registry must use the key.
                this.AddViewElementInstance("SearchDiv", this._divSearchDiv);
            }
        }
        
        /// <summary>
        /// Initialize Element: txtSupplierFilterTextBox
        /// </summary>
        public virtual void InitializeSupplierFilterTextBoxElement()
        {
            if ((_txtSupplierFilterTextBox == null))
            {
               // The constructor gets a resource key, while PlaceHolder carries a literal text.
               // ValueNode is a lambda that reads the model node when it is called, but Value
               // copies the node reference now.
               this._txtSupplierFilterTextBox = new MVCViewTextBox("BusinessLine.Tendering.InvitationConfigurationEdit.txtSupplierFilterTextBoxPlaceholder")
                {
                        Controller = this,
                        Id = "txtSupplierFilterTextBox",
                        Name = "txtSupplierFilterTextBox",
                        ValueNode = ()=>this.Model.SupplierFilterText,
                        CssClass = "SearchBox",
                        IsEnabled = true,
                        ParentElement = this._divSearchDiv,
                        Value = this.Model.SupplierFilterText,
                        PlaceHolder = new StringValueWrapper(" Search Suppliers..."),
                };
                // When SupplierFilterText is null or disabled, no NodeId is assigned, so the node
                // keeps whatever identifier it already had.
                if (((this.Model.SupplierFilterText != null) 
                            && this.Model.SupplierFilterText.IsEnabled))
                {
                    // Links the model node back to the element by naming its identifier after the
                    // text box, so the node can be matched to "txtSupplierFilterTextBox".
                    MVCViewElementNodeIdentifier nodeIdentifier1 = new MVCViewElementNodeIdentifier(this.Model.SupplierFilterText);
                    nodeIdentifier1.Name = "txtSupplierFilterTextBox";
                    this.Model.SupplierFilterText.NodeId = nodeIdentifier1;
                }
                this.AddViewElementInstance("SupplierFilterTextBox", this._txtSupplierFilterTextBox);
            }
        }
        
        /// <summary>
        /// Initialize Element: btnSupplierFilterButton
        /// </summary>
        public virtual void InitializeSupplierFilterButtonElement()
        {
            if ((_btnSupplierFilterButton == null))
            {
               this._btnSupplierFilterButton = new MVCViewButton(null)
                {
                        Controller = this,
                        Id = "btnSupplierFilterButton",
                        CssClass = "FenlalioSearchInsideButton",
                        ParentElement = this._divSearchDiv,
                };
                // The button text is a plain, empty StringValueWrapper; the button carries only
                // its CSS class and no caption.
                this._btnSupplierFilterButton.Text = new StringValueWrapper("");
                // Only a StringFormatValueWrapper text gets a data-sentencevalues attribute built
                // from its format values.
                if ((this._btnSupplierFilterButton.Text is StringFormatValueWrapper))
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper stringFormatValueWrapper = this._btnSupplierFilterButton.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> valueWrapper in stringFormatValueWrapper.Values)
                    {
                        // Each format value becomes an entry with an empty Translation. For values
                        // "A" and one with no value, this gives
                        // [{Translation:"",Value:"A"},{Translation:"",Value:""}].
                        sentenceValues.Add(new { Translation = string.Empty, Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty});
                    }
                    // The list is serialized with JsonHelper.SerializeToHtmlAttribute so it can
                    // sit inside an HTML attribute value.
                    this._btnSupplierFilterButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // A click calls the FilterSuppliers action of InvitationConfigurationEdit in
                // AREA_NAME by AJAX with HTTP GET, and BlockForm is set while it runs. Its one
                // argument carries the filter text.
                this._btnSupplierFilterButton.OnClick.Add(new MVCViewElementCallActionTrigger()
                        {
                                AreaName = AREA_NAME,
                                ControllerName = "InvitationConfigurationEdit",
                                ActionName = "FilterSuppliers",
                                UseAjax = true,
                                BlockForm = true,
                                Method = System.Web.Mvc.HttpVerbs.Get,
                                Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                                                new MVCViewArgument
                                                {
                                                        // Element is a lambda, so the text box field is read
                                                        // when the argument is evaluated rather than here.
                                                        // AddEncodeUri requests URI encoding of the typed
                                                        // text before it goes into the GET request.
                                                        Name = "supplierFilterText",
                                                        Value = new MVCViewFormElementArgumentValue
                                                        {
                                                                Element = ()=>this._txtSupplierFilterTextBox,
                                                                AddEncodeUri = true,
                                                        },
                                                },
                                }),
                        }
                 );
                // Applies the configuration for the "InvitationConfigurationEdit.FilterSuppliers"
                // service action to this button before it is registered.
                this.GetServiceActionConfiguration(new string[] {"InvitationConfigurationEdit.FilterSuppliers"}, this._btnSupplierFilterButton);
                this.AddViewElementInstance("SupplierFilterButton", this._btnSupplierFilterButton);
            }
        }
        
        /// <summary>
        /// Initialize Element: tdManualSuppliersInvitationButtonsCell
        /// </summary>
        public virtual void InitializeManualSuppliersInvitationButtonsCellElement()
        {
            if ((_tdManualSuppliersInvitationButtonsCell == null))
            {
               // The cell's parent is the filter-suppliers row, which makes it a sibling of the
               // filter cell that holds the search div. That row field must be built first.
               this._tdManualSuppliersInvitationButtonsCell = new MVCViewTableCell(null)
                {
                        Controller = this,
                        Id = "tdManualSuppliersInvitationButtonsCell",
                        CssClass = "pull-right",
                        ParentElement = this._tblSelectedSuppliersTableTrFilterSuppliersRowTdFilterSuppliersCellTblTableFilterSuppliersTrTableFilterSuppliersRow,
                };
                this._tdManualSuppliersInvitationButtonsCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The cell has a single child, the button div. It is initialized after the cell
                // field is set, so the div's ParentElement points at this cell.
                this.InitializeManualSuppliersInvitationButtonsCellButtonsElement();
                this._tdManualSuppliersInvitationButtonsCell.ChildElements.Add(this._tdManualSuppliersInvitationButtonsCellDivButtons);
                this.AddViewElementInstance("ManualSuppliersInvitationButtonsCell", this._tdManualSuppliersInvitationButtonsCell);
            }
        }
        
        /// <summary>
        /// Initialize Element: tdManualSuppliersInvitationButtonsCell_divButtons
        /// </summary>
        public virtual void InitializeManualSuppliersInvitationButtonsCellButtonsElement()
        {
            if ((_tdManualSuppliersInvitationButtonsCellDivButtons == null))
            {
               this._tdManualSuppliersInvitationButtonsCellDivButtons = new MVCViewDiv(null)
                {
                        Controller = this,
                        Id = "tdManualSuppliersInvitationButtonsCell_divButtons",
                        CssClass = "FenlalioButtonLine",
                        ParentElement = this._tdManualSuppliersInvitationButtonsCell,
                };
                // The collection is created before any child is added; the four children below are
                // added in exactly this order.
                this._tdManualSuppliersInvitationButtonsCellDivButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each child initializer runs right before its Add, so every field passed to Add
                // has just been built, unless it already existed from an earlier call.
                this.InitializeManualSuppliersSelectionButtonElement();
                this._tdManualSuppliersInvitationButtonsCellDivButtons.ChildElements.Add(this._btnManualSuppliersSelectionButton);
                this.InitializeManualSuppliersInvitationButtonsCellButtonsAllowManualInvitationElement();
                this._tdManualSuppliersInvitationButtonsCellDivButtons.ChildElements.Add(this._tdManualSuppliersInvitationButtonsCellDivButtonsHdnAllowManualInvitation);
                this.InitializeRemoveInvitationsElement();
                this._tdManualSuppliersInvitationButtonsCellDivButtons.ChildElements.Add(this._btnRemoveInvitations);
                this.InitializeManualSuppliersInvitationButtonsCellButtonsRemoveSuppliersFromListElement();
                this._tdManualSuppliersInvitationButtonsCellDivButtons.ChildElements.Add(this._tdManualSuppliersInvitationButtonsCellDivButtonsHdnRemoveSuppliersFromList);
                this.AddViewElementInstance("ManualSuppliersInvitationButtonsCellButtons", this._tdManualSuppliersInvitationButtonsCellDivButtons);
            }
        }
        
        /// <summary>
        /// Initialize Element: btnManualSuppliersSelectionButton
        /// </summary>
        public virtual void InitializeManualSuppliersSelectionButtonElement()
        {
            if ((_btnManualSuppliersSelectionButton == null))
            {
                
                // Title initialization
                StringValueWrapper titleString = new StringValueWrapper("Add Suppliers");
               // One titleString instance is shared by HelpText, Title and Text. IsVisible is a
               // delegate checked each time it is read: the button shows only when
               // AllowManualInvitation is visible and enabled and the request state is neither
               // "InEditionAfterPublish" nor "InEditionAfterClosedForReplies". For example, state
               // "InEditionAfterPublish" hides it even when the node is enabled. IsEnabled, by
               // contrast, is copied once here.
               this._btnManualSuppliersSelectionButton = new MVCViewButton("BusinessLine.Tendering.InvitationConfigurationEdit.btnManualSuppliersSelectionButton")
                {
                        Controller = this,
                        Id = "btnManualSuppliersSelectionButton",
                        ValueNode = ()=>this.Model.CurrentRequestInvitations.Value.AllowManualInvitation,
                        CssClass = "btn CreateButtonIcon",
                        IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.CurrentRequestInvitations.Value.AllowManualInvitation.IsVisible == true && this.Model.CurrentRequestInvitations.Value.AllowManualInvitation.IsEnabled == true && this.Model.CurrentRequest.Value.State.Value != "InEditionAfterPublish" && this.Model.CurrentRequest.Value.State.Value != "InEditionAfterClosedForReplies"),
                        ParentElement = this._tdManualSuppliersInvitationButtonsCellDivButtons,
                        HelpText = titleString,
                        Title = titleString,
                        Text = titleString,
                        IsEnabled = this.Model.CurrentRequestInvitations.Value.AllowManualInvitation.IsEnabled,
                };
                // The text here is the plain titleString, so the data-sentencevalues attribute is
                // added only when Text is a StringFormatValueWrapper.
                if ((this._btnManualSuppliersSelectionButton.Text is StringFormatValueWrapper))
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper stringFormatValueWrapper = this._btnManualSuppliersSelectionButton.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> valueWrapper in stringFormatValueWrapper.Values)
                    {
                        sentenceValues.Add(new { Translation = string.Empty, Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty});
                    }
                    this._btnManualSuppliersSelectionButton.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // This check tests HasValue and a non-null AllowManualInvitation before stamping
                // the NodeId. It applies only to this stamping step, not to the property reads in
                // the initializer above.
                if (((this.Model.CurrentRequestInvitations.HasValue && (this.Model.CurrentRequestInvitations.Value.AllowManualInvitation != null)) 
                            && this.Model.CurrentRequestInvitations.Value.AllowManualInvitation.IsEnabled))
                {
                    // The identifier is named after the button, so the AllowManualInvitation node
                    // maps to "btnManualSuppliersSelectionButton".
                    MVCViewElementNodeIdentifier nodeIdentifier2 = new MVCViewElementNodeIdentifier(this.Model.CurrentRequestInvitations.Value.AllowManualInvitation);
                    nodeIdentifier2.Name = "btnManualSuppliersSelectionButton";
                    this.Model.CurrentRequestInvitations.Value.AllowManualInvitation.NodeId = nodeIdentifier2;
                }
                // Registered under "ManualSuppliersSelectionButton" after the NodeId step, so the
                // registry sees the element with its bindings complete.
                this.AddViewElementInstance("ManualSuppliersSelectionButton", this._btnManualSuppliersSelectionButton);
            }
        }
    }
}
#pragma warning restore 1591
