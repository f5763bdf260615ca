/*
 * Builds, on first use, the view elements for part of the opportunity detail financial settings
 * table: a read-only date box for the compliance other end date, a third validation cell for the
 * compliance other value row, and the civil liability row with its label and Yes/No field cells.
 * Every Initialize method creates its element only while the backing field is null, so repeat
 * calls reuse the same instance. Parent methods assign their own field before calling the child
 * initializers, so each child's ParentElement picks up the already-created parent. Visibility is
 * given as delegates over the model's current notice, so it is evaluated when the wrapper is read
 * rather than at construction.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    #region Imports
    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using AlneDex.Mvc.Community.Tendering.Models;
    using AlneDex.Mvc.Community.Tendering.Controllers;
    #endregion
    
    public abstract partial class OpportunityDetailControllerGenerated : CommunityControllerBase<OpportunityDetailModel>
    {
        public virtual void InitializeComplianceOtherEndDateBoxElement()
        {
            // The null check makes this method idempotent; the date box and its model wiring are
            // set up once per controller instance.
            if (_dtmbComplianceOtherEndDateBox == null)
            {
                var helpText = new StringValueWrapper(string.Empty);
                
                // ParentElement and AssociatedLabel copy the current values of the cell and label
                // fields, so those should already be initialized or the links stay null. ValueNode
                // reads the model node lazily through a delegate, while Value takes the node as it
                // is right now.
                _dtmbComplianceOtherEndDateBox = new MVCViewDateTimeBox(@"Community.Tendering.OpportunityDetail.dtmbComplianceOtherEndDateBox")
                {
                    Controller = this,
                    Id = "dtmbComplianceOtherEndDateBox",
                    Name = "dtmbComplianceOtherEndDateBox",
                    ValueNode = () => Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOtherEndDate,
                    IsEnabled = false,
                    ParentElement = _tdComplianceOtherEndDateFieldCell,
                    HelpText = helpText,
                    Title = helpText,
                    Value = Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOtherEndDate,
                    TimeZoneCode = Model.CurrentNotice.Value.TimeZone
                };
                _dtmbComplianceOtherEndDateBox.AssociatedLabel = _lblComplianceOtherEndDateLabel;

                // The working-hours flag is computed once here from the box and the model path
                // key, then frozen in a BooleanValueWrapper; later model changes do not recompute
                // it.
                _dtmbComplianceOtherEndDateBox.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbComplianceOtherEndDateBox,
                    "Model_CurrentNotice_FinancialSettings_ComplianceOtherEndDate"));

                // An identifier node is attached only when the notice, its financial settings and
                // the end date node all exist and the node is enabled; a disabled or missing date
                // gets no NodeId.
                if (Model.CurrentNotice.HasValue
                    && Model.CurrentNotice.Value.FinancialSettings.HasValue
                    && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOtherEndDate != null
                    && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOtherEndDate.IsEnabled)
                {
                    // The identifier ties the model node back to the rendered input: its name adds
                    // the "_txt" suffix to the box id, and it carries the label text and the
                    // label's sentence code so the field can be referred to by its label.
                    var element = new MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOtherEndDate);

                    element.Name = "dtmbComplianceOtherEndDateBox_txt";
                    element.Label = new StringValueWrapper("Warranty End Date");
                    element.SentenceCode = new StringValueWrapper("Community.Tendering.OpportunityDetail.lblComplianceOtherEndDateLabel");

                    Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOtherEndDate.NodeId = element;
                }
            }
        }

        public virtual void InitializeComplianceOtherValueRowCell3Element()
        {
            // Creates an empty cell styled with the "Validation" class as the third column of the
            // compliance other value row; it has no child elements.
            if (_trComplianceOtherValueRowTdCell3 == null)
            {
                _trComplianceOtherValueRowTdCell3 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trComplianceOtherValueRow_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _trComplianceOtherValueRow
                };
            }
        }

        public virtual void InitializeCivilLiabilityRowElement()
        {
            // The row is assigned before its cells are built so each cell initializer links its
            // ParentElement to this row instead of to null.
            if (_trCivilLiabilityRow == null)
            {
                _trCivilLiabilityRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "trCivilLiabilityRow",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentNotice.Value.FinancialSettings.Value.Warranties.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.Warranties != null && Model.CurrentNotice.Value.FinancialSettings.Value.Warranties.Value.Value),
                    ParentElement = _tblFinancialSettingsTable
                };
                // Cells are added in a fixed order, label cell, field cell, then validation cell,
                // which gives the row's column order.
                _trCivilLiabilityRow.Cells = new MVCViewTableCellCollection();
                InitializeCivilLiabilityLabelCellElement();
                _trCivilLiabilityRow.Cells.Add(_tdCivilLiabilityLabelCell);
                InitializeCivilLiabilityFieldCellElement();
                _trCivilLiabilityRow.Cells.Add(_tdCivilLiabilityFieldCell);

                InitializeCivilLiabilityRowCell3Element();
                _trCivilLiabilityRow.Cells.Add(_trCivilLiabilityRowTdCell3);
            }
        }

        public virtual void InitializeCivilLiabilityLabelCellElement()
        {
            // Label cell for the civil liability row; its single child is the label element
            // created below.
            if (_tdCivilLiabilityLabelCell == null)
            {
                _tdCivilLiabilityLabelCell = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdCivilLiabilityLabelCell",
                    CssClass = "Label",
                    ParentElement = _trCivilLiabilityRow
                };
                _tdCivilLiabilityLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeCivilLiabilityLabelElement();
                _tdCivilLiabilityLabelCell.ChildElements.Add(_lblCivilLiabilityLabel);

            }
        }
        public virtual void InitializeCivilLiabilityLabelElement()
        {
            if (_lblCivilLiabilityLabel == null)
            {
                // One wrapper instance serves as help text, tooltip title and visible text, so all
                // three show the same string.
                var lblText = new StringValueWrapper("Extra-contractual civil liability");
                _lblCivilLiabilityLabel = new MVCViewLabel(@"Community.Tendering.OpportunityDetail.lblCivilLiabilityLabel")
                {
                    Controller = this,
                    Id = "lblCivilLiabilityLabel",
                    ParentElement = _tdCivilLiabilityLabelCell,
                    HelpText = lblText,
                    Title = lblText,
                    Text = lblText
                };

                // When the text is a format wrapper, its format values are passed to the page as a
                // JSON token list in the data-sentencevalues attribute; each token has an empty
                // Code and the value's text, or an empty string when the value is missing.
                if ( _lblCivilLiabilityLabel.Text is StringFormatValueWrapper)
                {
                    var tokens = new List<object>();
                    var strVal = _lblCivilLiabilityLabel.Text as StringFormatValueWrapper;

                    foreach (var item in strVal.Values)
                        tokens.Add(new
                        {
                            Code = string.Empty,
                            Value = item.HasValue ? item.Value : string.Empty
                        });

                    _lblCivilLiabilityLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tokens);
                }
            }
        }

        public virtual void InitializeCivilLiabilityFieldCellElement()
        {
            if (_tdCivilLiabilityFieldCell == null)
            {
                // Field cell spanning 4 columns that holds both the Yes and the No span; which one
                // shows is decided by each span's own visibility delegate.
                _tdCivilLiabilityFieldCell = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdCivilLiabilityFieldCell",
                    CssClass = "Field",
                    ParentElement = _trCivilLiabilityRow,
                    ColumnSpan = new IntValueWrapper(4)
                };
                _tdCivilLiabilityFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The Yes span is added before the No span, so that is their order in the cell's
                // children.
                InitializeCivilLiabilityFieldTrueElement();
                _tdCivilLiabilityFieldCell.ChildElements.Add(_spnCivilLiabilityFieldTrue);

                InitializeCivilLiabilityFieldFalseElement();
                _tdCivilLiabilityFieldCell.ChildElements.Add(_spnCivilLiabilityFieldFalse);

                _tdCivilLiabilityFieldCell.ColumnSpan = new IntValueWrapper(4);
            }
        }

        public virtual void InitializeCivilLiabilityFieldTrueElement()
        {
            if (_spnCivilLiabilityFieldTrue == null)
            {
                // Text for the span shown when civil liability is true; it also serves as help
                // text and title.
                var helpText = new StringValueWrapper("Yes");
                
                _spnCivilLiabilityFieldTrue = new MVCViewSpan(@"Community.Tendering.OpportunityDetail.spnCivilLiabilityFieldTrue")
                {
                    Controller = this,
                    Id = "spnCivilLiabilityFieldTrue",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiability.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiability.Value.Value),
                    ParentElement = _tdCivilLiabilityFieldCell,
                    HelpText = helpText,
                    Title = helpText,
                    Text = helpText
                };

                // Same token serialization as for the label: each format value becomes an entry
                // with empty Code and its text, or empty string when absent.
                if (_spnCivilLiabilityFieldTrue.Text is StringFormatValueWrapper)
                {
                    var tokens = new List<object>();
                    var strVal = _spnCivilLiabilityFieldTrue.Text as StringFormatValueWrapper;

                    foreach (var item in strVal.Values)
                        tokens.Add(new
                        {
                            Code = string.Empty,
                            Value = item.HasValue ? item.Value : string.Empty
                        });

                    _spnCivilLiabilityFieldTrue.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tokens);
                }
            }
        }

        public virtual void InitializeCivilLiabilityFieldFalseElement()
        {
            if (_spnCivilLiabilityFieldFalse == null)
            {
                // Text for the span shown when civil liability is false.
                var helpText = new StringValueWrapper("No");
                
                _spnCivilLiabilityFieldFalse = new MVCViewSpan(@"Community.Tendering.OpportunityDetail.spnCivilLiabilityFieldFalse")
                {
                    Controller = this,
                    Id = "spnCivilLiabilityFieldFalse",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiability.HasValue && !Model.CurrentNotice.Value.FinancialSettings.Value.CivilLiability.Value.Value),
                    ParentElement = _tdCivilLiabilityFieldCell,
                    HelpText = helpText,
                    Title = helpText,
                    Text = helpText
                };

                // Format values, if any, are exposed to the page through the data-sentencevalues
                // attribute in the same token form as the Yes span.
                if (_spnCivilLiabilityFieldFalse.Text is StringFormatValueWrapper)
                {
                    var tokens = new List<object>();
                    var strVal = _spnCivilLiabilityFieldFalse.Text as StringFormatValueWrapper;

                    foreach (var item in strVal.Values)
                        tokens.Add(new
                        {
                            Code = string.Empty,
                            Value = item.HasValue ? item.Value : string.Empty
                        });

                    _spnCivilLiabilityFieldFalse.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tokens);
                }
            }
        }
    }
}
