/*
 * Builds, on first request, the header label cells of a comparative analysis resume grid: five
 * table cells, each holding one span with a fixed English caption, all placed under the label row
 * element. Each cell initializer creates its cell, points it at
 * _trComparativeAnalysisResumeGridLabelRow, stores it in its field, and then calls the matching
 * span initializer. It adds that span as the cell's only child and finally registers the cell by
 * name through AddViewElementInstance. Both kinds of initializer do nothing when their field is
 * already set, so repeated calls create and register nothing new. The label row field must be set
 * before any cell initializer runs, because its value is copied into ParentElement at that moment.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    
    
    /// <summary>
    /// Represents the base presentation controller ComparativeAnalysisEditController.
    /// </summary>
    public abstract partial class ComparativeAnalysisEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeAnalysisEditModel>
    {
        #region ViewElements Initialization
        /// <summary>
        /// Creates and initializes the ReplyICSLabelCell view element instance.
        /// </summary>
        public virtual void InitializeReplyICSLabelCellElement()
        {
            // The null check makes the method run its body once: a second call returns without
            // creating or registering a duplicate cell, and a cell built earlier stays as it was.
            if ((_tdReplyICSLabelCell == null))
            {
				
				// This alias refers to the same instance as this, so storing through it below sets
				// the same field that later lines read as this._tdReplyICSLabelCell.
				ComparativeAnalysisEditControllerGenerated controller = this;
				
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tdReplyICSLabelCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                tdReplyICSLabelCell.Controller = this;
                tdReplyICSLabelCell.Id = "tdReplyICSLabelCell";
				tdReplyICSLabelCell.CssClass = "ComparativeAnalysisResumeGridReplyLabelCell";
				// The lambda captures this and reads Model only when it is invoked, not while the
				// cell is built, so visibility follows whatever model is current when the wrapper
				// is evaluated; the cell shows only when ShowCostPrice is true.
				tdReplyICSLabelCell.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => Model.ShowCostPrice.Value == true);
				// The label row field is read now, so if it has not been set yet this cell keeps a
				// null parent even after the row is created later.
				tdReplyICSLabelCell.ParentElement = _trComparativeAnalysisResumeGridLabelRow;
				// The field is stored before the span initializer is called because the span takes
				// its ParentElement from this field; reversing the order would give the span a
				// null parent.
				controller._tdReplyICSLabelCell = tdReplyICSLabelCell;
                // The child collection must exist before the Add below; the span itself is not
                // added until after its initializer has run.
                this._tdReplyICSLabelCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // If the span was already created by an earlier direct call, this does nothing and
                // the existing span is added below, with whatever parent it got at that time.
                InitializeReplyICSLabelElement();
                this._tdReplyICSLabelCell.ChildElements.Add(_spnReplyICSLabel);
				
                // Registration comes last, so the cell is registered once its child is attached.
                this.AddViewElementInstance("ReplyICSLabelCell", this._tdReplyICSLabelCell);
            }
        }
        
        /// <summary>
        /// Creates and initializes the ReplyICSLabel view element instance.
        /// </summary>
        public virtual void InitializeReplyICSLabelElement()
        {
            // The same once-only guard applies here; calling this before the cell initializer
            // creates the span with a null parent, and the cell initializer will not rebuild it.
            if ((_spnReplyICSLabel == null))
            {
				// A single wrapper instance is shared by HelpText, Title and Text, so all three
				// carry the same caption object.
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper replyICSLabelHelpsText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Reply ICS");

				ComparativeAnalysisEditControllerGenerated controller = this;
				
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnReplyICSLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.ComparativeAnalysisEdit.spnReplyICSLabel");
                spnReplyICSLabel.Controller = this;
                spnReplyICSLabel.Id = "spnReplyICSLabel";
				spnReplyICSLabel.CssClass = "ComparativeAnalysisResumeGridLabel";
				// The parent is read from the cell field at this point; it is set only if
				// InitializeReplyICSLabelCellElement has already stored its cell.
				spnReplyICSLabel.ParentElement = _tdReplyICSLabelCell;
				spnReplyICSLabel.HelpText = replyICSLabelHelpsText;
				spnReplyICSLabel.Title = replyICSLabelHelpsText;
				spnReplyICSLabel.Text = replyICSLabelHelpsText;
				controller._spnReplyICSLabel = spnReplyICSLabel;
				// When Text is a format wrapper, its values are copied into a JSON
				// data-sentencevalues attribute. Each value becomes an entry with an empty Key,
				// and an absent value becomes an empty string; values "A" and none give
				// [{Key:"",Value:"A"},{Key:"",Value:""}].
				if ((this._spnReplyICSLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
					var sentenceValues = new System.Collections.Generic.List<dynamic>();
				
					var sentence = this._spnReplyICSLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					
					// The entries keep the order of sentence.Values, so a reader of the attribute
					// can match them to the format's placeholders by position.
					foreach (var value in sentence.Values) {
						sentenceValues.Add(new {
							Key = string.Empty, 
							Value = value.HasValue ? value.Value : string.Empty
						});
					}

					// The JSON is produced by JsonHelper.SerializeToHtmlAttribute before being
					// stored as the attribute value; this line replaces any earlier value under
					// the same key.
					this._spnReplyICSLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
                // The span is registered under its own name as well as being a child of the cell,
                // so it can be looked up on its own.
                this.AddViewElementInstance("ReplyICSLabel", this._spnReplyICSLabel);
            }
        }
        
        /// <summary>
        /// Creates and initializes the ReplyICVCeilingLabelCell view element instance.
        /// </summary>
        public virtual void InitializeReplyICVCeilingLabelCellElement()
        {
            // Same once-only pattern as the cost price cell, for the ceiling price column header.
            if ((_tdReplyICVCeilingLabelCell == null))
            {
				
				ComparativeAnalysisEditControllerGenerated controller = this;
				
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tdReplyICVCeilingLabelCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                tdReplyICVCeilingLabelCell.Controller = this;
                tdReplyICVCeilingLabelCell.Id = "tdReplyICVCeilingLabelCell";
				tdReplyICVCeilingLabelCell.CssClass = "ComparativeAnalysisResumeGridReplyLabelCell";
				// This cell is shown only while ShowCeilingPrice is true; the check is deferred in
				// the same way as for the cost price cell.
				tdReplyICVCeilingLabelCell.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => Model.ShowCeilingPrice.Value == true);
				tdReplyICVCeilingLabelCell.ParentElement = _trComparativeAnalysisResumeGridLabelRow;
				controller._tdReplyICVCeilingLabelCell = tdReplyICVCeilingLabelCell;
                this._tdReplyICVCeilingLabelCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // A ceiling label span created earlier is reused rather than rebuilt.
                InitializeReplyICVCeilingLabelElement();
                this._tdReplyICVCeilingLabelCell.ChildElements.Add(_spnReplyICVCeilingLabel);
				
                this.AddViewElementInstance("ReplyICVCeilingLabelCell", this._tdReplyICVCeilingLabelCell);
            }
        }
        
        /// <summary>
        /// Creates and initializes the ReplyICVCeilingLabel view element instance.
        /// </summary>
        public virtual void InitializeReplyICVCeilingLabelElement()
        {
            // Guarded like the other spans; its parent comes from _tdReplyICVCeilingLabelCell at
            // the time of the call.
            if ((_spnReplyICVCeilingLabel == null))
            {
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper replyICVCeilingLabelHelpsText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Reply ICV (Ceiling Price)");

				ComparativeAnalysisEditControllerGenerated controller = this;
				
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnReplyICVCeilingLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.ComparativeAnalysisEdit.spnReplyICVCeilingLabel");
                spnReplyICVCeilingLabel.Controller = this;
                spnReplyICVCeilingLabel.Id = "spnReplyICVCeilingLabel";
				spnReplyICVCeilingLabel.CssClass = "ComparativeAnalysisResumeGridLabel";
				spnReplyICVCeilingLabel.ParentElement = _tdReplyICVCeilingLabelCell;
				spnReplyICVCeilingLabel.HelpText = replyICVCeilingLabelHelpsText;
				spnReplyICVCeilingLabel.Title = replyICVCeilingLabelHelpsText;
				spnReplyICVCeilingLabel.Text = replyICVCeilingLabelHelpsText;
				controller._spnReplyICVCeilingLabel = spnReplyICVCeilingLabel;
				// The same sentence value serialization as the cost price label: empty keys, and
				// empty strings for absent values.
				if ((this._spnReplyICVCeilingLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
					var sentenceValues = new System.Collections.Generic.List<dynamic>();
				
					var sentence = this._spnReplyICVCeilingLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					
					foreach (var value in sentence.Values) {
						sentenceValues.Add(new {
							Key = string.Empty, 
							Value = value.HasValue ? value.Value : string.Empty
						});
					}

					this._spnReplyICVCeilingLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
                // Registered under "ReplyICVCeilingLabel"; the cell is registered separately under
                // its own name.
                this.AddViewElementInstance("ReplyICVCeilingLabel", this._spnReplyICVCeilingLabel);
            }
        }
        
        /// <summary>
        /// Creates and initializes the ReplyICVSalesLabelCell view element instance.
        /// </summary>
        public virtual void InitializeReplyICVSalesLabelCellElement()
        {
            // Same pattern again, for the sales price column header cell.
            if ((_tdReplyICVSalesLabelCell == null))
            {
				
				ComparativeAnalysisEditControllerGenerated controller = this;
				
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tdReplyICVSalesLabelCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                tdReplyICVSalesLabelCell.Controller = this;
                tdReplyICVSalesLabelCell.Id = "tdReplyICVSalesLabelCell";
				tdReplyICVSalesLabelCell.CssClass = "ComparativeAnalysisResumeGridReplyLabelCell";
				// Visible only while ShowSalesPrice is true, read from the model when the delegate
				// is invoked.
				tdReplyICVSalesLabelCell.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => Model.ShowSalesPrice.Value == true);
				tdReplyICVSalesLabelCell.ParentElement = _trComparativeAnalysisResumeGridLabelRow;
				// Must come before the span initializer call so the sales label span gets this
				// cell as its parent.
				controller._tdReplyICVSalesLabelCell = tdReplyICVSalesLabelCell;
                this._tdReplyICVSalesLabelCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeReplyICVSalesLabelElement();
                this._tdReplyICVSalesLabelCell.ChildElements.Add(_spnReplyICVSalesLabel);
				
                this.AddViewElementInstance("ReplyICVSalesLabelCell", this._tdReplyICVSalesLabelCell);
            }
        }
        
        /// <summary>
        /// Creates and initializes the ReplyICVSalesLabel view element instance.
        /// </summary>
        public virtual void InitializeReplyICVSalesLabelElement()
        {
            // The once-only guard means a span built before its cell keeps its null parent.
            if ((_spnReplyICVSalesLabel == null))
            {
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper replyICVSalesLabelHelpsText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Reply ICV (Sales Price)");

				ComparativeAnalysisEditControllerGenerated controller = this;
				
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnReplyICVSalesLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.ComparativeAnalysisEdit.spnReplyICVSalesLabel");
                spnReplyICVSalesLabel.Controller = this;
                spnReplyICVSalesLabel.Id = "spnReplyICVSalesLabel";
				spnReplyICVSalesLabel.CssClass = "ComparativeAnalysisResumeGridLabel";
				spnReplyICVSalesLabel.ParentElement = _tdReplyICVSalesLabelCell;
				spnReplyICVSalesLabel.HelpText = replyICVSalesLabelHelpsText;
				spnReplyICVSalesLabel.Title = replyICVSalesLabelHelpsText;
				spnReplyICVSalesLabel.Text = replyICVSalesLabelHelpsText;
				controller._spnReplyICVSalesLabel = spnReplyICVSalesLabel;
				// Serializes any format values into data-sentencevalues in the same way as the
				// other labels.
				if ((this._spnReplyICVSalesLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
					var sentenceValues = new System.Collections.Generic.List<dynamic>();
				
					var sentence = this._spnReplyICVSalesLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					
					foreach (var value in sentence.Values) {
						sentenceValues.Add(new {
							Key = string.Empty, 
							Value = value.HasValue ? value.Value : string.Empty
						});
					}

					this._spnReplyICVSalesLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
                this.AddViewElementInstance("ReplyICVSalesLabel", this._spnReplyICVSalesLabel);
            }
        }
        
        /// <summary>
        /// Creates and initializes the ReplyItemsLabelCell view element instance.
        /// </summary>
        public virtual void InitializeReplyItemsLabelCellElement()
        {
            // The replied items cell follows the same once-only pattern but sets no IsVisible,
            // unlike the three price cells.
            if ((_tdReplyItemsLabelCell == null))
            {
				
				ComparativeAnalysisEditControllerGenerated controller = this;
				
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tdReplyItemsLabelCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                tdReplyItemsLabelCell.Controller = this;
                tdReplyItemsLabelCell.Id = "tdReplyItemsLabelCell";
				tdReplyItemsLabelCell.CssClass = "ComparativeAnalysisResumeGridReplyLabelCell";
				// It sits under the same label row as the price cells and is likewise bound to the
				// row field's current value.
				tdReplyItemsLabelCell.ParentElement = _trComparativeAnalysisResumeGridLabelRow;
				// Stored before the span initializer so the replied items span sees this cell as
				// its parent.
				controller._tdReplyItemsLabelCell = tdReplyItemsLabelCell;
                this._tdReplyItemsLabelCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // A replied items span that already exists is reused here.
                InitializeReplyItemsLabelElement();
                this._tdReplyItemsLabelCell.ChildElements.Add(_spnReplyItemsLabel);
				
                this.AddViewElementInstance("ReplyItemsLabelCell", this._tdReplyItemsLabelCell);
            }
        }
        
        /// <summary>
        /// Creates and initializes the ReplyItemsLabel view element instance.
        /// </summary>
        public virtual void InitializeReplyItemsLabelElement()
        {
            // Guarded like the others; its parent is taken from _tdReplyItemsLabelCell at the time
            // of the call.
            if ((_spnReplyItemsLabel == null))
            {
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper replyItemsLabelHelpsText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Replied Items");

				ComparativeAnalysisEditControllerGenerated controller = this;
				
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnReplyItemsLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.ComparativeAnalysisEdit.spnReplyItemsLabel");
                spnReplyItemsLabel.Controller = this;
                spnReplyItemsLabel.Id = "spnReplyItemsLabel";
				spnReplyItemsLabel.CssClass = "ComparativeAnalysisResumeGridLabel";
				spnReplyItemsLabel.ParentElement = _tdReplyItemsLabelCell;
				spnReplyItemsLabel.HelpText = replyItemsLabelHelpsText;
				spnReplyItemsLabel.Title = replyItemsLabelHelpsText;
				spnReplyItemsLabel.Text = replyItemsLabelHelpsText;
				controller._spnReplyItemsLabel = spnReplyItemsLabel;
				// The same sentence value serialization: one entry per format value, in order,
				// with empty keys.
				if ((this._spnReplyItemsLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
					var sentenceValues = new System.Collections.Generic.List<dynamic>();
				
					var sentence = this._spnReplyItemsLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					
					foreach (var value in sentence.Values) {
						sentenceValues.Add(new {
							Key = string.Empty, 
							Value = value.HasValue ? value.Value : string.Empty
						});
					}

					this._spnReplyItemsLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
                this.AddViewElementInstance("ReplyItemsLabel", this._spnReplyItemsLabel);
            }
        }
        
        /// <summary>
        /// Creates and initializes the UnrepliedItemsLabelCell view element instance.
        /// </summary>
        public virtual void InitializeUnrepliedItemsLabelCellElement()
        {
            // The unreplied items cell, like the replied items cell, has no visibility rule set
            // here.
            if ((_tdUnrepliedItemsLabelCell == null))
            {
				
				ComparativeAnalysisEditControllerGenerated controller = this;
				
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tdUnrepliedItemsLabelCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                tdUnrepliedItemsLabelCell.Controller = this;
                tdUnrepliedItemsLabelCell.Id = "tdUnrepliedItemsLabelCell";
				tdUnrepliedItemsLabelCell.CssClass = "ComparativeAnalysisResumeGridReplyLabelCell";
				tdUnrepliedItemsLabelCell.ParentElement = _trComparativeAnalysisResumeGridLabelRow;
				// Stored before the child initializer so the unreplied items span gets this cell
				// as its parent.
				controller._tdUnrepliedItemsLabelCell = tdUnrepliedItemsLabelCell;
                this._tdUnrepliedItemsLabelCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeUnrepliedItemsLabelElement();
                // Only the one span is ever added, so each cell has exactly one child unless other
                // code adds more.
                this._tdUnrepliedItemsLabelCell.ChildElements.Add(_spnUnrepliedItemsLabel);
				
                this.AddViewElementInstance("UnrepliedItemsLabelCell", this._tdUnrepliedItemsLabelCell);
            }
        }
        
        /// <summary>
        /// Creates and initializes the UnrepliedItemsLabel view element instance.
        /// </summary>
        public virtual void InitializeUnrepliedItemsLabelElement()
        {
            // Same guard; calling this before the cell initializer leaves the span with a null
            // parent.
            if ((_spnUnrepliedItemsLabel == null))
            {
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper unrepliedItemsLabelHelpsText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Unreplied Items");

				ComparativeAnalysisEditControllerGenerated controller = this;
				
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnUnrepliedItemsLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.ComparativeAnalysisEdit.spnUnrepliedItemsLabel");
                spnUnrepliedItemsLabel.Controller = this;
                spnUnrepliedItemsLabel.Id = "spnUnrepliedItemsLabel";
				spnUnrepliedItemsLabel.CssClass = "ComparativeAnalysisResumeGridLabel";
				spnUnrepliedItemsLabel.ParentElement = _tdUnrepliedItemsLabelCell;
				spnUnrepliedItemsLabel.HelpText = unrepliedItemsLabelHelpsText;
				spnUnrepliedItemsLabel.Title = unrepliedItemsLabelHelpsText;
				spnUnrepliedItemsLabel.Text = unrepliedItemsLabelHelpsText;
				controller._spnUnrepliedItemsLabel = spnUnrepliedItemsLabel;
				// The same format value serialization as the other four labels.
				if ((this._spnUnrepliedItemsLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
					var sentenceValues = new System.Collections.Generic.List<dynamic>();
				
					var sentence = this._spnUnrepliedItemsLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
					
					foreach (var value in sentence.Values) {
						sentenceValues.Add(new {
							Key = string.Empty, 
							Value = value.HasValue ? value.Value : string.Empty
						});
					}

					this._spnUnrepliedItemsLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
                // Registered last, after its attributes are set, so the registered instance
                // already carries the data-sentencevalues attribute when there is one.
                this.AddViewElementInstance("UnrepliedItemsLabel", this._spnUnrepliedItemsLabel);
            }
        }
        #endregion
    }
}
