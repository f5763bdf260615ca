/*
 * Builds the part of the opportunity detail view tree that shows the only-publicity Yes/No answer
 * with its help text, and the awarded-supplier table row with its label, value and validation
 * cells. Each Initialize method creates its element only while its backing field is null, so
 * repeated calls leave the first instance in place. Row and cell initializers call their
 * children's initializers and then add the resulting fields to new collections. Each element's
 * ParentElement is read from a field at construction time, so the parent field must already be
 * assigned for the link to be non-null. Visibility comes from lambdas that read
 * Model.CurrentNotice when they are invoked, not when the element is built.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Data;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewEngine;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Workflow;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewActions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewData;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Wizards;
using Fenlalio.CommonLibrary.MvcLib.ViewStates;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.MvcLib.Context;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Constants;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Interfaces;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Collections;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    /// <summary>
    /// Code generated class for controller: OpportunityDetailController
    /// </summary>
    public abstract partial class OpportunityDetailControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.OpportunityDetailModel>
    {
		/// <summary>
		/// Creates the span that shows "Yes" in the only-publicity field cell when the current
		/// notice's OnlyPublicity flag is set and true.
		/// </summary>
		public virtual void InitializeOnlyPublicityTrueElement() {
			// The null guard makes the method idempotent: a second call keeps the existing span
			// and its attributes.
			if (_spnOnlyPublicityTrue == null) {
                   // The IsVisible lambda checks OnlyPublicity for null before reading its inner
                   // value. For example, a notice with OnlyPublicity null hides both this span and
                   // the "No" span. A notice with true shows only this one.
                   MVCViewSpan _spnOnlyPublicityTrueTempVariable = new MVCViewSpan("Community.Tendering.OpportunityDetail.spnOnlyPublicityTrue")
                {
                   Controller = this,
                   Id = "spnOnlyPublicityTrue",
                   CssClass = "DisplayInlineBlock",
                   Width = Unit.Parse("20%"),
                   IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentNotice.Value.OnlyPublicity != null && Model.CurrentNotice.Value.OnlyPublicity.Value.Value),
                   ParentElement = _tdOnlyPublicityFieldCell,
                   HelpText = new StringValueWrapper(@"Yes"),
                   Title = new StringValueWrapper(@"Yes"),
                   Text = new StringValueWrapper(@"Yes")
                };

                // The span is built in a local first and assigned to the field only after its
                // initializer has completed.
                _spnOnlyPublicityTrue = _spnOnlyPublicityTrueTempVariable;
                // The branch runs only when Text is a StringFormatValueWrapper. It collects each
                // format value as an object with an empty TextKey and the value, using an empty
                // string for values that have none. The list goes into data-sentencevalues. For
                // values "3" and one unset value it holds two entries, with Value "3" and "".
                if(_spnOnlyPublicityTrue.Text is StringFormatValueWrapper)
                {
                    List<object> valueReplacements = new List<object>();
                    StringFormatValueWrapper stringFormatValue = _spnOnlyPublicityTrue.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> replaceValue in stringFormatValue.Values)
                    {
                        // The HasValue test turns an unset wrapper into an empty string, so the
                        // list has one entry per format value and none are left out.
                        valueReplacements.Add(new { TextKey = string.Empty,  Value = replaceValue.HasValue ? replaceValue.Value : string.Empty });
                    }

                    // Assigning through the Attributes indexer replaces any earlier
                    // data-sentencevalues entry instead of adding a second one.
                    _spnOnlyPublicityTrue.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valueReplacements);
                }
            }

		}

		/// <summary>
		/// The counterpart of the "Yes" span. Its lambda negates the inner value, so this span
		/// shows only when OnlyPublicity is set and false. Together the two spans show at most one
		/// answer, and none when the flag is null.
		/// </summary>
		public virtual void InitializeOnlyPublicityFieldFalseElement() {
			// As with the other spans, a non-null field means the element already exists and
			// nothing is rebuilt.
			if (_spnOnlyPublicityFieldFalse == null) {
                   MVCViewSpan _spnOnlyPublicityFieldFalseTempVariable = new MVCViewSpan("Community.Tendering.OpportunityDetail.spnOnlyPublicityFieldFalse")
                {
                   Controller = this,
                   Id = "spnOnlyPublicityFieldFalse",
                   CssClass = "DisplayInlineBlock",
                   Width = Unit.Parse("20%"),
                   IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentNotice.Value.OnlyPublicity != null && !Model.CurrentNotice.Value.OnlyPublicity.Value.Value),
                   ParentElement = _tdOnlyPublicityFieldCell,
                   HelpText = new StringValueWrapper(@"No"),
                   Title = new StringValueWrapper(@"No"),
                   Text = new StringValueWrapper(@"No")
                };

                _spnOnlyPublicityFieldFalse = _spnOnlyPublicityFieldFalseTempVariable;
                if(_spnOnlyPublicityFieldFalse.Text is StringFormatValueWrapper)
                {
                    List<object> valueReplacements = new List<object>();
                    StringFormatValueWrapper stringFormatValue = _spnOnlyPublicityFieldFalse.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> replaceValue in stringFormatValue.Values)
                    {
                        valueReplacements.Add(new { TextKey = string.Empty,  Value = replaceValue.HasValue ? replaceValue.Value : string.Empty });
                    }

                    _spnOnlyPublicityFieldFalse.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valueReplacements);
                }
            }

		}

		/// <summary>
		/// Creates the always-present explanatory span in the same cell as the Yes/No spans. It has
		/// no IsVisible delegate, so its visibility is not tied to the model here.
		/// </summary>
		public virtual void InitializeOnlyPublicityHelpTextElement() {
			if (_spnOnlyPublicityHelpText == null) {
                // Unlike the Yes/No spans, this one is assigned straight to the field in a single
                // statement. Its 80% width plus the 20% of whichever answer span is visible fills
                // the cell: 20% + 80% = 100%.
                _spnOnlyPublicityHelpText = new MVCViewSpan("Community.Tendering.OpportunityDetail.spnOnlyPublicityHelpText")
                {
                   Controller = this,
                   Id = "spnOnlyPublicityHelpText",
                   CssClass = "DisplayInlineBlock",
                   Width = Unit.Parse("80%"),
                   ParentElement = _tdOnlyPublicityFieldCell,
                   HelpText = new StringValueWrapper(@"In accordance with Article 53 of Law 2195 of 2022, state entities under the special regime must publish their contractual activity in RENSATO II. Through this module they will be able to manage their processes in an advertising or transactional manner."),
                   Title = new StringValueWrapper(@"In accordance with Article 53 of Law 2195 of 2022, state entities under the special regime must publish their contractual activity in RENSATO II. Through this module they will be able to manage their processes in an advertising or transactional manner."),
                   Text = new StringValueWrapper(@"In accordance with Article 53 of Law 2195 of 2022, state entities under the special regime must publish their contractual activity in RENSATO II. Through this module they will be able to manage their processes in an advertising or transactional manner.")
                };

                // The same format-value serialization as the other spans. It is skipped when Text
                // is a plain StringValueWrapper.
                if(_spnOnlyPublicityHelpText.Text is StringFormatValueWrapper)
                {
                    List<object> valueReplacements = new List<object>();
                    StringFormatValueWrapper stringFormatValue = _spnOnlyPublicityHelpText.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> replaceValue in stringFormatValue.Values)
                    {
                        valueReplacements.Add(new { TextKey = string.Empty,  Value = replaceValue.HasValue ? replaceValue.Value : string.Empty });
                    }

                    _spnOnlyPublicityHelpText.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valueReplacements);
                }
            }

		}

		/// <summary>
		/// Creates the third cell of the only-publicity row, styled "Validation". It gets no child
		/// collection here.
		/// </summary>
		public virtual void InitializeOnlyPublicityRowCell3Element() {
			if (_trOnlyPublicityRowTdCell3 == null) {
                _trOnlyPublicityRowTdCell3 = new MVCViewTableCell()
                {
                   Controller = this,
                   Id = "trOnlyPublicityRow_tdCell3",
                   CssClass = "Validation",
                   ParentElement = _trOnlyPublicityRow
                };
            }

		}

		/// <summary>
		/// Builds the awarded-supplier row of the publicity table. The row shows only while the
		/// current notice's AwardedCompanyName node has a value.
		/// </summary>
		public virtual void InitializePublicityFieldPublicityTableAwardedCompanyRowElement() {
			if (_fdsPublicityFieldTblPublicityTableTrAwardedCompanyRow == null) {
                   MVCViewTableRow _fdsPublicityFieldTblPublicityTableTrAwardedCompanyRowTempVariable = new MVCViewTableRow()
                {
                   Controller = this,
                   Id = "fdsPublicityField_tblPublicityTable_trAwardedCompanyRow",
                   IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentNotice.Value.AwardedCompanyName.HasValue),
                   ParentElement = _fdsPublicityFieldTblPublicityTable
                };

                // The row field is assigned before the cell initializers run, because each cell
                // reads this field as its ParentElement. If the order were swapped, the cells
                // would get a null parent.
                _fdsPublicityFieldTblPublicityTableTrAwardedCompanyRow = _fdsPublicityFieldTblPublicityTableTrAwardedCompanyRowTempVariable;

                // A new collection is created each time the row is built. The Add order below
                // fixes the column order: label, value, validation.
                _fdsPublicityFieldTblPublicityTableTrAwardedCompanyRow.Cells = new MVCViewTableCellCollection();
                // Each Initialize call comes before its Add so that the cell field is non-null
                // when it is added. If the cell already existed, the call leaves it unchanged and
                // the same instance is added.
                InitializePublicityFieldPublicityTableAwardedCompanyRowCell1Element();
                _fdsPublicityFieldTblPublicityTableTrAwardedCompanyRow.Cells.Add(_fdsPublicityFieldTblPublicityTableTrAwardedCompanyRowTdCell1);
                InitializePublicityFieldPublicityTableAwardedCompanyRowCell2Element();
                _fdsPublicityFieldTblPublicityTableTrAwardedCompanyRow.Cells.Add(_fdsPublicityFieldTblPublicityTableTrAwardedCompanyRowTdCell2);
                InitializePublicityFieldPublicityTableAwardedCompanyRowCell3Element();
                _fdsPublicityFieldTblPublicityTableTrAwardedCompanyRow.Cells.Add(_fdsPublicityFieldTblPublicityTableTrAwardedCompanyRowTdCell3);
            }

		}

		/// <summary>
		/// Creates the label column of the awarded-supplier row, styled "Label", holding the
		/// "Awarded Supplier:" label.
		/// </summary>
		public virtual void InitializePublicityFieldPublicityTableAwardedCompanyRowCell1Element() {
			if (_fdsPublicityFieldTblPublicityTableTrAwardedCompanyRowTdCell1 == null) {
                _fdsPublicityFieldTblPublicityTableTrAwardedCompanyRowTdCell1 = new MVCViewTableCell()
                {
                   Controller = this,
                   Id = "fdsPublicityField_tblPublicityTable_trAwardedCompanyRow_tdCell1",
                   CssClass = "Label",
                   ParentElement = _fdsPublicityFieldTblPublicityTableTrAwardedCompanyRow
                };

                // The child collection is created here and filled only with the label, which the
                // next call guarantees is initialized.
                _fdsPublicityFieldTblPublicityTableTrAwardedCompanyRowTdCell1.ChildElements = new MVCViewElementCollection();
                InitializeAwardedCompanyLabelElement();
                _fdsPublicityFieldTblPublicityTableTrAwardedCompanyRowTdCell1.ChildElements.Add(_lblAwardedCompanyLabel);
            }

		}

		/// <summary>
		/// Creates the "Awarded Supplier:" label. Its parent is the label cell, which must already
		/// be assigned to the field when this runs.
		/// </summary>
		public virtual void InitializeAwardedCompanyLabelElement() {
			if (_lblAwardedCompanyLabel == null) {
                _lblAwardedCompanyLabel = new MVCViewLabel("Community.Tendering.OpportunityDetail.lblAwardedCompanyLabel")
                {
                   Controller = this,
                   Id = "lblAwardedCompanyLabel",
                   ParentElement = _fdsPublicityFieldTblPublicityTableTrAwardedCompanyRowTdCell1,
                   HelpText = new StringValueWrapper(@"Awarded Supplier:"),
                   Title = new StringValueWrapper(@"Awarded Supplier:"),
                   Text = new StringValueWrapper(@"Awarded Supplier:")
                };

                // The same format-value serialization as the spans. It is skipped when Text is a
                // plain StringValueWrapper, as set above.
                if(_lblAwardedCompanyLabel.Text is StringFormatValueWrapper)
                {
                    List<object> valueReplacements = new List<object>();
                    StringFormatValueWrapper stringFormatValue = _lblAwardedCompanyLabel.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> replaceValue in stringFormatValue.Values)
                    {
                        valueReplacements.Add(new { TextKey = string.Empty,  Value = replaceValue.HasValue ? replaceValue.Value : string.Empty });
                    }

                    _lblAwardedCompanyLabel.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valueReplacements);
                }
            }

		}

		/// <summary>
		/// Creates the value column of the awarded-supplier row, styled "Field", holding the span
		/// bound to the awarded company name.
		/// </summary>
		public virtual void InitializePublicityFieldPublicityTableAwardedCompanyRowCell2Element() {
			if (_fdsPublicityFieldTblPublicityTableTrAwardedCompanyRowTdCell2 == null) {
                _fdsPublicityFieldTblPublicityTableTrAwardedCompanyRowTdCell2 = new MVCViewTableCell()
                {
                   Controller = this,
                   Id = "fdsPublicityField_tblPublicityTable_trAwardedCompanyRow_tdCell2",
                   CssClass = "Field",
                   ParentElement = _fdsPublicityFieldTblPublicityTableTrAwardedCompanyRow
                };

                // The child collection holds just the value span. Its initializer runs first so
                // that the field being added is non-null.
                _fdsPublicityFieldTblPublicityTableTrAwardedCompanyRowTdCell2.ChildElements = new MVCViewElementCollection();
                InitializePublicityFieldPublicityTableAwardedCompanyRowCell2AwardedCompanyElement();
                _fdsPublicityFieldTblPublicityTableTrAwardedCompanyRowTdCell2.ChildElements.Add(_fdsPublicityFieldTblPublicityTableTrAwardedCompanyRowTdCell2SpnAwardedCompany);
            }

		}

		/// <summary>
		/// Creates the span that displays the awarded company name. ValueNode is a lambda, so it
		/// reaches the model's node whenever it is invoked.
		/// </summary>
		public virtual void InitializePublicityFieldPublicityTableAwardedCompanyRowCell2AwardedCompanyElement() {
			if (_fdsPublicityFieldTblPublicityTableTrAwardedCompanyRowTdCell2SpnAwardedCompany == null) {
                   MVCViewSpan _fdsPublicityFieldTblPublicityTableTrAwardedCompanyRowTdCell2SpnAwardedCompanyTempVariable = new MVCViewSpan()
                {
                   Controller = this,
                   Id = "fdsPublicityField_tblPublicityTable_trAwardedCompanyRow_tdCell2_spnAwardedCompany",
                   ValueNode = () => Model.CurrentNotice.Value.AwardedCompanyName,
                   ParentElement = _fdsPublicityFieldTblPublicityTableTrAwardedCompanyRowTdCell2
                };

                // The field is assigned before Text is set and the node identifier is attached.
                // Those steps work through this field.
                _fdsPublicityFieldTblPublicityTableTrAwardedCompanyRowTdCell2SpnAwardedCompany = _fdsPublicityFieldTblPublicityTableTrAwardedCompanyRowTdCell2SpnAwardedCompanyTempVariable;

                // Text is copied from the model once, at initialization, and is not re-evaluated
                // later. If CurrentNotice has no value, or AwardedCompanyName has none, Text
                // becomes null. The format-value branch below is then skipped, because null is not
                // a StringFormatValueWrapper.
                _fdsPublicityFieldTblPublicityTableTrAwardedCompanyRowTdCell2SpnAwardedCompany.Text = Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.AwardedCompanyName.HasValue ?  Model.CurrentNotice.Value.AwardedCompanyName : null;

                // This branch runs only if the model's node is itself a StringFormatValueWrapper.
                // Its values are then written to data-sentencevalues as in the other elements.
                if(_fdsPublicityFieldTblPublicityTableTrAwardedCompanyRowTdCell2SpnAwardedCompany.Text is StringFormatValueWrapper)
                {
                    List<object> valueReplacements = new List<object>();
                    StringFormatValueWrapper stringFormatValue = _fdsPublicityFieldTblPublicityTableTrAwardedCompanyRowTdCell2SpnAwardedCompany.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> replaceValue in stringFormatValue.Values)
                    {
                        valueReplacements.Add(new { TextKey = string.Empty,  Value = replaceValue.HasValue ? replaceValue.Value : string.Empty });
                    }

                    _fdsPublicityFieldTblPublicityTableTrAwardedCompanyRowTdCell2SpnAwardedCompany.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valueReplacements);
                }

                // The node is linked to this span only when the notice has a value, the name node
                // exists, and the node is enabled. Object.ReferenceEquals is used for the null
                // test, which bypasses any overloaded equality operator on the node type.
                if(Model.CurrentNotice.HasValue && !Object.ReferenceEquals(Model.CurrentNotice.Value.AwardedCompanyName, null) && Model.CurrentNotice.Value.AwardedCompanyName.IsEnabled)
                {
                    // The identifier wraps the model node. Its Name is set to this span's Id, so
                    // the node and the rendered element share the same key.
                    var awardedCompanyNameNodeIdentifier = new MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.AwardedCompanyName);
                    awardedCompanyNameNodeIdentifier.Name = "fdsPublicityField_tblPublicityTable_trAwardedCompanyRow_tdCell2_spnAwardedCompany";
                    // Writing NodeId onto the model node replaces any identifier set earlier.
                    Model.CurrentNotice.Value.AwardedCompanyName.NodeId = awardedCompanyNameNodeIdentifier;
                }

            }

		}

		/// <summary>
		/// Creates the empty third cell of the awarded-supplier row, styled "Validation". Like the
		/// only-publicity row's third cell, it gets no child elements here.
		/// </summary>
		public virtual void InitializePublicityFieldPublicityTableAwardedCompanyRowCell3Element() {
			if (_fdsPublicityFieldTblPublicityTableTrAwardedCompanyRowTdCell3 == null) {
                _fdsPublicityFieldTblPublicityTableTrAwardedCompanyRowTdCell3 = new MVCViewTableCell()
                {
                   Controller = this,
                   Id = "fdsPublicityField_tblPublicityTable_trAwardedCompanyRow_tdCell3",
                   CssClass = "Validation",
                   ParentElement = _fdsPublicityFieldTblPublicityTableTrAwardedCompanyRow
                };
            }

		}
    }
}
