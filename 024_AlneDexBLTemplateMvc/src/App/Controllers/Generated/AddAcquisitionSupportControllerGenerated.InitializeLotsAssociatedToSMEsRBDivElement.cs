/*
 * Builds, on demand, part of the element tree of an annual purchasing plan edit form: the
 * radio-button block for lots associated to SMEs, a validation cell for that row, and the row for
 * compliance with minimal purchase with its label and radio-button block. Each initializer creates
 * its element only while its backing field is null, points it at its parent through the parent's
 * field, builds its children by calling their initializers and adding them in a fixed order, and
 * then registers itself with AddViewElementInstance. Because registration comes last, every child
 * is registered before its parent. Values and visibility come from
 * Model.CurrentAnnualPurchasingPlanA, some read through delegates when they are evaluated and some
 * read while the tree is built.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.Serialization.Json;
using System.ServiceModel;
using System.Web;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using AlneDex.Archive.Client;
using AlneDex.BLTemplate.Mvc.App;
using AlneDex.BLTemplate.Mvc.App.Controllers;
using AlneDex.BLTemplate.Mvc.App.Models;
using AlneDex.BLTemplate.Mvc.App.Models.Generated;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Mvc.Helpers;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.DataSheetManager;
using AlneDex.DataSheetManager.Entities;
using AlneDex.DataSheetManager.MetaModel;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Marketplace.App.Models;
using AlneDex.Mvc.Marketplace.App.Models.Generated;
using AlneDex.ProcurementProcedureProfile.Engine;
using AlneDex.ProcurementProcedureProfile.Engine.Entities;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using Fenlalio.BI;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Data;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MetaModels.Validators;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts.EntityBase;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    public abstract partial class AddAcquisitionSupportControllerGenerated : ProcedureDocumentControllerBase<AnnualPurchasingPlanEditModel>
    {
        /// <summary>
        /// Builds the inline-block div that holds the SMEs radio-button group. Its ParentElement is
        /// read from the cell field at this moment, so the enclosing cell has to be built first. If
        /// this runs while that field is still null, the div keeps a null parent, and the null
        /// guard means a later call never fixes it.
        /// </summary>
        public virtual void InitializeLotsAssociatedToSMEsRBDivElement()
        {
            if (_divLotsAssociatedToSMEsRBDiv == null)
            {
                // Unit.Parse("20%") produces a percentage width of 20, so the div takes a fifth of
                // the cell's width.
                _divLotsAssociatedToSMEsRBDiv = new MVCViewDiv()
                {
                    Controller = this,
                    Id = "divLotsAssociatedToSMEsRBDiv",
                    CssClass = @"DisplayInlineBlock",
                    Width = Unit.Parse("20%"),
					ParentElement = _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrLotsAssociatedToSMEsRowTdCell2
                };

                // The radio group is initialized only after the div has been assigned to its
                // field, so the group's ParentElement picks up this div rather than null.
                _divLotsAssociatedToSMEsRBDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();{ InitializeLotsAssociatedToSMEsFieldElement(); }
_divLotsAssociatedToSMEsRBDiv.ChildElements.Add(_rdbgLotsAssociatedToSMEsField);

                // The registry key drops the "div" prefix that the Id carries: the key is
                // "LotsAssociatedToSMEsRBDiv" while the Id is "divLotsAssociatedToSMEsRBDiv", so
                // lookups by key and by Id use different strings.
                AddViewElementInstance("LotsAssociatedToSMEsRBDiv", _divLotsAssociatedToSMEsRBDiv);
            }
        }

        public virtual void InitializeLotsAssociatedToSMEsFieldElement()
        {
            // The null guard makes repeat calls no-ops. Once the group exists, its parent link and
            // its item creator stay as they were when it was first built.
            if (_rdbgLotsAssociatedToSMEsField == null)
            {
                // The same empty wrapper instance serves as both help text and title, so the two
                // always show the same text.
                StringValueWrapper helpText = new StringValueWrapper("");


                // ValueNode is a delegate, so the bound model node is looked up each time the
                // group reads it rather than captured here.
                _rdbgLotsAssociatedToSMEsField = new MVCViewRadioButtonGroup("BusinessLine.App.AddAcquisition.rdbgLotsAssociatedToSMEsFieldFalseText")
                {
                    Controller = this,
                    Id = "rdbgLotsAssociatedToSMEsField",
                    Name = "rdbgLotsAssociatedToSMEsField",
                    ValueNode = delegate () { return Model.CurrentAnnualPurchasingPlanA.Value.LotsAssociatedToSMEs; },
                    ParentElement = _divLotsAssociatedToSMEsRBDiv,
                    HelpText = helpText,
                    Title = helpText
                };

                // Unlike ValueNode, the creator receives the model node as it is now, and Value is
                // read without a HasValue check. The model's CurrentAnnualPurchasingPlanA must
                // therefore hold a value whenever this initializer runs. "Yes" and "No" are the
                // display texts, paired with the true and false resource keys.
                _rdbgLotsAssociatedToSMEsField.ItemCreator = new MVCViewRadioButtonBooleanCreator(_rdbgLotsAssociatedToSMEsField, Model.CurrentAnnualPurchasingPlanA.Value.LotsAssociatedToSMEs, new StringValueWrapper("Yes"),
                                                            new StringValueWrapper("No"), "BusinessLine.App.AddAcquisition.rdbgLotsAssociatedToSMEsFieldTrueText", "BusinessLine.App.AddAcquisition.rdbgLotsAssociatedToSMEsFieldFalseText" );

// Only an existing, enabled node gets a node identifier. For a missing plan, a null node, or a
// disabled node, NodeId is left untouched.
if (Model.CurrentAnnualPurchasingPlanA.HasValue && Model.CurrentAnnualPurchasingPlanA.Value.LotsAssociatedToSMEs != null && Model.CurrentAnnualPurchasingPlanA.Value.LotsAssociatedToSMEs.IsEnabled)
{
// The identifier takes the same name as the group's Name, "rdbgLotsAssociatedToSMEsField". This
// ties the model node to the posted field of that name.
MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.CurrentAnnualPurchasingPlanA.Value.LotsAssociatedToSMEs);
nodeId.Name = "rdbgLotsAssociatedToSMEsField";
Model.CurrentAnnualPurchasingPlanA.Value.LotsAssociatedToSMEs.NodeId = nodeId;
}



                AddViewElementInstance("LotsAssociatedToSMEsField", _rdbgLotsAssociatedToSMEsField);
            }
        }

        /// <summary>
        /// Builds the third cell of the SMEs row, styled "Validation". It gets no children here, so
        /// the cell starts out empty.
        /// </summary>
        public virtual void InitializeAcquisitionsGeneralInfoFieldSetGeneralTableLotsAssociatedToSMEsRowCell3Element()
        {
            if (_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrLotsAssociatedToSMEsRowTdCell3 == null)
            {
                _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrLotsAssociatedToSMEsRowTdCell3 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsAcquisitionsGeneralInfoFieldSet_tblGeneralTable_trLotsAssociatedToSMEsRow_tdCell3",
                    CssClass = @"Validation",
                    ParentElement = _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrLotsAssociatedToSMEsRow
                };

                AddViewElementInstance("AcquisitionsGeneralInfoFieldSetGeneralTableLotsAssociatedToSMEsRowCell3", _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrLotsAssociatedToSMEsRowTdCell3);
            }
        }public virtual void InitializeAcquisitionsGeneralInfoFieldSetGeneralTableComplyWithMinimalPurchaseRowElement()
        {
            // Builds the compliance row. Its parent is taken from the general table's field, so
            // that table must already exist for the link to be set.
            if (_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrComplyWithMinimalPurchaseRow == null)
            {
                _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrComplyWithMinimalPurchaseRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "fdsAcquisitionsGeneralInfoFieldSet_tblGeneralTable_trComplyWithMinimalPurchaseRow",
                    IsVisible = new DelegateValueWrapper<bool?>(delegate(){ return Model.CurrentAnnualPurchasingPlanA.Value.ComplyWithMinimalPurchaseFromSmallProducers.IsVisible; }),
                    ParentElement = _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTable
                };

                // Each cell is initialized right before it is added, giving the order label
                // (Cell1), field (Cell2) and validation (Cell3). Reordering these pairs changes
                // the order of the Cells collection.
                _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrComplyWithMinimalPurchaseRow.Cells = new MVCViewTableCellCollection();{ InitializeAcquisitionsGeneralInfoFieldSetGeneralTableComplyWithMinimalPurchaseRowCell1Element(); }
_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrComplyWithMinimalPurchaseRow.Cells.Add(_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrComplyWithMinimalPurchaseRowTdCell1);{ InitializeAcquisitionsGeneralInfoFieldSetGeneralTableComplyWithMinimalPurchaseRowCell2Element(); }
_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrComplyWithMinimalPurchaseRow.Cells.Add(_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrComplyWithMinimalPurchaseRowTdCell2);{ InitializeAcquisitionsGeneralInfoFieldSetGeneralTableComplyWithMinimalPurchaseRowCell3Element(); }
_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrComplyWithMinimalPurchaseRow.Cells.Add(_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrComplyWithMinimalPurchaseRowTdCell3);

                AddViewElementInstance("AcquisitionsGeneralInfoFieldSetGeneralTableComplyWithMinimalPurchaseRow", _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrComplyWithMinimalPurchaseRow);
            }
        }

        /// <summary>
        /// The label cell wraps the compliance label. The label's ParentElement reads this cell's
        /// field, which is why the field is assigned before the label is initialized.
        /// </summary>
        public virtual void InitializeAcquisitionsGeneralInfoFieldSetGeneralTableComplyWithMinimalPurchaseRowCell1Element()
        {
            if (_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrComplyWithMinimalPurchaseRowTdCell1 == null)
            {
                _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrComplyWithMinimalPurchaseRowTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsAcquisitionsGeneralInfoFieldSet_tblGeneralTable_trComplyWithMinimalPurchaseRow_tdCell1",
                    CssClass = @"Label",
                    ParentElement = _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrComplyWithMinimalPurchaseRow
                };

                _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrComplyWithMinimalPurchaseRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();{ InitializeComplyWithMinimalPurchaseLabelElement(); }
_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrComplyWithMinimalPurchaseRowTdCell1.ChildElements.Add(_lblComplyWithMinimalPurchaseLabel);

                AddViewElementInstance("AcquisitionsGeneralInfoFieldSetGeneralTableComplyWithMinimalPurchaseRowCell1", _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrComplyWithMinimalPurchaseRowTdCell1);
            }
        }

        /// <summary>
        /// Builds the label for the compliance question. A single wrapper holding the question text
        /// is used as help text, title and display text, so all three share one instance.
        /// </summary>
        public virtual void InitializeComplyWithMinimalPurchaseLabelElement()
        {
            if (_lblComplyWithMinimalPurchaseLabel == null)
            {
                StringValueWrapper helpText = new StringValueWrapper("Does it comply with the minimum 30% of food purchased from small farmers and local peasant, family and community agriculture producers? (decree 248 of 2021)");


                _lblComplyWithMinimalPurchaseLabel = new MVCViewLabel("BusinessLine.App.AddAcquisition.lblComplyWithMinimalPurchaseLabel")
                {
                    Controller = this,
                    Id = "lblComplyWithMinimalPurchaseLabel",
                    ParentElement = _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrComplyWithMinimalPurchaseRowTdCell1,
                    HelpText = helpText,
                    Title = helpText,
                    Text = helpText
                };
                // This block runs only when Text holds a StringFormatValueWrapper. In that case
                // the format values are written to a data attribute for the page to fill in.
                if (_lblComplyWithMinimalPurchaseLabel.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper sentence = _lblComplyWithMinimalPurchaseLabel.Text as StringFormatValueWrapper;
                    // Each format value becomes a pair with an empty Key. A value without HasValue
                    // becomes an empty string, so the values "a" and an unset one yield
                    // {Key:"",Value:"a"} and {Key:"",Value:""}, in the order of sentence.Values.
                    foreach(IValueWrapper<string> item in sentence.Values)
                    {
                        sentenceValues.Add(new
                        {
                            Key = string.Empty,
                            Value = item.HasValue ? item.Value : string.Empty
                        });
                    }
                    // Assigning through the indexer replaces any earlier data-sentencevalues entry
                    // instead of adding a second one.
                    _lblComplyWithMinimalPurchaseLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                AddViewElementInstance("ComplyWithMinimalPurchaseLabel", _lblComplyWithMinimalPurchaseLabel);
            }
        }

        /// <summary>
        /// The field cell holds two children in a fixed order: the radio-button div first, then the
        /// info help-text span.
        /// </summary>
        public virtual void InitializeAcquisitionsGeneralInfoFieldSetGeneralTableComplyWithMinimalPurchaseRowCell2Element()
        {
            if (_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrComplyWithMinimalPurchaseRowTdCell2 == null)
            {
                _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrComplyWithMinimalPurchaseRowTdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsAcquisitionsGeneralInfoFieldSet_tblGeneralTable_trComplyWithMinimalPurchaseRow_tdCell2",
                    CssClass = @"Field",
                    ParentElement = _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrComplyWithMinimalPurchaseRow
                };

                _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrComplyWithMinimalPurchaseRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();{ InitializeComplyWithMinimalPurchaseRBDivElement(); }
// The span is initialized only after the div has been added. Both children read this cell's field
// as their parent, and it is already assigned at this point.
_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrComplyWithMinimalPurchaseRowTdCell2.ChildElements.Add(_divComplyWithMinimalPurchaseRBDiv);{ InitializeComplyWithMinimalPurchaseInfoHelpTextSpanElement(); }
_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrComplyWithMinimalPurchaseRowTdCell2.ChildElements.Add(_spnComplyWithMinimalPurchaseInfoHelpTextSpan);

                AddViewElementInstance("AcquisitionsGeneralInfoFieldSetGeneralTableComplyWithMinimalPurchaseRowCell2", _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrComplyWithMinimalPurchaseRowTdCell2);
            }
        }

        /// <summary>
        /// Mirrors the SMEs div: an inline-block container 20% wide whose parent is read from the
        /// compliance field cell, so that cell must be built first.
        /// </summary>
        public virtual void InitializeComplyWithMinimalPurchaseRBDivElement()
        {
            if (_divComplyWithMinimalPurchaseRBDiv == null)
            {
                _divComplyWithMinimalPurchaseRBDiv = new MVCViewDiv()
                {
                    Controller = this,
                    Id = "divComplyWithMinimalPurchaseRBDiv",
                    CssClass = @"DisplayInlineBlock",
                    Width = Unit.Parse("20%"),
					ParentElement = _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrComplyWithMinimalPurchaseRowTdCell2
                };

                // Assigning the div to its field before initializing the radio group lets the
                // group's ParentElement point at this div.
                _divComplyWithMinimalPurchaseRBDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();{ InitializeComplyWithMinimalPurchaseFieldElement(); }
_divComplyWithMinimalPurchaseRBDiv.ChildElements.Add(_rdbgComplyWithMinimalPurchaseField);

                // The div is registered only after its radio group has been added and registered,
                // following the child-before-parent order used throughout.
                AddViewElementInstance("ComplyWithMinimalPurchaseRBDiv", _divComplyWithMinimalPurchaseRBDiv);
            }
        }}
}
