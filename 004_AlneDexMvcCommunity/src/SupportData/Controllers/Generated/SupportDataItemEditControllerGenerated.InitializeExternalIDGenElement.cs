/*
 * Builds part of an edit form's view-element tree: a label, field and validation cell for the
 * external ID and description rows, plus the parent-type row with its label cell and label. Every
 * Initialize method creates its element only while the backing field is null, so later calls keep
 * the first instance. Each element's ParentElement is copied from the parent's field when the
 * element is created, so a container assigns its own field before calling child initializers. The
 * input fields bind to Model.CurrentDataItemInEdition and, when the bound value is enabled, stamp
 * it with a node identifier.
 */
namespace AlneDex.Mvc.Community.SupportData.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.Constants;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MvcLib.Actions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.MvcLib.ValidationSummary;
    using Fenlalio.CommonLibrary.MvcLib.ApplicationIntegrationHelpers.JavaScripts;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ExceptionHandling;
    using Fenlalio.CommonLibrary.Config;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.MVCFactories;
    using Fenlalio.DynamicCode.Attributes;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Cache;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using AlneDex.Mvc.Community.SupportData.Actions;
    using AlneDex.Mvc.Community.SupportData.Models;
    public abstract partial class SupportDataItemEditControllerGenerated : CommunityControllerBase<SupportDataItemEditModel>
    {
        /// <summary>
        /// Creates the external ID label inside the row's first cell. ParentElement is read from
        /// _trRowExternalIDTdCell1 at call time, so calling this before that cell exists leaves the
        /// label with a null parent.
        /// </summary>
        public virtual void InitializeExternalIDGenElement()
        {
            if ((this._lblExternalIDGen == null))
            {
                StringValueWrapper _localWrapper;
                // One wrapper instance is assigned to HelpText, Title and Text, so all three share
                // the same object.
                _localWrapper = new StringValueWrapper("External ID");
                this._lblExternalIDGen = new MVCViewLabel("Community.SupportData.SupportDataItemEdit.lblExternalIDGen")
                        {
                            Controller = this,
                            Id = "lblExternalIDGen",
                            ParentElement = this._trRowExternalIDTdCell1,
                            HelpText = _localWrapper,
                            Title = _localWrapper,
                            Text = _localWrapper,
                            AssociatedElementId = "txtExternalID",
                        };
                // Runs only when Text holds a StringFormatValueWrapper; the format's argument
                // values are then exposed to the page as JSON.
                if ((this._lblExternalIDGen.Text is StringFormatValueWrapper))
                {
                    List<object> parameters;
                    StringFormatValueWrapper wrapper;
                    parameters = new List<object>();
                    wrapper = (this._lblExternalIDGen.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> value in wrapper.Values)
                    {
                        // Each value becomes an entry with an empty type; a value without HasValue
                        // becomes an empty string. For example, values "A" and an empty wrapper
                        // give [{type:"",value:"A"},{type:"",value:""}].
                        parameters.Add(new { type = string.Empty, value = ((value.HasValue ? value.Value : string.Empty)) });
                    }
                    // The indexer overwrites any earlier data-sentencevalues entry instead of
                    // adding a second one.
                    this._lblExternalIDGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(parameters);
                }
            }
        }
        
        /// <summary>
        /// Builds the field cell of the external ID row. The cell field is assigned before
        /// InitializeExternalIDElement runs, so the text box picks this cell as its parent.
        /// </summary>
        public virtual void InitializeRowExternalIDCell2Element()
        {
            if ((this._trRowExternalIDTdCell2 == null))
            {
                this._trRowExternalIDTdCell2 = new MVCViewTableCell()
                        {
                            Controller = this,
                            Id = "trRowExternalID_tdCell2",
                            CssClass = "Field",
                            ParentElement = this._trRowExternalID,
                        };
                // The collection must exist before Add below; it is only created together with a
                // new cell, so an existing cell keeps its children.
                this._trRowExternalIDTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeExternalIDElement();
                // If _txtExternalID was built by an earlier direct call, that instance is added as
                // it stands, with whatever ParentElement it got then.
                this._trRowExternalIDTdCell2.ChildElements.Add(this._txtExternalID);
            }
        }
        
        /// <summary>
        /// Creates the external ID text box bound to the item currently being edited, limited to
        /// 200 characters.
        /// </summary>
        public virtual void InitializeExternalIDElement()
        {
            if ((this._txtExternalID == null))
            {
                StringValueWrapper _localWrapper;
                _localWrapper = new StringValueWrapper("");
                // ValueNode is a delegate that reads ExternalID each time it is invoked, whereas
                // Value is read once here. Both go through CurrentDataItemInEdition.Value, which
                // is read without checking HasValue first.
                this._txtExternalID = new MVCViewTextBox("Community.SupportData.SupportDataItemEdit.txtExternalID")
                {
                    Controller = this,
                    Id = "txtExternalID",
                    Name = "txtExternalID",
                    ValueNode = (() => this.Model.CurrentDataItemInEdition.Value.ExternalID),
                    ParentElement = this._trRowExternalIDTdCell2,
                    HelpText = _localWrapper,
                    Title = _localWrapper,
                    Value = this.Model.CurrentDataItemInEdition.Value.ExternalID,
                    MaxLength = 200,
                };
                // Links the label as it is now; if the label has not been initialized yet, null is
                // stored.
                this._txtExternalID.AssociatedLabel = this._lblExternalIDGen;
                // The node identifier is attached only when an item is present, its ExternalID is
                // not null and is enabled; in every other case NodeId is left unchanged.
                if (((this.Model.CurrentDataItemInEdition.HasValue && (this.Model.CurrentDataItemInEdition.Value.ExternalID != null)) 
                            && this.Model.CurrentDataItemInEdition.Value.ExternalID.IsEnabled))
                {
                    MVCViewElementNodeIdentifier _nodeIdentifier;
                    _nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.CurrentDataItemInEdition.Value.ExternalID);
                    _nodeIdentifier.Name = "txtExternalID";
                    // Label and SentenceCode repeat the label's text and sentence code, so the
                    // node is described the same way as the visible label.
                    _nodeIdentifier.Label = new StringValueWrapper("External ID");
                    _nodeIdentifier.SentenceCode = new StringValueWrapper("Community.SupportData.SupportDataItemEdit.lblExternalIDGen");
                    // Sets NodeId on the model's ExternalID object itself, so any other holder of
                    // that object sees the change.
                    this.Model.CurrentDataItemInEdition.Value.ExternalID.NodeId = _nodeIdentifier;
                }
            }
        }
        
        /// <summary>
        /// Validation cell of the external ID row; no child elements are created here.
        /// </summary>
        public virtual void InitializeRowExternalIDCell3Element()
        {
            if ((this._trRowExternalIDTdCell3 == null))
            {
                this._trRowExternalIDTdCell3 = new MVCViewTableCell()
                        {
                            Controller = this,
                            Id = "trRowExternalID_tdCell3",
                            CssClass = "Validation",
                            ParentElement = this._trRowExternalID,
                        };
            }
        }
        
        /// <summary>
        /// Creates the description row under the header table. The row field is assigned first so
        /// the three cells take it as their parent, and they are added in the order label, field,
        /// validation.
        /// </summary>
        public virtual void InitializeRowDescriptionElement()
        {
            if ((this._trRowDescription == null))
            {
                this._trRowDescription = new MVCViewTableRow()
                        {
                            Controller = this,
                            Id = "trRowDescription",
                            ParentElement = this._fdsDetailsP2GenTblHeaderTable,
                        };
                this._trRowDescription.Cells = new MVCViewTableCellCollection();
                this.InitializeRowDescriptionCell1Element();
                this._trRowDescription.Cells.Add(this._trRowDescriptionTdCell1);
                this.InitializeRowDescriptionCell2Element();
                this._trRowDescription.Cells.Add(this._trRowDescriptionTdCell2);
                this.InitializeRowDescriptionCell3Element();
                this._trRowDescription.Cells.Add(this._trRowDescriptionTdCell3);
            }
        }
        
        /// <summary>
        /// Label cell of the description row; the cell exists before the label initializer runs so
        /// the label's ParentElement points to it.
        /// </summary>
        public virtual void InitializeRowDescriptionCell1Element()
        {
            if ((this._trRowDescriptionTdCell1 == null))
            {
                this._trRowDescriptionTdCell1 = new MVCViewTableCell()
                        {
                            Controller = this,
                            Id = "trRowDescription_tdCell1",
                            CssClass = "Label",
                            ParentElement = this._trRowDescription,
                        };
                this._trRowDescriptionTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeItemDescriptionGenElement();
                this._trRowDescriptionTdCell1.ChildElements.Add(this._lblItemDescriptionGen);
            }
        }
        
        /// <summary>
        /// Creates the description label inside the row's first cell, tied to the text area by
        /// AssociatedElementId.
        /// </summary>
        public virtual void InitializeItemDescriptionGenElement()
        {
            if ((this._lblItemDescriptionGen == null))
            {
                StringValueWrapper _localWrapper;
                // Shared wrapper for HelpText, Title and Text, as with the external ID label.
                _localWrapper = new StringValueWrapper("Item Description");
                this._lblItemDescriptionGen = new MVCViewLabel("Community.SupportData.SupportDataItemEdit.lblItemDescriptionGen")
                        {
                            Controller = this,
                            Id = "lblItemDescriptionGen",
                            ParentElement = this._trRowDescriptionTdCell1,
                            HelpText = _localWrapper,
                            Title = _localWrapper,
                            Text = _localWrapper,
                            AssociatedElementId = "txaDescription",
                        };
                // Same formatted-text handling as the other labels: one JSON entry per format
                // value, with an empty type and an empty string for values without HasValue.
                if ((this._lblItemDescriptionGen.Text is StringFormatValueWrapper))
                {
                    List<object> parameters;
                    StringFormatValueWrapper wrapper;
                    parameters = new List<object>();
                    wrapper = (this._lblItemDescriptionGen.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> value in wrapper.Values)
                    {
                        parameters.Add(new { type = string.Empty, value = ((value.HasValue ? value.Value : string.Empty)) });
                    }
                    this._lblItemDescriptionGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(parameters);
                }
            }
        }
        
        /// <summary>
        /// Field cell of the description row; it must be assigned before
        /// InitializeDescriptionElement so the text area's parent is this cell.
        /// </summary>
        public virtual void InitializeRowDescriptionCell2Element()
        {
            if ((this._trRowDescriptionTdCell2 == null))
            {
                this._trRowDescriptionTdCell2 = new MVCViewTableCell()
                        {
                            Controller = this,
                            Id = "trRowDescription_tdCell2",
                            CssClass = "Field",
                            ParentElement = this._trRowDescription,
                        };
                this._trRowDescriptionTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeDescriptionElement();
                // A text area built earlier by a direct call is added as is, keeping the parent it
                // got at that time.
                this._trRowDescriptionTdCell2.ChildElements.Add(this._txaDescription);
            }
        }
        
        /// <summary>
        /// Creates the description text area, limited to 300 characters and shown with 3 rows.
        /// </summary>
        public virtual void InitializeDescriptionElement()
        {
            if ((this._txaDescription == null))
            {
                StringValueWrapper _localWrapper;
                _localWrapper = new StringValueWrapper("");
                // ValueNode yields the Description object itself on each read, while Value is a
                // one-time string taken from GetValueFromCulture(true) when the control is built.
                this._txaDescription = new MVCViewTextArea("Community.SupportData.SupportDataItemEdit.txaDescription")
                {
                    Controller = this,
                    Id = "txaDescription",
                    Name = "txaDescription",
                    ValueNode = (() => this.Model.CurrentDataItemInEdition.Value.Description),
                    ParentElement = this._trRowDescriptionTdCell2,
                    HelpText = _localWrapper,
                    Title = _localWrapper,
                    Value = new StringValueWrapper(this.Model.CurrentDataItemInEdition.Value.Description.GetValueFromCulture(true)),
                    MaxLength = 300,
                    Rows = new ShortValueWrapper(3),
                };
                // Stores the label as it is at this moment, which is null if the description label
                // has not been initialized.
                this._txaDescription.AssociatedLabel = this._lblItemDescriptionGen;
                // Attaches a node identifier only when an item is present and its Description is
                // non-null and enabled; otherwise NodeId keeps its previous value.
                if (((this.Model.CurrentDataItemInEdition.HasValue && (this.Model.CurrentDataItemInEdition.Value.Description != null)) 
                            && this.Model.CurrentDataItemInEdition.Value.Description.IsEnabled))
                {
                    MVCViewElementNodeIdentifier _nodeIdentifier;
                    _nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.CurrentDataItemInEdition.Value.Description);
                    _nodeIdentifier.Name = "txaDescription";
                    _nodeIdentifier.Label = new StringValueWrapper("Item Description");
                    _nodeIdentifier.SentenceCode = new StringValueWrapper("Community.SupportData.SupportDataItemEdit.lblItemDescriptionGen");
                    // Mutates the model's Description object, not a copy held by the control.
                    this.Model.CurrentDataItemInEdition.Value.Description.NodeId = _nodeIdentifier;
                }
            }
        }
        
        /// <summary>
        /// Validation cell of the description row; it gets no children here.
        /// </summary>
        public virtual void InitializeRowDescriptionCell3Element()
        {
            if ((this._trRowDescriptionTdCell3 == null))
            {
                this._trRowDescriptionTdCell3 = new MVCViewTableCell()
                        {
                            Controller = this,
                            Id = "trRowDescription_tdCell3",
                            CssClass = "Validation",
                            ParentElement = this._trRowDescription,
                        };
            }
        }
        
        /// <summary>
        /// Creates the parent-type row under the header table with label, field and validation
        /// cells added in that order.
        /// </summary>
        public virtual void InitializeRowParentTypeElement()
        {
            if ((this._trRowParentType == null))
            {
                this._trRowParentType = new MVCViewTableRow()
                        {
                            Controller = this,
                            Id = "trRowParentType",
                            IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(this.Model.SupportDataType.Value, AlneDex.Services.Community.Contracts.SupportData.SupportDataTypeDataContract.LicenseDistributionZone)),
                            ParentElement = this._fdsDetailsP2GenTblHeaderTable,
                        };
                this._trRowParentType.Cells = new MVCViewTableCellCollection();
                this.InitializeRowParentTypeCell1Element();
                this._trRowParentType.Cells.Add(this._trRowParentTypeTdCell1);
                this.InitializeRowParentTypeCell2Element();
                this._trRowParentType.Cells.Add(this._trRowParentTypeTdCell2);
                this.InitializeRowParentTypeCell3Element();
                this._trRowParentType.Cells.Add(this._trRowParentTypeTdCell3);
            }
        }
        
        /// <summary>
        /// Label cell of the parent-type row; assigning the field before calling the label
        /// initializer makes the label's ParentElement this cell.
        /// </summary>
        public virtual void InitializeRowParentTypeCell1Element()
        {
            if ((this._trRowParentTypeTdCell1 == null))
            {
                this._trRowParentTypeTdCell1 = new MVCViewTableCell()
                        {
                            Controller = this,
                            Id = "trRowParentType_tdCell1",
                            CssClass = "Label",
                            ParentElement = this._trRowParentType,
                        };
                this._trRowParentTypeTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeParentTypeGenElement();
                // A label built earlier by a direct call is added as is, keeping whatever parent
                // it received then.
                this._trRowParentTypeTdCell1.ChildElements.Add(this._lblParentTypeGen);
            }
        }
        
        /// <summary>
        /// Creates the parent-type label, tied to selParentType through AssociatedElementId.
        /// </summary>
        public virtual void InitializeParentTypeGenElement()
        {
            if ((this._lblParentTypeGen == null))
            {
                StringValueWrapper _localWrapper;
                // Shared wrapper for HelpText, Title and Text, the same pattern as the other
                // labels.
                _localWrapper = new StringValueWrapper("Parent Type");
                this._lblParentTypeGen = new MVCViewLabel("Community.SupportData.SupportDataItemEdit.lblParentTypeGen")
                        {
                            Controller = this,
                            Id = "lblParentTypeGen",
                            ParentElement = this._trRowParentTypeTdCell1,
                            HelpText = _localWrapper,
                            Title = _localWrapper,
                            Text = _localWrapper,
                            AssociatedElementId = "selParentType",
                        };
                // Same handling as the other labels: format values are written to
                // data-sentencevalues as JSON, with empty strings for values without HasValue.
                if ((this._lblParentTypeGen.Text is StringFormatValueWrapper))
                {
                    List<object> parameters;
                    StringFormatValueWrapper wrapper;
                    parameters = new List<object>();
                    wrapper = (this._lblParentTypeGen.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> value in wrapper.Values)
                    {
                        parameters.Add(new { type = string.Empty, value = ((value.HasValue ? value.Value : string.Empty)) });
                    }
                    this._lblParentTypeGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(parameters);
                }
            }
        }
    }
}
