/*
 * Builds part of a view element tree on first use: the field and validation cells of row 5 of the
 * general table, and the sub-procedure type row with its label and field cells. Each Initialize
 * method creates its element only while its backing field is null. It sets Controller to this and
 * ParentElement to a container field, then calls child initializers and adds their results in a
 * fixed order. Each model value is shown by a span bound to a label node, paired with a "-" span
 * whose visibility test is the opposite null check, so for a given evaluation one shows and the
 * other hides.
 */
#region Auto generated code

using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    public abstract partial class ViewPlannedAcquisitionControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.App.Models.ViewPlannedAcquisitionModel>
    {
        /// <summary>
        /// Builds the row 5 field cell. The value span is added before the placeholder span, and
        /// ChildElements keeps that order.
        /// </summary>
        public virtual void InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow5Cell2Element()
        {
            // The null guard makes later calls do nothing, so children are never added to
            // ChildElements a second time.
            if (_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow5TdCell2 == null)
            {
                _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow5TdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsAcquisitionsGeneralInfoFieldSet_tblGeneralTable_trRow5_tdCell2",
                    CssClass = "Field",
                    ParentElement = _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow5,
                    ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()
                };
                // The cell field is assigned before this call, so a span created here gets this
                // cell as its parent. If the span was already built earlier by a direct call, its
                // null guard skips it and it keeps the parent it was given at that time.
                InitializeTypeElement();
                _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow5TdCell2.ChildElements.Add(_spnType);
                InitializeTypeNullElement();
                _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow5TdCell2.ChildElements.Add(_spnTypeNull);
            }
        }

        /// <summary>
        /// Creates the span for Model.PPCUniqueNameLabel. ValueNode and IsVisible are lambdas, so
        /// they read the model each time they are used rather than once here.
        /// </summary>
        public virtual void InitializeTypeElement()
        {
            if (_spnType == null)
            {
                _spnType = new MVCViewSpan()
                {
                    Controller = this,
                    Id = "spnType",
                    ValueNode = () => Model.PPCUniqueNameLabel,
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => Model.PPCUniqueNameLabel.Value != null),
                    ParentElement = _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow5TdCell2
                };
                // The ternary runs once, at initialization. Text becomes the label node itself
                // when it has a value, otherwise null, and later changes to HasValue do not update
                // it.
                _spnType.Text = Model.PPCUniqueNameLabel.HasValue ? Model.PPCUniqueNameLabel : null;
                // When the text is a format wrapper, each of its Values becomes an object with an
                // empty k and a v holding the value, or an empty string if there is none. For
                // example, the values "A" and one with no value give [{k:"",v:"A"},{k:"",v:""}]
                // before the helper encodes it for the data-sentencevalues attribute.
                if (_spnType.Text is StringFormatValueWrapper)
                {
                    List<object> _parameters = new List<object>();
                    StringFormatValueWrapper _sentenceValues = _spnType.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> _valWrapper in _sentenceValues.Values)
                        _parameters.Add(new
                        {
                            k = string.Empty,
                            v = _valWrapper.HasValue ? _valWrapper.Value : string.Empty
                        });
                    _spnType.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_parameters);
                }
                // ReferenceEquals skips any overloaded equality operator on the node type. Only a
                // present, enabled node gets a NodeId named after this span's Id, which links the
                // model node back to this element. A disabled node keeps whatever NodeId it
                // already had.
                if (!ReferenceEquals(Model.PPCUniqueNameLabel, null) && Model.PPCUniqueNameLabel.IsEnabled)
                {
                    MVCViewElementNodeIdentifier id = new MVCViewElementNodeIdentifier(Model.PPCUniqueNameLabel);
                    id.Name = "spnType";
                    Model.PPCUniqueNameLabel.NodeId = id;
                }
            }
        }

        /// <summary>
        /// Creates the placeholder span shown when Model.PPCUniqueNameLabel has a null Value. The
        /// constructor receives a key string as given, and the "-" wrapper is used for HelpText,
        /// Title and Text.
        /// </summary>
        public virtual void InitializeTypeNullElement()
        {
            if (_spnTypeNull == null)
            {
                // A single wrapper instance is shared by all three text properties of the span.
                StringValueWrapper _langValue = new StringValueWrapper("-");
                _spnTypeNull = new MVCViewSpan("BusinessLine.App.ViewPlannedAcquisition.spnTypeNull")
                {
                    Controller = this,
                    Id = "spnTypeNull",
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => Model.PPCUniqueNameLabel.Value == null),
                    ParentElement = _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow5TdCell2,
                    HelpText = _langValue,
                    Title = _langValue,
                    Text = _langValue
                };
                // This is the same sentence-values step as for spnType. It applies only when the
                // text assigned above is a format wrapper.
                if (_spnTypeNull.Text is StringFormatValueWrapper)
                {
                    List<object> _parameters = new List<object>();
                    StringFormatValueWrapper _sentenceValues = _spnTypeNull.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> _valWrapper in _sentenceValues.Values)
                        _parameters.Add(new
                        {
                            k = string.Empty,
                            v = _valWrapper.HasValue ? _valWrapper.Value : string.Empty
                        });
                    _spnTypeNull.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_parameters);
                }
            }
        }

        /// <summary>
        /// Builds the row 5 validation cell. Unlike the Label and Field cells, it assigns no
        /// ChildElements collection and adds no children.
        /// </summary>
        public virtual void InitializeAcquisitionsGeneralInfoFieldSetGeneralTableRow5Cell3Element()
        {
            if (_fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow5TdCell3 == null)
            {
                _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow5TdCell3 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsAcquisitionsGeneralInfoFieldSet_tblGeneralTable_trRow5_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTableTrRow5
                };
            }
        }

        /// <summary>
        /// Builds the sub-procedure type row under the general table field. The row is created with
        /// an empty Cells collection, and its cells are then filled in.
        /// </summary>
        public virtual void InitializeSubProcedureTypeRowElement()
        {
            if (_trSubProcedureTypeRow == null)
            {
                _trSubProcedureTypeRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "trSubProcedureTypeRow",
                    ParentElement = _fdsAcquisitionsGeneralInfoFieldSetTblGeneralTable,
                    Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection()
                };
                // Each cell initializer runs just before its Add, so the field is set when it is
                // added. Cells ends up in the order 1, 2, 3, and each cell sees this row as its
                // parent because the row field is assigned first.
                InitializeSubProcedureTypeRowCell1Element();
                _trSubProcedureTypeRow.Cells.Add(_trSubProcedureTypeRowTdCell1);
                InitializeSubProcedureTypeRowCell2Element();
                _trSubProcedureTypeRow.Cells.Add(_trSubProcedureTypeRowTdCell2);
                InitializeSubProcedureTypeRowCell3Element();
                _trSubProcedureTypeRow.Cells.Add(_trSubProcedureTypeRowTdCell3);
            }
        }

        /// <summary>
        /// Builds the Label cell, whose only child is the sub-procedure type label.
        /// </summary>
        public virtual void InitializeSubProcedureTypeRowCell1Element()
        {
            if (_trSubProcedureTypeRowTdCell1 == null)
            {
                _trSubProcedureTypeRowTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trSubProcedureTypeRow_tdCell1",
                    CssClass = "Label",
                    ParentElement = _trSubProcedureTypeRow,
                    ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()
                };
                InitializeSubProcedureTypeLabelGenElement();
                _trSubProcedureTypeRowTdCell1.ChildElements.Add(_lblSubProcedureTypeLabelGen);
            }
        }

        /// <summary>
        /// Creates the label whose help text, title and text all share one wrapper holding
        /// "Sub-Procedure Type". The key string is passed to the constructor.
        /// </summary>
        public virtual void InitializeSubProcedureTypeLabelGenElement()
        {
            if (_lblSubProcedureTypeLabelGen == null)
            {
                StringValueWrapper _langValue = new StringValueWrapper("Sub-Procedure Type");
                _lblSubProcedureTypeLabelGen = new MVCViewLabel("BusinessLine.App.ViewPlannedAcquisition.lblSubProcedureTypeLabelGen")
                {
                    Controller = this,
                    Id = "lblSubProcedureTypeLabelGen",
                    ParentElement = _trSubProcedureTypeRowTdCell1,
                    HelpText = _langValue,
                    Title = _langValue,
                    Text = _langValue
                };
                // This runs the same attribute step as the spans, keyed on whether Text is a
                // format wrapper.
                if (_lblSubProcedureTypeLabelGen.Text is StringFormatValueWrapper)
                {
                    List<object> _parameters = new List<object>();
                    StringFormatValueWrapper _sentenceValues = _lblSubProcedureTypeLabelGen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> _valWrapper in _sentenceValues.Values)
                        _parameters.Add(new
                        {
                            k = string.Empty,
                            v = _valWrapper.HasValue ? _valWrapper.Value : string.Empty
                        });
                    _lblSubProcedureTypeLabelGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_parameters);
                }
            }
        }

        /// <summary>
        /// Builds the Field cell for the sub-procedure type row. It mirrors the row 5 field cell:
        /// value span first, placeholder span second.
        /// </summary>
        public virtual void InitializeSubProcedureTypeRowCell2Element()
        {
            if (_trSubProcedureTypeRowTdCell2 == null)
            {
                _trSubProcedureTypeRowTdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trSubProcedureTypeRow_tdCell2",
                    CssClass = "Field",
                    ParentElement = _trSubProcedureTypeRow,
                    ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>()
                };
                // The cell field is already assigned here, so both spans built by these calls take
                // this cell as their ParentElement.
                InitializeSubProcedureTypeElement();
                _trSubProcedureTypeRowTdCell2.ChildElements.Add(_spnSubProcedureType);
                InitializeSubProcedureTypeNullElement();
                _trSubProcedureTypeRowTdCell2.ChildElements.Add(_spnSubProcedureTypeNull);
            }
        }

        /// <summary>
        /// Creates the span bound to Model.SubProcedureTypeLabel. It is visible while the node's
        /// Value is not null, re-evaluated through the delegate wrapper whenever visibility is
        /// read.
        /// </summary>
        public virtual void InitializeSubProcedureTypeElement()
        {
            if (_spnSubProcedureType == null)
            {
                _spnSubProcedureType = new MVCViewSpan()
                {
                    Controller = this,
                    Id = "spnSubProcedureType",
                    ValueNode = () => Model.SubProcedureTypeLabel,
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => Model.SubProcedureTypeLabel.Value != null),
                    ParentElement = _trSubProcedureTypeRowTdCell2
                };
                // As with spnType, Text is taken once from the node when it has a value, otherwise
                // it is left null.
                _spnSubProcedureType.Text = Model.SubProcedureTypeLabel.HasValue ? Model.SubProcedureTypeLabel : null;
                // A format-wrapper text has its Values turned into empty-key pairs in
                // data-sentencevalues. A value that has none becomes an empty string rather than
                // being dropped, so positions in the list stay aligned.
                if (_spnSubProcedureType.Text is StringFormatValueWrapper)
                {
                    List<object> _parameters = new List<object>();
                    StringFormatValueWrapper _sentenceValues = _spnSubProcedureType.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> _valWrapper in _sentenceValues.Values)
                        _parameters.Add(new
                        {
                            k = string.Empty,
                            v = _valWrapper.HasValue ? _valWrapper.Value : string.Empty
                        });
                    _spnSubProcedureType.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_parameters);
                }
                // A NodeId named spnSubProcedureType is attached only to a non-null, enabled node,
                // tying that node to this span.
                if (!ReferenceEquals(Model.SubProcedureTypeLabel, null) && Model.SubProcedureTypeLabel.IsEnabled)
                {
                    MVCViewElementNodeIdentifier id = new MVCViewElementNodeIdentifier(Model.SubProcedureTypeLabel);
                    id.Name = "spnSubProcedureType";
                    Model.SubProcedureTypeLabel.NodeId = id;
                }
            }
        }

        /// <summary>
        /// Creates the "-" span for the sub-procedure type. Its visibility test is the inverse of
        /// spnSubProcedureType's, so the two spans swap as the node's Value changes between null
        /// and non-null.
        /// </summary>
        public virtual void InitializeSubProcedureTypeNullElement()
        {
            if (_spnSubProcedureTypeNull == null)
            {
                StringValueWrapper _langValue = new StringValueWrapper("-");
                _spnSubProcedureTypeNull = new MVCViewSpan("BusinessLine.App.ViewPlannedAcquisition.spnSubProcedureTypeNull")
                {
                    Controller = this,
                    Id = "spnSubProcedureTypeNull",
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => Model.SubProcedureTypeLabel.Value == null),
                    ParentElement = _trSubProcedureTypeRowTdCell2,
                    HelpText = _langValue,
                    Title = _langValue,
                    Text = _langValue
                };
                // This is the same sentence-values step, applied only if the shared "-" wrapper is
                // a format wrapper.
                if (_spnSubProcedureTypeNull.Text is StringFormatValueWrapper)
                {
                    List<object> _parameters = new List<object>();
                    StringFormatValueWrapper _sentenceValues = _spnSubProcedureTypeNull.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> _valWrapper in _sentenceValues.Values)
                        _parameters.Add(new
                        {
                            k = string.Empty,
                            v = _valWrapper.HasValue ? _valWrapper.Value : string.Empty
                        });
                    _spnSubProcedureTypeNull.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_parameters);
                }
            }
        }
    }
}
#endregion
