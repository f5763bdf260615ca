/*
 * Builds, on first request, part of the view element tree for the opportunities widget
 * configuration form: table rows, cells, checkboxes and label spans for the national publishing
 * label, the reply submission deadline row and the show contract documents table. Each Initialize
 * method creates its element only while its backing field is null. It sets Controller and
 * ParentElement, then calls the initializers of its children and adds each result to its Cells or
 * ChildElements collection, so calling a row or table initializer builds its whole subtree.
 * ParentElement is copied from the parent's field when the child is constructed, so a child
 * initialized before its parent keeps a null parent. Checkboxes read their model node through a
 * delegate and are enabled only in the Create or Edit perspective, while label spans reuse one
 * text wrapper for their text, title and help text.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class OpportunitiesWidgetConfigurationControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetConfigurationModel>
    {
        
        /// <summary>
        /// Creates the label span for the national official publishing row, attaching it to the
        /// label cell held in _tdcellSNationalOfficialPublishingLabel at the moment of
        /// construction.
        /// </summary>
        public virtual void InitializespnSNationalOfficialPublishingLabelElement()
        {
            // The null guard makes later calls do nothing, so the span and its data-sentencevalues
            // attribute are built at most once per controller instance, and a span assigned
            // elsewhere beforehand is left untouched.
            if ((this._spnspnSNationalOfficialPublishingLabel == null))
            {
                // The single wrapper instance is assigned to HelpText, Title and Text, so all
                // three carry the same literal and share whatever state the wrapper holds.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper labelText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"National official publishing date and time (DR)");
                this._spnspnSNationalOfficialPublishingLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Tendering.OpportunitiesWidgetConfiguration.spnspnSNationalOfficialPublishingLabel")
                {
                    Controller = this,
                    Id = "spnspnSNationalOfficialPublishingLabel",
                    ParentElement = this._tdcellSNationalOfficialPublishingLabel,
                    HelpText = labelText,
                    Title = labelText,
                    Text = labelText
                };
                // This branch runs only when the Text wrapper is a StringFormatValueWrapper. Each
                // of its Values then becomes a pair with an empty first string, and the list is
                // serialized as JSON into the data-sentencevalues HTML attribute.
                if ((this._spnspnSNationalOfficialPublishingLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper formatWrapper = (this._spnspnSNationalOfficialPublishingLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in formatWrapper.Values)
                    {
                        // A value without HasValue contributes an empty string instead of reading
                        // Value. For example, values "3" and one unset value give the pairs ("",
                        // "3") and ("", "").
                        sentenceValues.Add(new Fenlalio.CommonLibrary.CommonObjects.Pair<string, string>(string.Empty, (value.HasValue ? value.Value : string.Empty)));
                    }
                    this._spnspnSNationalOfficialPublishingLabel.Attributes[@"data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(sentenceValues);
                }
            }
        }
        
        /// <summary>
        /// Builds the reply submission deadline row inside table _tbltblIC5 with the
        /// showSchedulingClass CSS class, then its three cells.
        /// </summary>
        public virtual void InitializerowSReplySubmissionDeadlineDateElement()
        {
            if ((this._trrowSReplySubmissionDeadlineDate == null))
            {
                this._trrowSReplySubmissionDeadlineDate = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow((string)null)
                {
                    Controller = this,
                    Id = "trrowSReplySubmissionDeadlineDate",
                    CssClass = "showSchedulingClass",
                    ParentElement = this._tbltblIC5
                };
                // The Cells collection has to exist before the Add calls below; without it the
                // first Add would have no collection to receive the cell.
                this._trrowSReplySubmissionDeadlineDate.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // Each child initializer runs before its Add so the field is non-null when added,
                // and because the row field is already assigned, every cell receives this row as
                // its ParentElement. Cells enter the collection in call order: empty, value,
                // label.
                this.InitializecellEmptySReplySubmissionDeadlineDateElement();
                this._trrowSReplySubmissionDeadlineDate.Cells.Add(this._tdcellEmptySReplySubmissionDeadlineDate);
                this.InitializecellSReplySubmissionDeadlineDateValueElement();
                this._trrowSReplySubmissionDeadlineDate.Cells.Add(this._tdcellSReplySubmissionDeadlineDateValue);
                this.InitializecellSReplySubmissionDeadlineDateLabelElement();
                this._trrowSReplySubmissionDeadlineDate.Cells.Add(this._tdcellSReplySubmissionDeadlineDateLabel);
            }
        }
        
        /// <summary>
        /// Creates the spacer cell of the deadline row. It has no ChildElements collection and
        /// spans one column.
        /// </summary>
        public virtual void InitializecellEmptySReplySubmissionDeadlineDateElement()
        {
            if ((this._tdcellEmptySReplySubmissionDeadlineDate == null))
            {
                this._tdcellEmptySReplySubmissionDeadlineDate = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell((string)null)
                {
                    Controller = this,
                    Id = "tdcellEmptySReplySubmissionDeadlineDate",
                    ParentElement = this._trrowSReplySubmissionDeadlineDate,
                    ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(1)
                };
                // Sets ColumnSpan again to a fresh wrapper of 1, replacing the wrapper from the
                // initializer with one of equal value.
                this._tdcellEmptySReplySubmissionDeadlineDate.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(1);
            }
        }
        
        /// <summary>
        /// Creates the deadline row's value cell and fills it with the deadline checkbox, which
        /// receives this cell as its parent because the field is assigned first.
        /// </summary>
        public virtual void InitializecellSReplySubmissionDeadlineDateValueElement()
        {
            if ((this._tdcellSReplySubmissionDeadlineDateValue == null))
            {
                this._tdcellSReplySubmissionDeadlineDateValue = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell((string)null)
                {
                    Controller = this,
                    Id = "tdcellSReplySubmissionDeadlineDateValue",
                    ParentElement = this._trrowSReplySubmissionDeadlineDate
                };
                // The child collection is created before the checkbox is added; this cell holds
                // exactly one child.
                this._tdcellSReplySubmissionDeadlineDateValue.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializechkSReplySubmissionDeadlineDateValueElement();
                this._tdcellSReplySubmissionDeadlineDateValue.ChildElements.Add(this._chkchkSReplySubmissionDeadlineDateValue);
            }
        }
        
        /// <summary>
        /// Creates the checkbox bound to the HasSReplySubmissionDeadlineDate node of the widget
        /// configuration.
        /// </summary>
        public virtual void InitializechkSReplySubmissionDeadlineDateValueElement()
        {
            if ((this._chkchkSReplySubmissionDeadlineDateValue == null))
            {
                // An empty string wrapper serves as both help text and title, so the checkbox
                // shows no tooltip text from these properties.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                // IsEnabled is computed once, here, from CurrentPerspective. It is true only for
                // Create or Edit, and it does not follow later perspective changes on the model.
                this._chkchkSReplySubmissionDeadlineDateValue = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox("Community.Tendering.OpportunitiesWidgetConfiguration.chkchkSReplySubmissionDeadlineDateValue")
                {
                    Controller = this,
                    Id = "chkchkSReplySubmissionDeadlineDateValue",
                    Name = "chkchkSReplySubmissionDeadlineDateValue",
                    ValueNode = new System.Func<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>(() =>
                    {
                        // The lambda defers the lookup, so the model node is read each time
                        // ValueNode is invoked rather than when the checkbox is built.
                        return this.Model.OpportunityWidgetConfig.Value.HasSReplySubmissionDeadlineDate;
                    }),
                    IsEnabled = (object.Equals(this.Model.CurrentPerspective, AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetConfigurationPerspectiveEnum.Create) || object.Equals(this.Model.CurrentPerspective, AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetConfigurationPerspectiveEnum.Edit)),
                    ParentElement = this._tdcellSReplySubmissionDeadlineDateValue,
                    HelpText = helpText,
                    Title = helpText
                };
                // The conditions short-circuit in order: the configuration must have a value, the
                // node must be non-null, and the node must be enabled. Only then is a NodeId
                // assigned; otherwise the node's NodeId is left as it was.
                if (((this.Model.OpportunityWidgetConfig.HasValue && (!object.ReferenceEquals(this.Model.OpportunityWidgetConfig.Value.HasSReplySubmissionDeadlineDate, null))) 
                            && this.Model.OpportunityWidgetConfig.Value.HasSReplySubmissionDeadlineDate.IsEnabled))
                {
                    // The identifier wraps the model node and is named after the checkbox's Name,
                    // linking the node to the checkbox form field.
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.OpportunityWidgetConfig.Value.HasSReplySubmissionDeadlineDate);
                    nodeIdentifier.Name = "chkchkSReplySubmissionDeadlineDateValue";
                    this.Model.OpportunityWidgetConfig.Value.HasSReplySubmissionDeadlineDate.NodeId = nodeIdentifier;
                }
            }
        }
        
        /// <summary>
        /// Creates the deadline row's label cell and adds the label span as its only child.
        /// </summary>
        public virtual void InitializecellSReplySubmissionDeadlineDateLabelElement()
        {
            if ((this._tdcellSReplySubmissionDeadlineDateLabel == null))
            {
                this._tdcellSReplySubmissionDeadlineDateLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell((string)null)
                {
                    Controller = this,
                    Id = "tdcellSReplySubmissionDeadlineDateLabel",
                    ParentElement = this._trrowSReplySubmissionDeadlineDate
                };
                this._tdcellSReplySubmissionDeadlineDateLabel.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The span initializer runs after the cell field is set, so the span's
                // ParentElement points at this cell.
                this.InitializespnSReplySubmissionDeadlineDateLabelElement();
                this._tdcellSReplySubmissionDeadlineDateLabel.ChildElements.Add(this._spnspnSReplySubmissionDeadlineDateLabel);
            }
        }
        
        /// <summary>
        /// Creates the plain (non-bold) label span for the reply submission deadline, in the same
        /// pattern as the national publishing label.
        /// </summary>
        public virtual void InitializespnSReplySubmissionDeadlineDateLabelElement()
        {
            if ((this._spnspnSReplySubmissionDeadlineDateLabel == null))
            {
                // One wrapper holds the literal for Text, Title and HelpText alike.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper labelText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Reply Submission Deadline Date");
                this._spnspnSReplySubmissionDeadlineDateLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Tendering.OpportunitiesWidgetConfiguration.spnspnSReplySubmissionDeadlineDateLabel")
                {
                    Controller = this,
                    Id = "spnspnSReplySubmissionDeadlineDateLabel",
                    ParentElement = this._tdcellSReplySubmissionDeadlineDateLabel,
                    HelpText = labelText,
                    Title = labelText,
                    Text = labelText
                };
                // For a format wrapper, its values are written to data-sentencevalues as pairs
                // with empty keys, with unset values becoming empty strings.
                if ((this._spnspnSReplySubmissionDeadlineDateLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper formatWrapper = (this._spnspnSReplySubmissionDeadlineDateLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in formatWrapper.Values)
                    {
                        sentenceValues.Add(new Fenlalio.CommonLibrary.CommonObjects.Pair<string, string>(string.Empty, (value.HasValue ? value.Value : string.Empty)));
                    }
                    this._spnspnSReplySubmissionDeadlineDateLabel.Attributes[@"data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(sentenceValues);
                }
            }
        }
        
        /// <summary>
        /// Creates table _tbltblIC6 under _fdsfsInformationContext, holding a single row for the
        /// show contract documents option.
        /// </summary>
        public virtual void InitializetblIC6Element()
        {
            if ((this._tbltblIC6 == null))
            {
                this._tbltblIC6 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable((string)null)
                {
                    Controller = this,
                    Id = "tbltblIC6",
                    ParentElement = this._fdsfsInformationContext
                };
                // The table keeps its row in ChildElements, while rows keep cells in a separate
                // Cells collection.
                this._tbltblIC6.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializerowShowContractDocumentsElement();
                this._tbltblIC6.ChildElements.Add(this._trrowShowContractDocuments);
            }
        }
        
        /// <summary>
        /// Builds the show contract documents row with two cells, value then label. Unlike the
        /// deadline row, it has no spacer cell and no CSS class.
        /// </summary>
        public virtual void InitializerowShowContractDocumentsElement()
        {
            if ((this._trrowShowContractDocuments == null))
            {
                this._trrowShowContractDocuments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow((string)null)
                {
                    Controller = this,
                    Id = "trrowShowContractDocuments",
                    ParentElement = this._tbltblIC6
                };
                // Cells are added in call order, so the checkbox cell precedes the label cell in
                // the collection.
                this._trrowShowContractDocuments.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializecellShowContractDocumentsValueElement();
                this._trrowShowContractDocuments.Cells.Add(this._tdcellShowContractDocumentsValue);
                this.InitializecellShowContractDocumentsLabelElement();
                this._trrowShowContractDocuments.Cells.Add(this._tdcellShowContractDocumentsLabel);
            }
        }
        
        /// <summary>
        /// Creates the value cell and places the show contract documents checkbox inside it.
        /// </summary>
        public virtual void InitializecellShowContractDocumentsValueElement()
        {
            if ((this._tdcellShowContractDocumentsValue == null))
            {
                this._tdcellShowContractDocumentsValue = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell((string)null)
                {
                    Controller = this,
                    Id = "tdcellShowContractDocumentsValue",
                    ParentElement = this._trrowShowContractDocuments
                };
                // The child collection must exist before the Add below; the checkbox is its sole
                // entry.
                this._tdcellShowContractDocumentsValue.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializechkShowContractDocumentsValueElement();
                this._tdcellShowContractDocumentsValue.ChildElements.Add(this._chkchkShowContractDocumentsValue);
            }
        }
        
        /// <summary>
        /// Creates the checkbox bound to the ShowContractDocuments node, following the same
        /// enablement and identifier rules as the deadline checkbox.
        /// </summary>
        public virtual void InitializechkShowContractDocumentsValueElement()
        {
            if ((this._chkchkShowContractDocumentsValue == null))
            {
                // The empty help wrapper is shared by HelpText and Title.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                // IsEnabled is fixed at construction as true only when the perspective equals
                // Create or Edit.
                this._chkchkShowContractDocumentsValue = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox("Community.Tendering.OpportunitiesWidgetConfiguration.chkchkShowContractDocumentsValue")
                {
                    Controller = this,
                    Id = "chkchkShowContractDocumentsValue",
                    Name = "chkchkShowContractDocumentsValue",
                    ValueNode = new System.Func<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>(() =>
                    {
                        // The lambda defers the lookup, so the node is fetched from the current
                        // model each time ValueNode is invoked.
                        return this.Model.OpportunityWidgetConfig.Value.ShowContractDocuments;
                    }),
                    IsEnabled = (object.Equals(this.Model.CurrentPerspective, AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetConfigurationPerspectiveEnum.Create) || object.Equals(this.Model.CurrentPerspective, AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetConfigurationPerspectiveEnum.Edit)),
                    ParentElement = this._tdcellShowContractDocumentsValue,
                    HelpText = helpText,
                    Title = helpText
                };
                // A NodeId is assigned only if the configuration has a value and the node is
                // non-null and enabled; the ordering keeps the later checks from touching a
                // missing configuration or node.
                if (((this.Model.OpportunityWidgetConfig.HasValue && (!object.ReferenceEquals(this.Model.OpportunityWidgetConfig.Value.ShowContractDocuments, null))) 
                            && this.Model.OpportunityWidgetConfig.Value.ShowContractDocuments.IsEnabled))
                {
                    // The identifier's Name matches the checkbox Name, which links the model node
                    // to that form field.
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.OpportunityWidgetConfig.Value.ShowContractDocuments);
                    nodeIdentifier.Name = "chkchkShowContractDocumentsValue";
                    this.Model.OpportunityWidgetConfig.Value.ShowContractDocuments.NodeId = nodeIdentifier;
                }
            }
        }
        
        /// <summary>
        /// Creates the label cell for the show contract documents row and fills it with its span.
        /// </summary>
        public virtual void InitializecellShowContractDocumentsLabelElement()
        {
            if ((this._tdcellShowContractDocumentsLabel == null))
            {
                this._tdcellShowContractDocumentsLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell((string)null)
                {
                    Controller = this,
                    Id = "tdcellShowContractDocumentsLabel",
                    ParentElement = this._trrowShowContractDocuments
                };
                this._tdcellShowContractDocumentsLabel.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializespnShowContractDocumentsLabelElement();
                this._tdcellShowContractDocumentsLabel.ChildElements.Add(this._spnspnShowContractDocumentsLabel);
            }
        }
        
        /// <summary>
        /// Creates the show contract documents label span. It is the only label here with the Bold
        /// CSS class.
        /// </summary>
        public virtual void InitializespnShowContractDocumentsLabelElement()
        {
            if ((this._spnspnShowContractDocumentsLabel == null))
            {
                // The literal wrapper is reused for help text, title and visible text.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper labelText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Show Contract Documents");
                this._spnspnShowContractDocumentsLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Tendering.OpportunitiesWidgetConfiguration.spnspnShowContractDocumentsLabel")
                {
                    Controller = this,
                    Id = "spnspnShowContractDocumentsLabel",
                    CssClass = "Bold",
                    ParentElement = this._tdcellShowContractDocumentsLabel,
                    HelpText = labelText,
                    Title = labelText,
                    Text = labelText
                };
                // When Text is a format wrapper, each value becomes a pair with an empty key and
                // its text (empty if unset), and the list is stored as JSON in
                // data-sentencevalues.
                if ((this._spnspnShowContractDocumentsLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper formatWrapper = (this._spnspnShowContractDocumentsLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in formatWrapper.Values)
                    {
                        sentenceValues.Add(new Fenlalio.CommonLibrary.CommonObjects.Pair<string, string>(string.Empty, (value.HasValue ? value.Value : string.Empty)));
                    }
                    this._spnspnShowContractDocumentsLabel.Attributes[@"data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(sentenceValues);
                }
            }
        }
    }
}
