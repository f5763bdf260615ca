/*
 * Lazily builds part of a video tutorial edit form's element tree: the width numeric box, the full
 * height row, and the description row with its first cell. Each Initialize method creates its
 * element only while its backing field is null, sets this controller and a parent element on it,
 * and for rows and cells first runs each child's initializer, then adds the child field to its
 * collection. The numeric boxes bind to the Width or Height node of the model's current video
 * tutorial, copy that node's limits when present, and are disabled in the DetailVideoTutorial
 * perspective. When the node is enabled, it is given an identifier named after its box.
 */
using System;
using System.Collections.Generic;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;

using AlneDex.Mvc.Community.Videotutorial.Models;

namespace AlneDex.Mvc.Community.Videotutorial.Controllers.Generated {
    public abstract partial class VideoTutorialEditControllerGenerated : CommunityControllerBase<VideoTutorialEditModel> {
        
        /// <summary>
        /// The null check makes repeated calls harmless: later calls keep the first box. IsEnabled
        /// is computed once here, so a perspective change after creation does not affect this box.
        /// ValueNode is a lambda that reads the model again each time it is invoked, while Value is
        /// assigned once at creation.
        /// </summary>
        public virtual void InitializeWidth1GenElement() {
            if ((this._nbxWidth1Gen == null)) {
                // A single empty wrapper instance serves as both HelpText and Title, so the box
                // shows no help or tooltip text.
                StringValueWrapper helpText = new StringValueWrapper("");
                this._nbxWidth1Gen = new MvcViewNumericBox("Community.Videotutorial.VideoTutorialEdit.nbxWidth1Gen") {
                            Controller = this,
                            Id = "nbxWidth1Gen",
                            Name = "nbxWidth1Gen",
                            ValueNode = () => base.Model.CurrentVideoTutorial.Value.Width,
                            IsEnabled = !object.Equals(base.Model.CurrentPerspective, VideoTutorialEditPerspectiveEnum.DetailVideoTutorial),
                            ParentElement = _trRowWidthTdCell2,
                            HelpText = helpText,
                            Title = helpText};
                this._nbxWidth1Gen.MaskType = global::Fenlalio.CommonLibrary.Common.NumberDataMask.Number;
                this._nbxWidth1Gen.Value = base.Model.CurrentVideoTutorial.Value.Width;
                // Each condition guards the next. MinValue is copied only when the Width node
                // exists and its MinValue is set and has a value. Otherwise the box keeps its own
                // default minimum.
                if (((base.Model.CurrentVideoTutorial.Value.Width != null) 
                            && (base.Model.CurrentVideoTutorial.Value.Width.MinValue != null) 
                            && base.Model.CurrentVideoTutorial.Value.Width.MinValue.HasValue)) {
                    this._nbxWidth1Gen.MinValue = base.Model.CurrentVideoTutorial.Value.Width.MinValue;
                }
                // This is the same guard for the upper limit, so a node with a minimum but no
                // maximum sets only MinValue.
                if (((base.Model.CurrentVideoTutorial.Value.Width != null) 
                            && (base.Model.CurrentVideoTutorial.Value.Width.MaxValue != null) 
                            && base.Model.CurrentVideoTutorial.Value.Width.MaxValue.HasValue)) {
                    this._nbxWidth1Gen.MaxValue = base.Model.CurrentVideoTutorial.Value.Width.MaxValue;
                }
                // The identifier is attached only when a tutorial is present, its Width node is
                // non-null and the node is enabled. A disabled Width node keeps whatever NodeId it
                // already had.
                if (((base.Model.CurrentVideoTutorial.HasValue 
                            && (object.ReferenceEquals(base.Model.CurrentVideoTutorial.Value.Width, null) == false)) 
                            && base.Model.CurrentVideoTutorial.Value.Width.IsEnabled)) {
                    // The identifier wraps the model node and is named after the box's Id and
                    // Name, which ties the node back to nbxWidth1Gen.
                    MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(base.Model.CurrentVideoTutorial.Value.Width);
                    identifier.Name = "nbxWidth1Gen";
                    base.Model.CurrentVideoTutorial.Value.Width.NodeId = identifier;
                }
            }
        }
        
        /// <summary>
        /// The trailing "Validation" cell of the width row is created with no child elements.
        /// </summary>
        public virtual void InitializeRowWidthCell3Element() {
            if ((this._trRowWidthTdCell3 == null)) {
                this._trRowWidthTdCell3 = new MVCViewTableCell() {
                            Controller = this,
                            Id = "trRowWidth_tdCell3",
                            CssClass = "Validation",
                            ParentElement = _trRowWidth};
            }
        }
        
        /// <summary>
        /// The row field is assigned before the cell initializers run, so each cell reads a
        /// non-null row as its ParentElement. The Add calls fix the cell order as Label, Field,
        /// Validation.
        /// </summary>
        public virtual void InitializeRowHeightElement() {
            if ((this._trRowHeight == null)) {
                this._trRowHeight = new MVCViewTableRow() {
                            Controller = this,
                            Id = "trRowHeight",
                            ParentElement = _fdsDetailsP2GenTblHeaderTable};
                // The collection must exist before the Add calls below. Each Add uses the field
                // its initializer has just set, or the one set by an earlier call.
                this._trRowHeight.Cells = new MVCViewTableCellCollection();
                this.InitializeRowHeightCell1Element();
                this._trRowHeight.Cells.Add(_trRowHeightTdCell1);
                this.InitializeRowHeightCell2Element();
                this._trRowHeight.Cells.Add(_trRowHeightTdCell2);
                this.InitializeRowHeightCell3Element();
                this._trRowHeight.Cells.Add(_trRowHeightTdCell3);
            }
        }
        
        public virtual void InitializeRowHeightCell1Element() {
            if ((this._trRowHeightTdCell1 == null)) {
                this._trRowHeightTdCell1 = new MVCViewTableCell() {
                            Controller = this,
                            Id = "trRowHeight_tdCell1",
                            CssClass = "Label",
                            ParentElement = _trRowHeight};
                // The label is created through InitializeHeightGenElement and then added as this
                // cell's only child.
                this._trRowHeightTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeHeightGenElement();
                this._trRowHeightTdCell1.ChildElements.Add(_lblHeightGen);
            }
        }
        
        public virtual void InitializeHeightGenElement() {
            if ((this._lblHeightGen == null)) {
                // One "Height" wrapper is used for the label's text, title and help text.
                StringValueWrapper helpText = new StringValueWrapper("Height");
                this._lblHeightGen = new MVCViewLabel("Community.Videotutorial.VideoTutorialEdit.lblHeightGen") {
                            Controller = this,
                            Id = "lblHeightGen",
                            ParentElement = _trRowHeightTdCell1,
                            HelpText = helpText,
                            Title = helpText,
                            Text = helpText};
                // This branch runs only when the label text is a StringFormatValueWrapper. Each
                // value becomes an object with an empty Comment, and with its Value or an empty
                // string when it has none. For example, values "10" and an empty wrapper give
                // [{Comment:"",Value:"10"},{Comment:"",Value:""}]. That list is serialized into
                // the data-sentencevalues attribute.
                if ((this._lblHeightGen.Text is StringFormatValueWrapper)) {
                    List<object> strValues = new List<object>();
                    StringFormatValueWrapper frmtValue = (this._lblHeightGen.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> strValue in frmtValue.Values) {
                        strValues.Add(new {
                                    Comment = string.Empty,
                                    Value = ((strValue.HasValue == true) ? strValue.Value : string.Empty)});
                    }
                    this._lblHeightGen.Attributes["data-sentencevalues"] = global::Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(strValues);
                }
            }
        }
        
        /// <summary>
        /// This is the field cell of the height row. Its only child is the height numeric box.
        /// </summary>
        public virtual void InitializeRowHeightCell2Element() {
            if ((this._trRowHeightTdCell2 == null)) {
                this._trRowHeightTdCell2 = new MVCViewTableCell() {
                            Controller = this,
                            Id = "trRowHeight_tdCell2",
                            CssClass = "Field",
                            ParentElement = _trRowHeight};
                this._trRowHeightTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeHeight1GenElement();
                this._trRowHeightTdCell2.ChildElements.Add(_nbxHeight1Gen);
            }
        }
        
        /// <summary>
        /// This mirrors the width box but binds to the Height node and hangs under the height row's
        /// field cell.
        /// </summary>
        public virtual void InitializeHeight1GenElement() {
            if ((this._nbxHeight1Gen == null)) {
                StringValueWrapper helpText = new StringValueWrapper("");
                this._nbxHeight1Gen = new MvcViewNumericBox("Community.Videotutorial.VideoTutorialEdit.nbxHeight1Gen") {
                            Controller = this,
                            Id = "nbxHeight1Gen",
                            Name = "nbxHeight1Gen",
                            ValueNode = () => base.Model.CurrentVideoTutorial.Value.Height,
                            IsEnabled = !object.Equals(base.Model.CurrentPerspective, VideoTutorialEditPerspectiveEnum.DetailVideoTutorial),
                            ParentElement = _trRowHeightTdCell2,
                            HelpText = helpText,
                            Title = helpText};
                this._nbxHeight1Gen.MaskType = global::Fenlalio.CommonLibrary.Common.NumberDataMask.Number;
                this._nbxHeight1Gen.Value = base.Model.CurrentVideoTutorial.Value.Height;
                // Height's minimum is copied only when the node exists and its MinValue has a
                // value.
                if (((base.Model.CurrentVideoTutorial.Value.Height != null) 
                            && (base.Model.CurrentVideoTutorial.Value.Height.MinValue != null) 
                            && base.Model.CurrentVideoTutorial.Value.Height.MinValue.HasValue)) {
                    this._nbxHeight1Gen.MinValue = base.Model.CurrentVideoTutorial.Value.Height.MinValue;
                }
                // Height's maximum is copied under the same rule, independently of the minimum.
                if (((base.Model.CurrentVideoTutorial.Value.Height != null) 
                            && (base.Model.CurrentVideoTutorial.Value.Height.MaxValue != null) 
                            && base.Model.CurrentVideoTutorial.Value.Height.MaxValue.HasValue)) {
                    this._nbxHeight1Gen.MaxValue = base.Model.CurrentVideoTutorial.Value.Height.MaxValue;
                }
                // The identifier named nbxHeight1Gen is attached only for a present tutorial whose
                // Height node is non-null and enabled.
                if (((base.Model.CurrentVideoTutorial.HasValue 
                            && (object.ReferenceEquals(base.Model.CurrentVideoTutorial.Value.Height, null) == false)) 
                            && base.Model.CurrentVideoTutorial.Value.Height.IsEnabled)) {
                    MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(base.Model.CurrentVideoTutorial.Value.Height);
                    identifier.Name = "nbxHeight1Gen";
                    base.Model.CurrentVideoTutorial.Value.Height.NodeId = identifier;
                }
            }
        }
        
        /// <summary>
        /// This is the validation cell of the height row, with a CSS class but no children.
        /// </summary>
        public virtual void InitializeRowHeightCell3Element() {
            if ((this._trRowHeightTdCell3 == null)) {
                this._trRowHeightTdCell3 = new MVCViewTableCell() {
                            Controller = this,
                            Id = "trRowHeight_tdCell3",
                            CssClass = "Validation",
                            ParentElement = _trRowHeight};
            }
        }
        
        /// <summary>
        /// The description row hangs under the same header table as the width and height rows. It
        /// builds its three cells in Label, Field, Validation order.
        /// </summary>
        public virtual void InitializeRowDescriptionElement() {
            if ((this._trRowDescription == null)) {
                this._trRowDescription = new MVCViewTableRow() {
                            Controller = this,
                            Id = "trRowDescription",
                            ParentElement = _fdsDetailsP2GenTblHeaderTable};
                this._trRowDescription.Cells = new MVCViewTableCellCollection();
                this.InitializeRowDescriptionCell1Element();
                this._trRowDescription.Cells.Add(_trRowDescriptionTdCell1);
                this.InitializeRowDescriptionCell2Element();
                this._trRowDescription.Cells.Add(_trRowDescriptionTdCell2);
                this.InitializeRowDescriptionCell3Element();
                this._trRowDescription.Cells.Add(_trRowDescriptionTdCell3);
            }
        }
        
        /// <summary>
        /// The label cell's ParentElement is read from _trRowDescription at creation. It is
        /// non-null when this runs from the row initializer, because the row is assigned first.
        /// </summary>
        public virtual void InitializeRowDescriptionCell1Element() {
            if ((this._trRowDescriptionTdCell1 == null)) {
                this._trRowDescriptionTdCell1 = new MVCViewTableCell() {
                            Controller = this,
                            Id = "trRowDescription_tdCell1",
                            CssClass = "Label",
                            ParentElement = _trRowDescription};
                // The child collection is created before InitializeDescriptionGenElement sets
                // _lblDescriptionGen, which is then added as the cell's single child.
                this._trRowDescriptionTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeDescriptionGenElement();
                this._trRowDescriptionTdCell1.ChildElements.Add(_lblDescriptionGen);
            }
        }
    }
}
