/*
 * Builds, on demand, part of the view element tree for a field-editing form: the checkbox rows
 * that bind a field's buyer and supplier availability, their label and validation cells, and a
 * bottom table row holding a toolbar with Confirm and close buttons. Each Initialize method
 * creates its element only while the backing field is still null, sets the element's parent from
 * the parent's field, then calls the initializers of its children and adds them to its collections
 * in display order. All methods share the element fields of the partial class, so a parent must be
 * assigned before its children are built, and a label must exist before the checkbox that links to
 * it. Checkboxes also stamp a node identifier onto the model value they bind when that value is
 * present and enabled.
 */
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using AlneDex.Mvc.Community.Companies.Models;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    /// <summary>
    /// Abstract class for the generation of view element tree for the <see cref="EditFieldFromFieldGroupSupportControllerBase" />. Do not modify to prevent conflict, future changes in this file will be erased
    /// </summary>
	public abstract partial class EditFieldFromFieldGroupSupportControllerGenerated : AlneDexMVCSupportControllerBase<CompanyRegistryConfigEditModel>
    {

        /// <summary>
        /// View element initialization method for <see cref="_chkIsBuyerField"/> - No remarks from the user;
        /// </summary>
        public virtual void InitializeIsBuyerFieldElement()
        {
            // The null check makes the method idempotent: the checkbox is created once per
            // controller instance, and later calls leave the existing element, including any
            // changes made to it, untouched.
            if (_chkIsBuyerField == null)
            {
                // A single wrapper instance is shared by HelpText and Title below.
                var placeHolder = new StringValueWrapper("");
                // ValueNode is a lambda, so the model value is looked up each time it is evaluated
                // rather than captured now.
                _chkIsBuyerField = new MVCViewCheckBox("Community.Companies.EditFieldFromFieldGroup.chkIsBuyerField")
                {
                    Controller = this,
                    Id = "chkIsBuyerField",
                    Name = "chkIsBuyerField",
                    ValueNode = () => Model.FieldInEdition.Value.AvailableToBuyers,
                    ParentElement = _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow7TdCell2,
                    HelpText = placeHolder,
                    Title = placeHolder
                };
                // Reads the label field as it is at this moment. In row 8 the label cell is built
                // before the field cell, which guarantees the supplier label exists when its
                // checkbox is linked. For this buyer checkbox the label has to have been created
                // beforehand in the same way.
                _chkIsBuyerField.AssociatedLabel = _lblIsBuyerFieldLabel;
                // The conditions short-circuit left to right, so Value is only read when HasValue
                // is true and IsEnabled only when the node is non-null. A missing, null or
                // disabled node gets no identifier.
                if (Model.FieldInEdition.HasValue && Model.FieldInEdition.Value.AvailableToBuyers != null && Model.FieldInEdition.Value.AvailableToBuyers.IsEnabled)
                {
                    // The identifier wraps the model node and receives the checkbox's Name, a
                    // display label and the label's sentence code rather than the checkbox's own
                    // code.
                    MVCViewElementNodeIdentifier nodeIdentifierBb0f3a46463d451b8b1516a74351c0e5 = new MVCViewElementNodeIdentifier(Model.FieldInEdition.Value.AvailableToBuyers);
                    nodeIdentifierBb0f3a46463d451b8b1516a74351c0e5.Name = "chkIsBuyerField";
                    nodeIdentifierBb0f3a46463d451b8b1516a74351c0e5.Label = new StringValueWrapper("Available to Buyers?");
                    nodeIdentifierBb0f3a46463d451b8b1516a74351c0e5.SentenceCode = new StringValueWrapper("Community.Companies.EditFieldFromFieldGroup.lblIsBuyerFieldLabel");
                    // Attaching the identifier to the model node lets the node be matched back to
                    // this checkbox by name.
                    Model.FieldInEdition.Value.AvailableToBuyers.NodeId = nodeIdentifierBb0f3a46463d451b8b1516a74351c0e5;
                }
            }
        }

        /// <summary>
        /// View element initialization method for <see cref="_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow7TdCell3"/> - No remarks from the user;
        /// </summary>
        public virtual void InitializeFormRowSelectExtendedCell1ExtendedTableRow7Cell3Element()
        {
            // The validation cell gets no child elements here; only its CSS class and parent are
            // set.
            if (_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow7TdCell3 == null)
            {
                _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow7TdCell3 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trFormRowSelectExtended_tdCell1_tblExtendedTable_trRow7_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow7
                };
            }
        }

        /// <summary>
        /// View element initialization method for <see cref="_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow8"/> - No remarks from the user;
        /// </summary>
        public virtual void InitializeFormRowSelectExtendedCell1ExtendedTableRow8Element()
        {
            if (_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow8 == null)
            {
                // Row 8 hangs off the same extended table as row 7 and repeats its label, field
                // and validation layout for the supplier flag.
                _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow8 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "trFormRowSelectExtended_tdCell1_tblExtendedTable_trRow8",
                    ParentElement = _trFormRowSelectExtendedTdCell1TblExtendedTable
                };
                // The collection must exist before the adds below. The order of the Add calls
                // fixes the cell order: label, field, validation.
                _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow8.Cells = new MVCViewTableCellCollection();
                InitializeFormRowSelectExtendedCell1ExtendedTableRow8Cell1Element();
                _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow8.Cells.Add(_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow8TdCell1);
                InitializeFormRowSelectExtendedCell1ExtendedTableRow8Cell2Element();
                _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow8.Cells.Add(_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow8TdCell2);
                InitializeFormRowSelectExtendedCell1ExtendedTableRow8Cell3Element();
                _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow8.Cells.Add(_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow8TdCell3);
            }
        }

        /// <summary>
        /// View element initialization method for <see cref="_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow8TdCell1"/> - No remarks from the user;
        /// </summary>
        public virtual void InitializeFormRowSelectExtendedCell1ExtendedTableRow8Cell1Element()
        {
            if (_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow8TdCell1 == null)
            {
                // This cell is assigned to its field before its children are initialized, so the
                // label created next can take this cell as its ParentElement.
                _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow8TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trFormRowSelectExtended_tdCell1_tblExtendedTable_trRow8_tdCell1",
                    CssClass = "Label",
                    ParentElement = _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow8
                };
                _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow8TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeIsSupplierFieldLabelElement();
                _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow8TdCell1.ChildElements.Add(_lblIsSupplierFieldLabel);
            }
        }

        /// <summary>
        /// View element initialization method for <see cref="_lblIsSupplierFieldLabel"/> - No remarks from the user;
        /// </summary>
        public virtual void InitializeIsSupplierFieldLabelElement()
        {
            if (_lblIsSupplierFieldLabel == null)
            {
                // The same wrapper is used as help text, title and visible text.
                var placeHolder = new StringValueWrapper("Available to Suppliers?");
                // AssociatedElementId must equal the Id given to the supplier checkbox
                // ("chkIsSupplierField"). The link is by string, so renaming one Id requires
                // renaming the other.
                _lblIsSupplierFieldLabel = new MVCViewLabel("Community.Companies.EditFieldFromFieldGroup.lblIsSupplierFieldLabel")
                {
                    Controller = this,
                    Id = "lblIsSupplierFieldLabel",
                    ParentElement = _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow8TdCell1,
                    HelpText = placeHolder,
                    Title = placeHolder,
                    Text = placeHolder,
                    AssociatedElementId = "chkIsSupplierField"
                };
                // This branch runs only when Text holds a StringFormatValueWrapper. Each format
                // value becomes an entry with an empty sentencecode and the value, or an empty
                // string when the value is absent. For example, a present "A" followed by an
                // absent value yields [{sentencecode:"", value:"A"}, {sentencecode:"", value:""}].
                // The list is then serialized into the data-sentencevalues attribute.
                if (_lblIsSupplierFieldLabel.Text is StringFormatValueWrapper formatWrapper002_ab33af388a7c49f6a3c0bb3db2d5f32e_)
                {
                    var formatArguments = new System.Collections.Generic.List<object>();
                    foreach (var referenceValue005_ab33af388a7c49f6a3c0bb3db2d5f32e in formatWrapper002_ab33af388a7c49f6a3c0bb3db2d5f32e_.Values)
                    {
                        formatArguments.Add(new { sentencecode = string.Empty, value = referenceValue005_ab33af388a7c49f6a3c0bb3db2d5f32e.HasValue ? referenceValue005_ab33af388a7c49f6a3c0bb3db2d5f32e.Value : string.Empty});
                    }
                    _lblIsSupplierFieldLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(formatArguments);
                }
            }
        }

        /// <summary>
        /// View element initialization method for <see cref="_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow8TdCell2"/> - No remarks from the user;
        /// </summary>
        public virtual void InitializeFormRowSelectExtendedCell1ExtendedTableRow8Cell2Element()
        {
            if (_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow8TdCell2 == null)
            {
                // Like the label cell, this field cell is stored before its child is built, so the
                // checkbox can reference it as parent.
                _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow8TdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trFormRowSelectExtended_tdCell1_tblExtendedTable_trRow8_tdCell2",
                    CssClass = "Field",
                    ParentElement = _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow8
                };
                _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow8TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeIsSupplierFieldElement();
                // Adds the field, which the call above has just created or which already existed.
                _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow8TdCell2.ChildElements.Add(_chkIsSupplierField);
            }
        }

        /// <summary>
        /// View element initialization method for <see cref="_chkIsSupplierField"/> - No remarks from the user;
        /// </summary>
        public virtual void InitializeIsSupplierFieldElement()
        {
            if (_chkIsSupplierField == null)
            {
                // As with the buyer checkbox, one wrapper serves as both HelpText and Title.
                var placeHolder = new StringValueWrapper("");
                _chkIsSupplierField = new MVCViewCheckBox("Community.Companies.EditFieldFromFieldGroup.chkIsSupplierField")
                {
                    Controller = this,
                    Id = "chkIsSupplierField",
                    Name = "chkIsSupplierField",
                    ValueNode = () => Model.FieldInEdition.Value.AvailableToSuppliers,
                    ParentElement = _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow8TdCell2,
                    HelpText = placeHolder,
                    Title = placeHolder
                };
                // When reached through the row 8 initializer, the label already exists because
                // cell 1 is built before cell 2.
                _chkIsSupplierField.AssociatedLabel = _lblIsSupplierFieldLabel;
                // The same short-circuit guard as for buyers applies. The identifier is only
                // attached when the supplier node exists and is enabled.
                if (Model.FieldInEdition.HasValue && Model.FieldInEdition.Value.AvailableToSuppliers != null && Model.FieldInEdition.Value.AvailableToSuppliers.IsEnabled)
                {
                    MVCViewElementNodeIdentifier nodeIdentifierc19f0396a7fc43e8bd37e7e48e6ff90d = new MVCViewElementNodeIdentifier(Model.FieldInEdition.Value.AvailableToSuppliers);
                    nodeIdentifierc19f0396a7fc43e8bd37e7e48e6ff90d.Name = "chkIsSupplierField";
                    nodeIdentifierc19f0396a7fc43e8bd37e7e48e6ff90d.Label = new StringValueWrapper("Available to Suppliers?");
                    nodeIdentifierc19f0396a7fc43e8bd37e7e48e6ff90d.SentenceCode = new StringValueWrapper("Community.Companies.EditFieldFromFieldGroup.lblIsSupplierFieldLabel");
                    Model.FieldInEdition.Value.AvailableToSuppliers.NodeId = nodeIdentifierc19f0396a7fc43e8bd37e7e48e6ff90d;
                }
            }
        }

        /// <summary>
        /// View element initialization method for <see cref="_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow8TdCell3"/> - No remarks from the user;
        /// </summary>
        public virtual void InitializeFormRowSelectExtendedCell1ExtendedTableRow8Cell3Element()
        {
            if (_trFormRowSelectExtendedTdCell1TblExtendedTableTrRow8TdCell3 == null)
            {
                // This is the third cell of row 8. It is left without children.
                _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow8TdCell3 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trFormRowSelectExtended_tdCell1_tblExtendedTable_trRow8_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow8
                };
            }
        }

        /// <summary>
        /// View element initialization method for <see cref="_frmFormSectionTblMainTableTrRowBottom"/> - No remarks from the user;
        /// </summary>
        public virtual void InitializeFormSectionMainTableRowBottomElement()
        {
            if (_frmFormSectionTblMainTableTrRowBottom == null)
            {
                // The bottom row belongs to the main table rather than the extended table and has
                // a single cell.
                _frmFormSectionTblMainTableTrRowBottom = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "frmFormSection_tblMainTable_trRowBottom",
                    ParentElement = _frmFormSectionTblMainTable
                };
                _frmFormSectionTblMainTableTrRowBottom.Cells = new MVCViewTableCellCollection();
                // The cell is initialized before the row adds it, so a non-null element is added.
                InitializeFormSectionMainTableRowBottomCell1Element();
                _frmFormSectionTblMainTableTrRowBottom.Cells.Add(_frmFormSectionTblMainTableTrRowBottomTdCell1);
            }
        }

        /// <summary>
        /// View element initialization method for <see cref="_frmFormSectionTblMainTableTrRowBottomTdCell1"/> - No remarks from the user;
        /// </summary>
        public virtual void InitializeFormSectionMainTableRowBottomCell1Element()
        {
            if (_frmFormSectionTblMainTableTrRowBottomTdCell1 == null)
            {
                // The cell carries no CSS class. Its only content is the toolbar placeholder.
                _frmFormSectionTblMainTableTrRowBottomTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "frmFormSection_tblMainTable_trRowBottom_tdCell1",
                    ParentElement = _frmFormSectionTblMainTableTrRowBottom
                };
                _frmFormSectionTblMainTableTrRowBottomTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeToolBarPlaceholderElement();
                _frmFormSectionTblMainTableTrRowBottomTdCell1.ChildElements.Add(_tbToolBarPlaceholder);
            }
        }

        /// <summary>
        /// View element initialization method for <see cref="_tbToolBarPlaceholder"/> - No remarks from the user;
        /// </summary>
        public virtual void InitializeToolBarPlaceholderElement()
        {
            if (_tbToolBarPlaceholder == null)
            {
                // DefaultSelected and Selected are read from _tbToolBar when this runs, so
                // _tbToolBar must already be initialized; if it is null, this line throws a
                // NullReferenceException. TranslatedTextFunction ignores the folder name and wraps
                // the folder label as the displayed text.
                _tbToolBarPlaceholder = new MVCViewToolBarWidget<ToolBarEnum>("")
                {
                    Controller = this,
                    Id = "tbToolBarPlaceholder",
                    CssClass = "ToolBarPlaceHolder",
                    ParentElement = _frmFormSectionTblMainTableTrRowBottomTdCell1,
                    DefaultSelected = _tbToolBar.DefaultSelected,
                    Selected = _tbToolBar.Selected,
                    ReleaseName = "Community",
                    TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel)
                };
                // Buttons go into the right-hand collection, with Confirm first and the close
                // button second.
                _tbToolBarPlaceholder.RightElements = new MVCViewElementCollection();
                InitializeToolBarPlaceholderConfirmButtonElement();
                _tbToolBarPlaceholder.RightElements.Add(_tbToolBarPlaceholderBtnConfirmButton);
                InitializeToolBarPlaceholderClosePopUpElement();
                _tbToolBarPlaceholder.RightElements.Add(_tbToolBarPlaceholderBtnClosePopUp);
                // The hook is called after both buttons are added, so it receives the fully
                // populated toolbar.
                OnPageToolBarInitialize(_tbToolBarPlaceholder);
            }
        }

        /// <summary>
        /// View element initialization method for <see cref="_tbToolBarPlaceholderBtnConfirmButton"/> - No remarks from the user;
        /// </summary>
        public virtual void InitializeToolBarPlaceholderConfirmButtonElement()
        {
            if (_tbToolBarPlaceholderBtnConfirmButton == null)
            {
                // The "Confirm" wrapper serves as both the button's help text and its caption.
                var placeHolder = new StringValueWrapper("Confirm");
                _tbToolBarPlaceholderBtnConfirmButton = new MVCViewButton("Community.Companies.EditFieldFromFieldGroup.btnConfirmButton")
                {
                    Controller = this,
                    Id = "tbToolBarPlaceholder_btnConfirmButton",
                    CssClass = "btn btn-secondary btn-sm",
                    ParentElement = _tbToolBarPlaceholder,
                    HelpText = placeHolder,
                    Text = placeHolder
                };
                // This applies the same format-argument serialization as the supplier label, but
                // only when the button text is a StringFormatValueWrapper.
                if (_tbToolBarPlaceholderBtnConfirmButton.Text is StringFormatValueWrapper formatWrapper001_5157206f687649a2b3c36cacd7c7ed2c)
                {
                    var formatArguments = new System.Collections.Generic.List<object>();
                    foreach (var referenceValue004_5157206f687649a2b3c36cacd7c7ed2c in formatWrapper001_5157206f687649a2b3c36cacd7c7ed2c.Values)
                    {
                        formatArguments.Add(new { sentencecode = string.Empty, value = referenceValue004_5157206f687649a2b3c36cacd7c7ed2c.HasValue ? referenceValue004_5157206f687649a2b3c36cacd7c7ed2c.Value : string.Empty});
                    }
                    _tbToolBarPlaceholderBtnConfirmButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(formatArguments);
                }
                // Clicking posts back to the Confirm action of this controller and area via Ajax.
                // The form is submitted, since BypassFormSubmit is false, and blocked while the
                // request runs.
                _tbToolBarPlaceholderBtnConfirmButton.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = this.AreaName,
                    ControllerName = this.ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "Confirm",
                    UseAjax = true,
                    BlockForm = true
                });
                // Called after the click trigger is attached, passing the service action key
                // together with the button so both are handled in that order.
                GetServiceActionConfiguration(new string[] {"EditFieldFromFieldGroupSupport.Confirm"}, _tbToolBarPlaceholderBtnConfirmButton);
            }
        }

    }
}
