/*
 * Builds, on first request, the view elements for one table row that lets the user choose the
 * minimum bid unit of the current e-auction request: a row with a label cell, a select-field cell
 * and an empty validation cell. The row initializer creates the row, then calls each cell
 * initializer in turn, and the label and field cells in turn call the label and select
 * initializers, so every parent field is set before its children read it as their ParentElement.
 * Each method is guarded by a null check on its backing field, so repeated calls reuse the same
 * instances and register each element only once. Visibility, the selected option and the field's
 * bound value all come from the EAuctionMinimumBidType node of Model.CurrentEAuctionRequest.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.TypeMetaData;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.DataAccess;
using Fenlalio.CommonLibrary.Localization;
using Fenlalio.CommonLibrary.Services.Metadata;
using Fenlalio.CommonLibrary.Communication.Reporting;
using AlneDex.BLTemplate.Mvc.Eauctions.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Buttons;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Breadcrumb;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grids;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Dialogs;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Trees;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tabs;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.eForm;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Runtime;
using System.Web.Mvc;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Community.Contracts;

namespace AlneDex.BLTemplate.Mvc.Eauctions.Controllers.Generated
{
    /// <summary>
    /// Controller for the EAuctionRequestEdit
    /// </summary>
    public abstract partial class EAuctionRequestEditControllerGenerated : ProcedureDocumentControllerBase<EAuctionRequestEditModel>
    {    
    
        #region MinimumBidType_ContainerRegion

        /// <summary>
        /// Initializes the MinimumBidType_Container element.
        /// </summary>
        public virtual void InitializeMinimumBidType_ContainerElement()
        {
            // The null check makes the method idempotent: a second call leaves the existing row
            // and its cells untouched and does not register them again.
            if (this._trMinimumBidType_Container == null)
            {
                // The row is assigned to its field before any cell is built, because each cell
                // initializer reads this._trMinimumBidType_Container as its ParentElement and
                // would get null otherwise. The row's own parent is whatever
                // _tblEAuctionScopeTable holds at this moment.
                this._trMinimumBidType_Container = new MVCViewTableRow(null)
                {
                    Controller = this,
    				Id = @"trMinimumBidType_Container",
                    IsVisible = new DelegateValueWrapper<bool?>(() =>
                    {
                        // The lambda re-reads the model each time it is invoked rather than
                        // capturing a value now, so the row follows the node's current IsVisible
                        // flag. Both casts must succeed or an InvalidCastException is thrown at
                        // evaluation time.
                        return (((AlneDex.Mvc.Marketplace.Eauctions.Models.Generated.EAuctionRequestModelGenerated)((ValueNodeBase<AlneDex.Mvc.Marketplace.Eauctions.Models.EAuctionRequestModel, INode>)this.Model.CurrentEAuctionRequest).Value)
                            .EAuctionMinimumBidType).IsVisible;
                    }),
                    ParentElement = this._tblEAuctionScopeTable
                };
                
    
                // The cell collection is created before any cell is added; the three cells are
                // added in this order, so they appear as label, field, validation.
                this._trMinimumBidType_Container.Cells = new MVCViewTableCellCollection();
                //Create and add the MinimumBidType_ContainerTdCell1 
                InitializeMinimumBidType_ContainerCell1Element();
                // Cell 1 is built first so that the label exists before cell 2 builds the select,
                // which links to the label through AssociatedLabel.
                this._trMinimumBidType_Container.Cells.Add(this._trMinimumBidType_ContainerTdCell1);
                //Create and add the MinimumBidType_ContainerTdCell2 
                InitializeMinimumBidType_ContainerCell2Element();
                // Cell 2 holds the select field; by now _lblMinimumBidType_Label is already set,
                // so the field's AssociatedLabel is not null.
                this._trMinimumBidType_Container.Cells.Add(this._trMinimumBidType_ContainerTdCell2);
                //Create and add the MinimumBidType_ContainerTdCell3 
                InitializeMinimumBidType_ContainerCell3Element();
                // Cell 3 is added last and carries no children here.
                this._trMinimumBidType_Container.Cells.Add(this._trMinimumBidType_ContainerTdCell3);
                // Registered only after all three cells are attached, so the instance passed under
                // this key is already complete.
                this.AddViewElementInstance("MinimumBidType_Container", this._trMinimumBidType_Container);
            }
        }
        #endregion

        #region MinimumBidType_ContainerCell1Region

        /// <summary>
        /// Initializes the MinimumBidType_ContainerTdCell1 element.
        /// </summary>
        public virtual void InitializeMinimumBidType_ContainerCell1Element()
        {
            // Skips creation if the cell already exists, for example when the row initializer is
            // called again.
            if (this._trMinimumBidType_ContainerTdCell1 == null)
            {
                // ParentElement is read from the row field at this point, so calling this method
                // before the row initializer leaves the parent null.
                this._trMinimumBidType_ContainerTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = @"trMinimumBidType_Container_tdCell1",
                    CssClass = @"Label NoWrapText",
    				ParentElement = this._trMinimumBidType_Container
                };
                //Initiate MinimumBidType_ContainerTdCell1
                this._trMinimumBidType_ContainerTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                //Create and add the MinimumBidType_Label 
                InitializeMinimumBidType_LabelElement();
                // The label initializer runs just before this line and sets
                // _lblMinimumBidType_Label, so a non-null label is added.
                this._trMinimumBidType_ContainerTdCell1.ChildElements.Add(this._lblMinimumBidType_Label);
    
    
                // The cell is registered after its child label is attached.
                this.AddViewElementInstance("MinimumBidType_ContainerCell1", this._trMinimumBidType_ContainerTdCell1);
            }
        }
        #endregion

        #region MinimumBidType_LabelRegion

        /// <summary>
        /// Initializes the MinimumBidType_Label element.
        /// </summary>
        public virtual void InitializeMinimumBidType_LabelElement()
        {
            // Guarded so the label, its attributes and its registration happen once.
            if (this._lblMinimumBidType_Label == null)
            {
                   // One wrapper instance is shared by HelpText and Title; its format string has
                   // one placeholder {0} filled from one value, ":".
                   StringFormatValueWrapper lblMinimumBidType_LabelFormatWrapper = 
                       new StringFormatValueWrapper
                       {
                           FormatString = new StringValueWrapper(@"Please select the Minimum Bid Unit{0}"),
                           Values = new CustomList<IValueWrapper<string>>()
                                  {
                                      new StringValueWrapper(@":")
                                  }
                       };
    
                // The constructor argument is the sentence code of the label. Text gets its own
                // wrapper with the same format and value as HelpText and Title, and
                // AssociatedElementId names the select built in the field initializer.
                this._lblMinimumBidType_Label = new MVCViewLabel(@"BusinessLine.Eauctions.EAuctionRequestEdit.lblMinimumBidType_Label")
                {
                    Controller = this,
                    Id = @"lblMinimumBidType_Label",
                    ParentElement = this._trMinimumBidType_ContainerTdCell1,
                    HelpText = lblMinimumBidType_LabelFormatWrapper,
                    Title = lblMinimumBidType_LabelFormatWrapper,
                    Text = new StringFormatValueWrapper
                           {
                               FormatString = new StringValueWrapper(@"Please select the Minimum Bid Unit{0}"),
                               Values = new CustomList<IValueWrapper<string>>()
                                      {
                                          new StringValueWrapper(@":")
                                      }
                           },
                    AssociatedElementId = @"selMinimumBidType_Field"
                };
    
                #region Sentence Values
    
                // Text was assigned a StringFormatValueWrapper just above, so this branch runs
                // whenever the label is first built.
                if (this._lblMinimumBidType_Label.Text is StringFormatValueWrapper)
                {
                    // The list has one entry, matching the single value in the format wrapper's
                    // Values list.
                    var lblMinimumBidType_LabelSentenceValues = new List<object>
                    {
                        new
                        {
                            // Each entry pairs an empty value with a label taken from the wrapped
                            // ":" if the wrapper reports a value, otherwise an empty string.
                            @value = string.Empty,
                            @label = new StringValueWrapper(":").HasValue ?
                                         new StringValueWrapper(":").Value.ToString() :
                                         string.Empty
                        }
                    };
                    // The list is serialized through JsonHelper into the data-sentencevalues HTML
                    // attribute of the label, so the page receives the placeholder values
                    // alongside the label text.
                    this._lblMinimumBidType_Label.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(lblMinimumBidType_LabelSentenceValues);
     
                }
                #endregion
    
                // Registered after the sentence-values attribute is set.
                this.AddViewElementInstance("MinimumBidType_Label", this._lblMinimumBidType_Label);
            }
        }
        #endregion

        #region MinimumBidType_ContainerCell2Region

        /// <summary>
        /// Initializes the MinimumBidType_ContainerTdCell2 element.
        /// </summary>
        public virtual void InitializeMinimumBidType_ContainerCell2Element()
        {
            // Null check keeps the cell and its select field single-instance.
            if (this._trMinimumBidType_ContainerTdCell2 == null)
            {
                // The parent is read from the row field now, so the row must already be assigned.
                this._trMinimumBidType_ContainerTdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = @"trMinimumBidType_Container_tdCell2",
                    CssClass = @"Field",
    				ParentElement = this._trMinimumBidType_Container
                };
                //Initiate MinimumBidType_ContainerTdCell2
                this._trMinimumBidType_ContainerTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                //Create and add the MinimumBidType_Field 
                InitializeMinimumBidType_FieldElement();
                // The field initializer runs just before this line, so the select added here is
                // the one it stored.
                this._trMinimumBidType_ContainerTdCell2.ChildElements.Add(this._selMinimumBidType_Field);
    
    
                // The cell is registered after its select child is attached.
                this.AddViewElementInstance("MinimumBidType_ContainerCell2", this._trMinimumBidType_ContainerTdCell2);
            }
        }
        #endregion

        #region MinimumBidType_FieldRegion

        /// <summary>
        /// Initializes the MinimumBidType_Field element.
        /// </summary>
        public virtual void InitializeMinimumBidType_FieldElement()
        {
            // Guarded so the item creator, change trigger and node identifier are attached once.
            if (this._selMinimumBidType_Field == null)
            {
                   // An empty-string wrapper is shared by HelpText and Title of the select.
                   StringValueWrapper selMinimumBidType_FieldHelpTextWrapper = 
                       new StringValueWrapper(@"");
    
                // ValueNode is a lambda, so the select binds to whatever EAuctionMinimumBidType
                // node the current request holds when it is read. AddDefaultOption is false, so no
                // default option is requested in addition to the items below.
                this._selMinimumBidType_Field = new MVCViewSelect(@"BusinessLine.Eauctions.EAuctionRequestEdit.selMinimumBidType_Field")
                {
                    Controller = this,
                    Id = @"selMinimumBidType_Field",
                    Name = @"selMinimumBidType_Field",
                    ValueNode = () => ((AlneDex.Mvc.Marketplace.Eauctions.Models.Generated.EAuctionRequestModelGenerated)((ValueNodeBase<AlneDex.Mvc.Marketplace.Eauctions.Models.EAuctionRequestModel, INode>)this.Model.CurrentEAuctionRequest).Value).EAuctionMinimumBidType,
                    CssClass = @"Field",
                    InvisibleCssClass = @"Field",
                    ParentElement = this._trMinimumBidType_ContainerTdCell2,
                    HelpText = selMinimumBidType_FieldHelpTextWrapper,
                    Title = selMinimumBidType_FieldHelpTextWrapper,
                    LoadMSDropdownScript = false,
                    DropDownOrientation = MVCViewEnumDropDownOrientation.None,
                    AddDefaultOption = false
                };
                // Builds one option per value node in Model.MinimumBidType; each option's sentence
                // code is the prefix "Marketplace.Eauctions.EAuctionRequestMinimumBidType."
                // followed by the enum member name of the item.
                this._selMinimumBidType_Field.ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<AlneDex.Mvc.Marketplace.Eauctions.Models.EAuctionRequestMinimumBidTypeValueNode,Nullable<AlneDex.Services.Marketplace.Contracts.Eauctions.EAuctionRequestMinimumBidTypeDataContract>>(this.Model.MinimumBidType, itemMinimumBidType_Field => new MVCViewOption(@"Marketplace.Eauctions.EAuctionRequestMinimumBidType."+(((ValueNodeBase<Nullable<AlneDex.Services.Marketplace.Contracts.Eauctions.EAuctionRequestMinimumBidTypeDataContract>, INode>)itemMinimumBidType_Field).Value).ToString())
                {
                    // Text is the enum member name and Value its underlying integer, so an item
                    // whose member has underlying value 2 posts "2". The (int) cast needs a
                    // non-null item value; a null one throws InvalidOperationException. Selected
                    // is true only when the current request's node has a value equal to the item's
                    // value.
                    Text = new StringValueWrapper((((ValueNodeBase<Nullable<AlneDex.Services.Marketplace.Contracts.Eauctions.EAuctionRequestMinimumBidTypeDataContract>, INode>)itemMinimumBidType_Field).Value).ToString()),
                    Value = new StringValueWrapper((((int)((ValueNodeBase<Nullable<AlneDex.Services.Marketplace.Contracts.Eauctions.EAuctionRequestMinimumBidTypeDataContract>, INode>)itemMinimumBidType_Field).Value)).ToString()),
                    Selected = ((AlneDex.Mvc.Marketplace.Eauctions.Models.Generated.EAuctionRequestModelGenerated)((ValueNodeBase<AlneDex.Mvc.Marketplace.Eauctions.Models.EAuctionRequestModel, INode>)this.Model.CurrentEAuctionRequest).Value).EAuctionMinimumBidType.HasValue && ((ValueNodeBase<Nullable<AlneDex.Services.Marketplace.Contracts.Eauctions.EAuctionRequestMinimumBidTypeDataContract>, INode>)((AlneDex.Mvc.Marketplace.Eauctions.Models.Generated.EAuctionRequestModelGenerated)((ValueNodeBase<AlneDex.Mvc.Marketplace.Eauctions.Models.EAuctionRequestModel, INode>)this.Model.CurrentEAuctionRequest).Value).EAuctionMinimumBidType).Value.Equals(((ValueNodeBase<Nullable<AlneDex.Services.Marketplace.Contracts.Eauctions.EAuctionRequestMinimumBidTypeDataContract>, INode>)itemMinimumBidType_Field).Value)
                }
                );
                // Adds the prefix used by the option sentence codes to the controller's included
                // screen codes; AddIfNew keeps it from being listed twice.
                this.IncludedScreenCodes.AddIfNew(@"Marketplace.Eauctions.EAuctionRequestMinimumBidType");
                // Links the select to the label built in cell 1; if this method runs before the
                // label initializer, the link is null.
                this._selMinimumBidType_Field.AssociatedLabel = this._lblMinimumBidType_Label;
                // On change the form is submitted (BypassFormSubmit false) by Ajax to the
                // OnMinimumBidTypeChanged action of this controller's area and controller, with
                // the form blocked while the request runs.
                this._selMinimumBidType_Field.OnChange.Add(new MVCViewElementPostBackTrigger()
                                                                {
                                                                    AreaName = this.AreaName,
                                                                    ControllerName = this.ControllerName,
                                                                    BypassFormSubmit = false,
                                                                    ActionName =  @"OnMinimumBidTypeChanged",
                                                                    UseAjax = true,
                                                                    BlockForm = true
                });
                // The node identifier is attached only when the current request has a value, its
                // EAuctionMinimumBidType node exists and that node is enabled; otherwise NodeId is
                // left as it was.
                if (((ValueNodeBase<AlneDex.Mvc.Marketplace.Eauctions.Models.EAuctionRequestModel, INode>)this.Model.CurrentEAuctionRequest).HasValue && ((AlneDex.Mvc.Marketplace.Eauctions.Models.Generated.EAuctionRequestModelGenerated)((ValueNodeBase<AlneDex.Mvc.Marketplace.Eauctions.Models.EAuctionRequestModel, INode>)this.Model.CurrentEAuctionRequest).Value).EAuctionMinimumBidType != null && ((AlneDex.Mvc.Marketplace.Eauctions.Models.Generated.EAuctionRequestModelGenerated)((ValueNodeBase<AlneDex.Mvc.Marketplace.Eauctions.Models.EAuctionRequestModel, INode>)this.Model.CurrentEAuctionRequest).Value).EAuctionMinimumBidType.IsEnabled)
                {
                    // The identifier is built around the bound node and then stored on that same
                    // node's NodeId, tying the model node to this select's name, label text and
                    // sentence code.
                    MVCViewElementNodeIdentifier selMinimumBidType_FieldNodeIdentifier = new MVCViewElementNodeIdentifier(((AlneDex.Mvc.Marketplace.Eauctions.Models.Generated.EAuctionRequestModelGenerated)((ValueNodeBase<AlneDex.Mvc.Marketplace.Eauctions.Models.EAuctionRequestModel, INode>)this.Model.CurrentEAuctionRequest).Value).EAuctionMinimumBidType)
                        { 
                            // Name matches the select's Id and Name, and Label and SentenceCode
                            // repeat the label's format and sentence code.
                            Name = @"selMinimumBidType_Field",
                            Label = new StringFormatValueWrapper
                                    {
                                        FormatString = new StringValueWrapper(@"Please select the Minimum Bid Unit{0}"),
                                        Values = new CustomList<IValueWrapper<string>>()
                                               {
                                                   new StringValueWrapper(@":")
                                               }
                                    },
                            SentenceCode = new StringValueWrapper(@"BusinessLine.Eauctions.EAuctionRequestEdit.lblMinimumBidType_Label")
                        };
                    ((AlneDex.Mvc.Marketplace.Eauctions.Models.Generated.EAuctionRequestModelGenerated)((ValueNodeBase<AlneDex.Mvc.Marketplace.Eauctions.Models.EAuctionRequestModel, INode>)this.Model.CurrentEAuctionRequest).Value).EAuctionMinimumBidType.NodeId = selMinimumBidType_FieldNodeIdentifier;
                }
                // Passes the single key EAuctionRequestEdit.OnMinimumBidTypeChanged together with
                // the select, after the change trigger is attached.
                this.GetServiceActionConfiguration(new string[] { @"EAuctionRequestEdit.OnMinimumBidTypeChanged" }, this._selMinimumBidType_Field);
                // Registered last, once the options, trigger and node identifier are in place.
                this.AddViewElementInstance("MinimumBidType_Field", this._selMinimumBidType_Field);
            }
        }
        #endregion

        #region MinimumBidType_ContainerCell3Region

        /// <summary>
        /// Initializes the MinimumBidType_ContainerTdCell3 element.
        /// </summary>
        public virtual void InitializeMinimumBidType_ContainerCell3Element()
        {
            // Null check keeps the validation cell single-instance.
            if (this._trMinimumBidType_ContainerTdCell3 == null)
            {
                // The Validation CSS class styles this cell; no child elements are created for it
                // here.
                this._trMinimumBidType_ContainerTdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = @"trMinimumBidType_Container_tdCell3",
                    CssClass = @"Validation",
    				ParentElement = this._trMinimumBidType_Container
                };
                // Registered right after creation since the cell has no children to attach.
                this.AddViewElementInstance("MinimumBidType_ContainerCell3", this._trMinimumBidType_ContainerTdCell3);
            }
        }
        #endregion

    }
}
