/*
 * Builds, on demand, a slice of the contract detail layout's element tree: a validation cell, a
 * null-value placeholder span, and the post consumption obligation date row with its label, field
 * and validation cells. Every initializer here creates its element only while the backing field is
 * still null, and ties it to this controller and to a parent element read from another field at
 * that moment. A row or cell initializer assigns its own field before calling its children's
 * initializers, so each child finds that parent already set. Visibility is held as delegates over
 * Model that are run later, while the date box's Value and working-hours flag are read once at
 * creation.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using AlneDex.Mvc.Community.Tendering.Models;

    /// <summary>
    /// Represents the base logic related to the ContractDetailView View.
    /// </summary>
    public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<ContractDetailViewModel>
    {
        #region INITIALIZE ELEMENTS

        /// <summary>
        /// Initializes the PostConsumptionObligationStartDateNullValueElement component of the ContractDetailView Layout.
        /// </summary>
		public virtual void InitializePostConsumptionObligationStartDateNullValueElement()
        {
            #region Navigational Properties Initializations
            // The null guard makes repeated calls no-ops: an element built earlier keeps its
            // original settings and parent, even if the parent field has changed since.
            if (_spnPostConsumptionObligationStartDateNullValue == null)
            {
                // Title and text are both the "-" placeholder, and HelpText and Title share this
                // one wrapper instance.
                var temp_Attr_Title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("-");
                var temp_Attr_Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("-");

                // IsVisible stores a delegate, so visibility follows the model at the time it is
                // evaluated. The span shows only when PostConsumptionObligationDate holds no date.
                // The delegate dereferences ContractDetail.Value and PostConsumptionObligationDate
                // without checks, so both must be present at that point. ParentElement is whatever
                // _trPostConsumptionObligationStartDateRowTdCell2 holds at this call and is null
                // if that cell is not yet built.
                this._spnPostConsumptionObligationStartDateNullValue = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Tendering.ContractDetailView.spnPostConsumptionObligationStartDateNullValue")
                {
                    Controller = this,
                    Id = "spnPostConsumptionObligationStartDateNullValue",
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => !Model.ContractDetail.Value.PostConsumptionObligationDate.Value.HasValue),
                    ParentElement = _trPostConsumptionObligationStartDateRowTdCell2,
                    HelpText = temp_Attr_Title,
                    Title = temp_Attr_Title,
                    Text = temp_Attr_Text
                };

                // Data-* localization related attributes 
                if (_spnPostConsumptionObligationStartDateNullValue.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sentenceWrapper)
                {
                    // This runs only when Text is a format wrapper. Each format value becomes an
                    // entry with an empty Key, and a missing value becomes an empty string. For
                    // example, values "a" and none give [{Key:"",Val:"a"},{Key:"",Val:""}].
                    var tempAttributeList = new System.Collections.Generic.List<object>();
                    foreach (var val in sentenceWrapper.Values)
                    {
                        tempAttributeList.Add(new { Key = string.Empty, Val = val.HasValue ? val.Value : string.Empty });
                    }
                    // The serialized list replaces any earlier data-sentencevalues attribute on
                    // the span.
                    _spnPostConsumptionObligationStartDateNullValue.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(tempAttributeList);
                }


            }


            #endregion

            #region Child Element Initializations

            #endregion
        }

        /// <summary>
        /// Initializes the trPostConsumptionObligationStartDateRow_tdCell3Element component of the ContractDetailView Layout.
        /// </summary>
		public virtual void InitializePostConsumptionObligationStartDateRowCell3Element()
        {
            #region Navigational Properties Initializations
            // This cell is an empty validation column with no child collection. Its parent comes
            // from _trPostConsumptionObligationStartDateRow as it stands when this method is
            // called.
            if (_trPostConsumptionObligationStartDateRowTdCell3 == null)
            {
                this._trPostConsumptionObligationStartDateRowTdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trPostConsumptionObligationStartDateRow_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _trPostConsumptionObligationStartDateRow
                };
            }


            #endregion

            #region Child Element Initializations

            #endregion
        }

        /// <summary>
        /// Initializes the trPostConsumptionObligationDateRowElement component of the ContractDetailView Layout.
        /// </summary>
		public virtual void InitializePostConsumptionObligationDateRowElement()
        {
            #region Navigational Properties Initializations
            // On a second call the whole block is skipped. The row is not rebuilt and its cells
            // are not re-added.
            if (_trPostConsumptionObligationDateRow == null)
            {
                // The row shows only when the PostConsumptionObligation node exists and its
                // nullable bool is true. A null node gives false, a node without a value gives
                // false, and a value of false gives false. Unlike the other delegates, this one
                // checks the node for null first.
                this._trPostConsumptionObligationDateRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
                {
                    Controller = this,
                    Id = "trPostConsumptionObligationDateRow",
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => Model.ContractDetail.Value.PostConsumptionObligation == null? false : (Model.ContractDetail.Value.PostConsumptionObligation.Value.HasValue ? Model.ContractDetail.Value.PostConsumptionObligation.Value.Value : false)),
                    ParentElement = _tblContractOptionsTable
                };

                // The Cells collection is created after the row field is set. The cell
                // initializers below rely on the field, not this collection, to find their parent.
                this._trPostConsumptionObligationDateRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();

                #region Child Element Initializations
                // @trPostConsumptionObligationDateRow_tdCell1
                InitializePostConsumptionObligationDateRowCell1Element();
                // The order of the Adds fixes the column order: label, field, then validation.
                // Each Add reads the field after its initializer, so a cell that already existed
                // is reused and added here as it is.
                this._trPostConsumptionObligationDateRow.Cells.Add(_trPostConsumptionObligationDateRowTdCell1);
                // @trPostConsumptionObligationDateRow_tdCell2
                InitializePostConsumptionObligationDateRowCell2Element();
                this._trPostConsumptionObligationDateRow.Cells.Add(_trPostConsumptionObligationDateRowTdCell2);
                // @trPostConsumptionObligationDateRow_tdCell3
                InitializePostConsumptionObligationDateRowCell3Element();
                this._trPostConsumptionObligationDateRow.Cells.Add(_trPostConsumptionObligationDateRowTdCell3);
                #endregion
            }

            #endregion
        }

        /// <summary>
        /// Initializes the trPostConsumptionObligationDateRow_tdCell1Element component of the ContractDetailView Layout.
        /// </summary>
		public virtual void InitializePostConsumptionObligationDateRowCell1Element()
        {
            #region Navigational Properties Initializations
            // This is the label column of the date row; its parent is taken from
            // _trPostConsumptionObligationDateRow.
            if (_trPostConsumptionObligationDateRowTdCell1 == null)
            {
                this._trPostConsumptionObligationDateRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trPostConsumptionObligationDateRow_tdCell1",
                    CssClass = "Label",
                    ParentElement = _trPostConsumptionObligationDateRow
                };

                // The child collection must exist before the Add below, or that Add would run on
                // null.
                this._trPostConsumptionObligationDateRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

                #region Child Element Initializations
                // @lblPostConsumptionObligationDateLabel
                InitializePostConsumptionObligationDateLabelElement();
                // The label is added after its initializer so the field is filled. An existing
                // label is kept as is rather than rebuilt.
                this._trPostConsumptionObligationDateRowTdCell1.ChildElements.Add(_lblPostConsumptionObligationDateLabel);
                #endregion
            }

            #endregion
        }

        /// <summary>
        /// Initializes the lblPostConsumptionObligationDateLabelElement component of the ContractDetailView Layout.
        /// </summary>
		public virtual void InitializePostConsumptionObligationDateLabelElement()
        {
            #region Navigational Properties Initializations
            // Guarded like the others, so the label's text is fixed at first creation.
            if (_lblPostConsumptionObligationDateLabel == null)
            {
                // The displayed text, title and help text all use the same fixed caption, which
                // speaks of an end date. The caption sits on the row whose value is
                // PostConsumptionObligationEndDate.
                var temp_Attr_Title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Post Consumption Obligation End Date");
                var temp_Attr_Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Post Consumption Obligation End Date");

                // The label has no IsVisible delegate; whether it shows depends on the row's
                // visibility.
                this._lblPostConsumptionObligationDateLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Tendering.ContractDetailView.lblPostConsumptionObligationDateLabel")
                {
                    Controller = this,
                    Id = "lblPostConsumptionObligationDateLabel",
                    ParentElement = _trPostConsumptionObligationDateRowTdCell1,
                    HelpText = temp_Attr_Title,
                    Title = temp_Attr_Title,
                    Text = temp_Attr_Text
                };

                // Data-* localization related attributes 
                if (_lblPostConsumptionObligationDateLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sentenceWrapper)
                {
                    var tempAttributeList = new System.Collections.Generic.List<object>();
                    foreach (var val in sentenceWrapper.Values)
                    {
                        tempAttributeList.Add(new { Key = string.Empty, Val = val.HasValue ? val.Value : string.Empty });
                    }
                    _lblPostConsumptionObligationDateLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(tempAttributeList);
                }


            }


            #endregion

            #region Child Element Initializations

            #endregion
        }

        /// <summary>
        /// Initializes the trPostConsumptionObligationDateRow_tdCell2Element component of the ContractDetailView Layout.
        /// </summary>
		public virtual void InitializePostConsumptionObligationDateRowCell2Element()
        {
            #region Navigational Properties Initializations
            // This is the value column. It holds both the date box and the null-value span, which
            // are shown alternately.
            if (_trPostConsumptionObligationDateRowTdCell2 == null)
            {
                this._trPostConsumptionObligationDateRowTdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trPostConsumptionObligationDateRow_tdCell2",
                    CssClass = "Field",
                    ParentElement = _trPostConsumptionObligationDateRow
                };

                // The collection is created before either child is added, so both Adds below find
                // it.
                this._trPostConsumptionObligationDateRowTdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

                #region Child Element Initializations
                // @dtmbPostConsumptionObligationDateValue
                InitializePostConsumptionObligationDateValueElement();
                // The date box goes in first, so it comes before the placeholder span in the child
                // order.
                this._trPostConsumptionObligationDateRowTdCell2.ChildElements.Add(_dtmbPostConsumptionObligationDateValue);
                // @spnPostConsumptionObligationDateNullValue
                InitializePostConsumptionObligationDateNullValueElement();
                // The span is visible exactly when the date box is not, because their delegates
                // test the same HasValue with opposite sign.
                this._trPostConsumptionObligationDateRowTdCell2.ChildElements.Add(_spnPostConsumptionObligationDateNullValue);
                #endregion
            }

            #endregion
        }

        /// <summary>
        /// Initializes the dtmbPostConsumptionObligationDateValueElement component of the ContractDetailView Layout.
        /// </summary>
		public virtual void InitializePostConsumptionObligationDateValueElement()
        {
            #region Navigational Properties Initializations
            // On later calls the date box, including its Value snapshot, is not refreshed from the
            // model.
            if (_dtmbPostConsumptionObligationDateValue == null)
            {
                // An empty title is used as both Title and HelpText, and no Text is set for the
                // date box.
                var temp_Attr_Title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");

                // ValueNode is a delegate that returns the current end-date node. Value is read
                // from the model once, here, so Model.ContractDetail.Value and the end-date node
                // must be available at initialization. IsEnabled = false makes the box
                // display-only.
                this._dtmbPostConsumptionObligationDateValue = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox("Community.Tendering.ContractDetailView.dtmbPostConsumptionObligationDateValue")
                {
                    Controller = this,
                    Id = "dtmbPostConsumptionObligationDateValue",
                    Name = "dtmbPostConsumptionObligationDateValue",
                    ValueNode = () => Model.ContractDetail.Value.PostConsumptionObligationEndDate,
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => Model.ContractDetail.Value.PostConsumptionObligationEndDate.Value.HasValue),
                    IsEnabled = false,
                    ParentElement = _trPostConsumptionObligationDateRowTdCell2,
                    HelpText = temp_Attr_Title,
                    Title = temp_Attr_Title,
                    Value = Model.ContractDetail.Value.PostConsumptionObligationEndDate
                };

                // The working-hours flag is computed once, at creation, by ValidateWorkingHours
                // from this element and the model key string. It is then wrapped as a fixed value
                // and does not follow later model changes.
                this._dtmbPostConsumptionObligationDateValue.ValidateWorkingHours = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(this.ValidateWorkingHours(this._dtmbPostConsumptionObligationDateValue, "Model_ContractDetail_PostConsumptionObligationEndDate"));

                // The checks run in order: ContractDetail must have a value, the end-date node
                // must be non-null, and the node must be enabled. Each check guards the next
                // dereference. If any check fails, the node's NodeId is left untouched.
                if (Model.ContractDetail.HasValue && Model.ContractDetail.Value.PostConsumptionObligationEndDate != null && Model.ContractDetail.Value.PostConsumptionObligationEndDate.IsEnabled)
                {
                    // The identifier is built from the model node itself; the next steps rename it
                    // and store it back on that same node.
                    var tempNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.ContractDetail.Value.PostConsumptionObligationEndDate);
                    // The "_txt" suffix is appended to the date box Id, so the node is linked to a
                    // name derived from the box rather than to the box Id itself.
                    tempNodeIdentifier.Name = "dtmbPostConsumptionObligationDateValue_txt";
                    Model.ContractDetail.Value.PostConsumptionObligationEndDate.NodeId = tempNodeIdentifier;
                }
            }


            #endregion

            #region Child Element Initializations

            #endregion
        }

        /// <summary>
        /// Initializes the spnPostConsumptionObligationDateNullValueElement component of the ContractDetailView Layout.
        /// </summary>
		public virtual void InitializePostConsumptionObligationDateNullValueElement()
        {
            #region Navigational Properties Initializations
            // Guarded like the start-date span, with the same "-" placeholder and the same shared
            // title wrapper.
            if (_spnPostConsumptionObligationDateNullValue == null)
            {
                var temp_Attr_Title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("-");
                var temp_Attr_Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("-");

                // Visibility is the inverse of the date box's delegate. For example, an end date
                // with no value hides the box and shows "-". PostConsumptionObligationEndDate must
                // be non-null when the delegate runs.
                this._spnPostConsumptionObligationDateNullValue = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Tendering.ContractDetailView.spnPostConsumptionObligationDateNullValue")
                {
                    Controller = this,
                    Id = "spnPostConsumptionObligationDateNullValue",
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => !Model.ContractDetail.Value.PostConsumptionObligationEndDate.Value.HasValue),
                    ParentElement = _trPostConsumptionObligationDateRowTdCell2,
                    HelpText = temp_Attr_Title,
                    Title = temp_Attr_Title,
                    Text = temp_Attr_Text
                };

                // Data-* localization related attributes 
                if (_spnPostConsumptionObligationDateNullValue.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sentenceWrapper)
                {
                    // This fills data-sentencevalues the same way as for the start-date span. Each
                    // format value becomes an entry with an empty key, and missing values become
                    // empty strings.
                    var tempAttributeList = new System.Collections.Generic.List<object>();
                    foreach (var val in sentenceWrapper.Values)
                    {
                        tempAttributeList.Add(new { Key = string.Empty, Val = val.HasValue ? val.Value : string.Empty });
                    }
                    // Any earlier data-sentencevalues attribute on this span is overwritten.
                    _spnPostConsumptionObligationDateNullValue.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(tempAttributeList);
                }


            }


            #endregion

            #region Child Element Initializations

            #endregion
        }

        /// <summary>
        /// Initializes the trPostConsumptionObligationDateRow_tdCell3Element component of the ContractDetailView Layout.
        /// </summary>
		public virtual void InitializePostConsumptionObligationDateRowCell3Element()
        {
            #region Navigational Properties Initializations
            // This is the trailing validation cell of the date row. It has no children, and the
            // row adds it last, after the label and field cells.
            if (_trPostConsumptionObligationDateRowTdCell3 == null)
            {
                this._trPostConsumptionObligationDateRowTdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                {
                    Controller = this,
                    Id = "trPostConsumptionObligationDateRow_tdCell3",
                    CssClass = "Validation",
                    ParentElement = _trPostConsumptionObligationDateRow
                };
            }


            #endregion

            #region Child Element Initializations

            #endregion
        }
        #endregion
    }
}
