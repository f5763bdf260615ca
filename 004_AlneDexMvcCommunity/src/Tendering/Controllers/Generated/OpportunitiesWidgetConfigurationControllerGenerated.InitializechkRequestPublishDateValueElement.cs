/*
 * Builds, on first use, a tree of view elements for a configuration form: table rows, cells, label
 * spans and checkboxes. Each Initialize method creates its element only while its field is still
 * null, then sets the controller, id and parent, and calls the initializers of its children before
 * adding them to its collection. Calling a row's initializer therefore builds its whole subtree,
 * and a second call leaves everything as it is. Each element's ParentElement is read from its
 * parent's field when the child is built, so a parent initializer must assign its own field before
 * it calls any child initializer. Checkboxes read their value from the model through a delegate
 * and are enabled only in the Create or Edit perspective, and label spans get fixed text.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    
    
    /// <summary>
    /// Defines the <see cref="AlneDex.Mvc.Community.Tendering.Controllers.Generated.OpportunitiesWidgetConfigurationControllerGenerated" />.
    /// </summary>
    public abstract partial class OpportunitiesWidgetConfigurationControllerGenerated : AlneDex.Mvc.Community.CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetConfigurationModel>
    {
        /// <summary>
        /// Builds the publish-date checkbox once. Because of the null check, repeated calls keep
        /// the first instance and ignore any later change to the model or the perspective.
        /// </summary>
        public virtual void InitializechkRequestPublishDateValueElement() {
            if ((this._chkchkRequestPublishDateValue == null)) {
                // One empty-text wrapper instance is assigned to both HelpText and Title, so both
                // properties refer to the same object.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _tempValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                AlneDex.Mvc.Community.Tendering.Controllers.Generated.OpportunitiesWidgetConfigurationControllerGenerated _tempController = this;
                // The string passed to the constructor ends with the same text that is used for Id
                // and Name below.
                this._chkchkRequestPublishDateValue = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox("Community.Tendering.OpportunitiesWidgetConfiguration.chkchkRequestPublishDateValue");
#line 43 "Notice.cshtml"
this._chkchkRequestPublishDateValue.Controller = this;
#line default
#line 43 "Notice.cshtml"
this._chkchkRequestPublishDateValue.Id = "chkchkRequestPublishDateValue";
#line default
#line 43 "Notice.cshtml"
this._chkchkRequestPublishDateValue.Name = "chkchkRequestPublishDateValue";
#line default
#line 43 "Notice.cshtml"
// The value is given as a delegate, so the model's HasRequestPublishdate node is read each time
// the delegate runs, not here. Unlike the block further down, the delegate reads
// OpportunityWidgetConfig.Value without first checking HasValue.
this._chkchkRequestPublishDateValue.ValueNode = new System.Func<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>(delegate()
                {
                    return this.Model.OpportunityWidgetConfig.Value.HasRequestPublishdate;
                });
#line default
#line 43 "Notice.cshtml"
// Evaluated once, at build time: true only when CurrentPerspective equals Create or Edit, and
// false for any other value. Object.Equals compares the boxed enum values, so two equal members of
// the same enum compare as true.
this._chkchkRequestPublishDateValue.IsEnabled = (System.Object.Equals(this.Model.CurrentPerspective, AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetConfigurationPerspectiveEnum.Create)
                            || System.Object.Equals(this.Model.CurrentPerspective, AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetConfigurationPerspectiveEnum.Edit));
#line default
#line 43 "Notice.cshtml"
// Reads the value cell's field as it stands now. If the cell has not yet been assigned, the
// checkbox keeps a null parent.
this._chkchkRequestPublishDateValue.ParentElement = this._tdcellRequestPublishDateValue;
#line default
#line 43 "Notice.cshtml"
this._chkchkRequestPublishDateValue.HelpText = _tempValue;
#line default
#line 43 "Notice.cshtml"
this._chkchkRequestPublishDateValue.Title = _tempValue;
#line default
#line 43 "Notice.cshtml"
// The three conditions short-circuit from left to right. Value is not read unless HasValue is
// true, and IsEnabled is not read on a null node, so an absent config or node simply skips
// tagging.
if ((this.Model.OpportunityWidgetConfig.HasValue
                        && (this.Model.OpportunityWidgetConfig.Value.HasRequestPublishdate != null) 
                        && this.Model.OpportunityWidgetConfig.Value.HasRequestPublishdate.IsEnabled)) {
#line default
#line 43 "Notice.cshtml"
    // Builds an identifier from the model node and gives it the checkbox's Name. Storing it as the
    // node's NodeId links the model node back to this checkbox by name.
    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier _tempNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.OpportunityWidgetConfig.Value.HasRequestPublishdate);
#line default
#line 43 "Notice.cshtml"
    _tempNodeIdentifier.Name = "chkchkRequestPublishDateValue";
#line default
#line 43 "Notice.cshtml"
    this.Model.OpportunityWidgetConfig.Value.HasRequestPublishdate.NodeId = _tempNodeIdentifier;
#line default
#line 43 "Notice.cshtml"
}
#line default
#line 43 "Notice.cshtml"
}
        }
        
        /// <summary>
        /// Builds the label cell for the publish-date row. The child collection is created before
        /// the span initializer runs, because the span is added to it right afterwards.
        /// </summary>
        public virtual void InitializecellRequestPublishDateLabelElement() {
            if ((this._tdcellRequestPublishDateLabel == null)) {
                this._tdcellRequestPublishDateLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
#line 45 "Notice.cshtml"
this._tdcellRequestPublishDateLabel.Controller = this;
#line default
#line 45 "Notice.cshtml"
this._tdcellRequestPublishDateLabel.Id = "tdcellRequestPublishDateLabel";
#line default
#line 45 "Notice.cshtml"
this._tdcellRequestPublishDateLabel.ParentElement = this._trrowRequestPublishDate;
#line default
#line 45 "Notice.cshtml"
this._tdcellRequestPublishDateLabel.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
#line default
#line 45 "Notice.cshtml"
// The cell field was assigned earlier in this method, so the span built here gets this cell as its
// parent.
this.InitializespnRequestPublishDateLabelElement();
#line default
#line 45 "Notice.cshtml"
this._tdcellRequestPublishDateLabel.ChildElements.Add(this._spnspnRequestPublishDateLabel);
#line default
#line 45 "Notice.cshtml"
}
        }
        
        /// <summary>
        /// Builds the publish-date label span. The fixed text "Request Publish Date" is wrapped
        /// once and that single wrapper becomes the Text, the HelpText and the Title.
        /// </summary>
        public virtual void InitializespnRequestPublishDateLabelElement() {
            if ((this._spnspnRequestPublishDateLabel == null)) {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _tempValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Request Publish Date");
                this._spnspnRequestPublishDateLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Tendering.OpportunitiesWidgetConfiguration.spnspnRequestPublishDateLabel");
#line 48 "Notice.cshtml"
this._spnspnRequestPublishDateLabel.Controller = this;
#line default
#line 48 "Notice.cshtml"
this._spnspnRequestPublishDateLabel.Id = "spnspnRequestPublishDateLabel";
#line default
#line 48 "Notice.cshtml"
this._spnspnRequestPublishDateLabel.ParentElement = this._tdcellRequestPublishDateLabel;
#line default
#line 48 "Notice.cshtml"
this._spnspnRequestPublishDateLabel.HelpText = _tempValue;
#line default
#line 48 "Notice.cshtml"
this._spnspnRequestPublishDateLabel.Title = _tempValue;
#line default
#line 48 "Notice.cshtml"
this._spnspnRequestPublishDateLabel.Text = _tempValue;
#line default
#line 48 "Notice.cshtml"
// The sentence-values attribute is written only when Text is a StringFormatValueWrapper. For any
// other wrapper type the span has no such attribute.
if ((this._spnspnRequestPublishDateLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
#line default
#line 48 "Notice.cshtml"
    System.Collections.Generic.List<object> _tempList = new System.Collections.Generic.List<object>();
#line default
#line 48 "Notice.cshtml"
    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper _tempWrapper = (this._spnspnRequestPublishDateLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
#line default
#line 48 "Notice.cshtml"
    // Each value of the format wrapper becomes one entry in the list, kept in the order of the
    // wrapper's Values.
    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> _tempValue_loopVariable in _tempWrapper.Values) {
#line default
#line 48 "Notice.cshtml"
        // Each entry has an empty Name, and its Value is the wrapper's value or an empty string
        // when it has none. For example, values "a" and one without a value give the entries {Name
        // "", Value "a"} and {Name "", Value ""}.
        _tempList.Add(new
                {
                    Name = string.Empty,
                    Value = ((_tempValue_loopVariable.HasValue ? _tempValue_loopVariable.Value : string.Empty))
                });
#line default
#line 48 "Notice.cshtml"
    }
#line default
#line 48 "Notice.cshtml"
    // The list is serialized by JsonHelper.SerializeToHtmlAttribute and stored under
    // data-sentencevalues. Assigning through the indexer replaces any earlier value for that key.
    this._spnspnRequestPublishDateLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_tempList);
#line default
#line 48 "Notice.cshtml"
}
#line default
#line 48 "Notice.cshtml"
}
        }
        
        /// <summary>
        /// Builds the reply-deadline row and its three cells. Each child initializer runs before
        /// its Add, so the cell field already holds the cell when it is added.
        /// </summary>
        public virtual void InitializerowReplySubmissionDeadlineDateElement() {
            if ((this._trrowReplySubmissionDeadlineDate == null)) {
                this._trrowReplySubmissionDeadlineDate = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
#line 62 "Notice.cshtml"
this._trrowReplySubmissionDeadlineDate.Controller = this;
#line default
#line 62 "Notice.cshtml"
this._trrowReplySubmissionDeadlineDate.Id = "trrowReplySubmissionDeadlineDate";
#line default
#line 62 "Notice.cshtml"
// The row's parent is the table field _tbltblIC2, read at the moment the row is built.
this._trrowReplySubmissionDeadlineDate.ParentElement = this._tbltblIC2;
#line default
#line 62 "Notice.cshtml"
// The Cells collection must exist before the first Add below.
this._trrowReplySubmissionDeadlineDate.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
#line default
#line 62 "Notice.cshtml"
// Cells are added in the order empty, value, label, and that order is the order of the row's Cells
// collection.
this.InitializecellEmptyReplySubmissionDeadlineDateElement();
#line default
#line 62 "Notice.cshtml"
this._trrowReplySubmissionDeadlineDate.Cells.Add(this._tdcellEmptyReplySubmissionDeadlineDate);
#line default
#line 64 "Notice.cshtml"
this.InitializecellReplySubmissionDeadlineDateValueElement();
#line default
#line 64 "Notice.cshtml"
this._trrowReplySubmissionDeadlineDate.Cells.Add(this._tdcellReplySubmissionDeadlineDateValue);
#line default
#line 67 "Notice.cshtml"
this.InitializecellReplySubmissionDeadlineDateLabelElement();
#line default
#line 67 "Notice.cshtml"
this._trrowReplySubmissionDeadlineDate.Cells.Add(this._tdcellReplySubmissionDeadlineDateLabel);
#line default
#line 69 "Notice.cshtml"
}
        }
        
        /// <summary>
        /// Builds the empty leading cell of the reply-deadline row with a column span of 1.
        /// </summary>
        public virtual void InitializecellEmptyReplySubmissionDeadlineDateElement() {
            if ((this._tdcellEmptyReplySubmissionDeadlineDate == null)) {
                this._tdcellEmptyReplySubmissionDeadlineDate = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
#line 64 "Notice.cshtml"
this._tdcellEmptyReplySubmissionDeadlineDate.Controller = this;
#line default
#line 64 "Notice.cshtml"
this._tdcellEmptyReplySubmissionDeadlineDate.Id = "tdcellEmptyReplySubmissionDeadlineDate";
#line default
#line 64 "Notice.cshtml"
this._tdcellEmptyReplySubmissionDeadlineDate.ParentElement = this._trrowReplySubmissionDeadlineDate;
#line default
#line 64 "Notice.cshtml"
// The column span is assigned twice with the same value, so the cell ends with a span of 1.
this._tdcellEmptyReplySubmissionDeadlineDate.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(1);
#line default
#line 64 "Notice.cshtml"
this._tdcellEmptyReplySubmissionDeadlineDate.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(1);
#line default
#line 64 "Notice.cshtml"
}
        }
        
        /// <summary>
        /// Builds the value cell that holds the reply-deadline checkbox. The child collection is
        /// created before the checkbox is added to it.
        /// </summary>
        public virtual void InitializecellReplySubmissionDeadlineDateValueElement() {
            if ((this._tdcellReplySubmissionDeadlineDateValue == null)) {
                this._tdcellReplySubmissionDeadlineDateValue = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
#line 67 "Notice.cshtml"
this._tdcellReplySubmissionDeadlineDateValue.Controller = this;
#line default
#line 67 "Notice.cshtml"
this._tdcellReplySubmissionDeadlineDateValue.Id = "tdcellReplySubmissionDeadlineDateValue";
#line default
#line 67 "Notice.cshtml"
this._tdcellReplySubmissionDeadlineDateValue.ParentElement = this._trrowReplySubmissionDeadlineDate;
#line default
#line 67 "Notice.cshtml"
this._tdcellReplySubmissionDeadlineDateValue.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
#line default
#line 67 "Notice.cshtml"
// The cell field is set by this point, so the checkbox gets this cell as its ParentElement.
this.InitializechkReplySubmissionDeadlineDateValueElement();
#line default
#line 67 "Notice.cshtml"
this._tdcellReplySubmissionDeadlineDateValue.ChildElements.Add(this._chkchkReplySubmissionDeadlineDateValue);
#line default
#line 67 "Notice.cshtml"
}
        }
        
        /// <summary>
        /// Builds the reply-deadline checkbox in the same way as the publish-date checkbox, but
        /// bound to the model's HasReplySubmissionDeadlineDate node.
        /// </summary>
        public virtual void InitializechkReplySubmissionDeadlineDateValueElement() {
            if ((this._chkchkReplySubmissionDeadlineDateValue == null)) {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _tempValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                AlneDex.Mvc.Community.Tendering.Controllers.Generated.OpportunitiesWidgetConfigurationControllerGenerated _tempController = this;
                this._chkchkReplySubmissionDeadlineDateValue = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox("Community.Tendering.OpportunitiesWidgetConfiguration.chkchkReplySubmissionDeadlineDateValue");
#line default
#line 68 "Notice.cshtml"
this._chkchkReplySubmissionDeadlineDateValue.Controller = this;
#line default
#line 68 "Notice.cshtml"
this._chkchkReplySubmissionDeadlineDateValue.Id = "chkchkReplySubmissionDeadlineDateValue";
#line default
#line 68 "Notice.cshtml"
this._chkchkReplySubmissionDeadlineDateValue.Name = "chkchkReplySubmissionDeadlineDateValue";
#line default
#line 68 "Notice.cshtml"
// As with the publish-date checkbox, the delegate reads the model node only when it runs, and it
// reads OpportunityWidgetConfig.Value without checking HasValue.
this._chkchkReplySubmissionDeadlineDateValue.ValueNode = new System.Func<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>(delegate()
                {
                    return this.Model.OpportunityWidgetConfig.Value.HasReplySubmissionDeadlineDate;
                });
#line default
#line 68 "Notice.cshtml"
// Enabled only for the Create or Edit perspective, decided once when the checkbox is built.
this._chkchkReplySubmissionDeadlineDateValue.IsEnabled = (System.Object.Equals(this.Model.CurrentPerspective, AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetConfigurationPerspectiveEnum.Create)
                            || System.Object.Equals(this.Model.CurrentPerspective, AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetConfigurationPerspectiveEnum.Edit));
#line default
#line 68 "Notice.cshtml"
this._chkchkReplySubmissionDeadlineDateValue.ParentElement = this._tdcellReplySubmissionDeadlineDateValue;
#line default
#line 68 "Notice.cshtml"
this._chkchkReplySubmissionDeadlineDateValue.HelpText = _tempValue;
#line default
#line 68 "Notice.cshtml"
this._chkchkReplySubmissionDeadlineDateValue.Title = _tempValue;
#line default
#line 68 "Notice.cshtml"
// Tags the model node only when the config has a value, the node is not null and the node is
// enabled. Otherwise the node's NodeId is left untouched.
if ((this.Model.OpportunityWidgetConfig.HasValue
                        && (this.Model.OpportunityWidgetConfig.Value.HasReplySubmissionDeadlineDate != null) 
                        && this.Model.OpportunityWidgetConfig.Value.HasReplySubmissionDeadlineDate.IsEnabled)) {
#line default
#line 68 "Notice.cshtml"
    // The identifier carries the checkbox's Name, so the model node can be matched back to this
    // checkbox.
    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier _tempNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.OpportunityWidgetConfig.Value.HasReplySubmissionDeadlineDate);
#line default
#line 68 "Notice.cshtml"
    _tempNodeIdentifier.Name = "chkchkReplySubmissionDeadlineDateValue";
#line default
#line 68 "Notice.cshtml"
    this.Model.OpportunityWidgetConfig.Value.HasReplySubmissionDeadlineDate.NodeId = _tempNodeIdentifier;
#line default
#line 68 "Notice.cshtml"
}
#line default
#line 68 "Notice.cshtml"
}
        }
        
        /// <summary>
        /// Builds the label cell of the reply-deadline row, which holds the label span.
        /// </summary>
        public virtual void InitializecellReplySubmissionDeadlineDateLabelElement() {
            if ((this._tdcellReplySubmissionDeadlineDateLabel == null)) {
                this._tdcellReplySubmissionDeadlineDateLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
#line default
#line 70 "Notice.cshtml"
this._tdcellReplySubmissionDeadlineDateLabel.Controller = this;
#line default
#line 70 "Notice.cshtml"
this._tdcellReplySubmissionDeadlineDateLabel.Id = "tdcellReplySubmissionDeadlineDateLabel";
#line default
#line 70 "Notice.cshtml"
this._tdcellReplySubmissionDeadlineDateLabel.ParentElement = this._trrowReplySubmissionDeadlineDate;
#line default
#line 70 "Notice.cshtml"
this._tdcellReplySubmissionDeadlineDateLabel.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
#line default
#line 70 "Notice.cshtml"
// Runs after the cell field is set, so the span's ParentElement is this cell.
this.InitializespnReplySubmissionDeadlineDateLabelElement();
#line default
#line 70 "Notice.cshtml"
this._tdcellReplySubmissionDeadlineDateLabel.ChildElements.Add(this._spnspnReplySubmissionDeadlineDateLabel);
#line default
#line 70 "Notice.cshtml"
}
        }
        
        /// <summary>
        /// Builds the reply-deadline label span. Its one wrapper around "Reply Submission Deadline
        /// Date" is shared by Text, HelpText and Title.
        /// </summary>
        public virtual void InitializespnReplySubmissionDeadlineDateLabelElement() {
            if ((this._spnspnReplySubmissionDeadlineDateLabel == null)) {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _tempValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Reply Submission Deadline Date");
                this._spnspnReplySubmissionDeadlineDateLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Tendering.OpportunitiesWidgetConfiguration.spnspnReplySubmissionDeadlineDateLabel");
#line default
#line 73 "Notice.cshtml"
this._spnspnReplySubmissionDeadlineDateLabel.Controller = this;
#line default
#line 73 "Notice.cshtml"
this._spnspnReplySubmissionDeadlineDateLabel.Id = "spnspnReplySubmissionDeadlineDateLabel";
#line default
#line 73 "Notice.cshtml"
this._spnspnReplySubmissionDeadlineDateLabel.ParentElement = this._tdcellReplySubmissionDeadlineDateLabel;
#line default
#line 73 "Notice.cshtml"
this._spnspnReplySubmissionDeadlineDateLabel.HelpText = _tempValue;
#line default
#line 73 "Notice.cshtml"
this._spnspnReplySubmissionDeadlineDateLabel.Title = _tempValue;
#line default
#line 73 "Notice.cshtml"
this._spnspnReplySubmissionDeadlineDateLabel.Text = _tempValue;
#line default
#line 73 "Notice.cshtml"
// As with the publish-date label, the data-sentencevalues attribute is set only when Text is a
// StringFormatValueWrapper.
if ((this._spnspnReplySubmissionDeadlineDateLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
#line default
#line 73 "Notice.cshtml"
    System.Collections.Generic.List<object> _tempList = new System.Collections.Generic.List<object>();
#line default
#line 73 "Notice.cshtml"
    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper _tempWrapper = (this._spnspnReplySubmissionDeadlineDateLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
#line default
#line 73 "Notice.cshtml"
    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> _tempValue_loopVariable in _tempWrapper.Values) {
#line default
#line 73 "Notice.cshtml"
        // Values without a value are written as empty strings, so the list always has one entry
        // per wrapper value.
        _tempList.Add(new
                {
                    Name = string.Empty,
                    Value = ((_tempValue_loopVariable.HasValue ? _tempValue_loopVariable.Value : string.Empty))
                });
#line default
#line 73 "Notice.cshtml"
    }
#line default
#line 73 "Notice.cshtml"
    // Stores the serialized list on the span, replacing any earlier value of that attribute.
    this._spnspnReplySubmissionDeadlineDateLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_tempList);
#line default
#line 73 "Notice.cshtml"
}
#line default
#line 73 "Notice.cshtml"
}
        }
        
        /// <summary>
        /// Builds the request-description row with the same three-cell layout as the reply-deadline
        /// row: empty cell, value cell, label cell.
        /// </summary>
        public virtual void InitializerowRequestDescriptionElement() {
            if ((this._trrowRequestDescription == null)) {
                this._trrowRequestDescription = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
#line 87 "Notice.cshtml"
this._trrowRequestDescription.Controller = this;
#line default
#line 87 "Notice.cshtml"
this._trrowRequestDescription.Id = "trrowRequestDescription";
#line default
#line 87 "Notice.cshtml"
// The row is attached to the same table, _tbltblIC2, as the reply-deadline row.
this._trrowRequestDescription.ParentElement = this._tbltblIC2;
#line default
#line 87 "Notice.cshtml"
this._trrowRequestDescription.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
#line default
#line 87 "Notice.cshtml"
// The row field is assigned before this call, so each cell built from here on takes this row as
// its parent.
this.InitializecellEmptyRequestDescriptionElement();
#line default
#line 87 "Notice.cshtml"
this._trrowRequestDescription.Cells.Add(this._tdcellEmptyRequestDescription);
#line default
#line 90 "Notice.cshtml"
// The value cell goes in second, between the empty cell and the label cell.
this.InitializecellRequestDescriptionValueElement();
#line default
#line 90 "Notice.cshtml"
this._trrowRequestDescription.Cells.Add(this._tdcellRequestDescriptionValue);
#line default
#line 93 "Notice.cshtml"
this.InitializecellRequestDescriptionLabelElement();
#line default
#line 93 "Notice.cshtml"
this._trrowRequestDescription.Cells.Add(this._tdcellRequestDescriptionLabel);
#line default
#line 95 "Notice.cshtml"
}
        }
        
        /// <summary>
        /// Builds the empty leading cell of the description row. Its column span ends as 1 after
        /// the two identical assignments.
        /// </summary>
        public virtual void InitializecellEmptyRequestDescriptionElement() {
            if ((this._tdcellEmptyRequestDescription == null)) {
                this._tdcellEmptyRequestDescription = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
#line 89 "Notice.cshtml"
this._tdcellEmptyRequestDescription.Controller = this;
#line default
#line 89 "Notice.cshtml"
this._tdcellEmptyRequestDescription.Id = "tdcellEmptyRequestDescription";
#line default
#line 89 "Notice.cshtml"
this._tdcellEmptyRequestDescription.ParentElement = this._trrowRequestDescription;
#line default
#line 89 "Notice.cshtml"
this._tdcellEmptyRequestDescription.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(1);
#line default
#line 89 "Notice.cshtml"
this._tdcellEmptyRequestDescription.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(1);
#line default
#line 89 "Notice.cshtml"
}
        }
        
        /// <summary>
        /// Builds the value cell for the description row. Its child collection exists before the
        /// checkbox is added.
        /// </summary>
        public virtual void InitializecellRequestDescriptionValueElement() {
            if ((this._tdcellRequestDescriptionValue == null)) {
                this._tdcellRequestDescriptionValue = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
#line 93 "Notice.cshtml"
this._tdcellRequestDescriptionValue.Controller = this;
#line default
#line 93 "Notice.cshtml"
this._tdcellRequestDescriptionValue.Id = "tdcellRequestDescriptionValue";
#line default
#line 93 "Notice.cshtml"
this._tdcellRequestDescriptionValue.ParentElement = this._trrowRequestDescription;
#line default
#line 93 "Notice.cshtml"
this._tdcellRequestDescriptionValue.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
#line default
#line 93 "Notice.cshtml"
// Called after the cell field is set, so the checkbox it builds can take this cell as its parent.
this.InitializechkRequestDescriptionValueElement();
#line default
#line 93 "Notice.cshtml"
this._tdcellRequestDescriptionValue.ChildElements.Add(this._chkchkRequestDescriptionValue);
#line default
#line 93 "Notice.cshtml"
}
        }
    }
}
