/*
 * Builds, on first request, part of the view element tree for the amendment request settings form.
 * It covers the validation cell of one row, a complete yes/no row (label cell, radio group cell,
 * validation cell) and a fieldset wrapping a form table. Every initializer checks its backing
 * field for null, creates the element with Controller and ParentElement set, calls the
 * initializers of its children and adds them, then registers the element by key through
 * AddViewElementInstance. Children read their parent's field when they are created, so a parent
 * field must be assigned before its children are initialized. Otherwise their ParentElement is
 * null.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using Newtonsoft.Json;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using System.Collections.Generic;
    using System.Web.UI;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ModelValidation;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using System.Web.Mvc;
    using System.Web;

    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
        #region Initialization of component: ComplyWithMinimalPurchaseRow
        /// <summary>
        /// Creates the third, validation-styled cell of the ComplyWithMinimalPurchaseRow row. It
        /// has no children. ParentElement is read from _trComplyWithMinimalPurchaseRow at this
        /// moment, so calling this before that row field is assigned leaves the cell without a
        /// parent.
        /// </summary>
        public virtual void InitializeComplyWithMinimalPurchaseRowCell3Element()
        {
            // The null guard makes repeated calls return without creating or registering a second
            // cell.
            if (this._trComplyWithMinimalPurchaseRowTdCell3 == null)
            {
                this._trComplyWithMinimalPurchaseRowTdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trComplyWithMinimalPurchaseRow_tdCell3",
                    CssClass = "Validation",
                    ParentElement = this._trComplyWithMinimalPurchaseRow,
                };
                // Registers the cell under its key so it can be looked up by that name.
                this.AddViewElementInstance("ComplyWithMinimalPurchaseRowCell3", this._trComplyWithMinimalPurchaseRowTdCell3);
            }
        }
        #endregion

        #region Initialization of component: HasItemsNotRelatedRow
        /// <summary>
        /// Builds the row asking whether unrelated goods and services are included, with its three
        /// cells in label, field, validation order.
        /// </summary>
        public virtual void InitializeHasItemsNotRelatedRowElement()
        {
            if (this._trHasItemsNotRelatedRow == null)
            {
                this._trHasItemsNotRelatedRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "trHasItemsNotRelatedRow",
                    IsVisible = new DelegateValueWrapper<bool?>(() => (bool?)(this.Model.CurrentAmendment.Value.ComplyWithMinimalPurchaseFromSmallProducers.HasValue && this.Model.CurrentAmendment.Value.ComplyWithMinimalPurchaseFromSmallProducers.Value.Value)),
                    ParentElement = this._fdsDecree248TblDecree248Table,
                };
                // The row field is already assigned above, so each cell initializer picks up this
                // row as its ParentElement.
                this._trHasItemsNotRelatedRow.Cells = new MVCViewTableCellCollection();
                // Each initializer assigns the field that the following Add reads. Swapping a call
                // with its Add would insert null into the collection.
                this.InitializeHasItemsNotRelatedRowCell1Element();
                this._trHasItemsNotRelatedRow.Cells.Add(this._trHasItemsNotRelatedRowTdCell1);
                this.InitializeHasItemsNotRelatedRowCell2Element();
                this._trHasItemsNotRelatedRow.Cells.Add(this._trHasItemsNotRelatedRowTdCell2);
                this.InitializeHasItemsNotRelatedRowCell3Element();
                this._trHasItemsNotRelatedRow.Cells.Add(this._trHasItemsNotRelatedRowTdCell3);
                this.AddViewElementInstance("HasItemsNotRelatedRow", this._trHasItemsNotRelatedRow);
            }
        }

        /// <summary>
        /// Builds the label cell and fills it with the question label.
        /// </summary>
        public virtual void InitializeHasItemsNotRelatedRowCell1Element()
        {
            if (this._trHasItemsNotRelatedRowTdCell1 == null)
            {
                this._trHasItemsNotRelatedRowTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trHasItemsNotRelatedRow_tdCell1",
                    CssClass = "Label",
                    ParentElement = this._trHasItemsNotRelatedRow,
                };
                // The collection must exist before the label is added to it.
                this._trHasItemsNotRelatedRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeHasItemsNotRelatedRowLabelElement();
                this._trHasItemsNotRelatedRowTdCell1.ChildElements.Add(this._lblHasItemsNotRelatedRowLabel);
                this.AddViewElementInstance("HasItemsNotRelatedRowCell1", this._trHasItemsNotRelatedRowTdCell1);
            }
        }

        public virtual void InitializeHasItemsNotRelatedRowLabelElement()
        {
            if (this._lblHasItemsNotRelatedRowLabel == null)
            {
                // One wrapper instance supplies HelpText, Title and Text, so all three show the
                // same question.
                StringValueWrapper lblHasItemsNotRelatedRowLabelText = new StringValueWrapper("Are goods and services included that are not related to Article 2.20.1.1.3 of Decree 248 of 2021?");
                this._lblHasItemsNotRelatedRowLabel = new MVCViewLabel("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblHasItemsNotRelatedRowLabel")
                {
                    Controller = this,
                    Id = "lblHasItemsNotRelatedRowLabel",
                    ParentElement = this._trHasItemsNotRelatedRowTdCell1,
                    HelpText = lblHasItemsNotRelatedRowLabelText,
                    Title = lblHasItemsNotRelatedRowLabelText,
                    Text = lblHasItemsNotRelatedRowLabelText,
                    AssociatedElementId = "rdbgHasItemsNotRelatedRowRadioButton",
                };
                // Runs only when the label text is a formatted wrapper. Each format value becomes
                // an entry with an empty attribute name and its value, or an empty string when it
                // has none. The list is serialized into the data-sentencevalues attribute.
                if (this._lblHasItemsNotRelatedRowLabel.Text is StringFormatValueWrapper labelFormat)
                {
                    var htmlAttributeValues = new List<object>();
                    foreach (var item in labelFormat.Values)
                    {
                        htmlAttributeValues.Add(new
                        {
                            htmlAttributeName = "",
                            value = item.HasValue ? item.Value : ""
                        });
                    }
                    this._lblHasItemsNotRelatedRowLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(htmlAttributeValues);
                }
                this.AddViewElementInstance("HasItemsNotRelatedRowLabel", this._lblHasItemsNotRelatedRowLabel);
            }
        }

        /// <summary>
        /// Builds the field cell that holds the yes/no radio group.
        /// </summary>
        public virtual void InitializeHasItemsNotRelatedRowCell2Element()
        {
            if (this._trHasItemsNotRelatedRowTdCell2 == null)
            {
                this._trHasItemsNotRelatedRowTdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trHasItemsNotRelatedRow_tdCell2",
                    CssClass = "Field",
                    ParentElement = this._trHasItemsNotRelatedRow,
                };
                this._trHasItemsNotRelatedRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeHasItemsNotRelatedRowRadioButtonElement();
                this._trHasItemsNotRelatedRowTdCell2.ChildElements.Add(this._rdbgHasItemsNotRelatedRowRadioButton);
                this.AddViewElementInstance("HasItemsNotRelatedRowCell2", this._trHasItemsNotRelatedRowTdCell2);
            }
        }

        /// <summary>
        /// Builds the radio group bound to HasItemsNotRelatedToTheArticle. ValueNode is a lambda,
        /// so the node is resolved when it is read.
        /// </summary>
        public virtual void InitializeHasItemsNotRelatedRowRadioButtonElement()
        {
            if (this._rdbgHasItemsNotRelatedRowRadioButton == null)
            {
                StringValueWrapper rdbgHasItemsNotRelatedRowRadioButtonText = new StringValueWrapper("");
                this._rdbgHasItemsNotRelatedRowRadioButton = new MVCViewRadioButtonGroup("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgHasItemsNotRelatedRowRadioButtonFalseText")
                {
                    Controller = this,
                    Id = "rdbgHasItemsNotRelatedRowRadioButton",
                    Name = "rdbgHasItemsNotRelatedRowRadioButton",
                    ValueNode = () => this.Model.CurrentAmendment.Value.HasItemsNotRelatedToTheArticle,
                    ParentElement = this._trHasItemsNotRelatedRowTdCell2,
                    HelpText = rdbgHasItemsNotRelatedRowRadioButtonText,
                    Title = rdbgHasItemsNotRelatedRowRadioButtonText,
                };
                // Reads the label field directly. The row initializer builds cell 1, and with it
                // the label, before cell 2, so on that path the label already exists. Called on
                // its own first, this assigns null.
                this._rdbgHasItemsNotRelatedRowRadioButton.AssociatedLabel = _lblHasItemsNotRelatedRowLabel;
                // Unlike ValueNode, this reads the model node immediately. The creator receives
                // the "Yes"/"No" texts and the sentence codes for the true and false options.
                this._rdbgHasItemsNotRelatedRowRadioButton.ItemCreator = new MVCViewRadioButtonBooleanCreator(this._rdbgHasItemsNotRelatedRowRadioButton, this.Model.CurrentAmendment.Value.HasItemsNotRelatedToTheArticle, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgHasItemsNotRelatedRowRadioButtonTrueText", "BusinessLine.Tendering.ChangeRequestSettingsForAmendment.rdbgHasItemsNotRelatedRowRadioButtonFalseText");
                // A node identifier is attached only when an amendment is present and its node
                // exists and is enabled. Otherwise the node's NodeId is left as it was.
                if (this.Model.CurrentAmendment.HasValue && (this.Model.CurrentAmendment.Value.HasItemsNotRelatedToTheArticle != null && this.Model.CurrentAmendment.Value.HasItemsNotRelatedToTheArticle.IsEnabled))
                {
                    // The identifier repeats the label's question text and sentence code, so the
                    // node is named the same way as the visible question.
                    var rdbgHasItemsNotRelatedRowRadioButtoNodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentAmendment.Value.HasItemsNotRelatedToTheArticle)
                    {
                        Name = "rdbgHasItemsNotRelatedRowRadioButton",
                        Label = new StringValueWrapper("Are goods and services included that are not related to Article 2.20.1.1.3 of Decree 248 of 2021?"),
                        SentenceCode = new StringValueWrapper("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblHasItemsNotRelatedRowLabel")
                    };
                    this.Model.CurrentAmendment.Value.HasItemsNotRelatedToTheArticle.NodeId = rdbgHasItemsNotRelatedRowRadioButtoNodeId;
                }
                this.AddViewElementInstance("HasItemsNotRelatedRowRadioButton", this._rdbgHasItemsNotRelatedRowRadioButton);
            }
        }

        /// <summary>
        /// Builds the empty validation cell that ends the row.
        /// </summary>
        public virtual void InitializeHasItemsNotRelatedRowCell3Element()
        {
            if (this._trHasItemsNotRelatedRowTdCell3 == null)
            {
                this._trHasItemsNotRelatedRowTdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trHasItemsNotRelatedRow_tdCell3",
                    CssClass = "Validation",
                    ParentElement = this._trHasItemsNotRelatedRow,
                };
                this.AddViewElementInstance("HasItemsNotRelatedRowCell3", this._trHasItemsNotRelatedRowTdCell3);
            }
        }
        #endregion

        #region Initialization of component: SentenceT302
        /// <summary>
        /// Builds the Sentencia T-302 fieldset holding a single form table.
        /// </summary>
        public virtual void InitializeSentenceT302Element()
        {
            if (this._fdsSentenceT302 == null)
            {
                StringValueWrapper fdsSentenceT302Text = new StringValueWrapper("Sentencia T-302 de 2017");
                this._fdsSentenceT302 = new MVCViewFieldSet("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.fdsSentenceT302")
                {
                    Controller = this,
                    Id = "fdsSentenceT302",
                    IsVisible = new DelegateValueWrapper<bool?>(() => (bool?)(this.Model.CurrentAmendment.Value.ProcessAssociatedWithSentenceT302.IsVisible && !this.Model.IsPublicityAmendment.Value.Value)),
                    ParentElement = this._divRequestSettingsWrapper,
                    SentenceCode = "BusinessLine.Tendering.ChangeRequestSettingsForAmendment.fdsSentenceT302",
                };
                // The legend uses the same text as the fieldset heading.
                this._fdsSentenceT302.Legend = new StringValueWrapper("Sentencia T-302 de 2017");
                this._fdsSentenceT302.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeSentenceT302SentenceT302TableElement();
                this._fdsSentenceT302.ChildElements.Add(this._fdsSentenceT302TblSentenceT302Table);
                this.AddViewElementInstance("SentenceT302", this._fdsSentenceT302);
            }
        }

        /// <summary>
        /// Builds the form table inside the fieldset and adds the ProcessAssociatedWithSentenceT302
        /// row as its only child.
        /// </summary>
        public virtual void InitializeSentenceT302SentenceT302TableElement()
        {
            if (this._fdsSentenceT302TblSentenceT302Table == null)
            {
                // The fieldset field must be set before this runs, or the table's ParentElement is
                // null.
                this._fdsSentenceT302TblSentenceT302Table = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "fdsSentenceT302_tblSentenceT302Table",
                    CssClass = "Form",
                    ParentElement = this._fdsSentenceT302,
                };
                this._fdsSentenceT302TblSentenceT302Table.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The row initializer assigns the field that the next line adds.
                this.InitializeProcessAssociatedWithSentenceT302TableRowElement();
                this._fdsSentenceT302TblSentenceT302Table.ChildElements.Add(this._trProcessAssociatedWithSentenceT302TableRow);
                this.AddViewElementInstance("SentenceT302SentenceT302Table", this._fdsSentenceT302TblSentenceT302Table);
            }
        }
        #endregion
    }
}
