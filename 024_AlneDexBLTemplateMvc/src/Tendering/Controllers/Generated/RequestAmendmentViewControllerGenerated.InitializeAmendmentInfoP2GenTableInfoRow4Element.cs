/*
 * Lazily builds two rows of a view table for a request amendment: an effective-date row and a
 * reason row, each with a label cell and a field cell. Each Initialize method creates its element
 * only while its backing field is null, sets Controller, Id and ParentElement, then calls the
 * initializer for its child and adds that child to its collection. Calling a row initializer
 * therefore builds the whole row subtree in order. A child reads its parent's field when it is
 * built, so parents must be initialized first. The date box reads Model.RequestAmendment.Value
 * while it is constructed.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Elements;
using Fenlalio.CommonLibrary.MvcLib.Controllers.EvaluationModels;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Tendering.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class RequestAmendmentViewControllerGenerated : BusinessLineControllerBase<RequestAmendmentViewModel>
    {
        #region AmendmentInfoP2GenTableInfoRow4 Element
        /// <summary>
        /// Builds the effective-date row once; repeated calls return without change because of the
        /// null check. Cells are added Cell1 then Cell2, so the label cell comes before the field
        /// cell in the collection.
        /// </summary>
        public virtual void InitializeAmendmentInfoP2GenTableInfoRow4Element()
        {
            if (_fdsAmendmentInfoP2GenTblTableInfoTrRow4 == null)
            {
                _fdsAmendmentInfoP2GenTblTableInfoTrRow4 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = @"fdsAmendmentInfoP2Gen_tblTableInfo_trRow4",
					IsVisible = new DelegateValueWrapper<bool?>(delegate
                        {
                            // The delegate runs each time visibility is read, not once at build
                            // time. The row therefore hides whenever the model's effective date
                            // has no value, even if the date is cleared after the row was built.
                            return Model.RequestAmendment.Value.EffectiveDate.HasValue;
                        }),
                    ParentElement = _fdsAmendmentInfoP2GenTblTableInfo
                };

                // A fresh collection is assigned only inside the null guard, so each cell is added
                // a single time.
                _fdsAmendmentInfoP2GenTblTableInfoTrRow4.Cells = new MVCViewTableCellCollection();
                // The cell initializer sets its ParentElement from
                // _fdsAmendmentInfoP2GenTblTableInfoTrRow4, which is assigned above. If this call
                // were moved before that assignment, the cell's parent would be captured as null.
                InitializeAmendmentInfoP2GenTableInfoRow4Cell1Element();
                _fdsAmendmentInfoP2GenTblTableInfoTrRow4.Cells.Add(_fdsAmendmentInfoP2GenTblTableInfoTrRow4TdCell1);
                InitializeAmendmentInfoP2GenTableInfoRow4Cell2Element();
                _fdsAmendmentInfoP2GenTblTableInfoTrRow4.Cells.Add(_fdsAmendmentInfoP2GenTblTableInfoTrRow4TdCell2);
            }
        }

        #endregion AmendmentInfoP2GenTableInfoRow4 Element

        #region AmendmentInfoP2GenTableInfoRow4Cell1 Element
        /// <summary>
        /// Builds the label-side cell of the effective-date row, marked with the "Label" CSS class,
        /// and puts the effective-date label inside it.
        /// </summary>
        public virtual void InitializeAmendmentInfoP2GenTableInfoRow4Cell1Element()
        {
            if (_fdsAmendmentInfoP2GenTblTableInfoTrRow4TdCell1 == null)
            {
                _fdsAmendmentInfoP2GenTblTableInfoTrRow4TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = @"fdsAmendmentInfoP2Gen_tblTableInfo_trRow4_tdCell1",
                    CssClass = @"Label",
                    ParentElement = _fdsAmendmentInfoP2GenTblTableInfoTrRow4
                };

                _fdsAmendmentInfoP2GenTblTableInfoTrRow4TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The label reads _fdsAmendmentInfoP2GenTblTableInfoTrRow4TdCell1 as its parent,
                // so the cell field must already be set at this point.
                InitializeEffectiveDateGenElement();
                _fdsAmendmentInfoP2GenTblTableInfoTrRow4TdCell1.ChildElements.Add(_lblEffectiveDateGen);
            }
        }
        #endregion AmendmentInfoP2GenTableInfoRow4Cell1 Element
        #region EffectiveDateGen Element
        /// <summary>
        /// Builds the static "Effective Date" label. The label's resource key is passed to the
        /// constructor, and the literal text is kept alongside it.
        /// </summary>
        public virtual void InitializeEffectiveDateGenElement()
        {
            if (_lblEffectiveDateGen == null)
            {
                var titleString = "Effective Date";
                // A single wrapper instance is shared by HelpText, Title and Text, so all three
                // carry the same string.
                var helpTextValueWrapper = new StringValueWrapper(titleString);
                _lblEffectiveDateGen = new MVCViewLabel(@"BusinessLine.Tendering.RequestAmendmentView.lblEffectiveDateGen")
                {
                    Controller = this,
                    Id = @"lblEffectiveDateGen",
                    ParentElement = _fdsAmendmentInfoP2GenTblTableInfoTrRow4TdCell1,
                    HelpText = helpTextValueWrapper,
                    Title = helpTextValueWrapper,

                    Text = helpTextValueWrapper,
					
                };

                // Runs only when Text is a StringFormatValueWrapper. In that case, every format
                // value becomes a pair with an empty key. A value without HasValue becomes an
                // empty string, so values "A" and an unset one yield
                // [{Key:"",Value:"A"},{Key:"",Value:""}].
                if (_lblEffectiveDateGen.Text is StringFormatValueWrapper)
                {
                    var keysAndValuesToAdd = new List<dynamic>();
                    var stringFormatValue = _lblEffectiveDateGen.Text as StringFormatValueWrapper;
                    foreach (var value in stringFormatValue.Values)
                    {
                        keysAndValuesToAdd.Add(new
                                               {
                                                   Key = string.Empty,
                                                   Value = value.HasValue ? value.Value : string.Empty
                                               });
                    }

					// The pair list is serialized through JsonHelper.SerializeToHtmlAttribute so
					// it can be placed in the data-sentencevalues HTML attribute of the rendered
					// label.
					_lblEffectiveDateGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(keysAndValuesToAdd);
                }
            }
        }
        #endregion EffectiveDateGen Element


        #region AmendmentInfoP2GenTableInfoRow4Cell2 Element
        /// <summary>
        /// Builds the field-side cell of the effective-date row, using the "Field" CSS class, and
        /// places the date-time box inside it.
        /// </summary>
        public virtual void InitializeAmendmentInfoP2GenTableInfoRow4Cell2Element()
        {
            if (_fdsAmendmentInfoP2GenTblTableInfoTrRow4TdCell2 == null)
            {
                _fdsAmendmentInfoP2GenTblTableInfoTrRow4TdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = @"fdsAmendmentInfoP2Gen_tblTableInfo_trRow4_tdCell2",
                    CssClass = @"Field",
                    ParentElement = _fdsAmendmentInfoP2GenTblTableInfoTrRow4
                };

                _fdsAmendmentInfoP2GenTblTableInfoTrRow4TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The box reads _fdsAmendmentInfoP2GenTblTableInfoTrRow4TdCell2 as its parent, so
                // this call must follow the cell assignment above.
                InitializeEffectiveDateBoxElement();
                _fdsAmendmentInfoP2GenTblTableInfoTrRow4TdCell2.ChildElements.Add(_dtmbEffectiveDateBox);
            }
        }
        #endregion AmendmentInfoP2GenTableInfoRow4Cell2 Element
        #region EffectiveDateBox Element
        /// <summary>
        /// Builds a read-only date-time box shown with a year-month-day-hour-minute pattern in the
        /// amendment's time zone. ValueNode is a delegate that re-reads the model node on demand,
        /// while Value is copied from the model once, at construction.
        /// </summary>
        public virtual void InitializeEffectiveDateBoxElement()
        {
            if (_dtmbEffectiveDateBox == null)
            {
                // The help text and title are empty strings, so the box shows no tooltip text of
                // its own.
                var helpTextValueWrapper = new StringValueWrapper("");
                _dtmbEffectiveDateBox = new MVCViewDateTimeBox(@"BusinessLine.Tendering.RequestAmendmentView.dtmbEffectiveDateBox")
                {
                    Controller = this,
                    Id = @"dtmbEffectiveDateBox",
                    Name = "dtmbEffectiveDateBox",
                    ValueNode = delegate
                        {
                            return Model.RequestAmendment.Value.EffectiveDate;
                        },
                    IsEnabled = false,
                    ParentElement = _fdsAmendmentInfoP2GenTblTableInfoTrRow4TdCell2,
                    HelpText = helpTextValueWrapper,
                    Title = helpTextValueWrapper,
					Value = Model.RequestAmendment.Value.EffectiveDate,
					TimeZoneCode = Model.RequestAmendment.Value.TimeZoneCode,
					Pattern = MVCViewDateBox.DatePattern.YearMonthDayHourMinute
                };

                // ValidateWorkingHours is called once here, with the box and the model path key.
                // Its result is stored in a fixed wrapper, so it is not re-evaluated later.
                _dtmbEffectiveDateBox.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbEffectiveDateBox, "Model_RequestAmendment_EffectiveDate"));

                // The node is touched only when the amendment exists and its effective-date node
                // is not null. Otherwise no node identifier is assigned.
                if ((Model.RequestAmendment.HasValue &&
                     !ReferenceEquals(Model.RequestAmendment.Value.EffectiveDate, null)))
                {
                    // Only an enabled effective-date node receives a node identifier.
                    if (Model.RequestAmendment.Value.EffectiveDate.IsEnabled)
                    {
                        var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.RequestAmendment.Value.EffectiveDate);
						// The identifier name is the box Name with a "_txt" suffix, rather than
						// the box Name itself.
						nodeIdentifier.Name = "dtmbEffectiveDateBox_txt";
                        Model.RequestAmendment.Value.EffectiveDate.NodeId = nodeIdentifier;
                    }
                }
            }
        }
        #endregion EffectiveDateBox Element

        #region AmendmentInfoP2GenTableInfoRowReasonChange Element
        /// <summary>
        /// Builds the reason row under the same table as the effective-date row. It has no
        /// IsVisible delegate, so its presence does not depend on the model. Its cells are added
        /// label first, then field.
        /// </summary>
        public virtual void InitializeAmendmentInfoP2GenTableInfoRowReasonChangeElement()
        {
            if (_fdsAmendmentInfoP2GenTblTableInfoTrRowReasonChange == null)
            {
                _fdsAmendmentInfoP2GenTblTableInfoTrRowReasonChange = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = @"fdsAmendmentInfoP2Gen_tblTableInfo_trRowReasonChange",
                    ParentElement = _fdsAmendmentInfoP2GenTblTableInfo
                };

                _fdsAmendmentInfoP2GenTblTableInfoTrRowReasonChange.Cells = new MVCViewTableCellCollection();
                InitializeAmendmentInfoP2GenTableInfoRowReasonChangeCell1Element();
                // The cell initializer runs before the add, so the field being added has already
                // been assigned by that call.
                _fdsAmendmentInfoP2GenTblTableInfoTrRowReasonChange.Cells.Add(_fdsAmendmentInfoP2GenTblTableInfoTrRowReasonChangeTdCell1);
                InitializeAmendmentInfoP2GenTableInfoRowReasonChangeCell2Element();
                _fdsAmendmentInfoP2GenTblTableInfoTrRowReasonChange.Cells.Add(_fdsAmendmentInfoP2GenTblTableInfoTrRowReasonChangeTdCell2);
            }
        }

        #endregion AmendmentInfoP2GenTableInfoRowReasonChange Element

        #region AmendmentInfoP2GenTableInfoRowReasonChangeCell1 Element
        /// <summary>
        /// Builds the label-side cell of the reason row, using the "Label" CSS class. Its parent is
        /// read from the reason row field, so the row must be built first.
        /// </summary>
        public virtual void InitializeAmendmentInfoP2GenTableInfoRowReasonChangeCell1Element()
        {
            if (_fdsAmendmentInfoP2GenTblTableInfoTrRowReasonChangeTdCell1 == null)
            {
                _fdsAmendmentInfoP2GenTblTableInfoTrRowReasonChangeTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = @"fdsAmendmentInfoP2Gen_tblTableInfo_trRowReasonChange_tdCell1",
                    CssClass = @"Label",
                    ParentElement = _fdsAmendmentInfoP2GenTblTableInfoTrRowReasonChange
                };

                _fdsAmendmentInfoP2GenTblTableInfoTrRowReasonChangeTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeReasonGenElement();
                _fdsAmendmentInfoP2GenTblTableInfoTrRowReasonChangeTdCell1.ChildElements.Add(_lblReasonGen);
            }
        }
        #endregion AmendmentInfoP2GenTableInfoRowReasonChangeCell1 Element
        #region ReasonGen Element
        /// <summary>
        /// Builds the static "Reason" label in the same way as the effective-date label. One
        /// wrapper is used for its help text, title and text.
        /// </summary>
        public virtual void InitializeReasonGenElement()
        {
            if (_lblReasonGen == null)
            {
                var titleString = "Reason";
                var helpTextValueWrapper = new StringValueWrapper(titleString);
                _lblReasonGen = new MVCViewLabel(@"BusinessLine.Tendering.RequestAmendmentView.lblReasonGen")
                {
                    Controller = this,
                    Id = @"lblReasonGen",
                    ParentElement = _fdsAmendmentInfoP2GenTblTableInfoTrRowReasonChangeTdCell1,
                    HelpText = helpTextValueWrapper,
                    Title = helpTextValueWrapper,

                    Text = helpTextValueWrapper,
					
                };

                // The same sentence-values handling as the effective-date label applies here.
                // Unset format values are serialized as empty strings, each paired with an empty
                // key.
                if (_lblReasonGen.Text is StringFormatValueWrapper)
                {
                    var keysAndValuesToAdd = new List<dynamic>();
                    var stringFormatValue = _lblReasonGen.Text as StringFormatValueWrapper;
                    foreach (var value in stringFormatValue.Values)
                    {
                        keysAndValuesToAdd.Add(new
                                               {
                                                   Key = string.Empty,
                                                   Value = value.HasValue ? value.Value : string.Empty
                                               });
                    }

					_lblReasonGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(keysAndValuesToAdd);
                }
            }
        }
        #endregion ReasonGen Element


        #region AmendmentInfoP2GenTableInfoRowReasonChangeCell2 Element
        /// <summary>
        /// Builds the field-side cell of the reason row, using the "Field" CSS class. It holds the
        /// element created by InitializetxtAReasonGenElement.
        /// </summary>
        public virtual void InitializeAmendmentInfoP2GenTableInfoRowReasonChangeCell2Element()
        {
            if (_fdsAmendmentInfoP2GenTblTableInfoTrRowReasonChangeTdCell2 == null)
            {
                _fdsAmendmentInfoP2GenTblTableInfoTrRowReasonChangeTdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = @"fdsAmendmentInfoP2Gen_tblTableInfo_trRowReasonChange_tdCell2",
                    CssClass = @"Field",
                    ParentElement = _fdsAmendmentInfoP2GenTblTableInfoTrRowReasonChange
                };

                _fdsAmendmentInfoP2GenTblTableInfoTrRowReasonChangeTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // That initializer must run before the add so that _txatxtAReasonGen is assigned
                // when it is placed into ChildElements.
                InitializetxtAReasonGenElement();
                _fdsAmendmentInfoP2GenTblTableInfoTrRowReasonChangeTdCell2.ChildElements.Add(_txatxtAReasonGen);
            }
        }
        #endregion AmendmentInfoP2GenTableInfoRowReasonChangeCell2 Element

    }
}
