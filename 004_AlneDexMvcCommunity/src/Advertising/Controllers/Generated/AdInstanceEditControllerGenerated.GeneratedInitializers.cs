/*
 * Builds, on first request, the view elements for the name and description rows of an ad instance
 * edit form: table rows, their label, field and validation cells, and the label, input and
 * help-text elements inside them. Every initializer checks its backing field for null, so a
 * repeated call returns without rebuilding the element or adding it to its parent a second time.
 * Container initializers assign their own field first, then call the child's initializer and add
 * the resulting field to the container. The input initializers bind to nodes of
 * Model.CurrentInstance and, when a node is present and enabled, store an identifier on it that
 * names the input element.
 */
namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    using AlneDex.Mvc.Community.Advertising.Models;
    using System.Collections.Generic;

    using Fenlalio.CommonLibrary.Contracts;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Metadata;
    using Fenlalio.CommonLibrary.MvcLib.Security;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using System.Web.Mvc;

    public abstract partial class AdInstanceEditControllerGenerated : CommunityControllerBase<AdInstanceEditModel>

    {
        #region Generated initializers
        /// <summary>
        /// Builds the caption for the name text box and links it to the input by the id
        /// "txtNameGen". Its ParentElement is read from the label-cell field at this moment, so it
        /// is set only when that cell already exists, as it does when the call comes from the
        /// cell's own initializer.
        /// </summary>
        public virtual void InitializeNameLabelElement()
        {
            if (_lblNameLabel == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same "Name" caption.
                StringValueWrapper wrDefaultTextValue = new StringValueWrapper("Name");
                this._lblNameLabel = new MVCViewLabel("Community.Advertising.AdInstanceEdit.lblNameLabel")
                {
                    Controller = this,
                    Id = "lblNameLabel",
                    ParentElement = this._fdsInstanceInformationAreaP2GenTblInstanceInformationTrNameRowTdNameLabelCell,
                    HelpText = wrDefaultTextValue,
                    Title = wrDefaultTextValue,
                    Text = wrDefaultTextValue,
                    AssociatedElementId = "txtNameGen"
                };
                // Runs only when the Text wrapper is a format-style sentence. It exposes each
                // placeholder value to the client through a data attribute.
                if (_lblNameLabel.Text is StringFormatValueWrapper)
                {
                    var lValues = new List<object>();
                    var wrSentence = _lblNameLabel.Text as StringFormatValueWrapper;
                    // One entry per placeholder value, in order. Names are always empty, and a
                    // value without HasValue becomes an empty string. For example, values ("5", no
                    // value) give [{name:"", value:"5"}, {name:"", value:""}].
                    foreach (var item in wrSentence.Values)
                    {
                        lValues.Add(new
                        {
                            name = string.Empty,
                            value = item.HasValue ? item.Value : string.Empty
                        });
                    }
                    // The attribute is written only inside this branch, so plain captions carry no
                    // data-sentencevalues attribute.
                    _lblNameLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lValues);
                }
            }
        }

        /// <summary>
        /// Creates the field cell of the name row and puts the name text box in it. The cell field
        /// is assigned before InitializeNameGenElement runs, so the text box picks up this cell as
        /// its ParentElement.
        /// </summary>
        public virtual void InitializeInstanceInformationAreaP2GenInstanceInformationNameRowNameCellElement()
        {
            if (_fdsInstanceInformationAreaP2GenTblInstanceInformationTrNameRowTdNameCell == null)
            {
                this._fdsInstanceInformationAreaP2GenTblInstanceInformationTrNameRowTdNameCell = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "fdsInstanceInformationAreaP2Gen_tblInstanceInformation_trNameRow_tdNameCell",
                    CssClass = "Field",
                    ParentElement = this._fdsInstanceInformationAreaP2GenTblInstanceInformationTrNameRow,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };

                this.InitializeNameGenElement();
                // The Add sits inside the null guard, so a second call cannot insert the text box
                // twice.
                _fdsInstanceInformationAreaP2GenTblInstanceInformationTrNameRowTdNameCell.ChildElements.Add(this._txtNameGen);
            }
        }

        /// <summary>
        /// Creates the single-line name input. Value is a snapshot of the model's Name node taken
        /// now, while ValueNode is a delegate that reads the node again each time it is invoked.
        /// </summary>
        public virtual void InitializeNameGenElement()
        {
            if (_txtNameGen == null)
            {
                // An empty wrapper shared by HelpText and Title, so the input has no tooltip or
                // help text of its own.
                StringValueWrapper wrDefaultTextValue = new StringValueWrapper("");

                _txtNameGen = new MVCViewTextBox("Community.Advertising.AdInstanceEdit.txtNameGen")
                {
                    Controller = this,
                    Id = "txtNameGen",
                    Name = "txtNameGen",
                    ValueNode = () => Model.CurrentInstance.Value.Name,
                    ParentElement = this._fdsInstanceInformationAreaP2GenTblInstanceInformationTrNameRowTdNameCell,
                    HelpText = wrDefaultTextValue,
                    Title = wrDefaultTextValue,
                    Value = Model.CurrentInstance.Value.Name,
                    MaxLength = 100

                };

                // This takes whatever _lblNameLabel holds at this moment. If the name label has
                // not been initialized yet, the link is null and is not set later by this method.
                this._txtNameGen.AssociatedLabel = this._lblNameLabel;

                // An identifier is attached only when there is a current instance, its Name node
                // exists and the node is enabled. Otherwise the node keeps whatever NodeId it
                // already had.
                if (Model.CurrentInstance.HasValue && Model.CurrentInstance.Value.Name != null && Model.CurrentInstance.Value.Name.IsEnabled)
                {
                    MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.CurrentInstance.Value.Name);
                    // The identifier carries the form field name "txtNameGen", the "Name" caption
                    // and the label's sentence code, so the model node can be matched back to this
                    // input and its label.
                    nodeId.Name = _txtNameGen.Name;
                    nodeId.Label = new StringValueWrapper("Name");
                    nodeId.SentenceCode = new StringValueWrapper("Community.Advertising.AdInstanceEdit.lblNameLabel");
                    Model.CurrentInstance.Value.Name.NodeId = nodeId;
                }

            }
        }
        /// <summary>
        /// Creates the name row's validation cell, styled "Validation", and places the name
        /// help-text element in it.
        /// </summary>
        public virtual void InitializeInstanceInformationAreaP2GenInstanceInformationNameRowValidationElement()
        {
            if (_fdsInstanceInformationAreaP2GenTblInstanceInformationTrNameRowTdValidation == null)
            {
                this._fdsInstanceInformationAreaP2GenTblInstanceInformationTrNameRowTdValidation = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "fdsInstanceInformationAreaP2Gen_tblInstanceInformation_trNameRow_tdValidation",
                    CssClass = "Validation",
                    ParentElement = this._fdsInstanceInformationAreaP2GenTblInstanceInformationTrNameRow,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };

                this.InitializeNameHelpTextElement();
                _fdsInstanceInformationAreaP2GenTblInstanceInformationTrNameRowTdValidation.ChildElements.Add(this._helpNameHelpText);
            }
        }

        /// <summary>
        /// Help text starts with an empty string. Its ParentElement is set only if the validation
        /// cell was created first.
        /// </summary>
        public virtual void InitializeNameHelpTextElement()
        {
            if (_helpNameHelpText == null)
            {
                this._helpNameHelpText = new MVCViewHelpText
                {
                    Controller = this,
                    Id = "helpNameHelpText",
                    ParentElement = this._fdsInstanceInformationAreaP2GenTblInstanceInformationTrNameRowTdValidation,
                    Text = new StringValueWrapper(string.Empty)
                };
            }
        }
        /// <summary>
        /// Builds the description row. It sets up a fresh Cells collection before any cell
        /// initializer runs, so the three Adds below have a collection to add into.
        /// </summary>
        public virtual void InitializeInstanceInformationAreaP2GenInstanceInformationDescriptionRowElement()
        {
            if (_fdsInstanceInformationAreaP2GenTblInstanceInformationTrDescriptionRow == null)
            {
                this._fdsInstanceInformationAreaP2GenTblInstanceInformationTrDescriptionRow = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "fdsInstanceInformationAreaP2Gen_tblInstanceInformation_trDescriptionRow",
                    ParentElement = this._fdsInstanceInformationAreaP2GenTblInstanceInformation

                };
                this._fdsInstanceInformationAreaP2GenTblInstanceInformationTrDescriptionRow.Cells = new MVCViewTableCellCollection();
                // The cells are added in order: label, field, validation. That sequence sets their
                // column order in the row.
                this.InitializeInstanceInformationAreaP2GenInstanceInformationDescriptionRowDescriptionLabelCellElement();
                // Each Add comes straight after the matching initializer, so the field it adds is
                // already assigned. If the cell already existed, the initializer does nothing and
                // the existing cell is added.
                this._fdsInstanceInformationAreaP2GenTblInstanceInformationTrDescriptionRow.Cells.Add(this._fdsInstanceInformationAreaP2GenTblInstanceInformationTrDescriptionRowTdDescriptionLabelCell); this.InitializeInstanceInformationAreaP2GenInstanceInformationDescriptionRowDescriptionCellElement();
                this._fdsInstanceInformationAreaP2GenTblInstanceInformationTrDescriptionRow.Cells.Add(this._fdsInstanceInformationAreaP2GenTblInstanceInformationTrDescriptionRowTdDescriptionCell); this.InitializeInstanceInformationAreaP2GenInstanceInformationDescriptionRowValidationElement();
                this._fdsInstanceInformationAreaP2GenTblInstanceInformationTrDescriptionRow.Cells.Add(this._fdsInstanceInformationAreaP2GenTblInstanceInformationTrDescriptionRowTdValidation);

            }
        }
        /// <summary>
        /// Creates the description label cell, styled "Label", and fills it with the description
        /// caption span.
        /// </summary>
        public virtual void InitializeInstanceInformationAreaP2GenInstanceInformationDescriptionRowDescriptionLabelCellElement()
        {
            if (_fdsInstanceInformationAreaP2GenTblInstanceInformationTrDescriptionRowTdDescriptionLabelCell == null)
            {
                this._fdsInstanceInformationAreaP2GenTblInstanceInformationTrDescriptionRowTdDescriptionLabelCell = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "fdsInstanceInformationAreaP2Gen_tblInstanceInformation_trDescriptionRow_tdDescriptionLabelCell",
                    CssClass = "Label",
                    ParentElement = this._fdsInstanceInformationAreaP2GenTblInstanceInformationTrDescriptionRow,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };

                this.InitializeDescriptionLabelElement();
                _fdsInstanceInformationAreaP2GenTblInstanceInformationTrDescriptionRowTdDescriptionLabelCell.ChildElements.Add(this._spnDescriptionLabel);
            }
        }

        /// <summary>
        /// Unlike the name caption, the description caption is a span with no AssociatedElementId,
        /// so nothing ties it to the text area by id.
        /// </summary>
        public virtual void InitializeDescriptionLabelElement()
        {
            if (_spnDescriptionLabel == null)
            {
                StringValueWrapper wrDefaultTextValue = new StringValueWrapper("Description");
                this._spnDescriptionLabel = new MVCViewSpan("Community.Advertising.AdInstanceEdit.spnDescriptionLabel")
                {
                    Controller = this,
                    Id = "spnDescriptionLabel",
                    ParentElement = this._fdsInstanceInformationAreaP2GenTblInstanceInformationTrDescriptionRowTdDescriptionLabelCell,
                    HelpText = wrDefaultTextValue,
                    Title = wrDefaultTextValue,
                    Text = wrDefaultTextValue
                };

                // Same sentence-value handling as the name label. Format placeholders become a
                // JSON list in data-sentencevalues, and missing values become empty strings.
                if (_spnDescriptionLabel.Text is StringFormatValueWrapper)
                {
                    var lValues = new List<object>();
                    var wrSentence = _spnDescriptionLabel.Text as StringFormatValueWrapper;
                    foreach (var item in wrSentence.Values)
                    {
                        lValues.Add(new
                        {
                            name = string.Empty,
                            value = item.HasValue ? item.Value : string.Empty
                        });
                    }
                    _spnDescriptionLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(lValues);
                }
            }
        }
        /// <summary>
        /// Creates the description field cell, styled "Field", and puts the description text area
        /// in it after the cell field is assigned.
        /// </summary>
        public virtual void InitializeInstanceInformationAreaP2GenInstanceInformationDescriptionRowDescriptionCellElement()
        {
            if (_fdsInstanceInformationAreaP2GenTblInstanceInformationTrDescriptionRowTdDescriptionCell == null)
            {
                this._fdsInstanceInformationAreaP2GenTblInstanceInformationTrDescriptionRowTdDescriptionCell = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "fdsInstanceInformationAreaP2Gen_tblInstanceInformation_trDescriptionRow_tdDescriptionCell",
                    CssClass = "Field",
                    ParentElement = this._fdsInstanceInformationAreaP2GenTblInstanceInformationTrDescriptionRow,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };

                this.InitializeDescriptionGenElement();
                _fdsInstanceInformationAreaP2GenTblInstanceInformationTrDescriptionRowTdDescriptionCell.ChildElements.Add(this._txaDescriptionGen);
            }
        }

        /// <summary>
        /// Creates the multi-line description input. Like the name input, it snapshots Value now
        /// and reads the node through ValueNode on demand, but it caps input at 500 characters
        /// instead of 100.
        /// </summary>
        public virtual void InitializeDescriptionGenElement()
        {
            if (_txaDescriptionGen == null)
            {
                StringValueWrapper wrDefaultTextValue = new StringValueWrapper("");

                _txaDescriptionGen = new MVCViewTextArea("Community.Advertising.AdInstanceEdit.txaDescriptionGen")
                {
                    Controller = this,
                    Id = "txaDescriptionGen",
                    Name = "txaDescriptionGen",
                    ValueNode = () => Model.CurrentInstance.Value.Description,
                    ParentElement = this._fdsInstanceInformationAreaP2GenTblInstanceInformationTrDescriptionRowTdDescriptionCell,
                    HelpText = wrDefaultTextValue,
                    Title = wrDefaultTextValue,
                    Value = Model.CurrentInstance.Value.Description,
                    MaxLength = 500

                };


                // Same guard as the name input: a current instance, a non-null Description node
                // and IsEnabled are all required before an identifier is attached.
                if (Model.CurrentInstance.HasValue && Model.CurrentInstance.Value.Description != null && Model.CurrentInstance.Value.Description.IsEnabled)
                {
                    // Only the element name "txaDescriptionGen" is recorded here. No Label or
                    // SentenceCode is set, and no AssociatedLabel link is made, unlike the name
                    // field.
                    MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.CurrentInstance.Value.Description);
                    nodeId.Name = _txaDescriptionGen.Name;
                    Model.CurrentInstance.Value.Description.NodeId = nodeId;
                }

            }
        }
        /// <summary>
        /// Creates the description row's validation cell and adds its help-text element. As with
        /// the other cells, the cell field is set before the child initializer reads it as the
        /// parent.
        /// </summary>
        public virtual void InitializeInstanceInformationAreaP2GenInstanceInformationDescriptionRowValidationElement()
        {
            if (_fdsInstanceInformationAreaP2GenTblInstanceInformationTrDescriptionRowTdValidation == null)
            {
                this._fdsInstanceInformationAreaP2GenTblInstanceInformationTrDescriptionRowTdValidation = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "fdsInstanceInformationAreaP2Gen_tblInstanceInformation_trDescriptionRow_tdValidation",
                    CssClass = "Validation",
                    ParentElement = this._fdsInstanceInformationAreaP2GenTblInstanceInformationTrDescriptionRow,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>()
                };

                this.InitializeDescriptionHelpTextElement();
                _fdsInstanceInformationAreaP2GenTblInstanceInformationTrDescriptionRowTdValidation.ChildElements.Add(this._helpDescriptionHelpText);
            }
        }
        /// <summary>
        /// Builds the empty help text for the description field. Repeated calls keep the first
        /// instance.
        /// </summary>
        public virtual void InitializeDescriptionHelpTextElement()
        {
            if (_helpDescriptionHelpText == null)
            {
                this._helpDescriptionHelpText = new MVCViewHelpText
                {
                    Controller = this,
                    Id = "helpDescriptionHelpText",
                    ParentElement = this._fdsInstanceInformationAreaP2GenTblInstanceInformationTrDescriptionRowTdValidation,
                    Text = new StringValueWrapper(string.Empty)
                };
            }
        }


        #endregion

    }
}
