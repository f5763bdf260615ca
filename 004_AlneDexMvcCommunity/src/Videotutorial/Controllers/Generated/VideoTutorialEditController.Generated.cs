/*
 * Lazily builds part of a tree of view elements for a video tutorial edit form, covering table
 * rows with a label cell, a field cell and a validation cell. Each Initialize method checks its
 * backing field for null, builds the element once, and links it to a parent that it reads from
 * another field at that moment. Row and cell methods call their children's initializers and add
 * the results to collections, so callers must build parents first for the links to be set. Field
 * elements bind to the model's CurrentVideoTutorial and are disabled in the DetailVideoTutorial
 * perspective. An enabled, non-null model property also gets a node identifier that ties it to its
 * element and label.
 */
namespace AlneDex.Mvc.Community.Videotutorial.Controllers.Generated {
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.UI.WebControls;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using AlneDex.Mvc.Community.Videotutorial.Models;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    
    
    /// <summary>
    /// VideoTutorial edit controller.
    /// </summary>
    public abstract partial class VideoTutorialEditControllerGenerated : AlneDex.Mvc.Community.CommunityControllerBase<AlneDex.Mvc.Community.Videotutorial.Models.VideoTutorialEditModel> {
        
        #region Initialize methods
        
        #region Field initializations
        
        /// <summary>
        /// Initialize view element txtPageId1Gen.
        /// </summary>
        public virtual void InitializePageId1GenElement() {
            // The null guard makes this idempotent: later calls change nothing, so model changes
            // after the first call are not copied into Value or IsEnabled.
            if ((this._txtPageId1Gen == null)) {
                // One empty wrapper instance serves as both HelpText and Title.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                // thisController is only another reference to this, so the assignment through it
                // below sets this controller's own field.
                AlneDex.Mvc.Community.Videotutorial.Controllers.Generated.VideoTutorialEditControllerGenerated thisController = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("Community.Videotutorial.VideoTutorialEdit.txtPageId1Gen");
                element.Controller = this;
				element.Id = "txtPageId1Gen";
				element.Name = "txtPageId1Gen";
				// The lambda reads the model each time it is invoked, while Value below takes the
				// PageId reference once, when the element is built.
				element.ValueNode = (() => base.Model.CurrentVideoTutorial.Value.PageId);
				// Object.Equals returns false when only one side is null, so a null perspective
				// leaves the field enabled; only DetailVideoTutorial disables it.
				element.IsEnabled = !Object.Equals(base.Model.CurrentPerspective, AlneDex.Mvc.Community.Videotutorial.Models.VideoTutorialEditPerspectiveEnum.DetailVideoTutorial);
				// The parent is read from the field now, so it stays null unless the cell was
				// assigned before this method runs.
				element.ParentElement = _trRowPageIdTdCell2;
				element.HelpText = helpText;
				element.Title = helpText;
				element.Value = base.Model.CurrentVideoTutorial.Value.PageId;
				element.MaxLength = 16;
				thisController._txtPageId1Gen = element;
				// The label link is also read from its field now; if the label is not built yet,
				// it stays null.
				_txtPageId1Gen.AssociatedLabel = _lblPageIdGen;
				// Short-circuit evaluation reaches PageId.IsEnabled only when a tutorial exists
				// and PageId is not null. In every other case no node identifier is attached.
				if ((base.Model.CurrentVideoTutorial.HasValue && (!(base.Model.CurrentVideoTutorial.Value.PageId == null) && base.Model.CurrentVideoTutorial.Value.PageId.IsEnabled))) {
				    // The identifier wraps the model property itself and is then stored on that
				    // property, so it can be found from the model side.
				    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(base.Model.CurrentVideoTutorial.Value.PageId);
					nodeIdentifier.Name = "txtPageId1Gen";
					nodeIdentifier.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("PageId");
					// The sentence code is the label's code, not the text box's, so the node
					// shares the label's text key.
					nodeIdentifier.SentenceCode = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Community.Videotutorial.VideoTutorialEdit.lblPageIdGen");
					base.Model.CurrentVideoTutorial.Value.PageId.NodeId = nodeIdentifier;
				}
            }
        }
        
        /// <summary>
        /// Initialize view element _trRowPageIdTdCell3.
        /// </summary>
        public virtual void InitializeRowPageIdCell3Element() {
            if ((this._trRowPageIdTdCell3 == null)) {
                // This validation cell gets no child collection or children here; only its id, CSS
                // class and parent row are set.
                this._trRowPageIdTdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {
                        Controller = this,
                        Id = "trRowPageId_tdCell3",
                        CssClass = "Validation",
                        ParentElement = _trRowPageId,
                    };
            }
        }
        
        /// <summary>
        /// Initialize view element _trRowPublishingCode.
        /// </summary>
        public virtual void InitializeRowPublishingCodeElement() {
            if ((this._trRowPublishingCode == null)) {
                // The row is assigned to its field before the cell initializers run, so each
                // cell's ParentElement reads this row and not null.
                this._trRowPublishingCode = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) {
                        Controller = this,
                        Id = "trRowPublishingCode",
                        ParentElement = _fdsDetailsP2GenTblHeaderTable,
                    };
                // The order of the Add calls sets the column order: label cell, field cell, then
                // validation cell.
                this._trRowPublishingCode.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // Each cell initializer is guarded, so on a second build path Add receives the
                // existing cell instance.
                InitializeRowPublishingCodeCell1Element();
                this._trRowPublishingCode.Cells.Add(_trRowPublishingCodeTdCell1);
                InitializeRowPublishingCodeCell2Element();
                this._trRowPublishingCode.Cells.Add(_trRowPublishingCodeTdCell2);
                InitializeRowPublishingCodeCell3Element();
                this._trRowPublishingCode.Cells.Add(_trRowPublishingCodeTdCell3);
            }
        }
        
        /// <summary>
        /// Initialize view element _trRowPublishingCodeTdCell1.
        /// </summary>
        public virtual void InitializeRowPublishingCodeCell1Element() {
            if ((this._trRowPublishingCodeTdCell1 == null)) {
                // The cell is stored before its label is built so that the label's ParentElement
                // picks it up.
                this._trRowPublishingCodeTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {
                        Controller = this,
                        Id = "trRowPublishingCode_tdCell1",
                        CssClass = "Label",
                        ParentElement = _trRowPublishingCode,
                    };
                // The collection must exist before the Add below, because the initializer only
                // builds the label and does not add it.
                this._trRowPublishingCodeTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializePublishingCodeGenElement();
                this._trRowPublishingCodeTdCell1.ChildElements.Add(_lblPublishingCodeGen);
            }
        }
        
        /// <summary>
        /// Initialize view element _lblPublishingCodeGen.
        /// </summary>
        public virtual void InitializePublishingCodeGenElement() {
            if ((this._lblPublishingCodeGen == null)) {
                // One wrapper with the fixed text "PublishingCode" is shared by HelpText, Title
                // and Text.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper textAndHelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("PublishingCode");
                // AssociatedElementId is a plain id string, so the label can point at the rich
                // text area before that element exists.
                this._lblPublishingCodeGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Videotutorial.VideoTutorialEdit.lblPublishingCodeGen") {
                        Controller = this,
                        Id = "lblPublishingCodeGen",
                        ParentElement = _trRowPublishingCodeTdCell1,
                        HelpText = textAndHelpText,
                        Title = textAndHelpText,
                        Text = textAndHelpText,
                        AssociatedElementId = "rtxaPublishingCode1Gen",
                    };
                // The branch runs only when Text holds a StringFormatValueWrapper, which depends
                // on the runtime type of the wrapper assigned above.
                if ((this._lblPublishingCodeGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                    System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper textSentenceFormat = (this._lblPublishingCodeGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    // Each format value becomes one entry with an empty language. Values "A" and
                    // "B" give two entries with value "A" and value "B"; a value with HasValue
                    // false gives an empty string.
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> item in textSentenceFormat.Values) {
                        sentenceValues.Add(new
                                {
                                    language = string.Empty,
                                    value = (item.HasValue ? item.Value : string.Empty),
                                });
                    }
                    // The list is serialized through the helper into the data-sentencevalues
                    // attribute, which carries the format values in the rendered markup.
                    this._lblPublishingCodeGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(sentenceValues);
                }
            }
        }
        
        /// <summary>
        /// Initialize view element _trRowPublishingCodeTdCell2.
        /// </summary>
        public virtual void InitializeRowPublishingCodeCell2Element() {
            if ((this._trRowPublishingCodeTdCell2 == null)) {
                // This is the middle, Field-styled cell of the publishing code row, holding the
                // rich text editor.
                this._trRowPublishingCodeTdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {
                        Controller = this,
                        Id = "trRowPublishingCode_tdCell2",
                        CssClass = "Field",
                        ParentElement = _trRowPublishingCode,
                    };
                // The child collection is created before the editor initializer runs, and the
                // editor is added after it returns.
                this._trRowPublishingCodeTdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializePublishingCode1GenElement();
                this._trRowPublishingCodeTdCell2.ChildElements.Add(_rtxaPublishingCode1Gen);
            }
        }
        
        /// <summary>
        /// Initialize view element rtxaPublishingCode1Gen.
        /// </summary>
        public virtual void InitializePublishingCode1GenElement() {
            if ((this._rtxaPublishingCode1Gen == null)) {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                AlneDex.Mvc.Community.Videotutorial.Controllers.Generated.VideoTutorialEditControllerGenerated thisController = this;
                // The rich text area uses the same build pattern as the page id text box but adds
                // size, rows and editor mode.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRichTextArea element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRichTextArea("Community.Videotutorial.VideoTutorialEdit.rtxaPublishingCode1Gen");
                element.Controller = this;
				element.Id = "rtxaPublishingCode1Gen";
				element.Name = "rtxaPublishingCode1Gen";
				// The lambda reads PublishingCode each time it is called; Value below takes it
				// once, at build time.
				element.ValueNode = (() => base.Model.CurrentVideoTutorial.Value.PublishingCode);
				// Width is given in pixels explicitly. The height string "220" has no unit and is
				// parsed by Unit as pixels.
				element.Width = new System.Web.UI.WebControls.Unit("350px");
				element.Height = new System.Web.UI.WebControls.Unit("220");
				// As for the page id, the editor is disabled only in the DetailVideoTutorial
				// perspective.
				element.IsEnabled = !Object.Equals(base.Model.CurrentPerspective, AlneDex.Mvc.Community.Videotutorial.Models.VideoTutorialEditPerspectiveEnum.DetailVideoTutorial);
				element.ParentElement = _trRowPublishingCodeTdCell2;
				element.HelpText = helpText;
				element.Title = helpText;
				element.Value = base.Model.CurrentVideoTutorial.Value.PublishingCode;
				// The row count is cast to short and wrapped, because Rows takes a
				// ShortValueWrapper rather than a plain number.
				element.Rows = new Fenlalio.CommonLibrary.MvcLib.Expressions.ShortValueWrapper(((short)(10)));
				element.Mode = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRichTextAreaModeEnum.AdvancedMode;
				thisController._rtxaPublishingCode1Gen = element;
				// The row builds cell 1 with this label before cell 2, so _lblPublishingCodeGen is
				// normally set by the time this line runs.
				_rtxaPublishingCode1Gen.AssociatedLabel = _lblPublishingCodeGen;
				// The guard matches the page id case: a node identifier is attached only for an
				// existing, non-null, enabled PublishingCode.
				if ((base.Model.CurrentVideoTutorial.HasValue && (!(base.Model.CurrentVideoTutorial.Value.PublishingCode == null) && base.Model.CurrentVideoTutorial.Value.PublishingCode.IsEnabled))) {
				    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(base.Model.CurrentVideoTutorial.Value.PublishingCode);
					nodeIdentifier.Name = "rtxaPublishingCode1Gen";
					nodeIdentifier.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("PublishingCode");
					// Here too the sentence code is the label's code, so the node and the label
					// share one text key.
					nodeIdentifier.SentenceCode = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Community.Videotutorial.VideoTutorialEdit.lblPublishingCodeGen");
					base.Model.CurrentVideoTutorial.Value.PublishingCode.NodeId = nodeIdentifier;
				}
            }
        }
        
        /// <summary>
        /// Initialize view element _trRowPublishingCodeTdCell3.
        /// </summary>
        public virtual void InitializeRowPublishingCodeCell3Element() {
            if ((this._trRowPublishingCodeTdCell3 == null)) {
                // This validation cell of the publishing code row, like the page id one, gets no
                // children here.
                this._trRowPublishingCodeTdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {
                        Controller = this,
                        Id = "trRowPublishingCode_tdCell3",
                        CssClass = "Validation",
                        ParentElement = _trRowPublishingCode,
                    };
            }
        }
        
        /// <summary>
        /// Initialize view element _trRowWidth.
        /// </summary>
        public virtual void InitializeRowWidthElement() {
            if ((this._trRowWidth == null)) {
                // The width row follows the same order as the publishing code row: store the row
                // first, then build and add the three cells.
                this._trRowWidth = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) {
                        Controller = this,
                        Id = "trRowWidth",
                        ParentElement = _fdsDetailsP2GenTblHeaderTable,
                    };
                // Cells are added in the order label, field, validation.
                this._trRowWidth.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                InitializeRowWidthCell1Element();
                this._trRowWidth.Cells.Add(_trRowWidthTdCell1);
                InitializeRowWidthCell2Element();
                this._trRowWidth.Cells.Add(_trRowWidthTdCell2);
                InitializeRowWidthCell3Element();
                this._trRowWidth.Cells.Add(_trRowWidthTdCell3);
            }
        }
        
        /// <summary>
        /// Initialize view element _trRowWidthTdCell1.
        /// </summary>
        public virtual void InitializeRowWidthCell1Element() {
            if ((this._trRowWidthTdCell1 == null)) {
                // The label cell is stored before InitializeWidthGenElement runs, so the width
                // label receives it as its parent.
                this._trRowWidthTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {
                        Controller = this,
                        Id = "trRowWidth_tdCell1",
                        CssClass = "Label",
                        ParentElement = _trRowWidth,
                    };
                this._trRowWidthTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeWidthGenElement();
                this._trRowWidthTdCell1.ChildElements.Add(_lblWidthGen);
            }
        }
        
        /// <summary>
        /// Initialize view element _lblWidthGen.
        /// </summary>
        public virtual void InitializeWidthGenElement() {
            if ((this._lblWidthGen == null)) {
                // One "Width" wrapper is shared by HelpText, Title and Text.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper textAndHelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Width");
                // Unlike the publishing code label, this label sets no AssociatedElementId.
                this._lblWidthGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Videotutorial.VideoTutorialEdit.lblWidthGen") {
                        Controller = this,
                        Id = "lblWidthGen",
                        ParentElement = _trRowWidthTdCell1,
                        HelpText = textAndHelpText,
                        Title = textAndHelpText,
                        Text = textAndHelpText,
                    };
                // The same sentence-values step as for the publishing code label runs only when
                // Text is a StringFormatValueWrapper.
                if ((this._lblWidthGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                    System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper textSentenceFormat = (this._lblWidthGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> item in textSentenceFormat.Values) {
                        sentenceValues.Add(new
                                {
                                    language = string.Empty,
                                    value = (item.HasValue ? item.Value : string.Empty),
                                });
                    }
                    this._lblWidthGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(sentenceValues);
                }
            }
        }
        
        /// <summary>
        /// Initialize view element _trRowWidthTdCell2.
        /// </summary>
        public virtual void InitializeRowWidthCell2Element() {
            if ((this._trRowWidthTdCell2 == null)) {
                // This Field-styled cell holds the width input.
                this._trRowWidthTdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {
                        Controller = this,
                        Id = "trRowWidth_tdCell2",
                        CssClass = "Field",
                        ParentElement = _trRowWidth,
                    };
                // The collection exists before the child is added. The child comes from
                // InitializeWidth1GenElement, which must assign _nbxWidth1Gen before the Add that
                // follows it.
                this._trRowWidthTdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeWidth1GenElement();
                this._trRowWidthTdCell2.ChildElements.Add(_nbxWidth1Gen);
            }
        }
        #endregion
        #endregion
    }
}
