/*
 * Lazily builds part of the view element tree for the supplier annual purchasing plan page: the
 * entity text box, a validation cell, and the location row with its label cell and a field cell
 * that holds a tag list and an add link. Each Initialize method returns at once if its backing
 * field is already set; otherwise it creates the element, stores it in the field, and then calls
 * its children's initializers and adds them in display order. Every element reads its parent's
 * field as ParentElement when it is constructed, so a parent must be stored before its children
 * are initialized, or their parent is null.
 */
using System;
using System.Collections.Generic;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.BI.MvcLib.Models;

using Fenlalio.CommonLibrary.Exceptions;

using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using Fenlalio.ReferenceData.Mvc.Core.Models;

using AlneDex.Services.Community.Contracts.App;
using AlneDex.BLTemplate.Mvc.App.Models;


namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    public abstract partial class SupplierAnnualPurchasingPlanManagementControllerGenerated : BusinessLineControllerBase<SupplierAnnualPurchasingPlanManagementModel>
    {
        /// <summary>
        /// Builds the entity text box once, so repeated calls leave the first instance in place.
        /// ParentElement takes whatever _tdRowEntityCell2 holds now, so that cell should already
        /// exist.
        /// </summary>
        public virtual void InitializeEntityBoxElement()
        {
            if (_txtEntityBox == null)
            {
                StringValueWrapper helpTextvar__0 = new StringValueWrapper("");
                var viewElementOwner = this;
                // ValueNode re-reads Model.SelectedEntity each time it is invoked, while Value
                // keeps the entity held at construction.
                MVCViewTextBox element = new MVCViewTextBox("BusinessLine.App.SupplierAnnualPurchasingPlanManagement.txtEntityBox")
                {
                    Controller=this,
                    Id = "txtEntityBox",
                    Name = "txtEntityBox",
                    ValueNode = () => { return Model.SelectedEntity; },
                    ParentElement = _tdRowEntityCell2,
                    HelpText = helpTextvar__0,
                    Title = helpTextvar__0,
                    Value = Model.SelectedEntity
                };

                // The field is set before the node id is attached, so a nested or later call sees
                // a non-null field and returns early.
                viewElementOwner._txtEntityBox = element;
                // A node identifier named after the element Id is attached only to a non-null,
                // enabled entity; a disabled entity keeps whatever NodeId it already had.
                if (!object.ReferenceEquals(Model.SelectedEntity, null) && Model.SelectedEntity.IsEnabled)
                {
                    MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.SelectedEntity);
                    nodeId.Name = "txtEntityBox";
                    Model.SelectedEntity.NodeId = nodeId;
                }
            }
        }
        /// <summary>
        /// The validation cell is created without child elements, and its parent comes from the
        /// current _trRowEntity value.
        /// </summary>
        public virtual void InitializeRowEntityCell3Element()
        {
            if (_tdRowEntityCell3 == null)
            {
                var viewElementOwner = this;
                MVCViewTableCell element = new MVCViewTableCell(null)
                {
                    Controller=this, Id = "tdRowEntityCell3", 
                    CssClass = "Validation", 
                    ParentElement = _trRowEntity
                };

                viewElementOwner._tdRowEntityCell3 = element;
            }
        }
        public virtual void InitializeRowLocationElement()
        {
            if (_trRowLocation == null)
            {
                var viewElementOwner = this;
                // IsVisible is a delegate, so visibility is recomputed from the current search
                // mode each time it is read: the row shows for ByFilter or ByList and is hidden
                // for any other value.
                MVCViewTableRow element = new MVCViewTableRow(null)
                {
                    Controller=this, Id = "trRowLocation", 
                    IsVisible = new DelegateValueWrapper<Nullable<bool>>(() => { return Model.SelectedSearchFor.Value == SupplierSearchForDataContract.ByFilter || Model.SelectedSearchFor.Value == SupplierSearchForDataContract.ByList; }), 
                    ParentElement = _tblSearchFieldsTable
                };

                // The row is stored before its cell initializers run, so each cell's ParentElement
                // reads the new row rather than null.
                viewElementOwner._trRowLocation = element;
                // Cells are added in label, field, third-cell order, and that order sets their
                // order in the row.
                _trRowLocation.Cells = new MVCViewTableCellCollection();
                this.InitializeRowLocationCell1Element();
                _trRowLocation.Cells.Add(_tdRowLocationCell1);
                this.InitializeRowLocationCell2Element();
                _trRowLocation.Cells.Add(_tdRowLocationCell2);
                this.InitializeRowLocationCell3Element();
                _trRowLocation.Cells.Add(_tdRowLocationCell3);
            }
        }
        public virtual void InitializeRowLocationCell1Element()
        {
            if (_tdRowLocationCell1 == null)
            {
                var viewElementOwner = this;
                MVCViewTableCell element = new MVCViewTableCell(null)
                {
                    Controller=this, 
                    Id = "tdRowLocationCell1", 
                    CssClass = "Label", 
                    ParentElement = _trRowLocation
                };

                viewElementOwner._tdRowLocationCell1 = element;
                // The label cell holds one child, the location label, which is created on demand
                // if it does not exist yet.
                _tdRowLocationCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeLocationLabelElement();
                _tdRowLocationCell1.ChildElements.Add(_lblLocationLabel);
            }
        }
        public virtual void InitializeLocationLabelElement()
        {
            if (_lblLocationLabel == null)
            {
                // One wrapper with the text "Location" is shared by the label's help text, title
                // and text.
                StringValueWrapper helpTextvar__19 = new StringValueWrapper("Location");
                var viewElementOwner = this;
                MVCViewLabel element = new MVCViewLabel("BusinessLine.App.SupplierAnnualPurchasingPlanManagement.lblLocationLabel")
                {
                    Controller=this,
                    Id = "lblLocationLabel", 
                    ParentElement = _tdRowLocationCell1,
                    HelpText = helpTextvar__19,
                    Title = helpTextvar__19,
                    Text = helpTextvar__19
                };

                viewElementOwner._lblLocationLabel = element;
                // Applies only when the label text is a format wrapper; each format value becomes
                // an entry with an empty key, and a value that is not set becomes an empty string.
                // For example, values "A" and unset serialize to
                // [{key:"",value:"A"},{key:"",value:""}] in data-sentencevalues.
                if (_lblLocationLabel.Text is StringFormatValueWrapper)
                {
                    List<object> objects = new List<object>();
                    var sfWrapper = _lblLocationLabel.Text as StringFormatValueWrapper;
                    foreach (var item in sfWrapper.Values)
                    {
                        objects.Add(new {key=string.Empty,value=item.HasValue?item.Value:string.Empty });
                    }
                    _lblLocationLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(objects);
                }
            }
        }
        public virtual void InitializeRowLocationCell2Element()
        {
            if (_tdRowLocationCell2 == null)
            {
                var viewElementOwner = this;
                MVCViewTableCell element = new MVCViewTableCell(null)
                {
                    Controller=this, 
                    Id = "tdRowLocationCell2", 
                    CssClass = "Field", 
                    ParentElement = _trRowLocation
                };

                viewElementOwner._tdRowLocationCell2 = element;
                _tdRowLocationCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The field cell wraps its contents in a div, which holds the tag list and the add
                // link.
                this.InitializeLocationDivElement();
                _tdRowLocationCell2.ChildElements.Add(_divLocationDiv);
            }
        }
        public virtual void InitializeLocationDivElement()
        {
            if (_divLocationDiv == null)
            {
                var viewElementOwner = this;
                MVCViewDiv element = new MVCViewDiv(null)
                {
                    Controller=this, 
                    Id = "divLocationDiv", 
                    ParentElement = _tdRowLocationCell2
                };

                viewElementOwner._divLocationDiv = element;
                _divLocationDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeLocationTagElement();
                _divLocationDiv.ChildElements.Add(_tagLocationTag);
                // The tag list is added before the add link, so the link appears after the tags in
                // the div.
                InitializeLocationLinkAddElement();
                _divLocationDiv.ChildElements.Add(_lnkLocationLinkAdd);
            }
        }
        public virtual void InitializeLocationTagElement()
        {
            if (_tagLocationTag == null)
            {
                // The tag's help text and title share one wrapper holding an empty string.
                StringValueWrapper helpTextvar__40 = new StringValueWrapper("");
                var viewElementOwner = this;
                // ItemCreator takes Model.SelectedLocationList as it is at construction and turns
                // each entry into one tag item through the lambda below.
                MVCViewTag element = new MVCViewTag("BusinessLine.App.SupplierAnnualPurchasingPlanManagement.tagLocationTag")
                {
                    Controller=this,
                    Id = "tagLocationTag",
                    ValueNode = () => { return Model.SelectedLocationDelete; },
                    ParentElement = _divLocationDiv,
                    HelpText = helpTextvar__40,
                    Title = helpTextvar__40,
                    ItemCreator = new MVCViewTagItemValueNodeCollectionCreator<LocationRefDataModelValueNode, LocationRefDataModel>(Model.SelectedLocationList,
                                            new MVCViewTagItemValueNodeCreator<LocationRefDataModelValueNode, LocationRefDataModel>(item =>
                                                {
                                                    // Each tag shows and carries the location
                                                    // description, and it points at the
                                                    // DeleteLocationTag action of this controller and
                                                    // area, with the current context URL and model key,
                                                    // so removing a tag is routed back to this model.
                                                    return new MVCViewTagItem(null)
                                                    {
                                                        Span=item.Value.Description,
                                                        Value=item.Value.Description,
                                                        AreaName=new StringValueWrapper(AreaName),
                                                        Controller=new StringValueWrapper(ControllerName),
                                                        Action=new StringValueWrapper("DeleteLocationTag"),
                                                        ContextUrl=CurrentContextUrl,
                                                        ModelKey=new StringValueWrapper(ModelKey.Value)
                                                    };
                                                }))
                };

                viewElementOwner._tagLocationTag = element;
                // As with the entity box, only a non-null, enabled SelectedLocationDelete gets a
                // node identifier named after the tag's Id.
                if (!object.ReferenceEquals(Model.SelectedLocationDelete, null) && Model.SelectedLocationDelete.IsEnabled)
                {
                    MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.SelectedLocationDelete);
                    nodeId.Name = "tagLocationTag";
                    Model.SelectedLocationDelete.NodeId = nodeId;
                }
            }
        }
    }
}
