/*
 * Lazily builds part of the view-element tree for a planned-acquisition page. It creates a span
 * that shows the current plan's expected duration unit as a list-of-values resource, plus two "-"
 * placeholder spans for when the unit, or both the duration and the unit, are missing. It also
 * creates a validation cell in row 4 and all of row 5 of the general table, including row 5's
 * first cell and its "Type: " label. Each initializer returns at once if its backing field is
 * already set, so repeated calls reuse the same element. Parent fields are read into ParentElement
 * when a child is built, so a parent must be initialized before its children.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ActionInvokers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Localization;
using Fenlalio.CommonLibrary.MvcLib.Templates;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.Common.Exceptions;
using System.Collections;
using Fenlalio.CommonLibrary.Security.Authorization;
using Fenlalio.CommonLibrary.DocumentsManager;
using AlneDex.BLTemplate.Mvc.App.Models;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.CommonBusiness.Mvc.Services;
using AlneDex.Mvc.Marketplace.App.Models;
using AlneDex.Mvc.Marketplace.App.Models.Generated;

#region Workingcode
namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    public abstract partial class ViewPlannedAcquisitionControllerGenerated : BusinessLineControllerBase<ViewPlannedAcquisitionModel>
    {

        #region InitializeExpectedDurationUnitElement
        /// <summary>
        /// Builds spnExpectedDurationUnit the first time it is called and gives it a resource key,
        /// a live value node, live visibility and display text. When the unit node is enabled, it
        /// also links that node back to this span. It reads CurrentAnnualPurchasingPlanNA.Value
        /// while building the key, so the current plan must be set before this method runs.
        /// </summary>
        public virtual void InitializeExpectedDurationUnitElement()
        {
            if (this._spnExpectedDurationUnit == null)
            {
                // Records the list-of-values screen code, and AddIfNew keeps it from being listed
                // twice when several elements use it.
                this.IncludedScreenCodes.AddIfNew("CommonLibrary.Common.ExpectedDurationUnitLOV");
                // The resource key is the list-of-values prefix plus the unit's current value, so
                // a unit value of 2 gives "CommonLibrary.Common.ExpectedDurationUnitLOV.2". The
                // key is fixed at creation and does not follow later changes to the unit.
                MVCViewSpan mvcViewSpan = new MVCViewSpan("CommonLibrary.Common.ExpectedDurationUnitLOV." + ((AnnualPurchasingPlanNAModelGenerated) this.Model.CurrentAnnualPurchasingPlanNA.Value).ExpectedDurationUnit.Value.ToString());
                mvcViewSpan.Controller = this;
                mvcViewSpan.Id = "spnExpectedDurationUnit";
                // ValueNode is a lambda, so each read fetches the unit node from whatever plan is
                // current at that moment instead of keeping the node seen at creation.
                mvcViewSpan.ValueNode = (() => ((AnnualPurchasingPlanNAModelGenerated) this.Model.CurrentAnnualPurchasingPlanNA.Value).ExpectedDurationUnit);
                // Visibility is re-evaluated on each read: the span shows only while the unit has
                // a value. This is the exact opposite of spnExpectedDurationUnitNull, so exactly
                // one of the two spans is visible in the cell.
                mvcViewSpan.IsVisible = new DelegateValueWrapper<bool?>(() => new bool?(((AnnualPurchasingPlanNAModelGenerated) this.Model.CurrentAnnualPurchasingPlanNA.Value).ExpectedDurationUnit.Value.HasValue));
                // ParentElement takes the field's value now, so row 4's cell 1 must already be
                // initialized, or the span gets a null parent.
                mvcViewSpan.ParentElement = _tblExpectedDurationTableTrRow0TdCell1;

                
                
                
                this._spnExpectedDurationUnit = mvcViewSpan;
                // Text is the unit node itself, used as a string wrapper, when both the plan and
                // the unit are present; otherwise it is null. This is unlike ValueNode, because it
                // is fixed at creation.
                this._spnExpectedDurationUnit.Text = (IValueWrapper<string>) (this.Model.CurrentAnnualPurchasingPlanNA.HasValue && ((AnnualPurchasingPlanNAModelGenerated) this.Model.CurrentAnnualPurchasingPlanNA.Value).ExpectedDurationUnit.HasValue ? ((AnnualPurchasingPlanNAModelGenerated) this.Model.CurrentAnnualPurchasingPlanNA.Value).ExpectedDurationUnit : null);
                // Only a StringFormatValueWrapper holds placeholder values. Each value becomes a {
                // Nil, Value } entry, with a missing value written as an empty string. The list is
                // then serialized into the data-sentencevalues HTML attribute, so two values
                // produce a JSON array of two objects.
                if (this._spnExpectedDurationUnit.Text is StringFormatValueWrapper)
                {
                    List<object> objectList = new List<object>();
                    StringFormatValueWrapper text = this._spnExpectedDurationUnit.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> index in (IEnumerable<IValueWrapper<string>>) text.Values)
                        objectList.Add(new {
                            Nil = string.Empty,
                            Value = index.HasValue ? index.Value : string.Empty
                        });
                    this._spnExpectedDurationUnit.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(objectList);
                }
                // The node identifier is attached only when the plan exists, the unit node is not
                // null and it is enabled. Naming it "spnExpectedDurationUnit" ties the model node
                // to this span's Id.
                if (this.Model.CurrentAnnualPurchasingPlanNA.HasValue && ((AnnualPurchasingPlanNAModelGenerated) this.Model.CurrentAnnualPurchasingPlanNA.Value).ExpectedDurationUnit != null && ((AnnualPurchasingPlanNAModelGenerated) this.Model.CurrentAnnualPurchasingPlanNA.Value).ExpectedDurationUnit.IsEnabled)
                {
                    MVCViewElementNodeIdentifier elementNodeIdentifier = new MVCViewElementNodeIdentifier((INode) ((AnnualPurchasingPlanNAModelGenerated) this.Model.CurrentAnnualPurchasingPlanNA.Value).ExpectedDurationUnit);
                    elementNodeIdentifier.Name = "spnExpectedDurationUnit";
                    ((AnnualPurchasingPlanNAModelGenerated) this.Model.CurrentAnnualPurchasingPlanNA.Value).ExpectedDurationUnit.NodeId = (INodeIdentifier) elementNodeIdentifier;
                }
            }
        }
        #endregion

        #region InitializeExpectedDurationUnitNullElement
        /// <summary>
        /// Builds the "-" placeholder span that sits in the same cell as spnExpectedDurationUnit
        /// and is visible only while the unit has no value. Its visibility lambda dereferences the
        /// current plan, so the plan must be set whenever visibility is evaluated.
        /// </summary>
        public virtual void InitializeExpectedDurationUnitNullElement()
        {
            if (this._spnExpectedDurationUnitNull == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same "-".
                StringValueWrapper stringValueWrapper = new StringValueWrapper("-");
                MVCViewSpan mvcViewSpan = new MVCViewSpan("BusinessLine.App.ViewPlannedAcquisition.spnExpectedDurationUnitNull");
                mvcViewSpan.Controller = this;
                mvcViewSpan.Id = "spnExpectedDurationUnitNull";
                mvcViewSpan.IsVisible = new DelegateValueWrapper<bool?>(() => new bool?(!((AnnualPurchasingPlanNAModelGenerated) this.Model.CurrentAnnualPurchasingPlanNA.Value).ExpectedDurationUnit.Value.HasValue));
                mvcViewSpan.ParentElement = _tblExpectedDurationTableTrRow0TdCell1;

                mvcViewSpan.HelpText = (IValueWrapper<string>) stringValueWrapper;
                mvcViewSpan.Title = (IValueWrapper<string>) stringValueWrapper;
                mvcViewSpan.Text = (IValueWrapper<string>) stringValueWrapper;
                this._spnExpectedDurationUnitNull = mvcViewSpan;
                // This is the same sentence-values step as for the unit span: when the Text is a
                // format wrapper, its values are serialized into data-sentencevalues.
                if (this._spnExpectedDurationUnitNull.Text is StringFormatValueWrapper)
                {
                    List<object> objectList = new List<object>();
                    StringFormatValueWrapper text = this._spnExpectedDurationUnitNull.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> index in (IEnumerable<IValueWrapper<string>>) text.Values)
                        objectList.Add(new {
                            Nil = string.Empty,
                            Value = index.HasValue ? index.Value : string.Empty
                        });
                    this._spnExpectedDurationUnitNull.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(objectList);
                }
            }
        }
        #endregion

        #region InitializeExpectedDurationTableNullElement
        /// <summary>
        /// Builds the "-" placeholder for the whole expected-duration area, placed in row 4's cell
        /// 2 of the general table rather than in the duration table. It is visible only when
        /// ExpectedDuration is null and the unit has no value. For example, if a duration is set
        /// but the unit is missing, this span stays hidden and spnExpectedDurationUnitNull shows
        /// instead.
        /// </summary>
        public virtual void InitializeExpectedDurationTableNullElement()
        {
            if (this._spnExpectedDurationTableNull == null)
            {
                StringValueWrapper stringValueWrapper = new StringValueWrapper("-");
                MVCViewSpan mvcViewSpan = new MVCViewSpan("BusinessLine.App.ViewPlannedAcquisition.spnExpectedDurationTableNull");
                mvcViewSpan.Controller = this;
                mvcViewSpan.Id = "spnExpectedDurationTableNull";
                // Both conditions are read from the current plan on each evaluation, so the result
                // follows model changes made after the element is built.
                mvcViewSpan.IsVisible = new DelegateValueWrapper<bool?>(() => new bool?(this.Model.CurrentAnnualPurchasingPlanNA.Value.ExpectedDuration == null && !((AnnualPurchasingPlanNAModelGenerated)this.Model.CurrentAnnualPurchasingPlanNA.Value).ExpectedDurationUnit.Value.HasValue));
                mvcViewSpan.ParentElement = _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow4TdCell2;
                mvcViewSpan.HelpText = (IValueWrapper<string>) stringValueWrapper;
                mvcViewSpan.Title = (IValueWrapper<string>) stringValueWrapper;
                mvcViewSpan.Text = (IValueWrapper<string>) stringValueWrapper;
                this._spnExpectedDurationTableNull = mvcViewSpan;
                if (this._spnExpectedDurationTableNull.Text is StringFormatValueWrapper)
                {
                    List<object> objectList = new List<object>();
                    StringFormatValueWrapper text = this._spnExpectedDurationTableNull.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> index in (IEnumerable<IValueWrapper<string>>) text.Values)
                        objectList.Add(new {
                            Nil = string.Empty,
                            Value = index.HasValue ? index.Value : string.Empty
                        });
                    this._spnExpectedDurationTableNull.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(objectList);
                }
            }
        }
        #endregion

        #region InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow4Cell3Element

        /// <summary>
        /// Creates row 4's third cell with the "Validation" CSS class and no text or children. Its
        /// parent is row 4, which must already exist.
        /// </summary>
        public virtual void InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow4Cell3Element()
        {
            if (this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow4TdCell3 == null)
            {
                MVCViewTableCell mvcViewTableCell = new MVCViewTableCell((string)null);
                mvcViewTableCell.Controller = this;
                mvcViewTableCell.Id = "fdsAcquisitionsGeneralInfoFieldSet_tblGeneralTable_trRow4_tdCell3";
                mvcViewTableCell.CssClass = "Validation";
                mvcViewTableCell.ParentElement = _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow4;
                
                
                    this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow4TdCell3 = mvcViewTableCell;

            }
        }
        #endregion

        #region InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow5Element

        /// <summary>
        /// Builds row 5 of the general table, then fills it by calling each cell initializer and
        /// adding that cell, so the cells appear in the order 1, 2, 3.
        /// </summary>
        public virtual void InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow5Element()
        {
            if (this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow5 == null)
            {
                MVCViewTableRow mvcViewTableRow = new MVCViewTableRow((string)null);
                mvcViewTableRow.Controller = this;
                mvcViewTableRow.Id = "fdsAcquisitionsGeneralInfoFieldSet_tblGeneralTable_trRow5";
                mvcViewTableRow.ParentElement = _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTable;
                
                
                    // The row field is assigned before the cell initializers run, because each
                    // cell reads this field as its ParentElement.
                    this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow5 = mvcViewTableRow;
                    // The collection must exist before the Add calls below, or they fail on a null
                    // Cells.
                    this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow5.Cells = new MVCViewTableCellCollection();
                InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow5Cell1Element();
                    // If cell 1 was already built before this row existed, the guard in its
                    // initializer skips it and the cell keeps the parent it got earlier.
                    this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow5.Cells.Add(_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow5TdCell1);
                InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow5Cell2Element();
                    this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow5.Cells.Add(_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow5TdCell2);
                InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow5Cell3Element();
                    this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow5.Cells.Add(_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow5TdCell3);
            }
        }
        #endregion
 
        #region InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow5Cell1Element

        /// <summary>
        /// Builds row 5's first cell with the "Label" CSS class and places lblTypeLabel inside it
        /// as its only child.
        /// </summary>
        public virtual void InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow5Cell1Element()
        {
            if (this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow5TdCell1 == null)
            {
                MVCViewTableCell mvcViewTableCell = new MVCViewTableCell((string)null);
                mvcViewTableCell.Controller = this;
                mvcViewTableCell.Id = "fdsAcquisitionsGeneralInfoFieldSet_tblGeneralTable_trRow5_tdCell1";
                mvcViewTableCell.CssClass = "Label";
                mvcViewTableCell.ParentElement = _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow5;
                
                
                    // The cell field and its child collection are set before
                    // InitializeTypeLabelElement runs, because the label reads this field as its
                    // parent and is then added to the collection.
                    this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow5TdCell1 = mvcViewTableCell;
                    this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow5TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeTypeLabelElement();
                    ((MVCViewCompositeElement<MVCViewElement>)this._fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow5TdCell1).ChildElements.Add((MVCViewElement) _lblTypeLabel);
            }
        }
        #endregion

        #region InitializeTypeLabelElement

        /// <summary>
        /// Builds lblTypeLabel with the fixed text "Type: ", which is also used as its help text
        /// and title. Its parent is row 5's cell 1, which must be initialized first.
        /// </summary>
        public virtual void InitializeTypeLabelElement()
        {
            if (this._lblTypeLabel == null)
            {
                StringValueWrapper stringValueWrapper = new StringValueWrapper("Type: ");
                MVCViewLabel mvcViewLabel = new MVCViewLabel("BusinessLine.App.ViewPlannedAcquisition.lblTypeLabel");
                mvcViewLabel.Controller = this;
                mvcViewLabel.Id = "lblTypeLabel";
                mvcViewLabel.ParentElement = _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow5TdCell1;

                mvcViewLabel.HelpText = (IValueWrapper<string>) stringValueWrapper;
                mvcViewLabel.Title = (IValueWrapper<string>) stringValueWrapper;

                
                
                    mvcViewLabel.Text = (IValueWrapper<string>) stringValueWrapper;
                    this._lblTypeLabel = mvcViewLabel;
                // This is the same sentence-values step as in the spans: a format-wrapper Text has
                // its values, with empty strings for missing ones, serialized into
                // data-sentencevalues.
                if (this._lblTypeLabel.Text is StringFormatValueWrapper)
                {
                    List<object> objectList = new List<object>();
                    StringFormatValueWrapper text = this._lblTypeLabel.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> index in (IEnumerable<IValueWrapper<string>>) text.Values)
                        objectList.Add(new {
                            Nil = string.Empty,
                            Value = index.HasValue ? index.Value : string.Empty
                        });
                    this._lblTypeLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(objectList);
                }
            }
        }
        #endregion
 
 
    }
}
#endregion
