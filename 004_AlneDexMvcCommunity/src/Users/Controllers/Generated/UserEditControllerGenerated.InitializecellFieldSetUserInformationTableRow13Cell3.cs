/*
 * Builds, on first request, part of the user-information table of the user edit screen: the
 * validation cell that closes row 13, rows 14 and 15, and the cells, labels and drop-down inside
 * them. Each initializer creates its element only while its backing field is null, so repeated
 * calls keep the first instance and never re-add children. A row initializer assigns the row, then
 * calls each cell initializer and adds that cell in column order. A cell initializer in turn
 * creates its label or select and adds it as a child. Children take their ParentElement from
 * fields that must already be set, and the select takes its AssociatedLabel from the label field,
 * so rows must be built before cells and the label cell before the field cell.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Meta;
using Fenlalio.CommonLibrary.MvcLib.Routing;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Mvc.Community.Users.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.Services.Contracts.ServiceContracts;
using Fenlalio.Translator.Services.Contracts.Data;
using AlneDex.Mvc.Community.SupportData.Models;
using AlneDex.Mvc.Community.Common.Models;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    public abstract partial class UserEditControllerGenerated 
        : CommunityControllerBase<UserEditModel>
    {
        #region 	07PprjJLCE+dR+VXVUFoDA fdsUserInformationFieldSet_tblUserInformationTable_trRow13_tdCell3
        /// <summary>
        /// Initializes the fdsUserInformationFieldSet_tblUserInformationTable_trRow13_tdCell3 element.
        /// </summary>
        public virtual void Initializecell1234UserInformationFieldSetUserInformationTableRow13Cell3Element()
        {
            // Row 13's third cell gets only the Validation class and no children here; its
            // ParentElement is read from the row 13 field, so if that field is still null the cell
            // keeps a null parent for good, because this null check stops any later rebuild.
            if (_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow13TdCell3 == null)
            {
                // Table cell. Purpose for this element is to be used as a container for error icons that are displayed for validation errors. Cell 3 is used as an error icon container for input controls
                _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow13TdCell3 = 
                    new MVCViewTableCell(null)
                    {
                        Controller = this,
                        Id = "tdcell1234_fdsUserInformationFieldSet_tblUserInformationTable_trRow13_tdCell3",
                        CssClass = "Validation",
                        ParentElement = _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow13
                    };
            }
        }
        #endregion

        #region 	07PprjJLCE+dR+VXVUFoDA fdsUserInformationFieldSet_tblUserInformationTable_trRow14
        /// <summary>
        /// Initializes the fdsUserInformationFieldSet_tblUserInformationTable_trRow14 element.
        /// </summary>
        public virtual void Initializecell1234UserInformationFieldSetUserInformationTableRow14Element()
        {
            // The visibility delegate is stored, not run, so Model.CurrentPerspective is read each
            // time visibility is evaluated; the row shows only while the perspective equals
            // Update, and object.Equals simply returns false for a null perspective instead of
            // throwing.
            if (_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow14 == null)
            {
                // A table row in an HTML table
                _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow14 =
                    new MVCViewTableRow(null)
                    {
                        Controller = this,
                        Id = "tdcell1234_fdsUserInformationFieldSet_tblUserInformationTable_trRow14",
                        IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(Model.CurrentPerspective, UserEditPerspectiveEnum.Update)),
                        ParentElement = _tdcell1234FdsUserInformationFieldSetTblUserInformationTable
                    };
                // The row field is assigned above, before any cell exists, because each cell
                // initializer reads it as that cell's ParentElement.
                _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow14.Cells = 
                    new MVCViewTableCellCollection();
                // Cells are created and added in column order: label cell, field cell, then
                // validation cell. The select in the field cell copies the label built in the
                // first cell, so swapping these calls would leave its AssociatedLabel null.
                Initializecell1234UserInformationFieldSetUserInformationTableRow14Cell1Element();
                _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow14.Cells.Add(_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow14TdCell1);
                Initializecell1234UserInformationFieldSetUserInformationTableRow14Cell2Element();
                _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow14.Cells.Add(_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow14TdCell2);
                Initializecell1234UserInformationFieldSetUserInformationTableRow14Cell3Element();
                _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow14.Cells.Add(_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow14TdCell3);
            }
        }
        #endregion

        #region 	07PprjJLCE+dR+VXVUFoDA fdsUserInformationFieldSet_tblUserInformationTable_trRow14_tdCell1
        /// <summary>
        /// Initializes the fdsUserInformationFieldSet_tblUserInformationTable_trRow14_tdCell1 element.
        /// </summary>
        public virtual void Initializecell1234UserInformationFieldSetUserInformationTableRow14Cell1Element()
        {
            // When the cell already exists nothing happens, so the label is never added to its
            // children a second time.
            if (_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow14TdCell1 == null)
            {
                // Table cell. Purpose for this element is to be used as a container for error icons that are displayed for validation errors. Cell 1 is used as an error icon container for labels
                _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow14TdCell1 =
                    new MVCViewTableCell(null)
                    {
                        Controller = this,
                        Id = "tdcell1234_fdsUserInformationFieldSet_tblUserInformationTable_trRow14_tdCell1",
                        CssClass = "Label",
                        ParentElement = _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow14
                    };
                // The child collection is created only once per cell, together with the cell
                // itself.
                _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow14TdCell1.ChildElements =
                    new MVCViewElementCollection<MVCViewElement>();
                // The label initializer uses this cell field as the label's parent, so the cell
                // must be assigned before this call.
                InitializeIdentificationCardTypeLabelElement();
                _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow14TdCell1.ChildElements.Add(_lblIdentificationCardTypeLabel);
            }
        }

        /// <summary>
        /// Initializes the IdentificationCardType element.
        /// </summary>
        public virtual void InitializeIdentificationCardTypeLabelElement()
        {
            // A single label instance is kept; the select in the neighbouring cell reuses this
            // same object as its AssociatedLabel.
            if (_lblIdentificationCardTypeLabel == null)
            {
                // Both label initializers register this same screen code, which is also the prefix
                // of each label's sentence code.
                IncludedScreenCodes.AddIfNew("Community.Users.UserEdit");
                // The sentence code matches the one given to the select and to its node
                // identifier, and AssociatedElementId equals the select's Id, which ties the label
                // to that control.
                _lblIdentificationCardTypeLabel = new MVCViewLabel("Community.Users.UserEdit.selIdentificationCardType")
                {
                    Controller = this,
                    Id = "lblIdentificationCardTypeLabel",
                    ParentElement = _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow14TdCell1,
                    AssociatedElementId = "selIdentificationCardType"
                };
                // The literal is the same text later given to the node identifier's Label, so the
                // two need to be changed together.
                _lblIdentificationCardTypeLabel.Text = new StringValueWrapper("Type of Document");
                // Only a format wrapper carries placeholder values; for any other kind of wrapper
                // no data-sentencevalues attribute is written.
                if (_lblIdentificationCardTypeLabel.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper format = _lblIdentificationCardTypeLabel.Text as StringFormatValueWrapper;
                    // Each value becomes one entry with an empty name, kept in the original order;
                    // a value that has none is written as an empty string, so values set to A and
                    // unset give the entries A and an empty string.
                    foreach (IValueWrapper<string> item in format.Values)
                    {
                        sentenceValues.Add(new {name = string.Empty, value = item.HasValue ? item.Value : string.Empty});
                    }
                    // The helper serializes the entry list into a string meant for an HTML
                    // attribute, stored under data-sentencevalues on the label.
                    _lblIdentificationCardTypeLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
        #endregion

        #region 	07PprjJLCE+dR+VXVUFoDA fdsUserInformationFieldSet_tblUserInformationTable_trRow14_tdCell2
        /// <summary>
        /// Initializes the fdsUserInformationFieldSet_tblUserInformationTable_trRow14_tdCell2 element.
        /// </summary>
        public virtual void Initializecell1234UserInformationFieldSetUserInformationTableRow14Cell2Element()
        {
            // The field cell holds the input control, while the label cell before it holds the
            // caption.
            if (_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow14TdCell2 == null)
            {
                // Table cell. Purpose for this element is to be used as a container for input controls and error icons that are displayed for validation errors
                _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow14TdCell2 =
                    new MVCViewTableCell(null)
                    {
                        Controller = this,
                        Id = "tdcell1234_fdsUserInformationFieldSet_tblUserInformationTable_trRow14_tdCell2",
                        CssClass = "Field",
                        ParentElement = _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow14
                    };
                _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow14TdCell2.ChildElements =
                    new MVCViewElementCollection<MVCViewElement>();
                // This must run after the label cell has been built, since the select copies the
                // label field into AssociatedLabel.
                InitializeIdentificationCardTypeElement();
                _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow14TdCell2.ChildElements.Add(_selIdentificationCardType);
            }
        }

        /// <summary>
        /// Initializes the IdentificationCardType element.
        /// </summary>
        public virtual void InitializeIdentificationCardTypeElement()
        {
            // The guard keeps one select instance, so the model node below receives its identifier
            // only on first build.
            if (_selIdentificationCardType == null)
            {
                // A select box control (drop-down) that provides a menu of options. Available options are defined by option/ optgroup elements.
                var headerSentence_selIdentificationCardType = new StringValueWrapper("");
                // One empty header wrapper instance feeds both HelpText and Title. ValueNode is a
                // delegate, so the user's ID card is dereferenced only when the value is read, but
                // Model.TypeOfDocumentsList is read now, at construction. An option is Selected
                // when the stored document type has a value equal to the option's id: with a
                // stored id of 3 and options 1, 2 and 3 only the third is selected, and with no
                // stored id none is.
                _selIdentificationCardType = new MVCViewSelect("Community.Users.UserEdit.selIdentificationCardType")
                {
                    Controller = this,
                    Id = "selIdentificationCardType",
                    Name = "selIdentificationCardType",
                    ValueNode = () => Model.CurrentUser.Value.IDCard.Value.TypeOfDocumentId,
                    ParentElement = _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow14TdCell2,
                    HelpText = headerSentence_selIdentificationCardType,
                    Title = headerSentence_selIdentificationCardType,
                    LoadMSDropdownScript = false,
                    DropDownOrientation = MVCViewEnumDropDownOrientation.AUTO,
                    ItemCreator = new MVCViewOptionValueNodeCollectionCreator<TypeOfDocumentItemModelValueNode, TypeOfDocumentItemModel>(Model.TypeOfDocumentsList, new MVCViewOptionValueNodeCreator<TypeOfDocumentItemModelValueNode, TypeOfDocumentItemModel>(item => new MVCViewOption(null)
                    {
                        Text = item.Value.Description,
                        Value = item.Value.Id,
                        Selected = Model.CurrentUser.Value.IDCard.Value.TypeOfDocumentId.HasValue && Model.CurrentUser.Value.IDCard.Value.TypeOfDocumentId.Value.Equals(item.Value.Id.Value)
                    }))
                };
                // This reads the label field set by the label cell; it is null if this initializer
                // runs first.
                _selIdentificationCardType.AssociatedLabel = _lblIdentificationCardTypeLabel;
                // Each link of the chain is checked before use, and the type field must also be
                // enabled; otherwise no identifier is attached and the field keeps whatever NodeId
                // it already had.
                if (Model.CurrentUser.HasValue && Model.CurrentUser.Value.IDCard.HasValue && Model.CurrentUser.Value.IDCard.Value.TypeOfDocumentId != null && Model.CurrentUser.Value.IDCard.Value.TypeOfDocumentId.IsEnabled)
                {
                    // The identifier wraps the type field node itself, then mirrors the select's
                    // Name, the label's text and their shared sentence code.
                    MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(Model.CurrentUser.Value.IDCard.Value.TypeOfDocumentId);
                    identifier.Name = "selIdentificationCardType";
                    identifier.Label = new StringValueWrapper("Type of Document");
                    identifier.SentenceCode = new StringValueWrapper("Community.Users.UserEdit.selIdentificationCardType");
                    // Assigning NodeId changes the model node, and the guard at the top means it
                    // happens once per controller instance.
                    Model.CurrentUser.Value.IDCard.Value.TypeOfDocumentId.NodeId = identifier;
                }
            }
        }
        #endregion

        #region 	07PprjJLCE+dR+VXVUFoDA fdsUserInformationFieldSet_tblUserInformationTable_trRow14_tdCell3
        /// <summary>
        /// Initializes the fdsUserInformationFieldSet_tblUserInformationTable_trRow14_tdCell3 element.
        /// </summary>
        public virtual void Initializecell1234UserInformationFieldSetUserInformationTableRow14Cell3Element()
        {
            // Row 14's validation cell carries only the Validation class and no child elements
            // here.
            if (_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow14TdCell3 == null)
            {
                // Table cell. Purpose for this element is to be used as a container for error icons that are displayed for validation errors. Cell 3 is used as an error icon container for input controls
                _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow14TdCell3 = 
                    new MVCViewTableCell(null)
                    {
                        Controller = this,
                        Id = "tdcell1234_fdsUserInformationFieldSet_tblUserInformationTable_trRow14_tdCell3",
                        CssClass = "Validation",
                        ParentElement = _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow14
                    };
            }
        }
        #endregion

        #region 	07PprjJLCE+dR+VXVUFoDA fdsUserInformationFieldSet_tblUserInformationTable_trRow15
        /// <summary>
        /// Initializes the fdsUserInformationFieldSet_tblUserInformationTable_trRow15 element.
        /// </summary>
        public virtual void Initializecell1234UserInformationFieldSetUserInformationTableRow15Element()
        {
            // The same Update-only visibility as row 14 applies, evaluated lazily through the
            // delegate.
            if (_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow15 == null)
            {
                // A table row in an HTML table
                _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow15 =
                    new MVCViewTableRow(null)
                    {
                        Controller = this,
                        Id = "tdcell1234_fdsUserInformationFieldSet_tblUserInformationTable_trRow15",
                        IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(Model.CurrentPerspective, UserEditPerspectiveEnum.Update)),
                        ParentElement = _tdcell1234FdsUserInformationFieldSetTblUserInformationTable
                    };
                // The row field assigned above is read by each cell initializer below as its
                // ParentElement.
                _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow15.Cells = 
                    new MVCViewTableCellCollection();
                // Cells are added in column order: label, field, validation.
                Initializecell1234UserInformationFieldSetUserInformationTableRow15Cell1Element();
                _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow15.Cells.Add(_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow15TdCell1);
                Initializecell1234UserInformationFieldSetUserInformationTableRow15Cell2Element();
                _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow15.Cells.Add(_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow15TdCell2);
                Initializecell1234UserInformationFieldSetUserInformationTableRow15Cell3Element();
                _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow15.Cells.Add(_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow15TdCell3);
            }
        }
        #endregion

        #region 	07PprjJLCE+dR+VXVUFoDA fdsUserInformationFieldSet_tblUserInformationTable_trRow15_tdCell1
        /// <summary>
        /// Initializes the fdsUserInformationFieldSet_tblUserInformationTable_trRow15_tdCell1 element.
        /// </summary>
        public virtual void Initializecell1234UserInformationFieldSetUserInformationTableRow15Cell1Element()
        {
            // Returns at once when the cell exists, so the ID number label is added only once.
            if (_tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow15TdCell1 == null)
            {
                // Table cell. Purpose for this element is to be used as a container for error icons that are displayed for validation errors. Cell 1 is used as an error icon container for labels
                _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow15TdCell1 =
                    new MVCViewTableCell(null)
                    {
                        Controller = this,
                        Id = "tdcell1234_fdsUserInformationFieldSet_tblUserInformationTable_trRow15_tdCell1",
                        CssClass = "Label",
                        ParentElement = _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow15
                    };
                _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow15TdCell1.ChildElements =
                    new MVCViewElementCollection<MVCViewElement>();
                // The label initializer uses this cell as its parent, so the cell is assigned
                // first.
                InitializeIdentificationCardIdLabelElement();
                _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow15TdCell1.ChildElements.Add(_lblIdentificationCardIdLabel);
            }
        }

        /// <summary>
        /// Initializes the IdentificationCardId element.
        /// </summary>
        public virtual void InitializeIdentificationCardIdLabelElement()
        {
            // The guard keeps one ID number label instance for the life of the controller.
            if (_lblIdentificationCardIdLabel == null)
            {
                // This registers the same screen code as the document type label.
                IncludedScreenCodes.AddIfNew("Community.Users.UserEdit");
                // AssociatedElementId names txtIdentificationCardId, the same name that ends the
                // label's sentence code.
                _lblIdentificationCardIdLabel = new MVCViewLabel("Community.Users.UserEdit.txtIdentificationCardId")
                {
                    Controller = this,
                    Id = "lblIdentificationCardIdLabel",
                    ParentElement = _tdcell1234FdsUserInformationFieldSetTblUserInformationTableTrRow15TdCell1,
                    AssociatedElementId = "txtIdentificationCardId"
                };
                _lblIdentificationCardIdLabel.Text = new StringValueWrapper("ID Number");
                // Same placeholder handling as the document type label: entries get empty names
                // and missing values become empty strings.
                if (_lblIdentificationCardIdLabel.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper format = _lblIdentificationCardIdLabel.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> item in format.Values)
                    {
                        sentenceValues.Add(new {name = string.Empty, value = item.HasValue ? item.Value : string.Empty});
                    }
                    // The serialized list is stored under data-sentencevalues on this label only.
                    _lblIdentificationCardIdLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
        #endregion
    }
}
