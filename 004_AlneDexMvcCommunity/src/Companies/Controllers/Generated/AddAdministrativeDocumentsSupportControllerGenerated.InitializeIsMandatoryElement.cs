/*
 * Builds, on first use, part of a form's view element tree: rows 5 to 7 of an extended table,
 * whose cells hold labels and checkboxes bound to the document being edited. Each Initialize
 * method creates its element only while its backing field is still null. It stores the new element
 * in that field and reads its parent from another field, so parents must be built before children.
 * Row methods create their cells in label, field, validation order and add them to the row.
 * Checkbox methods link to their label and, when the model flag is present and enabled, attach a
 * node identifier to that flag.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.Mvc.Community.Companies.Models;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    public abstract partial class AddAdministrativeDocumentsSupportControllerGenerated : AlneDexMVCSupportControllerBase<CompanyRegistryConfigEditModel>
    {
        /// <summary>
        /// Creates the mandatory-flag checkbox for the field cell of row 5, linked to the mandatory
        /// label and bound lazily to the edited document's IsMandatory node.
        /// </summary>
        public virtual void InitializeIsMandatoryElement()
        {
            // The null guard makes repeated calls no-ops, so the checkbox and its node identifier
            // are set up once per controller instance.
            if (_chkIsMandatory == null)
            {
                // One empty wrapper object is shared by HelpText and Title, so the checkbox shows
                // no tooltip or help text of its own.
                StringValueWrapper stringValueWrapper = new StringValueWrapper("");
                // ValueNode is a lambda, so Model.CustomDocInEdition is read only when the
                // framework invokes it, not here; it reflects whichever document is in edition at
                // that time.
                _chkIsMandatory = new MVCViewCheckBox("Community.Companies.AddAdministrativeDocuments.chkIsMandatory")
                {
                    Controller = this,
                    Id = "chkIsMandatory",
                    Name = "chkIsMandatory",
                    ValueNode = () => Model.CustomDocInEdition.Value.IsMandatory,
                    ParentElement = _trFormRowDocCustomTdCell1TblExtendedTableTrRow5TdCell2,
                    HelpText = stringValueWrapper,
                    Title = stringValueWrapper
                };
                // AssociatedLabel takes the label field's current value; if the mandatory label
                // has not been initialized yet, this stays null and is not refreshed later.
                _chkIsMandatory.AssociatedLabel = _lblIsMandatoryLabel;
                // All three checks must pass: a document is in edition, its IsMandatory node
                // exists and that node is enabled. Otherwise no NodeId is attached, and any NodeId
                // already on the node is left as it was.
                if (Model.CustomDocInEdition.HasValue && Model.CustomDocInEdition.Value.IsMandatory != null && Model.CustomDocInEdition.Value.IsMandatory.IsEnabled)
                {
                    // The identifier's Name matches the checkbox's Name, and its Label repeats the
                    // visible label text. Its SentenceCode is the label's code, not the
                    // checkbox's, so both share one translated caption.
                    var nodeId = new MVCViewElementNodeIdentifier(Model.CustomDocInEdition.Value.IsMandatory)
                    {
                        Name = "chkIsMandatory",
                        Label = new StringValueWrapper("Is Mandatory?"),
                        SentenceCode = new StringValueWrapper("Community.Companies.AddAdministrativeDocuments.lblIsMandatoryLabel")
                    };
                    Model.CustomDocInEdition.Value.IsMandatory.NodeId = nodeId;
                }
            }
        }

        /// <summary>
        /// Builds the third, validation-styled cell of row 5, which gets no child elements here.
        /// </summary>
        public virtual void InitializeFormRowDocCustomCell1ExtendedTableRow5Cell3Element()
        {
            if (_trFormRowDocCustomTdCell1TblExtendedTableTrRow5TdCell3 == null)
            {
                _trFormRowDocCustomTdCell1TblExtendedTableTrRow5TdCell3 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trFormRowDocCustom_tdCell1_tblExtendedTable_trRow5_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _trFormRowDocCustomTdCell1TblExtendedTableTrRow5
                };
            }
        }

        /// <summary>
        /// Builds row 6 of the extended table. The row is stored in its field before any cell is
        /// created, so each cell's ParentElement initializer sees the row rather than null.
        /// </summary>
        public virtual void InitializeFormRowDocCustomCell1ExtendedTableRow6Element()
        {
            if (_trFormRowDocCustomTdCell1TblExtendedTableTrRow6 == null)
            {
                _trFormRowDocCustomTdCell1TblExtendedTableTrRow6 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "trFormRowDocCustom_tdCell1_tblExtendedTable_trRow6",
                    ParentElement = _trFormRowDocCustomTdCell1TblExtendedTable
                };
                // The cell collection must exist before the Add calls below; ids and CSS classes
                // give the order tdCell1 Label, tdCell2 Field, tdCell3 Validation.
                _trFormRowDocCustomTdCell1TblExtendedTableTrRow6.Cells = new MVCViewTableCellCollection();
                {
                    // Cell 1 runs first because it builds _lblIsEditableLabel, which the checkbox
                    // in cell 2 reads as its AssociatedLabel.
                    InitializeFormRowDocCustomCell1ExtendedTableRow6Cell1Element();
                    _trFormRowDocCustomTdCell1TblExtendedTableTrRow6.Cells.Add(_trFormRowDocCustomTdCell1TblExtendedTableTrRow6TdCell1);
                }

                // Adds happen only inside the outer null guard, so a second call cannot append
                // duplicate cells.
                InitializeFormRowDocCustomCell1ExtendedTableRow6Cell2Element();
                _trFormRowDocCustomTdCell1TblExtendedTableTrRow6.Cells.Add(_trFormRowDocCustomTdCell1TblExtendedTableTrRow6TdCell2);
                InitializeFormRowDocCustomCell1ExtendedTableRow6Cell3Element();
                _trFormRowDocCustomTdCell1TblExtendedTableTrRow6.Cells.Add(_trFormRowDocCustomTdCell1TblExtendedTableTrRow6TdCell3);
            }
        }

        /// <summary>
        /// Builds the label cell of row 6 and places the editable-flag label in it.
        /// </summary>
        public virtual void InitializeFormRowDocCustomCell1ExtendedTableRow6Cell1Element()
        {
            if (_trFormRowDocCustomTdCell1TblExtendedTableTrRow6TdCell1 == null)
            {
                _trFormRowDocCustomTdCell1TblExtendedTableTrRow6TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trFormRowDocCustom_tdCell1_tblExtendedTable_trRow6_tdCell1",
                    CssClass = "Label",
                    ParentElement = _trFormRowDocCustomTdCell1TblExtendedTableTrRow6
                };
                {
                    // The cell is already stored in its field, so the label created next gets this
                    // cell as its parent.
                    _trFormRowDocCustomTdCell1TblExtendedTableTrRow6TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    InitializeIsEditableLabelElement();
                    _trFormRowDocCustomTdCell1TblExtendedTableTrRow6TdCell1.ChildElements.Add(_lblIsEditableLabel);
                }
            }
        }

        /// <summary>
        /// Creates the editable-flag label whose AssociatedElementId points to the checkbox id
        /// chkIsEditable.
        /// </summary>
        public virtual void InitializeIsEditableLabelElement()
        {
            if (_lblIsEditableLabel == null)
            {
                // The same wrapper object serves as HelpText, Title and Text, so all three show
                // the same caption.
                StringValueWrapper stringValueWrapper = new StringValueWrapper("Is Editable?");
                _lblIsEditableLabel = new MVCViewLabel("Community.Companies.AddAdministrativeDocuments.lblIsEditableLabel")
                {
                    Controller = this,
                    Id = "lblIsEditableLabel",
                    ParentElement = _trFormRowDocCustomTdCell1TblExtendedTableTrRow6TdCell1,
                    HelpText = stringValueWrapper,
                    Title = stringValueWrapper,
                    Text = stringValueWrapper,
                    AssociatedElementId = "chkIsEditable"
                };
                // Only a format-style text wrapper produces the sentence-values attribute; for
                // other wrapper types, the label carries no such attribute.
                if (_lblIsEditableLabel.Text is StringFormatValueWrapper)
                {
                    List<object> list = new List<object>();
                    StringFormatValueWrapper stringFormatValueWrapper = _lblIsEditableLabel.Text as StringFormatValueWrapper;
                    // Each format value becomes an object with an empty Name and its value, or an
                    // empty string when it has none. Two values, one holding "3" and one empty,
                    // give Values "3" and "".
                    foreach (IValueWrapper<string> stringValueWrapper2 in stringFormatValueWrapper.Values)
                    {
                        list.Add(new
                        {
                            Name = string.Empty,
                            Value = (stringValueWrapper2.HasValue ? stringValueWrapper2.Value : string.Empty)
                        });
                    }
                    // The list is serialized for use inside an HTML attribute and stored under
                    // data-sentencevalues on the label.
                    _lblIsEditableLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
                }
            }
        }

        /// <summary>
        /// Builds the field cell of row 6 and places the editable-flag checkbox in it.
        /// </summary>
        public virtual void InitializeFormRowDocCustomCell1ExtendedTableRow6Cell2Element()
        {
            if (_trFormRowDocCustomTdCell1TblExtendedTableTrRow6TdCell2 == null)
            {
                _trFormRowDocCustomTdCell1TblExtendedTableTrRow6TdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trFormRowDocCustom_tdCell1_tblExtendedTable_trRow6_tdCell2",
                    CssClass = "Field",
                    ParentElement = _trFormRowDocCustomTdCell1TblExtendedTableTrRow6
                };
                {
                    _trFormRowDocCustomTdCell1TblExtendedTableTrRow6TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    // When called from the row 6 builder, cell 1 has already created
                    // _lblIsEditableLabel, so the checkbox links to a real label.
                    InitializeIsEditableElement();
                    _trFormRowDocCustomTdCell1TblExtendedTableTrRow6TdCell2.ChildElements.Add(_chkIsEditable);
                }
            }
        }

        /// <summary>
        /// Creates the editable-flag checkbox, bound lazily to IsEditable, following the same steps
        /// as the mandatory checkbox.
        /// </summary>
        public virtual void InitializeIsEditableElement()
        {
            if (_chkIsEditable == null)
            {
                StringValueWrapper stringValueWrapper = new StringValueWrapper("");
                _chkIsEditable = new MVCViewCheckBox("Community.Companies.AddAdministrativeDocuments.chkIsEditable")
                {
                    Controller = this,
                    Id = "chkIsEditable",
                    Name = "chkIsEditable",
                    ValueNode = () => Model.CustomDocInEdition.Value.IsEditable,
                    ParentElement = _trFormRowDocCustomTdCell1TblExtendedTableTrRow6TdCell2,
                    HelpText = stringValueWrapper,
                    Title = stringValueWrapper
                };
                // Reads the label field now; if the label has not been built yet, the link stays
                // null.
                _chkIsEditable.AssociatedLabel = _lblIsEditableLabel;
                // A NodeId is attached only when a document is in edition and its IsEditable node
                // is non-null and enabled.
                if (Model.CustomDocInEdition.HasValue && Model.CustomDocInEdition.Value.IsEditable != null && Model.CustomDocInEdition.Value.IsEditable.IsEnabled)
                {
                    // The identifier pairs the checkbox name with the label's caption and sentence
                    // code.
                    var nodeId = new MVCViewElementNodeIdentifier(Model.CustomDocInEdition.Value.IsEditable)
                    {
                        Name = "chkIsEditable",
                        Label = new StringValueWrapper("Is Editable?"),
                        SentenceCode = new StringValueWrapper("Community.Companies.AddAdministrativeDocuments.lblIsEditableLabel")
                    };
                    Model.CustomDocInEdition.Value.IsEditable.NodeId = nodeId;
                }
            }
        }

        /// <summary>
        /// Builds the validation cell of row 6, left without children.
        /// </summary>
        public virtual void InitializeFormRowDocCustomCell1ExtendedTableRow6Cell3Element()
        {
            if (_trFormRowDocCustomTdCell1TblExtendedTableTrRow6TdCell3 == null)
            {
                _trFormRowDocCustomTdCell1TblExtendedTableTrRow6TdCell3 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trFormRowDocCustom_tdCell1_tblExtendedTable_trRow6_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _trFormRowDocCustomTdCell1TblExtendedTableTrRow6
                };
            }
        }

        /// <summary>
        /// Builds row 7 with the same steps as row 6: row first, then its cell collection, then
        /// cells 1 to 3 in order.
        /// </summary>
        public virtual void InitializeFormRowDocCustomCell1ExtendedTableRow7Element()
        {
            if (_trFormRowDocCustomTdCell1TblExtendedTableTrRow7 == null)
            {
                _trFormRowDocCustomTdCell1TblExtendedTableTrRow7 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "trFormRowDocCustom_tdCell1_tblExtendedTable_trRow7",
                    ParentElement = _trFormRowDocCustomTdCell1TblExtendedTable
                };
                _trFormRowDocCustomTdCell1TblExtendedTableTrRow7.Cells = new MVCViewTableCellCollection();
                {
                    // The label cell comes first, so its label exists before the field cell is
                    // built.
                    InitializeFormRowDocCustomCell1ExtendedTableRow7Cell1Element();
                    _trFormRowDocCustomTdCell1TblExtendedTableTrRow7.Cells.Add(_trFormRowDocCustomTdCell1TblExtendedTableTrRow7TdCell1);
                }

                InitializeFormRowDocCustomCell1ExtendedTableRow7Cell2Element();
                _trFormRowDocCustomTdCell1TblExtendedTableTrRow7.Cells.Add(_trFormRowDocCustomTdCell1TblExtendedTableTrRow7TdCell2);
                InitializeFormRowDocCustomCell1ExtendedTableRow7Cell3Element();
                _trFormRowDocCustomTdCell1TblExtendedTableTrRow7.Cells.Add(_trFormRowDocCustomTdCell1TblExtendedTableTrRow7TdCell3);
            }
        }

        /// <summary>
        /// Builds the label cell of row 7 and puts the buyer-availability label in it.
        /// </summary>
        public virtual void InitializeFormRowDocCustomCell1ExtendedTableRow7Cell1Element()
        {
            if (_trFormRowDocCustomTdCell1TblExtendedTableTrRow7TdCell1 == null)
            {
                _trFormRowDocCustomTdCell1TblExtendedTableTrRow7TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trFormRowDocCustom_tdCell1_tblExtendedTable_trRow7_tdCell1",
                    CssClass = "Label",
                    ParentElement = _trFormRowDocCustomTdCell1TblExtendedTableTrRow7
                };
                {
                    _trFormRowDocCustomTdCell1TblExtendedTableTrRow7TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    InitializeIsBuyerFieldLabelElement();
                    _trFormRowDocCustomTdCell1TblExtendedTableTrRow7TdCell1.ChildElements.Add(_lblIsBuyerFieldLabel);
                }
            }
        }

        /// <summary>
        /// Creates the buyer-availability label, pointing at the element id chkIsBuyerField, with
        /// one caption wrapper shared by HelpText, Title and Text.
        /// </summary>
        public virtual void InitializeIsBuyerFieldLabelElement()
        {
            if (_lblIsBuyerFieldLabel == null)
            {
                StringValueWrapper stringValueWrapper = new StringValueWrapper("Available to Buyers?");
                _lblIsBuyerFieldLabel = new MVCViewLabel("Community.Companies.AddAdministrativeDocuments.lblIsBuyerFieldLabel")
                {
                    Controller = this,
                    Id = "lblIsBuyerFieldLabel",
                    ParentElement = _trFormRowDocCustomTdCell1TblExtendedTableTrRow7TdCell1,
                    HelpText = stringValueWrapper,
                    Title = stringValueWrapper,
                    Text = stringValueWrapper,
                    AssociatedElementId = "chkIsBuyerField"
                };
                // As with the editable label, sentence values are serialized only when the text is
                // a format wrapper.
                if (_lblIsBuyerFieldLabel.Text is StringFormatValueWrapper)
                {
                    List<object> list = new List<object>();
                    StringFormatValueWrapper stringFormatValueWrapper = _lblIsBuyerFieldLabel.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> stringValueWrapper2 in stringFormatValueWrapper.Values)
                    {
                        list.Add(new
                        {
                            Name = string.Empty,
                            Value = (stringValueWrapper2.HasValue ? stringValueWrapper2.Value : string.Empty)
                        });
                    }
                    _lblIsBuyerFieldLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
                }

            }
        }

        /// <summary>
        /// Builds the field cell of row 7, parented to the row 7 field, which must already be set.
        /// </summary>
        public virtual void InitializeFormRowDocCustomCell1ExtendedTableRow7Cell2Element()
        {
            if (_trFormRowDocCustomTdCell1TblExtendedTableTrRow7TdCell2 == null)
            {
                _trFormRowDocCustomTdCell1TblExtendedTableTrRow7TdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trFormRowDocCustom_tdCell1_tblExtendedTable_trRow7_tdCell2",
                    CssClass = "Field",
                    ParentElement = _trFormRowDocCustomTdCell1TblExtendedTableTrRow7
                };
                {
                    _trFormRowDocCustomTdCell1TblExtendedTableTrRow7TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                    // The cell's child is whatever _chkIsBuyerField holds after this call; the
                    // cell is stored before the call, so the call can use it as a parent.
                    InitializeIsBuyerFieldElement();
                    _trFormRowDocCustomTdCell1TblExtendedTableTrRow7TdCell2.ChildElements.Add(_chkIsBuyerField);
                }
            }
        }
    }
}
