/*
 * Builds the view elements for part of an amendment-settings page: a date-time box for the
 * qualifying requirements report publishing date, a validation cell in that row, and the
 * deadline-to-submit-documents row with its label and field cells. Each Initialize method creates
 * its element only while its backing field is null, stores it, and registers it with
 * AddViewElementInstance under a fixed key. Row initializers call their cell initializers, and
 * cell initializers call the initializers of their contents, so one call on a row builds its whole
 * subtree. Values, visibility and node identifiers are all read from Model.CurrentAmendment, and
 * every element names this controller as its Controller.
 */
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    
    
    /// <summary>
    /// ChangeRequestSettingsForAmendmentSupportControllerGenerated
    /// </summary>
    public abstract partial class ChangeRequestSettingsForAmendmentSupportControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel> {
        
        #region QualifyingRequirmentsReportPublishingDateBox
        
        /// <summary>
        /// Initializes the QualifyingRequirmentsReportPublishingDateBox control instance
        /// </summary>
        public virtual void InitializeQualifyingRequirmentsReportPublishingDateBoxElement() {
            // The null check makes repeated calls do nothing, so the box is built and registered
            // at most once per controller instance.
            if (this._dtmbQualifyingRequirmentsReportPublishingDateBox == null) {
                // One empty wrapper serves as both HelpText and Title.
                global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper hint = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
            
                // Value is copied from the model now, while the ValueNode delegate reads the same
                // property again each time it is invoked; DefaultTime supplies "18:00" as the time
                // part.
                var element = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.dtmbQualifyingRequirmentsReportPublishingDateBox") {
                    Controller = this,
                    Id = "dtmbQualifyingRequirmentsReportPublishingDateBox",
                    Name = "dtmbQualifyingRequirmentsReportPublishingDateBox",
                    ValueNode = () => this.Model.CurrentAmendment.Value.QualifyingRequirmentsReportPublishingDate,
                    ParentElement = this._trQualifyingRequirmentsReportPublishingDateRowTdCell2,
                    HelpText = hint,
                    Title = hint,
                    Value = this.Model.CurrentAmendment.Value.QualifyingRequirmentsReportPublishingDate,
                    TimeZoneCode = this.Model.CurrentAmendment.Value.TimeZoneCode,
                    DefaultTime = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("18:00"),
                };
                // The field must be assigned before the ValidateWorkingHours call below, because
                // that call is passed the field rather than the local.
                this._dtmbQualifyingRequirmentsReportPublishingDateBox = element;
                // AssociatedLabel takes whatever the label field holds at this moment, so it is
                // null if the label has not been initialized yet.
                this._dtmbQualifyingRequirmentsReportPublishingDateBox.AssociatedLabel = this._lblQualifyingRequirmentsReportPublishingDateLabel;
                // ValidateWorkingHours runs once, here, and its result is wrapped as a fixed
                // boolean; later model changes do not re-run it.
                this._dtmbQualifyingRequirmentsReportPublishingDateBox.ValidateWorkingHours = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(this.ValidateWorkingHours(_dtmbQualifyingRequirmentsReportPublishingDateBox, "Model_CurrentAmendment_QualifyingRequirmentsReportPublishingDate"));
                // A node identifier is attached only when an amendment is present, its
                // publishing-date node is not null and that node is enabled; otherwise the node's
                // NodeId is left unchanged.
                if ((this.Model.CurrentAmendment.HasValue && (!object.ReferenceEquals(this.Model.CurrentAmendment.Value.QualifyingRequirmentsReportPublishingDate, null))) && this.Model.CurrentAmendment.Value.QualifyingRequirmentsReportPublishingDate.IsEnabled) {
                    // The identifier wraps the date node itself; the "_txt" name, the label text
                    // and the label's sentence code describe the text input for that node.
                    global::Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeIdentifier_textBox = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentAmendment.Value.QualifyingRequirmentsReportPublishingDate);
                    nodeIdentifier_textBox.Name = "dtmbQualifyingRequirmentsReportPublishingDateBox_txt";
                    nodeIdentifier_textBox.Label = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Qualifying Requirements Report Publishing Date");
                    nodeIdentifier_textBox.SentenceCode = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblQualifyingRequirmentsReportPublishingDateLabel");
                    this.Model.CurrentAmendment.Value.QualifyingRequirmentsReportPublishingDate.NodeId = nodeIdentifier_textBox;
                }
                // The key passed here is the name other code uses to find this box among the
                // registered instances.
                this.AddViewElementInstance("QualifyingRequirmentsReportPublishingDateBox", this._dtmbQualifyingRequirmentsReportPublishingDateBox);
            }
        }
        #endregion
        
        #region QualifyingRequirmentsReportPublishingDateRow
        
        /// <summary>
        /// Initializes the _trQualifyingRequirmentsReportPublishingDateRowTdCell3 control instance.
        /// </summary>
        public virtual void InitializeQualifyingRequirmentsReportPublishingDateRowCell3Element() {
            // This third cell has CssClass "Validation" and no child elements; ParentElement is
            // read from the row field, so it is null unless the row was created first.
            if (this._trQualifyingRequirmentsReportPublishingDateRowTdCell3 == null) {
                var element = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() {
                    Controller = this,
                    Id = "trQualifyingRequirmentsReportPublishingDateRow_tdCell3",
                    CssClass = "Validation",
                    ParentElement = this._trQualifyingRequirmentsReportPublishingDateRow,
                };
                this._trQualifyingRequirmentsReportPublishingDateRowTdCell3 = element;
                this.AddViewElementInstance("QualifyingRequirmentsReportPublishingDateRowCell3", this._trQualifyingRequirmentsReportPublishingDateRowTdCell3);
            }
        }
        #endregion
        
        #region DeadlineToSubmitDocumentsRow
        
        /// <summary>
        /// Initializes the DeadlineToSubmitDocumentsRow control instance
        /// </summary>
        public virtual void InitializeDeadlineToSubmitDocumentsRowElement() {
            // The same create-once rule applies, and because the cell initializers below also skip
            // existing cells, calling this again never duplicates cells.
            if (this._trDeadlineToSubmitDocumentsRow == null) {
                var element = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow() {
                    Controller = this,
                    Id = "trDeadlineToSubmitDocumentsRow",
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() => ((this.Model.CurrentAmendment.Value.DeadlineToSubmitDocuments.IsVisible && ((this.Model.CurrentAmendment.Value.AllowAuction.HasValue && object.Equals(this.Model.CurrentAmendment.Value.AllowAuction.Value.Value, true)) || ((this.Model.CurrentAmendment.Value.AllowAuctionInfo.HasValue && object.Equals(this.Model.CurrentAmendment.Value.AllowAuctionInfo.Value.Value, true)))))? true : false)),
                    ParentElement = this._tblTableNegotiationAndAuctions,
                };
                // The row is stored before its cells are built so that each cell's ParentElement
                // picks up this row instead of null.
                this._trDeadlineToSubmitDocumentsRow = element;
                // A fresh collection is created, and cells are added in the order 1, 2, 3, which
                // sets their order in the row.
                this._trDeadlineToSubmitDocumentsRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                InitializeDeadlineToSubmitDocumentsRowCell1Element();
                // The field is added after its initializer runs, so an instance built by an
                // earlier direct call is reused rather than replaced.
                this._trDeadlineToSubmitDocumentsRow.Cells.Add(this._trDeadlineToSubmitDocumentsRowTdCell1);
                InitializeDeadlineToSubmitDocumentsRowCell2Element();
                this._trDeadlineToSubmitDocumentsRow.Cells.Add(this._trDeadlineToSubmitDocumentsRowTdCell2);
                InitializeDeadlineToSubmitDocumentsRowCell3Element();
                this._trDeadlineToSubmitDocumentsRow.Cells.Add(this._trDeadlineToSubmitDocumentsRowTdCell3);
                this.AddViewElementInstance("DeadlineToSubmitDocumentsRow", this._trDeadlineToSubmitDocumentsRow);
            }
        }
        /// <summary>
        /// Initializes the _trDeadlineToSubmitDocumentsRowTdCell1 control instance.
        /// </summary>
        public virtual void InitializeDeadlineToSubmitDocumentsRowCell1Element() {
            // This label cell holds the deadline label; it is stored before the label is built so
            // the label's ParentElement points to it.
            if (this._trDeadlineToSubmitDocumentsRowTdCell1 == null) {
                var element = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() {
                    Controller = this,
                    Id = "trDeadlineToSubmitDocumentsRow_tdCell1",
                    CssClass = "Label",
                    ParentElement = this._trDeadlineToSubmitDocumentsRow,
                };
                this._trDeadlineToSubmitDocumentsRowTdCell1 = element;
                this._trDeadlineToSubmitDocumentsRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeDeadlineToSubmitDocumentsLabelElement();
                this._trDeadlineToSubmitDocumentsRowTdCell1.ChildElements.Add(this._lblDeadlineToSubmitDocumentsLabel);
                this.AddViewElementInstance("DeadlineToSubmitDocumentsRowCell1", this._trDeadlineToSubmitDocumentsRowTdCell1);
            }
        }
        
        /// <summary>
        /// Initializes the DeadlineToSubmitDocumentsLabel control instance
        /// </summary>
        public virtual void InitializeDeadlineToSubmitDocumentsLabelElement() {
            // The hint text fills HelpText, Title and Text of the label alike.
            if (this._lblDeadlineToSubmitDocumentsLabel == null) {
                global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper hint = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Deadline To Submit Documents");
            
                // AssociatedElementId links the label by id to the deadline date box in the field
                // cell.
                var element = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.ChangeRequestSettingsForAmendment.lblDeadlineToSubmitDocumentsLabel") {
                    Controller = this,
                    Id = "lblDeadlineToSubmitDocumentsLabel",
                    ParentElement = this._trDeadlineToSubmitDocumentsRowTdCell1,
                    HelpText = hint,
                    Title = hint,
                    Text = hint,
                    AssociatedElementId = "dtmbDeadlineToSubmitDocumentsBox",
                };
                this._lblDeadlineToSubmitDocumentsLabel = element;
                // This branch runs only when Text is a StringFormatValueWrapper. Each format value
                // is then paired with an empty key, with missing values turned into empty strings,
                // and the list is serialized into the "data-sentencevalues" HTML attribute.
                if (this._lblDeadlineToSubmitDocumentsLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
                    var sentenceValues = new System.Collections.Generic.List<object>();
                    var wrapper = this._lblDeadlineToSubmitDocumentsLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var item in wrapper.Values) {
                        sentenceValues.Add(new CollectionValuesRepresenter<string, string>(string.Empty, item.HasValue ? item.Value : string.Empty));
                    }
                    this._lblDeadlineToSubmitDocumentsLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // The label is registered only after the optional sentence-values attribute has
                // been set.
                this.AddViewElementInstance("DeadlineToSubmitDocumentsLabel", this._lblDeadlineToSubmitDocumentsLabel);
            }
        }
        
        /// <summary>
        /// Initializes the _trDeadlineToSubmitDocumentsRowTdCell2 control instance.
        /// </summary>
        public virtual void InitializeDeadlineToSubmitDocumentsRowCell2Element() {
            // The field cell with CssClass "Field" holds the deadline date box as its only child.
            if (this._trDeadlineToSubmitDocumentsRowTdCell2 == null) {
                var element = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() {
                    Controller = this,
                    Id = "trDeadlineToSubmitDocumentsRow_tdCell2",
                    CssClass = "Field",
                    ParentElement = this._trDeadlineToSubmitDocumentsRow,
                };
                // The cell is stored first so the box created by the next initializer can take
                // this cell as its parent.
                this._trDeadlineToSubmitDocumentsRowTdCell2 = element;
                this._trDeadlineToSubmitDocumentsRowTdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeDeadlineToSubmitDocumentsBoxElement();
                // The box field is added after its initializer runs, so an instance built earlier
                // is reused.
                this._trDeadlineToSubmitDocumentsRowTdCell2.ChildElements.Add(this._dtmbDeadlineToSubmitDocumentsBox);
                this.AddViewElementInstance("DeadlineToSubmitDocumentsRowCell2", this._trDeadlineToSubmitDocumentsRowTdCell2);
            }
        }
        #endregion
    }
}

#pragma warning restore 1591
