/*
 * Builds, on demand, part of a view-element tree for an acquisition form: a month drop-down, table
 * cells, a table row, a label and a nested table. Each Initialize method creates its element only
 * while its backing field is null, sets Controller, Id and ParentElement, calls the initializers
 * of its children and adds their fields to its own collection, then registers itself through
 * AddViewElementInstance under a fixed key. Parents assign their field before calling child
 * initializers, so the children read a non-null ParentElement. Visibility and the bound value are
 * passed as delegates, so they read the model when accessed rather than at construction.
 */
using System;
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Main;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Exceptions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Configuration;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Actions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Views;
using Fenlalio.CommonLibrary.MvcBase.Common.Validation;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc;
using AlneDex.BLTemplate.Mvc.App.Models;
using AlneDex.Mvc.Marketplace.App.Models.Generated;
namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    #region Auto Generated Controller: AddAcquisitionSupportControllerGenerated

    /// <summary>
    ///Base class for the auto generated controller implementation.
    /// </summary>
    public abstract partial class AddAcquisitionSupportControllerGenerated : ProcedureDocumentControllerBase<AnnualPurchasingPlanEditModel>
    {
        #region Ui Elements Initialization

        /// <summary>
        /// Creates the month drop-down bound to the plan's ExpectedDueDateReceivingReplies node,
        /// with one option per entry in Model.MonthsList.
        /// </summary>
        public virtual void InitializeExpectedDueDateForReceivingRepliesComboElement()
        {
            // The null check makes a second call do nothing, so the element is built and
            // registered only once per controller instance.
            if (_selExpectedDueDateForReceivingRepliesCombo == null)
            {
                // One empty wrapper serves as both HelpText and Title, so the select gets neither
                // help text nor a title.
                var noHelpText = new StringValueWrapper(string.Empty);

                // ValueNode is a lambda, so the plan is read each time the bound node is
                // requested. For each list item, the option's resource key and Text use the month
                // value's ToString, while Value uses its underlying integer: an item whose value
                // converts to 3 posts back "3". Selected is true only when the plan's field has a
                // value equal to that item's.
                _selExpectedDueDateForReceivingRepliesCombo = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect("BusinessLine.App.AddAcquisition.selExpectedDueDateForReceivingRepliesCombo")
                {
                    Controller = this,
                    Id = "selExpectedDueDateForReceivingRepliesCombo",
                    Name = "selExpectedDueDateForReceivingRepliesCombo",

                    ValueNode = () => this.Model.CurrentAnnualPurchasingPlanA.Value.ExpectedDueDateReceivingReplies,

                    ParentElement = _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow3TdCell2,
                    HelpText = noHelpText,
                    Title = noHelpText,
                    LoadMSDropdownScript = false,
                    DropDownOrientation = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewEnumDropDownOrientation.Auto,
                    ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<MonthLOVValueNode, MonthLOVDataContract?>(
                        this.Model.MonthsList,
                        (itemExpectedDueDateForReceivingRepliesCombo) => new MVCViewOption("CommonLibrary.Common.MonthLOV." + itemExpectedDueDateForReceivingRepliesCombo.Value.ToString())
                        {
                            Text = new StringValueWrapper(itemExpectedDueDateForReceivingRepliesCombo.Value.ToString()),
                            Value = new StringValueWrapper(((int)itemExpectedDueDateForReceivingRepliesCombo.Value.Value).ToString()),
                            Selected = this.Model.CurrentAnnualPurchasingPlanA.Value.ExpectedDueDateReceivingReplies.HasValue && this.Model.CurrentAnnualPurchasingPlanA.Value.ExpectedDueDateReceivingReplies.Value.Equals(itemExpectedDueDateForReceivingRepliesCombo.Value)
                        })
                };

                // Registers the same prefix the option resource keys start with; the method name
                // indicates repeated initialization does not add it twice.
                this.IncludedScreenCodes.AddIfNew("CommonLibrary.Common.MonthLOV");

                // An identifier is attached only when a current plan exists, the node is not null
                // and the node is enabled; a disabled or missing node keeps whatever NodeId it
                // already had.
                if (this.Model.CurrentAnnualPurchasingPlanA.HasValue && this.Model.CurrentAnnualPurchasingPlanA.Value.ExpectedDueDateReceivingReplies != null && this.Model.CurrentAnnualPurchasingPlanA.Value.ExpectedDueDateReceivingReplies.IsEnabled)
                {
                    // The identifier wraps the model node and takes the select's Name, so the node
                    // and the rendered control carry the same name,
                    // "selExpectedDueDateForReceivingRepliesCombo".
                    var resultExpectedDueDateForReceivingRepliesCombo = new MVCViewElementNodeIdentifier(this.Model.CurrentAnnualPurchasingPlanA.Value.ExpectedDueDateReceivingReplies);
                    resultExpectedDueDateForReceivingRepliesCombo.Name = "selExpectedDueDateForReceivingRepliesCombo";
                    this.Model.CurrentAnnualPurchasingPlanA.Value.ExpectedDueDateReceivingReplies.NodeId = resultExpectedDueDateForReceivingRepliesCombo;
                }

                // The key passed here is the one this element is registered under, which differs
                // from its Id.
                this.AddViewElementInstance("ExpectedDueDateForReceivingRepliesCombo", _selExpectedDueDateForReceivingRepliesCombo);
            }

        }

        /// <summary>
        /// Third cell of row 3, styled "Validation"; it has no child elements.
        /// </summary>
        public virtual void InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow3Cell3Element()
        {
            if (_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow3TdCell3 == null)
            {
                _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow3TdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsAcquisitionsGeneralInfoFieldSet_tblGeneralTable_trRow3_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow3
                };
                this.AddViewElementInstance("AcquisitionsGeneralInfoFieldSetGeneralTableRow3Cell3", _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow3TdCell3);
            }
        }

        /// <summary>
        /// Row 4 holds the expected-duration label, field and validation cells.
        /// </summary>
        public virtual void InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow4Element()
        {
            if (_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow4 == null)
            {
                // IsVisible is evaluated when read: the row shows if either the duration or its
                // unit is visible. For example, a hidden duration with a visible unit still shows
                // the row; only when both are hidden is it hidden.
                _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow4 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
                {
                    Controller = this,
                    Id = "fdsAcquisitionsGeneralInfoFieldSet_tblGeneralTable_trRow4",
                    IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.CurrentAnnualPurchasingPlanA.Value.ExpectedDuration.IsVisible || this.Model.CurrentAnnualPurchasingPlanA.Value.ExpectedDurationUnit.IsVisible),
                    ParentElement = _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTable
                };
                // The collection must exist before the Add calls. Each cell initializer runs
                // before its field is added, and the call order fixes the column order: label,
                // field, validation.
                _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow4.Cells = new MVCViewTableCellCollection();
                InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow4Cell1Element();
                _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow4.Cells.Add(_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow4TdCell1);
                InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow4Cell2Element();
                _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow4.Cells.Add(_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow4TdCell2);
                InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow4Cell3Element();
                _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow4.Cells.Add(_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow4TdCell3);
                this.AddViewElementInstance("AcquisitionsGeneralInfoFieldSetGeneralTableRow4", _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow4);
            }
        }

        /// <summary>
        /// Label cell of row 4, styled "Label", holding the expected-duration label as its only
        /// child.
        /// </summary>
        public virtual void InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow4Cell1Element()
        {
            if (_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow4TdCell1 == null)
            {
                _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow4TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsAcquisitionsGeneralInfoFieldSet_tblGeneralTable_trRow4_tdCell1",
                    CssClass = "Label",
                    ParentElement = _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow4
                };
                // The row field is already assigned when this runs from the row initializer, so
                // the cell's ParentElement is that row.
                _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow4TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeExpectedDurationLabelElement();
                _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow4TdCell1.ChildElements.Add(_lblExpectedDurationLabel);
                this.AddViewElementInstance("AcquisitionsGeneralInfoFieldSetGeneralTableRow4Cell1", _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow4TdCell1);
            }
        }

        /// <summary>
        /// Builds the "Expected duration: " label inside row 4's first cell.
        /// </summary>
        public virtual void InitializeExpectedDurationLabelElement()
        {
            if (_lblExpectedDurationLabel == null)
            {
                // One wrapper supplies the label's HelpText, Title and Text, so all three show the
                // same literal.
                var noHelpText = new StringValueWrapper(@"Expected duration: ");
                _lblExpectedDurationLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.App.AddAcquisition.lblExpectedDurationLabel")
                {
                    Controller = this,
                    Id = "lblExpectedDurationLabel",
                    ParentElement = _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow4TdCell1,
                    HelpText = noHelpText,
                    Title = noHelpText,
                    Text = noHelpText
                };
                // This branch runs only if the Text wrapper is a StringFormatValueWrapper. It
                // serializes each format value into the data-sentencevalues HTML attribute as an
                // object with an empty resource and the wrapper's value, or an empty string when
                // the wrapper has none.
                if (this._lblExpectedDurationLabel.Text is StringFormatValueWrapper)
                {
                    var _sentenceValues = new List<object>();
                    var sentenceValues = this._lblExpectedDurationLabel.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> wrapper in sentenceValues.Values)
                    {
                        // Example: values "5" and an empty wrapper become
                        // [{resource:"",value:"5"},{resource:"",value:""}].
                        _sentenceValues.Add(new { resource = string.Empty, value = wrapper.HasValue ? wrapper.Value : string.Empty });
                    }
                    this._lblExpectedDurationLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentenceValues);
                }
                // Registration happens after the attribute is set, so the registered instance
                // already carries it.
                this.AddViewElementInstance("ExpectedDurationLabel", _lblExpectedDurationLabel);
            }
        }

        /// <summary>
        /// Field cell of row 4, styled "Field"; instead of a control it holds a nested table, built
        /// first and then added.
        /// </summary>
        public virtual void InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow4Cell2Element()
        {
            if (_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow4TdCell2 == null)
            {
                _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow4TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsAcquisitionsGeneralInfoFieldSet_tblGeneralTable_trRow4_tdCell2",
                    CssClass = "Field",
                    ParentElement = _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow4
                };
                _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow4TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow4Cell2ExpectedDurationTableElement();
                _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow4TdCell2.ChildElements.Add(_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow4TdCell2TblExpectedDurationTable);
                this.AddViewElementInstance("AcquisitionsGeneralInfoFieldSetGeneralTableRow4Cell2", _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow4TdCell2);
            }
        }

        /// <summary>
        /// Builds the nested "Form" table inside row 4's field cell. Unlike the outer row, which
        /// fills Cells, this table puts its rows in ChildElements.
        /// </summary>
        public virtual void InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow4Cell2ExpectedDurationTableElement()
        {
            if (_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow4TdCell2TblExpectedDurationTable == null)
            {
                _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow4TdCell2TblExpectedDurationTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable()
                {
                    Controller = this,
                    Id = "fdsAcquisitionsGeneralInfoFieldSet_tblGeneralTable_trRow4_tdCell2_tblExpectedDurationTable",
                    CssClass = "Form",
                    ParentElement = _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow4TdCell2
                };
                _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow4TdCell2TblExpectedDurationTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Row 0 of the nested table must be initialized before its field is added; the
                // table field is assigned first, so row 0 sees this table as its parent.
                InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow4Cell2ExpectedDurationTableRow0Element();
                _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow4TdCell2TblExpectedDurationTable.ChildElements.Add(_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow4TdCell2TblExpectedDurationTableTrRow0);
                // Registered last, after its child row is attached, matching the child-first order
                // used by every initializer here.
                this.AddViewElementInstance("AcquisitionsGeneralInfoFieldSetGeneralTableRow4Cell2ExpectedDurationTable", _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow4TdCell2TblExpectedDurationTable);
            }
        }

        #endregion Ui Elements Initialization

    }

    #endregion Auto Generated Controller: AddAcquisitionSupportControllerGenerated
}
