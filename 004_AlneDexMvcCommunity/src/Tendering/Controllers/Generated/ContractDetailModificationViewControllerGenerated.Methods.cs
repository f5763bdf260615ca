/*
 * Builds, on demand, the view element tree for part of a contract-detail modification screen: rows
 * of a main table, each with a label cell, a field cell and a validation cell, plus the labels and
 * spans inside them. Each Initialize method creates its element only while its field is still null
 * and sets the controller, id, CSS class and parent. Row and cell methods call their children's
 * initializers and add the results to Cells or ChildElements, so calling a row method builds that
 * whole subtree. Parents are read when a child is constructed, so a parent must be assigned before
 * its children are built. Value spans bind to nodes of the model's current modification, register
 * their screen code and tag enabled nodes with an identifier.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using System;
    using System.Web.Mvc;
    using System.Collections.Generic;

    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.Controls;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Results;
    using Fenlalio.CommonLibrary.MvcLib.Rendering;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.Validations;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.ExtensionMethods;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.Helpers;
    using System.ComponentModel.DataAnnotations;
    using AlneDex.Mvc.Community.Tendering.Models;

    /// <summary>
    /// Contains the view controller code generated for the MVC implementation.
    /// </summary>
    public abstract partial class ContractDetailModificationViewControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.ContractDetailModificationViewModel>
    {
        
        #region Methods

        // Generated Control _spnStateValue
        public virtual void InitializeStateValueElement()
        {
            // The null check makes repeat calls do nothing, so the span and its side effects on
            // the model happen at most once per controller instance.
            if (_spnStateValue == null)
            {
                // Records the state screen code in IncludedScreenCodes; it is also the prefix of
                // the span's resource key built below.
                IncludedScreenCodes.AddIfNew("Community.Tendering.ContractDetailModificationState");
                // The key is the screen code, a dot and the state value's text, so a value X gives
                // "Community.Tendering.ContractDetailModificationState.X". Building it reads
                // CurrentModification.Value and BaseState.Value directly, so a current
                // modification with a state value must exist here. ValueNode is a lambda, so it
                // reads the model each time it is called rather than capturing the node now.
                this.
                _spnStateValue = new MVCViewSpan("Community.Tendering.ContractDetailModificationState." + Model.CurrentModification.Value.BaseState.Value.ToString())
                {
                    Controller = this,
                    Id = "spnStateValue",
                    ValueNode = () => this.Model.CurrentModification.Value.BaseState,
                    ParentElement = _trStateRowTdCell2
                };
                // Text is the state node itself, cast to a string wrapper, or null when there is
                // no current modification or the state has no value.
                _spnStateValue.Text = (IValueWrapper<string>)(Model.CurrentModification.HasValue && Model.CurrentModification.Value.BaseState.HasValue ? Model.CurrentModification.Value.BaseState : null);
                // Only a format wrapper carries sentence values. Each value becomes an object with
                // an empty tc and its value, with a missing value turned into an empty string. For
                // example, values "a" and a missing one give two entries whose values are "a" and
                // "". The list is serialized into the data-sentencevalues attribute.
                if (_spnStateValue.Text is StringFormatValueWrapper)
                {
                    var textValues = new List<object>();
                    var textWrapper = _spnStateValue.Text as StringFormatValueWrapper;
                    foreach (var textItem in textWrapper.Values)
                    {
                        textValues.Add(new
                        {
                            tc = "",
                            value = textItem.HasValue ? textItem.Value : ""
                        });
                    }

                    _spnStateValue.Attributes["data-sentencevalues"] = textValues.SerializeToHtmlAttribute();
                }

                // Tags the bound state node with an identifier named after the span, but only when
                // the node exists and is enabled; otherwise the node's NodeId is left as it was.
                if (Model.CurrentModification.HasValue && Model.CurrentModification.Value.BaseState != null && Model.CurrentModification.Value.BaseState.IsEnabled)
                {
                    MVCViewElementNodeIdentifier spnStateValue = new MVCViewElementNodeIdentifier(Model.CurrentModification.Value.BaseState);
                    spnStateValue.Name = "spnStateValue";
                    Model.CurrentModification.Value.BaseState.NodeId = spnStateValue;
                }
            }
        }
        
        // Generated Control _trStateRowTdCell3    
        public virtual void InitializeStateRowCell3Element()
        {
            // Third column of the state row; it gets the Validation class and no child elements.
            if (_trStateRowTdCell3 == null)
            {
                _trStateRowTdCell3 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trStateRow_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _trStateRow,
                };
            }
        }
        
        // Generated Control _trTypeRow
        public virtual void InitializeTypeRowElement()
        {
            // The row field is assigned before its cells are built, because each cell takes
            // _trTypeRow as its parent at construction time.
            if (_trTypeRow == null)
            {
                _trTypeRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "trTypeRow",
                    ParentElement = _tblMainTable                                                                                          
                };
                // A new collection replaces any previous one, and the cells are added in column
                // order: label, field, validation.
                _trTypeRow.Cells = new MVCViewTableCellCollection();
                InitializeTypeRowCell1Element();
                _trTypeRow.Cells.Add(_trTypeRowTdCell1);
                InitializeTypeRowCell2Element();
                _trTypeRow.Cells.Add(_trTypeRowTdCell2);
                InitializeTypeRowCell3Element();
                _trTypeRow.Cells.Add(_trTypeRowTdCell3);
            }
        }
        
        // Generated Control _trTypeRowTdCell1
        public virtual void InitializeTypeRowCell1Element()
        {
            if (_trTypeRowTdCell1 == null)
            {
                _trTypeRowTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trTypeRow_tdCell1",
                    CssClass = "Label",
                    ParentElement = _trTypeRow,
                };
                // The label is initialized before being added, so the child collection receives
                // the built label rather than null.
                _trTypeRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeTypeLabelElement();
                _trTypeRowTdCell1.ChildElements.Add(_lblTypeLabel);
            }
        }
        
        // Generated Control _lblTypeLabel
        public virtual void InitializeTypeLabelElement()
        {
            if (_lblTypeLabel == null)
            {
                // One wrapper instance is shared by help text, title and text, so all three read
                // "Type".
                StringValueWrapper _ValueWrapper_Text = new StringValueWrapper("Type");
                // The first argument is the label's resource key, formed from the view's screen
                // code and the label id.
                this._lblTypeLabel = new MVCViewLabel("Community.Tendering.ContractDetailModificationView.lblTypeLabel")
                {
                    Controller = this,
                    Id = "lblTypeLabel",
                    ParentElement = _trTypeRowTdCell1,
                    HelpText = _ValueWrapper_Text,
                    Title = _ValueWrapper_Text,
                    Text = _ValueWrapper_Text
                };
                // The same sentence-values step as for the spans runs here, and only adds the
                // attribute when the text is a format wrapper.
                if (_lblTypeLabel.Text is StringFormatValueWrapper)
                {
                    var textValues = new List<object>();
                    var textWrapper = _lblTypeLabel.Text as StringFormatValueWrapper;
                    foreach (var textItem in textWrapper.Values)
                    {
                        textValues.Add(new
                        {
                            tc = "",
                            value = textItem.HasValue ? textItem.Value : ""
                        });
                    }

                    _lblTypeLabel.Attributes["data-sentencevalues"] = textValues.SerializeToHtmlAttribute();
                }
            }
        }
        
        // Generated Control _trTypeRowTdCell2
        public virtual void InitializeTypeRowCell2Element()
        {
            // Field cell of the type row; it holds the type value span built next.
            if (_trTypeRowTdCell2 == null)
            {
                _trTypeRowTdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trTypeRow_tdCell2",
                    CssClass = "Field",
                    ParentElement = _trTypeRow,
                };
                _trTypeRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeTypeValueElement();
                _trTypeRowTdCell2.ChildElements.Add(_spnTypeValue);
            }
        }
        
        // Generated Control _spnTypeValue
        public virtual void InitializeTypeValueElement()
        {
            // Built once per controller, like the state span.
            if (_spnTypeValue == null)
            {
                // Registers the type screen code, which prefixes the span's resource key.
                IncludedScreenCodes.AddIfNew("Community.Tendering.ContractDetailModificationType");
                // The key is the type screen code plus the type value's text. Building it
                // dereferences CurrentModification.Value and Type.Value, so both must be present.
                this.
                _spnTypeValue = new MVCViewSpan("Community.Tendering.ContractDetailModificationType." + Model.CurrentModification.Value.Type.Value.ToString())
                {
                    Controller = this,
                    Id = "spnTypeValue",
                    ValueNode = () => this.Model.CurrentModification.Value.Type,
                    ParentElement = _trTypeRowTdCell2
                };
                // Text is the type node when the modification and its type both have values,
                // otherwise null.
                _spnTypeValue.Text = (IValueWrapper<string>)(Model.CurrentModification.HasValue && Model.CurrentModification.Value.Type.HasValue ? Model.CurrentModification.Value.Type : null);
                // The type's format values, if any, become the data-sentencevalues attribute, with
                // a missing value given as an empty string.
                if (_spnTypeValue.Text is StringFormatValueWrapper)
                {
                    var textValues = new List<object>();
                    var textWrapper = _spnTypeValue.Text as StringFormatValueWrapper;
                    foreach (var textItem in textWrapper.Values)
                    {
                        textValues.Add(new
                        {
                            tc = "",
                            value = textItem.HasValue ? textItem.Value : ""
                        });
                    }

                    _spnTypeValue.Attributes["data-sentencevalues"] = textValues.SerializeToHtmlAttribute();
                }

                // Only an existing, enabled type node gets a NodeId, named after the span.
                if (Model.CurrentModification.HasValue && Model.CurrentModification.Value.Type != null && Model.CurrentModification.Value.Type.IsEnabled)
                {
                    MVCViewElementNodeIdentifier spnTypeValue = new MVCViewElementNodeIdentifier(Model.CurrentModification.Value.Type);
                    spnTypeValue.Name = "spnTypeValue";
                    Model.CurrentModification.Value.Type.NodeId = spnTypeValue;
                }
            }
        }
        
        // Generated Control _trTypeRowTdCell3    
        public virtual void InitializeTypeRowCell3Element()
        {
            // Validation column of the type row; the cell is empty and only carries the Validation
            // class.
            if (_trTypeRowTdCell3 == null)
            {
                _trTypeRowTdCell3 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trTypeRow_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _trTypeRow,
                };
            }
        }
        
        // Generated Control _trSupplierAcknowledgeRow
        public virtual void InitializeSupplierAcknowledgeRowElement()
        {
            // Same pattern as the type row: the row is created and assigned first, then its three
            // cells are built and added in order.
            if (_trSupplierAcknowledgeRow == null)
            {
                _trSupplierAcknowledgeRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "trSupplierAcknowledgeRow",
                    ParentElement = _tblMainTable                                                                                          
                };
                // Cells are built label, field, validation, and each takes this row as its parent.
                _trSupplierAcknowledgeRow.Cells = new MVCViewTableCellCollection();
                InitializeSupplierAcknowledgeRowCell1Element();
                _trSupplierAcknowledgeRow.Cells.Add(_trSupplierAcknowledgeRowTdCell1);
                InitializeSupplierAcknowledgeRowCell2Element();
                _trSupplierAcknowledgeRow.Cells.Add(_trSupplierAcknowledgeRowTdCell2);
                InitializeSupplierAcknowledgeRowCell3Element();
                _trSupplierAcknowledgeRow.Cells.Add(_trSupplierAcknowledgeRowTdCell3);
            }
        }
        
        // Generated Control _trSupplierAcknowledgeRowTdCell1
        public virtual void InitializeSupplierAcknowledgeRowCell1Element()
        {
            // Label column of the supplier acknowledge row.
            if (_trSupplierAcknowledgeRowTdCell1 == null)
            {
                _trSupplierAcknowledgeRowTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trSupplierAcknowledgeRow_tdCell1",
                    CssClass = "Label",
                    ParentElement = _trSupplierAcknowledgeRow,
                };
                // The label is built before being added, so the cell's children are never null.
                _trSupplierAcknowledgeRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeSupplierAcknowledgeLabelElement();
                _trSupplierAcknowledgeRowTdCell1.ChildElements.Add(_lblSupplierAcknowledgeLabel);
            }
        }
        
        // Generated Control _lblSupplierAcknowledgeLabel
        public virtual void InitializeSupplierAcknowledgeLabelElement()
        {
            if (_lblSupplierAcknowledgeLabel == null)
            {
                // The text is shared by the label's help text, title and text.
                StringValueWrapper _ValueWrapper_Text = new StringValueWrapper("Requires Supplier Acknowledge?");
                this._lblSupplierAcknowledgeLabel = new MVCViewLabel("Community.Tendering.ContractDetailModificationView.lblSupplierAcknowledgeLabel")
                {
                    Controller = this,
                    Id = "lblSupplierAcknowledgeLabel",
                    ParentElement = _trSupplierAcknowledgeRowTdCell1,
                    HelpText = _ValueWrapper_Text,
                    Title = _ValueWrapper_Text,
                    Text = _ValueWrapper_Text
                };
                // The sentence-values attribute is added only when the label text is a format
                // wrapper.
                if (_lblSupplierAcknowledgeLabel.Text is StringFormatValueWrapper)
                {
                    var textValues = new List<object>();
                    var textWrapper = _lblSupplierAcknowledgeLabel.Text as StringFormatValueWrapper;
                    foreach (var textItem in textWrapper.Values)
                    {
                        textValues.Add(new
                        {
                            tc = "",
                            value = textItem.HasValue ? textItem.Value : ""
                        });
                    }

                    _lblSupplierAcknowledgeLabel.Attributes["data-sentencevalues"] = textValues.SerializeToHtmlAttribute();
                }
            }
        }
        
        // Generated Control _trSupplierAcknowledgeRowTdCell2
        public virtual void InitializeSupplierAcknowledgeRowCell2Element()
        {
            // Field column of the supplier acknowledge row, with the Field class.
            if (_trSupplierAcknowledgeRowTdCell2 == null)
            {
                _trSupplierAcknowledgeRowTdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trSupplierAcknowledgeRow_tdCell2",
                    CssClass = "Field",
                    ParentElement = _trSupplierAcknowledgeRow,
                };
                // The cell's only child is the element that
                // InitializeSupplierAcknowledgeValueElement leaves in
                // _chkSupplierAcknowledgeValue. That initializer runs first, so the field is set
                // before it is added.
                _trSupplierAcknowledgeRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeSupplierAcknowledgeValueElement();
                _trSupplierAcknowledgeRowTdCell2.ChildElements.Add(_chkSupplierAcknowledgeValue);
            }
        }
        #endregion
        

    }
}
