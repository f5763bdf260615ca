/*
 * Builds, on demand, part of the view-element tree for the instance information table of the ad
 * instance edit form: the Content field's textbox, validation cell and help text, the whole
 * TargetURL row, and the TargetCategory row with its label cell. Each Initialize method creates
 * its element only while the backing field is null, so repeated calls reuse one instance.
 * Container methods assign the container to its field first, then create a fresh child collection,
 * call each child's initializer and add that child. This order matters because every child copies
 * its ParentElement from the parent's field when it is created. The textboxes bind to nodes of
 * Model.CurrentInstance and stamp enabled nodes with an identifier carrying the textbox name.
 */
using System.Linq.Expressions;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Configuration;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Validation;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.AuditLog;
using AlneDex.Mvc.Community.Advertising.Models;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    public abstract partial class AdInstanceEditControllerGenerated : CommunityControllerBase<AdInstanceEditModel>
    {
        #region InstanceInformationAreaP2Gen section
        #region TbInstanceInformation section
        #region TrContentRow section
        #region ContentGen element
        #region ContentGen
        /// <summary>
        /// Instance textbox for the 'Content' field.
        /// </summary>
        public virtual void InitializeContentGenElement()
        {
            // The null check makes this idempotent: any later caller gets the same textbox, and
            // its settings are fixed at first creation.
            if (_txtContentGen == null)
            {
                // One empty wrapper object is shared by HelpText and Title, so both show the same
                // text.
                StringValueWrapper helpText = new StringValueWrapper("");
                // ValueNode is a lambda, so it reads Model.CurrentInstance.Value.Content each time
                // it is invoked, while Value stores the node as it is now. ParentElement copies
                // the Content cell field at this moment, so it is null if that cell has not been
                // created yet. MaxLength caps input at 500 characters.
                _txtContentGen = new MVCViewTextBox("Community.Advertising.AdInstanceEdit.txtContentGen")
                {
                    Controller = this,
                    Id = "txtContentGen",
                    Name = "txtContentGen",
                    ValueNode = () => Model.CurrentInstance.Value.Content,
                    ParentElement = _fdsInstanceInformationAreaP2GenTblInstanceInformationTrContentRowTdContentCell,
                    HelpText = helpText,
                    Title = helpText,
                    Value = Model.CurrentInstance.Value.Content,
                    MaxLength = 500,
                };
                // The conditions are evaluated left to right and stop at the first false one. So
                // an empty CurrentInstance, a null Content node or a disabled node leaves the node
                // untagged, and Value is never read when HasValue is false.
                if (Model.CurrentInstance.HasValue && Model.CurrentInstance.Value.Content != null && Model.CurrentInstance.Value.Content.IsEnabled)
                {
                    // The identifier is built around the Content node and then named after the
                    // textbox, which links this model node to txtContentGen.
                    MVCViewElementNodeIdentifier viewElementId = new MVCViewElementNodeIdentifier(Model.CurrentInstance.Value.Content);
                    viewElementId.Name = "txtContentGen";
                    // This writes into the model itself, so the link outlives this controller
                    // method.
                    Model.CurrentInstance.Value.Content.NodeId = viewElementId;
                }
            }
        }
        #endregion ContentGen
        #endregion ContentGen element
        #region ContentGenValidation element
        /// <summary>
        /// Initializes the element that holds the validation elements for the 'Content' field.
        /// </summary>
        public virtual void InitializeInstanceInformationAreaP2GenInstanceInformationContentRowValidationElement()
        {
            // Lazy creation: a second call leaves the existing cell and its children untouched.
            if (_fdsInstanceInformationAreaP2GenTblInstanceInformationTrContentRowTdValidation == null)
            {
                // ParentElement copies the Content row field now, so the row should already exist
                // when this runs.
                _fdsInstanceInformationAreaP2GenTblInstanceInformationTrContentRowTdValidation = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsInstanceInformationAreaP2Gen_tblInstanceInformation_trContentRow_tdValidation",
                    CssClass = "Validation"
                ,
                    ParentElement = _fdsInstanceInformationAreaP2GenTblInstanceInformationTrContentRow
                };
                // The collection must exist before the Add below. Assigning a new one discards any
                // earlier children, but that can only happen on the first pass because of the null
                // guard.
                _fdsInstanceInformationAreaP2GenTblInstanceInformationTrContentRowTdValidation.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The cell field is already assigned at this point, so the help text created here
                // gets a non-null ParentElement. After the call, _helpContentHelpText is non-null
                // and can be added.
                InitializeContentHelpTextElement();
                _fdsInstanceInformationAreaP2GenTblInstanceInformationTrContentRowTdValidation.ChildElements.Add(_helpContentHelpText);
            }
        }
        #endregion ContentGenValidation section
        /// <summary>
        /// Initializes the help text element for the 'Content' field.
        /// </summary>
        public virtual void InitializeContentHelpTextElement()
        {
            // If this runs before the validation cell exists, the help text keeps a null
            // ParentElement, because the field is read only once, here.
            if (_helpContentHelpText == null)
            {
                // The help text starts empty; nothing in this method fills it.
                _helpContentHelpText = new MVCViewHelpText()
                {
                    Controller = this,
                    Id = "helpContentHelpText"
                ,
                    ParentElement = _fdsInstanceInformationAreaP2GenTblInstanceInformationTrContentRowTdValidation
                ,
                    Text = new StringValueWrapper(string.Empty),
                };
            }
        }
        #endregion TrContentRow section
        #region TrTargetURLRow section
        /// <summary>
        /// Initializes the table row for the 'TargetURL' field.
        /// </summary>
        public virtual void InitializeInstanceInformationAreaP2GenInstanceInformationTargetURLRowElement()
        {
            // Lazy creation of the TargetURL row; its three cells are built only on this first
            // pass.
            if (_fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetURLRow == null)
            {
                // The row's parent is the instance information table field, read at this moment.
                _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetURLRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "fdsInstanceInformationAreaP2Gen_tblInstanceInformation_trTargetURLRow"
                ,
                    ParentElement = _fdsInstanceInformationAreaP2GenTblInstanceInformation
                };
                // A fresh cell collection is needed before the Adds below.
                _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetURLRow.Cells = new MVCViewTableCellCollection();
                // Each cell initializer runs just before its Add, so the field being added is
                // non-null. Because the row field is already set, each cell gets the row as its
                // parent.
                InitializeInstanceInformationAreaP2GenInstanceInformationTargetURLRowTargetURLLabelCellElement();
                // The Add order fixes the column order: label cell first, then field cell, then
                // validation cell.
                _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetURLRow.Cells.Add(_fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetURLRowTdTargetURLLabelCell);
                InitializeInstanceInformationAreaP2GenInstanceInformationTargetURLRowTargetURLCellElement();
                _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetURLRow.Cells.Add(_fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetURLRowTdTargetURLCell);
                // The validation cell is created last and added as the third column.
                InitializeInstanceInformationAreaP2GenInstanceInformationTargetURLRowValidationElement();
                _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetURLRow.Cells.Add(_fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetURLRowTdValidation);
            }
        }
        #region TargetURLGen element
        /// <summary>
        /// Initializes the label cell for the 'TargetURL' field.
        /// </summary>
        public virtual void InitializeInstanceInformationAreaP2GenInstanceInformationTargetURLRowTargetURLLabelCellElement()
        {
            // Lazy creation: the label cell and its span are built once.
            if (_fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetURLRowTdTargetURLLabelCell == null)
            {
                // CssClass "Label" is what distinguishes this cell from the "Field" and
                // "Validation" cells of the same row.
                _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetURLRowTdTargetURLLabelCell = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsInstanceInformationAreaP2Gen_tblInstanceInformation_trTargetURLRow_tdTargetURLLabelCell",
                    CssClass = "Label"
                ,
                    ParentElement = _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetURLRow
                };
                // The child list must exist before the span is added.
                _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetURLRowTdTargetURLLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The span reads this cell's field as its parent, so the cell must be assigned
                // before this call.
                InitializeTargetURLLabelElement();
                _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetURLRowTdTargetURLLabelCell.ChildElements.Add(_spnTargetURLLabel);
            }
        }
        #region TargetURLLabelGen
        /// <summary>
        /// Instance span for the 'TargetURL' field.
        /// </summary>
        public virtual void InitializeTargetURLLabelElement()
        {
            // Lazy creation: the span's text and attributes are set only on the first call.
            if (_spnTargetURLLabel == null)
            {
                // One wrapper holding "Target URL" is shared as HelpText, Title and visible Text.
                StringValueWrapper labelText = new StringValueWrapper("Target URL");
                _spnTargetURLLabel = new MVCViewSpan("Community.Advertising.AdInstanceEdit.spnTargetURLLabel")
                {
                    Controller = this,
                    Id = "spnTargetURLLabel",
                    ParentElement = _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetURLRowTdTargetURLLabelCell
                ,
                    HelpText = labelText,
                    Title = labelText,
                    Text = labelText,
                };
                // The extra attribute is written only when the span's Text turns out to be a
                // StringFormatValueWrapper at run time. Otherwise the span has no
                // data-sentencevalues attribute.
                if (_spnTargetURLLabel.Text is StringFormatValueWrapper)
                {
                    // The list collects one entry per format value, in the wrapper's enumeration
                    // order.
                    List<object> obj = new List<object>();
                    StringFormatValueWrapper labelTextWrapper = (StringFormatValueWrapper)_spnTargetURLLabel.Text;
                    // Each value is an IValueWrapper<string>, and some may carry no value.
                    foreach (IValueWrapper<string> sentValue in labelTextWrapper.Values)
                    {
                        // Each entry has an empty type. Its content is the wrapped string, or an
                        // empty string when HasValue is false. For example, two values, one
                        // holding "A" and one empty, give two entries with contents "A" and "".
                        obj.Add(new
                        {
                            type = string.Empty,
                            content = sentValue.HasValue ? sentValue.Value : string.Empty,
                        });
                    }
                    // The list is serialized through JsonHelper for use as an HTML attribute value
                    // and stored under data-sentencevalues, replacing any earlier value of that
                    // key.
                    _spnTargetURLLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(obj);
                }
            }
        }
        #endregion TargetURLLabelGen
        /// <summary>
        /// Initializes the field cell for the 'TargetURL' field.
        /// </summary>
        public virtual void InitializeInstanceInformationAreaP2GenInstanceInformationTargetURLRowTargetURLCellElement()
        {
            // Lazy creation of the TargetURL field cell.
            if (_fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetURLRowTdTargetURLCell == null)
            {
                // CssClass "Field" marks the cell that holds the input; its parent is the
                // TargetURL row field, read now.
                _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetURLRowTdTargetURLCell = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsInstanceInformationAreaP2Gen_tblInstanceInformation_trTargetURLRow_tdTargetURLCell",
                    CssClass = "Field"
                ,
                    ParentElement = _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetURLRow
                };
                // The collection must exist before the textbox is added.
                _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetURLRowTdTargetURLCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // After this call _txtTargetURLGen is non-null, and its ParentElement points at
                // this cell because the cell field is already set.
                InitializeTargetURLGenElement();
                _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetURLRowTdTargetURLCell.ChildElements.Add(_txtTargetURLGen);
            }
        }
        /// <summary>
        /// Instance textbox for the 'TargetURL' field.
        /// </summary>
        public virtual void InitializeTargetURLGenElement()
        {
            // Same pattern as the Content textbox: created once, then reused.
            if (_txtTargetURLGen == null)
            {
                // The empty wrapper is shared by HelpText and Title.
                StringValueWrapper helpText = new StringValueWrapper("");
                // ValueNode re-reads TargetURL on each invocation, while Value captures the
                // current node. MaxLength limits input to 200 characters, compared with 500 for
                // Content.
                _txtTargetURLGen = new MVCViewTextBox("Community.Advertising.AdInstanceEdit.txtTargetURLGen")
                {
                    Controller = this,
                    Id = "txtTargetURLGen",
                    Name = "txtTargetURLGen",
                    ValueNode = () => Model.CurrentInstance.Value.TargetURL,
                    ParentElement = _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetURLRowTdTargetURLCell,
                    HelpText = helpText,
                    Title = helpText,
                    Value = Model.CurrentInstance.Value.TargetURL,
                    MaxLength = 200,
                };
                // Tagging happens only with a current instance and a non-null, enabled TargetURL
                // node. Otherwise the node's NodeId is left as it was.
                if (Model.CurrentInstance.HasValue && Model.CurrentInstance.Value.TargetURL != null && Model.CurrentInstance.Value.TargetURL.IsEnabled)
                {
                    // The identifier wraps the TargetURL node and is named txtTargetURLGen to
                    // match the textbox Name.
                    MVCViewElementNodeIdentifier viewElementId = new MVCViewElementNodeIdentifier(Model.CurrentInstance.Value.TargetURL);
                    viewElementId.Name = "txtTargetURLGen";
                    // This stores the link on the model node, not on the view element.
                    Model.CurrentInstance.Value.TargetURL.NodeId = viewElementId;
                }
            }
        }
        #endregion TargetURLGen element
        #region TargetURLGenValidation element
        /// <summary>
        /// Initializes the element that holds the validation elements for the 'TargetURL' field.
        /// </summary>
        public virtual void InitializeInstanceInformationAreaP2GenInstanceInformationTargetURLRowValidationElement()
        {
            // Lazy creation of the TargetURL validation cell.
            if (_fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetURLRowTdValidation == null)
            {
                // This cell copies the TargetURL row field as its parent at creation time.
                _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetURLRowTdValidation = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsInstanceInformationAreaP2Gen_tblInstanceInformation_trTargetURLRow_tdValidation",
                    CssClass = "Validation"
                ,
                    ParentElement = _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetURLRow
                };
                // A fresh child list is needed before the help text can be added.
                _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetURLRowTdValidation.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Because the cell field is set above, the help text created here gets this cell
                // as its parent.
                InitializeTargetURLHelpTextElement();
                _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetURLRowTdValidation.ChildElements.Add(_helpTargetURLHelpText);
            }
        }
        #endregion TargetURLGenValidation section
        /// <summary>
        /// Initializes the help text element for the 'TargetURL' field.
        /// </summary>
        public virtual void InitializeTargetURLHelpTextElement()
        {
            // Created once, with empty text. Its ParentElement is null if this runs before the
            // validation cell exists.
            if (_helpTargetURLHelpText == null)
            {
                _helpTargetURLHelpText = new MVCViewHelpText()
                {
                    Controller = this,
                    Id = "helpTargetURLHelpText"
                ,
                    ParentElement = _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetURLRowTdValidation
                ,
                    Text = new StringValueWrapper(string.Empty),
                };
            }
        }
        #endregion TrTargetURLRow section
        #region TrTargetCategoryRow section
        /// <summary>
        /// Initializes the table row for the 'TargetCategory' field.
        /// </summary>
        public virtual void InitializeInstanceInformationAreaP2GenInstanceInformationTargetCategoryRowElement()
        {
            // Lazy creation of the TargetCategory row and its three cells.
            if (_fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetCategoryRow == null)
            {
                // The row hangs under the same instance information table as the TargetURL row.
                _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetCategoryRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "fdsInstanceInformationAreaP2Gen_tblInstanceInformation_trTargetCategoryRow"
                ,
                    ParentElement = _fdsInstanceInformationAreaP2GenTblInstanceInformation
                };
                // A fresh cell collection is needed before the three Adds.
                _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetCategoryRow.Cells = new MVCViewTableCellCollection();
                // As in the TargetURL row, each initializer runs right before its Add, and the row
                // field is already set for the cells' parent references.
                InitializeInstanceInformationAreaP2GenInstanceInformationTargetCategoryRowTargetCategoryLabelCellElement();
                _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetCategoryRow.Cells.Add(_fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetCategoryRowTdTargetCategoryLabelCell);
                // The field cell is added second, so it forms the middle column.
                InitializeInstanceInformationAreaP2GenInstanceInformationTargetCategoryRowTargetCategoryCellElement();
                _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetCategoryRow.Cells.Add(_fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetCategoryRowTdTargetCategoryCell);
                // The validation cell is added last, giving the same three-column layout as the
                // other rows.
                InitializeInstanceInformationAreaP2GenInstanceInformationTargetCategoryRowValidationElement();
                _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetCategoryRow.Cells.Add(_fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetCategoryRowTdValidation);
            }
        }
        #region TargetCategoryLabelCell element
        /// <summary>
        /// Initializes the label cell for the 'TargetCategory' field.
        /// </summary>
        public virtual void InitializeInstanceInformationAreaP2GenInstanceInformationTargetCategoryRowTargetCategoryLabelCellElement()
        {
            // Lazy creation of the TargetCategory label cell.
            if (_fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetCategoryRowTdTargetCategoryLabelCell == null)
            {
                // The parent is the TargetCategory row field, read now; this is null if the row
                // has not been created first.
                _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetCategoryRowTdTargetCategoryLabelCell = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "fdsInstanceInformationAreaP2Gen_tblInstanceInformation_trTargetCategoryRow_tdTargetCategoryLabelCell",
                    CssClass = "Label"
                ,
                    ParentElement = _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetCategoryRow
                };
                // The child collection must exist before the label span is added.
                _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetCategoryRowTdTargetCategoryLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The cell field is assigned before this call, so the label span can use it as its
                // parent. _spnTargetCategoryLabel must be non-null after the call for the Add to
                // add a real element.
                InitializeTargetCategoryLabelElement();
                _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetCategoryRowTdTargetCategoryLabelCell.ChildElements.Add(_spnTargetCategoryLabel);
            }
        }
        #endregion TargetCategoryLabelCell element
        #endregion TrTargetCategoryRow section
        #endregion TbInstanceInformation section
        #endregion InstanceInformationAreaP2Gen section
    }
}
