/*
 * Builds one part of the view-element tree for the add-fields-to-field-group form: the buyer
 * checkbox, row 8 with the supplier label, checkbox and validation cell, and the bottom row that
 * holds the toolbar with its confirm and close buttons. Every Initialize method builds its element
 * only while its backing field is null, so calling it again does nothing and the same instance is
 * kept. Row and cell initializers assign themselves first, then call each child initializer and
 * add the resulting field, so the tree is built from the top down. Each child reads its
 * ParentElement from a field when it is created, so the parent must already be assigned. The
 * checkboxes bind to nodes under Model.FieldInEdition.Value, and the confirm button posts the form
 * back through Ajax.
 */
using System.Collections.Generic;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Entities;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

using AlneDex.Mvc.Community.Companies.Models;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    public abstract partial class AddFieldsToFieldGroupSupportControllerGenerated : AlneDexMVCSupportControllerBase<CompanyRegistryConfigEditModel>
    {
        /// <summary>
        /// Initializes the <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox"/> IsBuyerField element control.
        /// </summary>
        public virtual void InitializeIsBuyerFieldElement()
        {
            // The null guard makes this initializer idempotent. The first call creates the
            // checkbox, and later calls keep the same instance and its settings.
            if (_chkIsBuyerField == null)
            {
                // One empty wrapper instance is shared by HelpText and Title, so both start blank.
                StringValueWrapper emptyValue = new StringValueWrapper(string.Empty);

                // ValueNode is a lambda, so FieldInEdition.Value is not read here but each time
                // the lambda is invoked. ParentElement, by contrast, copies the row 7 cell field
                // as it is at this moment.
                this._chkIsBuyerField =
                    new MVCViewCheckBox("Community.Companies.AddFieldsToFieldGroup.chkIsBuyerField")
                    {
                        Controller = this,
                        Id = "chkIsBuyerField",
                        Name = "chkIsBuyerField",
                        ValueNode = () => this.Model.FieldInEdition.Value.AvailableToBuyers,
                        ParentElement = _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow7TdCell2,
                        HelpText = emptyValue,
                        Title = emptyValue
                    };

                // This links whatever the label field holds right now. If the label initializer
                // has not run yet, the checkbox is left without a label reference.
                this._chkIsBuyerField.AssociatedLabel = this._lblIsBuyerFieldLabel;
                // The checks run left to right and stop early. HasValue guards the .Value access,
                // the null check guards IsEnabled, and a missing or disabled node gets no
                // identifier.
                if (Model.FieldInEdition.HasValue && (this.Model.FieldInEdition.Value.AvailableToBuyers != null) && this.Model.FieldInEdition.Value.AvailableToBuyers.IsEnabled)
                {
                    // The identifier wraps the bound node and carries the element name, the
                    // default label text and the sentence code of the label, not of the checkbox.
                    // Assigning it to NodeId ties the model node back to this element.
                    MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.FieldInEdition.Value.AvailableToBuyers);
                    nodeIdentifier.Name = "chkIsBuyerField";
                    nodeIdentifier.Label = new StringValueWrapper("Available to Buyers?");
                    nodeIdentifier.SentenceCode = new StringValueWrapper("Community.Companies.AddFieldsToFieldGroup.lblIsBuyerFieldLabel");
                    this.Model.FieldInEdition.Value.AvailableToBuyers.NodeId = nodeIdentifier;
                }

            }
        }

        /// <summary>
        /// Initializes the <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell"/> TrFormRowSelectExtended_tdCell1_tblExtendedTable_trRow7_tdCell3 element control.
        /// </summary>
        public virtual void InitializeFormRowSelectExtendedCell1ExtendedTableRow7Cell3Element()
        {
            // This validation cell gets a CSS class but no child elements in this method.
            if (_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow7TdCell3 == null)
            {
                this._trFormRowSelectExtendedTdCell1TblExtendedTableTrRow7TdCell3 =
                    new MVCViewTableCell(null)
                    {
                        Controller = this,
                        Id = "trFormRowSelectExtended_tdCell1_tblExtendedTable_trRow7_tdCell3",
                        CssClass = "Validation",
                        ParentElement = _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow7
                    };

            }
        }

        /// <summary>
        /// Initializes the <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow"/> TrFormRowSelectExtended_tdCell1_tblExtendedTable_trRow8 element control.
        /// </summary>
        public virtual void InitializeFormRowSelectExtendedCell1ExtendedTableRow8Element()
        {
            if (_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow8 == null)
            {
                // The row is assigned before its cells are built, so each cell's ParentElement
                // reads this row and not null.
                this._trFormRowSelectExtendedTdCell1TblExtendedTableTrRow8 =
                    new MVCViewTableRow(null)
                    {
                        Controller = this,
                        Id = "trFormRowSelectExtended_tdCell1_tblExtendedTable_trRow8",
                        ParentElement = _trFormRowSelectExtendedTdCell1TblExtendedTable
                    };

                // Cells are added in the order 1, 2, 3 (label, field, validation), and that is
                // their order in the collection.
                this._trFormRowSelectExtendedTdCell1TblExtendedTableTrRow8.Cells = new MVCViewTableCellCollection();
                // Each child initializer runs before its Add, because Add reads the child field.
                // Reversing the two lines would add whatever the field held before initialization.
                this.InitializeFormRowSelectExtendedCell1ExtendedTableRow8Cell1Element();
                this._trFormRowSelectExtendedTdCell1TblExtendedTableTrRow8.Cells.Add(_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow8TdCell1);
                this.InitializeFormRowSelectExtendedCell1ExtendedTableRow8Cell2Element();
                this._trFormRowSelectExtendedTdCell1TblExtendedTableTrRow8.Cells.Add(_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow8TdCell2);
                this.InitializeFormRowSelectExtendedCell1ExtendedTableRow8Cell3Element();
                this._trFormRowSelectExtendedTdCell1TblExtendedTableTrRow8.Cells.Add(_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow8TdCell3);
            }
        }



        /// <summary>
        /// Initializes the <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell"/> TrFormRowSelectExtended_tdCell1_tblExtendedTable_trRow8_tdCell1 element control.
        /// </summary>
        public virtual void InitializeFormRowSelectExtendedCell1ExtendedTableRow8Cell1Element()
        {
            // The label cell is built first in row 8, so the supplier label exists before the
            // supplier checkbox looks it up.
            if (_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow8TdCell1 == null)
            {
                this._trFormRowSelectExtendedTdCell1TblExtendedTableTrRow8TdCell1 =
                    new MVCViewTableCell(null)
                    {
                        Controller = this,
                        Id = "trFormRowSelectExtended_tdCell1_tblExtendedTable_trRow8_tdCell1",
                        CssClass = "Label",
                        ParentElement = _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow8
                    };

                // The cell gets a fresh child collection, and then the label is created and added
                // as its only child.
                this._trFormRowSelectExtendedTdCell1TblExtendedTableTrRow8TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeIsSupplierFieldLabelElement();
                this._trFormRowSelectExtendedTdCell1TblExtendedTableTrRow8TdCell1.ChildElements.Add(this._lblIsSupplierFieldLabel);
            }
        }

        /// <summary>
        /// Initializes the <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel"/> IsSupplierFieldLabel element control.
        /// </summary>
        public virtual void InitializeIsSupplierFieldLabelElement()
        {
            if (_lblIsSupplierFieldLabel == null)
            {
                // One wrapper with the default text serves as HelpText, Title and Text. The string
                // passed to the constructor is the sentence code for this label.
                const string DEFAULT_TEXT = "Available to Suppliers?";
                StringValueWrapper valueWrapper = new StringValueWrapper(DEFAULT_TEXT);

                // AssociatedElementId names the supplier checkbox by its Id string,
                // "chkIsSupplierField", so the two strings must stay equal.
                this._lblIsSupplierFieldLabel =
                    new MVCViewLabel("Community.Companies.AddFieldsToFieldGroup.lblIsSupplierFieldLabel")
                    {
                        Controller = this,
                        Id = "lblIsSupplierFieldLabel",
                        ParentElement = this._trFormRowSelectExtendedTdCell1TblExtendedTableTrRow8TdCell1,
                        HelpText = valueWrapper,
                        Title = valueWrapper,
                        Text = valueWrapper,
                        AssociatedElementId = "chkIsSupplierField"
                    };

                // This branch runs only when Text holds a StringFormatValueWrapper. When it runs,
                // each format value becomes an entry with an empty Key, and a missing value
                // becomes an empty string. For example, values "3" and none serialize to
                // [{Key:"",Value:"3"},{Key:"",Value:""}] in the data-sentencevalues attribute.
                if (this._lblIsSupplierFieldLabel.Text is StringFormatValueWrapper)
                {
                    List<object> labelAttributes = new List<object>();

                    foreach (var resultReq in
                        ((StringFormatValueWrapper)this._lblIsSupplierFieldLabel.Text).Values)
                    {
                        labelAttributes.Add(
                            new
                            {
                                Key = string.Empty,
                                Value = resultReq.HasValue ? resultReq.Value : string.Empty
                            });
                    }

                    // The serialized list goes into an HTML attribute, so the value is produced by
                    // the helper meant for attribute content.
                    this._lblIsSupplierFieldLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(labelAttributes);
                }

            }
        }

        /// <summary>
        /// Initializes the <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell"/> TrFormRowSelectExtended_tdCell1_tblExtendedTable_trRow8_tdCell2 element control.
        /// </summary>
        public virtual void InitializeFormRowSelectExtendedCell1ExtendedTableRow8Cell2Element()
        {
            // The field cell holds the supplier checkbox as its only child.
            if (_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow8TdCell2 == null)
            {
                this._trFormRowSelectExtendedTdCell1TblExtendedTableTrRow8TdCell2 =
                    new MVCViewTableCell(null)
                    {
                        Controller = this,
                        Id = "trFormRowSelectExtended_tdCell1_tblExtendedTable_trRow8_tdCell2",
                        CssClass = "Field",
                        ParentElement = _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow8
                    };

                this._trFormRowSelectExtendedTdCell1TblExtendedTableTrRow8TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Through the row 8 path this runs after the label cell has been initialized, so
                // the checkbox finds the supplier label already assigned.
                this.InitializeIsSupplierFieldElement();
                this._trFormRowSelectExtendedTdCell1TblExtendedTableTrRow8TdCell2.ChildElements.Add(_chkIsSupplierField);
            }
        }

        /// <summary>
        /// Initializes the <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox"/> IsSupplierField element control.
        /// </summary>
        public virtual void InitializeIsSupplierFieldElement()
        {
            // Same lazy pattern as the buyer checkbox, bound to AvailableToSuppliers instead of
            // AvailableToBuyers.
            if (_chkIsSupplierField == null)
            {
                StringValueWrapper emptyValue = new StringValueWrapper(string.Empty);

                this._chkIsSupplierField =
                    new MVCViewCheckBox("Community.Companies.AddFieldsToFieldGroup.chkIsSupplierField")
                    {
                        Controller = this,
                        Id = "chkIsSupplierField",
                        Name = "chkIsSupplierField",
                        ValueNode = () => this.Model.FieldInEdition.Value.AvailableToSuppliers,
                        ParentElement = _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow8TdCell2,
                        HelpText = emptyValue,
                        Title = emptyValue
                    };

                // When built through InitializeFormRowSelectExtendedCell1ExtendedTableRow8Element,
                // cell 1 has already created _lblIsSupplierFieldLabel, so this link is non-null.
                // Calling this method on its own first would leave it null.
                this._chkIsSupplierField.AssociatedLabel = this._lblIsSupplierFieldLabel;
                // An identifier is attached only when the field is present, its supplier node is
                // non-null and that node is enabled.
                if (Model.FieldInEdition.HasValue && (this.Model.FieldInEdition.Value.AvailableToSuppliers != null) && this.Model.FieldInEdition.Value.AvailableToSuppliers.IsEnabled)
                {
                    // The Name matches the checkbox Id, and the SentenceCode is the label's code,
                    // mirroring the buyer checkbox setup.
                    MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.FieldInEdition.Value.AvailableToSuppliers);
                    nodeIdentifier.Name = "chkIsSupplierField";
                    nodeIdentifier.Label = new StringValueWrapper("Available to Suppliers?");
                    nodeIdentifier.SentenceCode = new StringValueWrapper("Community.Companies.AddFieldsToFieldGroup.lblIsSupplierFieldLabel");
                    this.Model.FieldInEdition.Value.AvailableToSuppliers.NodeId = nodeIdentifier;
                }

            }
        }

        /// <summary>
        /// Initializes the <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell"/> TrFormRowSelectExtended_tdCell1_tblExtendedTable_trRow8_tdCell3 element control.
        /// </summary>
        public virtual void InitializeFormRowSelectExtendedCell1ExtendedTableRow8Cell3Element()
        {
            // This is the third, validation-styled cell of row 8. It stays empty here.
            if (_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow8TdCell3 == null)
            {
                this._trFormRowSelectExtendedTdCell1TblExtendedTableTrRow8TdCell3 =
                    new MVCViewTableCell(null)
                    {
                        Controller = this,
                        Id = "trFormRowSelectExtended_tdCell1_tblExtendedTable_trRow8_tdCell3",
                        CssClass = "Validation",
                        ParentElement = _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow8
                    };

            }
        }

        /// <summary>
        /// Initializes the <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow"/> FormSection_tblMainTable_trRowBottom element control.
        /// </summary>
        public virtual void InitializeFormSectionMainTableRowBottomElement()
        {
            // The bottom row of the main form table contains a single cell that hosts the toolbar.
            if (_frmFormSectionTblMainTableTrRowBottom == null)
            {
                this._frmFormSectionTblMainTableTrRowBottom =
                    new MVCViewTableRow(null)
                    {
                        Controller = this,
                        Id = "frmFormSection_tblMainTable_trRowBottom",
                        ParentElement = _frmFormSectionTblMainTable
                    };

                // The cell initializer runs before the Add so that the cell field is set when it
                // is added.
                this._frmFormSectionTblMainTableTrRowBottom.Cells = new MVCViewTableCellCollection();
                this.InitializeFormSectionMainTableRowBottomCell1Element();
                this._frmFormSectionTblMainTableTrRowBottom.Cells.Add(_frmFormSectionTblMainTableTrRowBottomTdCell1);
            }
        }

        /// <summary>
        /// Initializes the <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell"/> FormSection_tblMainTable_trRowBottom_tdCell1 element control.
        /// </summary>
        public virtual void InitializeFormSectionMainTableRowBottomCell1Element()
        {
            // The cell is assigned before the toolbar initializer runs, because the toolbar reads
            // this field as its ParentElement.
            if (_frmFormSectionTblMainTableTrRowBottomTdCell1 == null)
            {
                this._frmFormSectionTblMainTableTrRowBottomTdCell1 =
                    new MVCViewTableCell(null)
                    {
                        Controller = this,
                        Id = "frmFormSection_tblMainTable_trRowBottom_tdCell1",
                        ParentElement = _frmFormSectionTblMainTableTrRowBottom
                    };

                this._frmFormSectionTblMainTableTrRowBottomTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeToolBarPlaceholderElement();
                this._frmFormSectionTblMainTableTrRowBottomTdCell1.ChildElements.Add(this._tbToolBarPlaceholder);
            }
        }

        /// <summary>
        /// Initializes the <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewToolBarWidget&lt;AddFieldsToFieldGroupSupportControllerGenerated.ToolBarEnum&gt;" /> ToolBarPlaceholder element control.
        /// </summary>
        public virtual void InitializeToolBarPlaceholderElement()
        {
            // Building the placeholder reads _tbToolBar.DefaultSelected and _tbToolBar.Selected,
            // so _tbToolBar must already be non-null, or member access throws
            // NullReferenceException.
            if (_tbToolBarPlaceholder == null)
            {
                // TranslatedTextFunction ignores folderName and wraps folderLabel unchanged, so
                // toolbar text is the given label as is.
                this._tbToolBarPlaceholder = new MVCViewToolBarWidget<ToolBarEnum>(string.Empty)
                {
                    Controller = this,
                    Id = "tbToolBarPlaceholder",
                    CssClass = "ToolBarPlaceHolder",
                    ParentElement = this._frmFormSectionTblMainTableTrRowBottomTdCell1,
                    DefaultSelected = _tbToolBar.DefaultSelected,
                    Selected = _tbToolBar.Selected,
                    ReleaseName = "Community",
                    TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel)
                };

                // The right-hand elements are added confirm first, then close. That order is their
                // position in the collection.
                this._tbToolBarPlaceholder.RightElements = new MVCViewElementCollection();
                this.InitializeToolBarPlaceholderConfirmButtonElement();
                this._tbToolBarPlaceholder.RightElements.Add(this._tbToolBarPlaceholderBtnConfirmButton);
                this.InitializeToolBarPlaceholderClosePopUpElement();
                this._tbToolBarPlaceholder.RightElements.Add(this._tbToolBarPlaceholderBtnClosePopUp);
                // The hook is called only after both buttons are added, so an override sees the
                // complete toolbar.
                this.OnPageToolBarInitialize(this._tbToolBarPlaceholder);
            }
        }

        /// <summary>
        /// Initializes the <see cref="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton"/> ToolBarPlaceholderConfirmButton element control.
        /// </summary>
        public virtual void InitializeToolBarPlaceholderConfirmButtonElement()
        {
            // The confirm button is built with its text, tooltip, styling and click trigger in one
            // pass, guarded by the usual null check.
            if (_tbToolBarPlaceholderBtnConfirmButton == null)
            {
                const string DEFAULT_TEXT = "Confirm";
                // Text and HelpText share one wrapper holding the default text. The constructor
                // argument is the button's sentence code.
                StringValueWrapper valueWrapper = new StringValueWrapper(DEFAULT_TEXT);

                this._tbToolBarPlaceholderBtnConfirmButton =
                    new MVCViewButton("Community.Companies.AddFieldsToFieldGroup.btnConfirmButton")
                    {
                        Controller = this,
                        Id = "tbToolBarPlaceholder_btnConfirmButton",
                        CssClass = "btn btn-secondary btn-sm",
                        ParentElement = this._tbToolBarPlaceholder,
                        HelpText = valueWrapper,
                        Text = valueWrapper
                    };

                // The same sentence-value handling as the supplier label: it runs only for a
                // StringFormatValueWrapper Text and fills data-sentencevalues with empty-key
                // entries.
                if (this._tbToolBarPlaceholderBtnConfirmButton.Text is StringFormatValueWrapper)
                {
                    List<object> labelAttributes = new List<object>();

                    foreach (var resultReq in
                        ((StringFormatValueWrapper)this._tbToolBarPlaceholderBtnConfirmButton.Text).Values)
                    {
                        labelAttributes.Add(
                            new
                            {
                                Key = string.Empty,
                                Value = resultReq.HasValue ? resultReq.Value : string.Empty
                            });
                    }

                    this._tbToolBarPlaceholderBtnConfirmButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(labelAttributes);
                }

                // The click trigger posts back to OpenQuestionEdit on this controller's own area
                // and controller. It sends the form (BypassFormSubmit is false) through Ajax and
                // blocks the form while the request is pending.
                this._tbToolBarPlaceholderBtnConfirmButton.OnClick.Add(
                    new MVCViewElementPostBackTrigger()
                    {
                        AreaName = this.AreaName,
                        ControllerName = this.ControllerName,
                        BypassFormSubmit = false,
                        ActionName = "OpenQuestionEdit",
                        UseAjax = true,
                        BlockForm = true
                    });
                // The button is passed along with the service action key that matches the
                // trigger's action name. This call comes after the trigger has been added to
                // OnClick.
                this.GetServiceActionConfiguration(new string[] { "AddFieldsToFieldGroupSupport.OpenQuestionEdit" }, this._tbToolBarPlaceholderBtnConfirmButton);
            }
        }

    }
}
