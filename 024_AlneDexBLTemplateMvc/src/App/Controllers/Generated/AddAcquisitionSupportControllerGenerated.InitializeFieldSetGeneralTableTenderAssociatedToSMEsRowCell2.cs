/*
 * Lazily builds part of the controller's view element tree for a form table. It covers the field
 * and validation cells of the tender-to-SMEs row, a yes/no radio group inside a div, and the
 * lots-to-SMEs row with its label and field cells. Each Initialize method creates its element only
 * while the backing field is null and fills its child collection by calling the child's
 * initializer before adding the child field. It then registers the element under a string key
 * through AddViewElementInstance. Children copy their parent's field into ParentElement when they
 * are created, so parents must be initialized first. The radio group and the row visibility read
 * the AnnualPurchasingPlanA model.
 */
using AlneDex.BLTemplate.Mvc.App.Models;
using AlneDex.Mvc.Marketplace.App.Models;
using AlneDex.Mvc.Marketplace.App.Models.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.ComponentModel;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Modules;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.RouteParameters;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    /// <summary>
    /// AddAcquisitionSupportControllerGenerated 
    /// </summary>
    public abstract partial class AddAcquisitionSupportControllerGenerated : ProcedureDocumentControllerBase<AnnualPurchasingPlanEditModel>
    {
        /// <summary>
        /// Creates the field cell of the tender-to-SMEs row; because of the null check, repeated
        /// calls leave the existing cell and its children untouched, so the method can be called
        /// from several places.
        /// </summary>
        public virtual void InitializeAcquisitionsGeneralInfoFieldSetGeneralTableTenderAssociatedToSMEsRowCell2Element()
        {
            if (_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrTenderAssociatedToSMEsRowTdCell2 == null)
            {
                _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrTenderAssociatedToSMEsRowTdCell2 = new MVCViewTableCell() {
                    Controller = this,
                    Id = "fdsAcquisitionsGeneralInfoFieldSet_tblGeneralTable_trTenderAssociatedToSMEsRow_tdCell2",
                    CssClass = "Field",
                    ParentElement = this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrTenderAssociatedToSMEsRow
                };
                // The child collection is created before the radio div initializer runs, and this
                // cell's field is already assigned, so the div picks up this cell as its
                // ParentElement; reversing the order would give the div a null parent.
                this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrTenderAssociatedToSMEsRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeTenderAssociatedToSMEsRBDivElement();
                this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrTenderAssociatedToSMEsRowTdCell2.ChildElements.Add(this._divTenderAssociatedToSMEsRBDiv);
                // The key registered here is separate from the HTML Id above; both strings have to
                // stay in step with whatever looks the element up.
                this.AddViewElementInstance("AcquisitionsGeneralInfoFieldSetGeneralTableTenderAssociatedToSMEsRowCell2", this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrTenderAssociatedToSMEsRowTdCell2);
            }
        }

        /// <summary>
        /// Builds the inline-block div that holds the radio group at 20% of the cell's width,
        /// parented to the field cell, which must already exist.
        /// </summary>
        public virtual void InitializeTenderAssociatedToSMEsRBDivElement()
        {
            if (_divTenderAssociatedToSMEsRBDiv == null)
            {
                _divTenderAssociatedToSMEsRBDiv = new MVCViewDiv() {
                    Controller = this,
                    Id = "divTenderAssociatedToSMEsRBDiv",
                    CssClass = "DisplayInlineBlock",
                    Width = new Unit("20%"),
                    ParentElement = this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrTenderAssociatedToSMEsRowTdCell2
                };
                this._divTenderAssociatedToSMEsRBDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The radio group is initialized here so its field is set before it is added; it
                // reads this div's field as its parent, which is why the div is assigned first.
                this.InitializeTenderAssociatedToSMEsFieldElement();
                this._divTenderAssociatedToSMEsRBDiv.ChildElements.Add(this._rdbgTenderAssociatedToSMEsField);
                this.AddViewElementInstance("TenderAssociatedToSMEsRBDiv", this._divTenderAssociatedToSMEsRBDiv);
            }
        }

        /// <summary>
        /// Builds the yes/no radio group bound to the TenderAssociatedToSMEs node and, when the
        /// node is enabled, tags that node with an identifier naming the group.
        /// </summary>
        public virtual void InitializeTenderAssociatedToSMEsFieldElement()
        {
            StringValueWrapper helpTextExpression;
            MVCViewElementNodeIdentifier identifier;
            if (_rdbgTenderAssociatedToSMEsField == null)
            {
                // An empty wrapper serves as both help text and title, so the group shows no
                // tooltip text of its own.
                helpTextExpression = new StringValueWrapper("");
                this._rdbgTenderAssociatedToSMEsField = new MVCViewRadioButtonGroup("BusinessLine.App.AddAcquisition.rdbgTenderAssociatedToSMEsFieldFalseText") {
                    Controller = this,
                    Id = "rdbgTenderAssociatedToSMEsField",
                    Name = "rdbgTenderAssociatedToSMEsField",
                    ValueNode = () =>
                    {
                        return ((AnnualPurchasingPlanNAModelGenerated)Model.CurrentAnnualPurchasingPlanA.Value).TenderAssociatedToSMEs;
                    },
                    ParentElement = this._divTenderAssociatedToSMEsRBDiv,
                    HelpText = helpTextExpression,
                    Title = helpTextExpression
                };
                // The item creator is given the node directly, so the model's plan value is read
                // here at creation time; it also gets the Yes and No wrappers plus the true and
                // false text keys, the false key being the same one passed to the group
                // constructor.
                _rdbgTenderAssociatedToSMEsField.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgTenderAssociatedToSMEsField,
                    ((AnnualPurchasingPlanNAModelGenerated)Model.CurrentAnnualPurchasingPlanA.Value).TenderAssociatedToSMEs, new StringValueWrapper("Yes"), new StringValueWrapper("No"), "BusinessLine.App.AddAcquisition.rdbgTenderAssociatedToSMEsFieldTrueText", "BusinessLine.App.AddAcquisition.rdbgTenderAssociatedToSMEsFieldFalseText");
                // The identifier is attached only when the plan has a value, the node is non-null
                // and the node is enabled; for a disabled node, for example, no NodeId is set here
                // and the node keeps whatever it had.
                if ((Model.CurrentAnnualPurchasingPlanA.HasValue && ((AnnualPurchasingPlanNAModelGenerated)Model.CurrentAnnualPurchasingPlanA.Value).TenderAssociatedToSMEs != null) && ((AnnualPurchasingPlanNAModelGenerated)Model.CurrentAnnualPurchasingPlanA.Value).TenderAssociatedToSMEs.IsEnabled)
                {
                    identifier = new MVCViewElementNodeIdentifier(((AnnualPurchasingPlanNAModelGenerated)Model.CurrentAnnualPurchasingPlanA.Value).TenderAssociatedToSMEs);
                    // The identifier carries the same name as the radio group's Name, which ties
                    // the model node to the posted field.
                    identifier.Name = "rdbgTenderAssociatedToSMEsField";
                    ((AnnualPurchasingPlanNAModelGenerated)Model.CurrentAnnualPurchasingPlanA.Value).TenderAssociatedToSMEs.NodeId = identifier;
                }
                this.AddViewElementInstance("TenderAssociatedToSMEsField", this._rdbgTenderAssociatedToSMEsField);
            }
        }

        /// <summary>
        /// Creates the validation cell of the tender-to-SMEs row; it gets no child collection,
        /// unlike the label and field cells.
        /// </summary>
        public virtual void InitializeAcquisitionsGeneralInfoFieldSetGeneralTableTenderAssociatedToSMEsRowCell3Element()
        {
            if (_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrTenderAssociatedToSMEsRowTdCell3 == null)
            {
                _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrTenderAssociatedToSMEsRowTdCell3 = new MVCViewTableCell() {
                    Controller = this,
                    Id = "fdsAcquisitionsGeneralInfoFieldSet_tblGeneralTable_trTenderAssociatedToSMEsRow_tdCell3",
                    CssClass = "Validation",
                    ParentElement = this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrTenderAssociatedToSMEsRow
                };
                this.AddViewElementInstance("AcquisitionsGeneralInfoFieldSetGeneralTableTenderAssociatedToSMEsRowCell3", this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrTenderAssociatedToSMEsRowTdCell3);
            }
        }

        /// <summary>
        /// Creates the lots-to-SMEs table row, parented to the general table field, which must
        /// already be set.
        /// </summary>
        public virtual void InitializeAcquisitionsGeneralInfoFieldSetGeneralTableLotsAssociatedToSMEsRowElement()
        {
            if (_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrLotsAssociatedToSMEsRow == null)
            {
                _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrLotsAssociatedToSMEsRow = new MVCViewTableRow() {
                    Controller = this,
                    Id = "fdsAcquisitionsGeneralInfoFieldSet_tblGeneralTable_trLotsAssociatedToSMEsRow",
                    IsVisible = new DelegateValueWrapper<Boolean?>(() =>
                    {
                        return ((AnnualPurchasingPlanNAModelGenerated)Model.CurrentAnnualPurchasingPlanA.Value).LotsAssociatedToSMEs.IsVisible;
                    }),
                    ParentElement = this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTable
                };
                // Cells are added in label, field, validation order, and each initializer runs
                // before its Add so the cell field is non-null when added.
                this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrLotsAssociatedToSMEsRow.Cells = new MVCViewTableCellCollection();
                this.InitializeAcquisitionsGeneralInfoFieldSetGeneralTableLotsAssociatedToSMEsRowCell1Element();
                this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrLotsAssociatedToSMEsRow.Cells.Add(this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrLotsAssociatedToSMEsRowTdCell1);
                this.InitializeAcquisitionsGeneralInfoFieldSetGeneralTableLotsAssociatedToSMEsRowCell2Element();
                this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrLotsAssociatedToSMEsRow.Cells.Add(this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrLotsAssociatedToSMEsRowTdCell2);
                this.InitializeAcquisitionsGeneralInfoFieldSetGeneralTableLotsAssociatedToSMEsRowCell3Element();
                this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrLotsAssociatedToSMEsRow.Cells.Add(this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrLotsAssociatedToSMEsRowTdCell3);
                this.AddViewElementInstance("AcquisitionsGeneralInfoFieldSetGeneralTableLotsAssociatedToSMEsRow", this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrLotsAssociatedToSMEsRow);
            }
        }

        /// <summary>
        /// Creates the label cell of the lots-to-SMEs row and fills it with the question label.
        /// </summary>
        public virtual void InitializeAcquisitionsGeneralInfoFieldSetGeneralTableLotsAssociatedToSMEsRowCell1Element()
        {
            if (_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrLotsAssociatedToSMEsRowTdCell1 == null)
            {
                _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrLotsAssociatedToSMEsRowTdCell1 = new MVCViewTableCell() {
                    Controller = this,
                    Id = "fdsAcquisitionsGeneralInfoFieldSet_tblGeneralTable_trLotsAssociatedToSMEsRow_tdCell1",
                    CssClass = "Label",
                    ParentElement = this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrLotsAssociatedToSMEsRow
                };
                // The label initializer runs after this cell's field is set, because the label
                // copies it as its ParentElement.
                this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrLotsAssociatedToSMEsRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeLotsAssociatedToSMEsLabelElement();
                this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrLotsAssociatedToSMEsRowTdCell1.ChildElements.Add(this._lblLotsAssociatedToSMEsLabel);
                this.AddViewElementInstance("AcquisitionsGeneralInfoFieldSetGeneralTableLotsAssociatedToSMEsRowCell1", this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrLotsAssociatedToSMEsRowTdCell1);
            }
        }

        public virtual void InitializeLotsAssociatedToSMEsLabelElement()
        {
            if (_lblLotsAssociatedToSMEsLabel == null)
            {
                // One wrapper supplies help text, title and display text, so all three show the
                // same question.
                StringValueWrapper helpTextExpression = new StringValueWrapper("Will the lots be associated to SMEs?");
                this._lblLotsAssociatedToSMEsLabel = new MVCViewLabel("BusinessLine.App.AddAcquisition.lblLotsAssociatedToSMEsLabel") {
                    Controller = this,
                    Id = "lblLotsAssociatedToSMEsLabel",
                    ParentElement = this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrLotsAssociatedToSMEsRowTdCell1,
                    HelpText = helpTextExpression,
                    Title = helpTextExpression,
                    Text = helpTextExpression
                };
                // This branch runs only when the label text is a format wrapper; it then gathers
                // the format values for the client.
                if (this._lblLotsAssociatedToSMEsLabel.Text is StringFormatValueWrapper)
                {
                    List<Object> formatValues = new List<Object>();
                    StringFormatValueWrapper formatExpression = (this._lblLotsAssociatedToSMEsLabel.Text as StringFormatValueWrapper);
                    // Each format value becomes an object with an empty Expression and its text,
                    // an unset value becoming an empty string; for two values "A" and unset the
                    // list is {Expression "", Value "A"} and {Expression "", Value ""}.
                    foreach (IValueWrapper<String> item in formatExpression.Values)
                    {
                        formatValues.Add(new
                        {
                            Expression = String.Empty,
                            Value = (item.HasValue ? item.Value : String.Empty)
                        });
                    }

                    // The list is serialized for use inside an HTML attribute and stored as
                    // data-sentencevalues on the label.
                    this._lblLotsAssociatedToSMEsLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(formatValues);
                }

                this.AddViewElementInstance("LotsAssociatedToSMEsLabel", this._lblLotsAssociatedToSMEsLabel);
            }
        }

        /// <summary>
        /// Creates the field cell of the lots-to-SMEs row, parented to that row, with the radio div
        /// as its only child.
        /// </summary>
        public virtual void InitializeAcquisitionsGeneralInfoFieldSetGeneralTableLotsAssociatedToSMEsRowCell2Element()
        {
            if (_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrLotsAssociatedToSMEsRowTdCell2 == null)
            {
                _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrLotsAssociatedToSMEsRowTdCell2 = new MVCViewTableCell() {
                    Controller = this,
                    Id = "fdsAcquisitionsGeneralInfoFieldSet_tblGeneralTable_trLotsAssociatedToSMEsRow_tdCell2",
                    CssClass = "Field",
                    ParentElement = this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrLotsAssociatedToSMEsRow
                };
                this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrLotsAssociatedToSMEsRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The div initializer runs after the cell is assigned, so the div can take this
                // cell as its parent before being added to the child collection.
                this.InitializeLotsAssociatedToSMEsRBDivElement();
                this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrLotsAssociatedToSMEsRowTdCell2.ChildElements.Add(this._divLotsAssociatedToSMEsRBDiv);
                this.AddViewElementInstance("AcquisitionsGeneralInfoFieldSetGeneralTableLotsAssociatedToSMEsRowCell2", this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrLotsAssociatedToSMEsRowTdCell2);
            }
        }
    }
}
