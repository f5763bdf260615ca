/*
 * Builds, on demand, part of a campaign display form as a tree of view elements: the name text box
 * with its help text, the whole description row, and the target row with its label, each kept in a
 * field of the controller. Row initializers create a cells collection and fill it with a label
 * cell, a value cell and a validation cell in that order; cell initializers create a child
 * collection and add one element. Every method returns early when its field is already set, so a
 * second call reuses the first instance. A parent must be initialized before its children, because
 * each child copies the parent's field into ParentElement when it is built. Warning 108, about
 * members hiding inherited ones, is suppressed for the file.
 */
#pragma warning disable 108
using System.Collections.Generic;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated {    
    #region Base class
    /// <summary>
    /// A generated class for controlling Display.
    /// </summary>
    public abstract partial class AdCampaignDisplayControllerGenerated : AlneDex.Mvc.Community.CommunityControllerBase<AlneDex.Mvc.Community.Advertising.Models.AdCampaignDisplayModel> {
        #region Methods
                       #region NameGen

        /// <summary>
        /// Initializes the _txtNameGen element.
        /// </summary>
        public virtual void InitializeNameGenElement()
        {
            // The text box is built once and kept in _txtNameGen; later calls leave it, including
            // the Value it read, unchanged even if the model has changed since.
            if (_txtNameGen == null)
            {
                // One empty wrapper instance serves as both HelpText and Title, so the box shows
                // no help text or title of its own.
                var globalHelpTextExpr = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");

                // ValueNode is a lambda, evaluated each time it is invoked, while Value is read
                // from Model.CurrentCampaign right now. IsEnabled=false renders the box disabled,
                // and MaxLength caps it at 100 characters. ParentElement takes whatever the name
                // cell field holds at this moment, so the name cell must be initialized first or
                // the parent is null.
                _txtNameGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("Community.Advertising.AdCampaignDisplay.txtNameGen") { Controller = this, Id = "txtNameGen", Name = "txtNameGen", ValueNode = () => Model.CurrentCampaign.Value.Name, IsEnabled=false, ParentElement = _fdsCampaignInformationAreaP2GenTblCampaignInformationTrNameRowTdNameCell, HelpText=globalHelpTextExpr, Title=globalHelpTextExpr, Value = Model.CurrentCampaign.Value.Name, MaxLength = 100 };
                // The node id is attached only when the campaign is present and its Name node
                // exists and is enabled; otherwise the model node keeps its previous NodeId.
                if (Model.CurrentCampaign.HasValue && Model.CurrentCampaign.Value.Name != null && Model.CurrentCampaign.Value.Name.IsEnabled)
                {
                    // The identifier wraps the model's Name node and carries the element name
                    // "txtNameGen", which ties that node back to this text box through NodeId.
                    var id = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CurrentCampaign.Value.Name) { Name = "txtNameGen" };
                    Model.CurrentCampaign.Value.Name.NodeId = id;
                }           }
        }

        /// <summary>
        /// Initializes the fdsCampaignInformationAreaP2Gen_tblCampaignInformation_trNameRow_tdValidation element
        /// </summary>
        public virtual void InitializeCampaignInformationAreaP2GenCampaignInformationNameRowValidationElement()
        {
            // Built once; the cell is assigned to its field before the help text is created, so
            // that InitializeNameHelpTextElement can read it as ParentElement.
            if (_fdsCampaignInformationAreaP2GenTblCampaignInformationTrNameRowTdValidation == null)
            {
                // The cell has no content argument and gets CssClass "Validation"; its parent is
                // the name row, read from that field at this moment.
                _fdsCampaignInformationAreaP2GenTblCampaignInformationTrNameRowTdValidation = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) { Controller = this, Id = "fdsCampaignInformationAreaP2Gen_tblCampaignInformation_trNameRow_tdValidation", CssClass = "Validation", ParentElement = _fdsCampaignInformationAreaP2GenTblCampaignInformationTrNameRow };
                
                // Initialize children
                _fdsCampaignInformationAreaP2GenTblCampaignInformationTrNameRowTdValidation.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                                // If the help text already exists it is not rebuilt, so its
                                // ParentElement stays whatever it was when first built, but it is
                                // still added to this cell's children.
                                this.InitializeNameHelpTextElement();
                // The cell ends up with exactly one child, the help text element.
                _fdsCampaignInformationAreaP2GenTblCampaignInformationTrNameRowTdValidation.ChildElements.Add(_helpNameHelpText);
                            }
        }

        /// <summary>
        /// Initializes the helpNameHelpText element.
        /// </summary>
        public virtual void InitializeNameHelpTextElement()
        {
            // Built once; the help text starts with an empty string, and its parent is the name
            // validation cell as stored at that time.
            if (_helpNameHelpText == null)
            {
                _helpNameHelpText = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHelpText(null) { Controller = this, Id = "helpNameHelpText", ParentElement = _fdsCampaignInformationAreaP2GenTblCampaignInformationTrNameRowTdValidation, Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(string.Empty) };
            }
        }
        #endregion

        #region DescriptionRow

        /// <summary>
        /// Initializes the fdsCampaignInformationAreaP2Gen_tblCampaignInformation_trDescriptionRow element
        /// </summary>
        public virtual void InitializeCampaignInformationAreaP2GenCampaignInformationDescriptionRowElement()
        {
            // Guard for the description row; the row and its three cells are built on the first
            // call only.
            if (_fdsCampaignInformationAreaP2GenTblCampaignInformationTrDescriptionRow == null)
            {
                // The row is stored before its cells are built, because each cell initializer
                // reads this field as its ParentElement.
                _fdsCampaignInformationAreaP2GenTblCampaignInformationTrDescriptionRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) { Controller = this, Id = "fdsCampaignInformationAreaP2Gen_tblCampaignInformation_trDescriptionRow", ParentElement = _fdsCampaignInformationAreaP2GenTblCampaignInformation };
                // Initialize the Cells collection
                _fdsCampaignInformationAreaP2GenTblCampaignInformationTrDescriptionRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // Initialize TdDescriptionLabelCell cell
                this.InitializeCampaignInformationAreaP2GenCampaignInformationDescriptionRowDescriptionLabelCellElement();
                // Cells are added in a fixed order: the label cell first, then the text area cell,
                // then the validation cell.
                _fdsCampaignInformationAreaP2GenTblCampaignInformationTrDescriptionRow.Cells.Add(_fdsCampaignInformationAreaP2GenTblCampaignInformationTrDescriptionRowTdDescriptionLabelCell);
                // Initialize TdDescriptionCell cell
                this.InitializeCampaignInformationAreaP2GenCampaignInformationDescriptionRowDescriptionCellElement();
                _fdsCampaignInformationAreaP2GenTblCampaignInformationTrDescriptionRow.Cells.Add(_fdsCampaignInformationAreaP2GenTblCampaignInformationTrDescriptionRowTdDescriptionCell);
                // Initialize ValidationElement cell
                this.InitializeCampaignInformationAreaP2GenCampaignInformationDescriptionRowValidationElement();
                // The validation cell is added last, completing the three cells of the row.
                _fdsCampaignInformationAreaP2GenTblCampaignInformationTrDescriptionRow.Cells.Add(_fdsCampaignInformationAreaP2GenTblCampaignInformationTrDescriptionRowTdValidation);
                            }
        }

        /// <summary>
        /// Initializes the fdsCampaignInformationAreaP2Gen_tblCampaignInformation_trDescriptionRow_tdDescriptionLabelCell element
        /// </summary>
        public virtual void InitializeCampaignInformationAreaP2GenCampaignInformationDescriptionRowDescriptionLabelCellElement()
        {
            // Built once; the label cell is stored before its span so that the span can take it as
            // parent.
            if (_fdsCampaignInformationAreaP2GenTblCampaignInformationTrDescriptionRowTdDescriptionLabelCell == null)
            {
                // CssClass "Label" marks the label cell; the description value cell uses "Field"
                // instead.
                _fdsCampaignInformationAreaP2GenTblCampaignInformationTrDescriptionRowTdDescriptionLabelCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) { Controller = this, Id = "fdsCampaignInformationAreaP2Gen_tblCampaignInformation_trDescriptionRow_tdDescriptionLabelCell", CssClass = "Label", ParentElement = _fdsCampaignInformationAreaP2GenTblCampaignInformationTrDescriptionRow };
                
                // Initialize children
                _fdsCampaignInformationAreaP2GenTblCampaignInformationTrDescriptionRowTdDescriptionLabelCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                                // The span is built, or reused if it already exists, and then made
                                // the cell's only child.
                                this.InitializeDescriptionLabelElement();
                _fdsCampaignInformationAreaP2GenTblCampaignInformationTrDescriptionRowTdDescriptionLabelCell.ChildElements.Add(_spnDescriptionLabel);
                            }
        }

        /// <summary>
        /// Initializes the spnDescriptionLabel element.
        /// </summary>
        public virtual void InitializeDescriptionLabelElement()
        {
            // Built once; the span keeps the text it got on the first call.
            if (_spnDescriptionLabel == null)
            {
                // One wrapper with the text "Description" is shared by HelpText, Title and Text,
                // so the label, its title and its help text all show the same words.
                var globalHelpTextExpr = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Description");

                _spnDescriptionLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Advertising.AdCampaignDisplay.spnDescriptionLabel") { Controller = this, Id = "spnDescriptionLabel", ParentElement = _fdsCampaignInformationAreaP2GenTblCampaignInformationTrDescriptionRowTdDescriptionLabelCell, HelpText=globalHelpTextExpr, Title=globalHelpTextExpr, Text= globalHelpTextExpr };
                // Runs only when Text holds a StringFormatValueWrapper; with any other wrapper
                // type no data-sentencevalues attribute is set here.
                if (_spnDescriptionLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    var text = _spnDescriptionLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var value in text.Values)
                    {
                        // Each value becomes an anonymous object with an empty tag and its value,
                        // or an empty string when it has none; for example, values "a" and an
                        // unset one give two entries, the second with value "".
                        sentenceValues.Add(new { tag = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                    }

                    // The list is serialized by JsonHelper for use in an HTML attribute and stored
                    // under data-sentencevalues, replacing any earlier value under that key.
                    _spnDescriptionLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

        /// <summary>
        /// Initializes the fdsCampaignInformationAreaP2Gen_tblCampaignInformation_trDescriptionRow_tdDescriptionCell element
        /// </summary>
        public virtual void InitializeCampaignInformationAreaP2GenCampaignInformationDescriptionRowDescriptionCellElement()
        {
            // Built once; the value cell is stored before its text area so that the text area can
            // take it as parent.
            if (_fdsCampaignInformationAreaP2GenTblCampaignInformationTrDescriptionRowTdDescriptionCell == null)
            {
                _fdsCampaignInformationAreaP2GenTblCampaignInformationTrDescriptionRowTdDescriptionCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) { Controller = this, Id = "fdsCampaignInformationAreaP2Gen_tblCampaignInformation_trDescriptionRow_tdDescriptionCell", CssClass = "Field", ParentElement = _fdsCampaignInformationAreaP2GenTblCampaignInformationTrDescriptionRow };
                
                // Initialize children
                _fdsCampaignInformationAreaP2GenTblCampaignInformationTrDescriptionRowTdDescriptionCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                                // The text area is created if missing and made this cell's single
                                // child.
                                this.InitializeDescriptionGenElement();
                _fdsCampaignInformationAreaP2GenTblCampaignInformationTrDescriptionRowTdDescriptionCell.ChildElements.Add(_txaDescriptionGen);
                            }
        }

        /// <summary>
        /// Initializes the _txaDescriptionGen element.
        /// </summary>
        public virtual void InitializeDescriptionGenElement()
        {
            // Built once; later calls keep the first text area and the Value it read at that time.
            if (_txaDescriptionGen == null)
            {
                var globalHelpTextExpr = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");

                // Same pattern as the name text box: the deferred ValueNode and the immediate
                // Value both point at Model.CurrentCampaign.Value.Description, the area is
                // disabled, and MaxLength caps it at 500 characters.
                _txaDescriptionGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextArea("Community.Advertising.AdCampaignDisplay.txaDescriptionGen") { Controller = this, Id = "txaDescriptionGen", Name = "txaDescriptionGen", ValueNode = () => Model.CurrentCampaign.Value.Description, IsEnabled=false, ParentElement = _fdsCampaignInformationAreaP2GenTblCampaignInformationTrDescriptionRowTdDescriptionCell, HelpText=globalHelpTextExpr, Title=globalHelpTextExpr, Value = Model.CurrentCampaign.Value.Description, MaxLength = 500 };
                // NodeId is set only for a present campaign whose Description node is non-null and
                // enabled.
                if (Model.CurrentCampaign.HasValue && Model.CurrentCampaign.Value.Description != null && Model.CurrentCampaign.Value.Description.IsEnabled)
                {
                    // Links the Description node to the element name "txaDescriptionGen".
                    var id = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CurrentCampaign.Value.Description) { Name = "txaDescriptionGen" };
                    Model.CurrentCampaign.Value.Description.NodeId = id;
                }           }
        }

        /// <summary>
        /// Initializes the fdsCampaignInformationAreaP2Gen_tblCampaignInformation_trDescriptionRow_tdValidation element
        /// </summary>
        public virtual void InitializeCampaignInformationAreaP2GenCampaignInformationDescriptionRowValidationElement()
        {
            // Built once; stored before its help text is created, because the help text reads this
            // field as its parent.
            if (_fdsCampaignInformationAreaP2GenTblCampaignInformationTrDescriptionRowTdValidation == null)
            {
                // Unlike the name row's validation cell, this one sets no CssClass.
                _fdsCampaignInformationAreaP2GenTblCampaignInformationTrDescriptionRowTdValidation = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) { Controller = this, Id = "fdsCampaignInformationAreaP2Gen_tblCampaignInformation_trDescriptionRow_tdValidation", ParentElement = _fdsCampaignInformationAreaP2GenTblCampaignInformationTrDescriptionRow };
                
                // Initialize children
                _fdsCampaignInformationAreaP2GenTblCampaignInformationTrDescriptionRowTdValidation.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                                // Creates the help text if needed and adds it as the cell's only
                                // child.
                                this.InitializeDescriptionHelpTextElement();
                _fdsCampaignInformationAreaP2GenTblCampaignInformationTrDescriptionRowTdValidation.ChildElements.Add(_helpDescriptionHelpText);
                            }
        }

        /// <summary>
        /// Initializes the helpDescriptionHelpText element.
        /// </summary>
        public virtual void InitializeDescriptionHelpTextElement()
        {
            // Built once with empty text; its parent is the description validation cell as stored
            // at that time.
            if (_helpDescriptionHelpText == null)
            {
                _helpDescriptionHelpText = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHelpText(null) { Controller = this, Id = "helpDescriptionHelpText", ParentElement = _fdsCampaignInformationAreaP2GenTblCampaignInformationTrDescriptionRowTdValidation, Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(string.Empty) };
            }
        }
        #endregion

        #region TargetRow

        /// <summary>
        /// Initializes the fdsCampaignInformationAreaP2Gen_tblCampaignInformation_trTargetRow element
        /// </summary>
        public virtual void InitializeCampaignInformationAreaP2GenCampaignInformationTargetRowElement()
        {
            // Guard for the target row; its cells are created and added only on the first call.
            if (_fdsCampaignInformationAreaP2GenTblCampaignInformationTrTargetRow == null)
            {
                // Stored before the cell initializers run, since each of them copies this field
                // into its ParentElement.
                _fdsCampaignInformationAreaP2GenTblCampaignInformationTrTargetRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) { Controller = this, Id = "fdsCampaignInformationAreaP2Gen_tblCampaignInformation_trTargetRow", ParentElement = _fdsCampaignInformationAreaP2GenTblCampaignInformation };
                // Initialize the Cells collection
                _fdsCampaignInformationAreaP2GenTblCampaignInformationTrTargetRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // Initialize TdTargetLabelCell cell
                this.InitializeCampaignInformationAreaP2GenCampaignInformationTargetRowTargetLabelCellElement();
                // Label cell first, then value cell, then validation cell, the same order as in
                // the description row.
                _fdsCampaignInformationAreaP2GenTblCampaignInformationTrTargetRow.Cells.Add(_fdsCampaignInformationAreaP2GenTblCampaignInformationTrTargetRowTdTargetLabelCell);
                // Initialize TdTargetCell cell
                this.InitializeCampaignInformationAreaP2GenCampaignInformationTargetRowTargetCellElement();
                _fdsCampaignInformationAreaP2GenTblCampaignInformationTrTargetRow.Cells.Add(_fdsCampaignInformationAreaP2GenTblCampaignInformationTrTargetRowTdTargetCell);
                // Initialize ValidationElement cell
                this.InitializeCampaignInformationAreaP2GenCampaignInformationTargetRowValidationElement();
                _fdsCampaignInformationAreaP2GenTblCampaignInformationTrTargetRow.Cells.Add(_fdsCampaignInformationAreaP2GenTblCampaignInformationTrTargetRowTdValidation);
                            }
        }

        /// <summary>
        /// Initializes the fdsCampaignInformationAreaP2Gen_tblCampaignInformation_trTargetRow_tdTargetLabelCell element
        /// </summary>
        public virtual void InitializeCampaignInformationAreaP2GenCampaignInformationTargetRowTargetLabelCellElement()
        {
            // Built once; stored before the span it contains is created.
            if (_fdsCampaignInformationAreaP2GenTblCampaignInformationTrTargetRowTdTargetLabelCell == null)
            {
                _fdsCampaignInformationAreaP2GenTblCampaignInformationTrTargetRowTdTargetLabelCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) { Controller = this, Id = "fdsCampaignInformationAreaP2Gen_tblCampaignInformation_trTargetRow_tdTargetLabelCell", CssClass = "Label", ParentElement = _fdsCampaignInformationAreaP2GenTblCampaignInformationTrTargetRow };
                
                // Initialize children
                _fdsCampaignInformationAreaP2GenTblCampaignInformationTrTargetRowTdTargetLabelCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                                // The label span is created or reused and becomes the cell's only
                                // child.
                                this.InitializeTargetGenElement();
                _fdsCampaignInformationAreaP2GenTblCampaignInformationTrTargetRowTdTargetLabelCell.ChildElements.Add(_spnTargetGen);
                            }
        }

        /// <summary>
        /// Initializes the spnTargetGen element.
        /// </summary>
        public virtual void InitializeTargetGenElement()
        {
            // Built once, like the description label.
            if (_spnTargetGen == null)
            {
                // The text "Target" is shared by the span's HelpText, Title and Text.
                var globalHelpTextExpr = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Target");

                _spnTargetGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Advertising.AdCampaignDisplay.spnTargetGen") { Controller = this, Id = "spnTargetGen", ParentElement = _fdsCampaignInformationAreaP2GenTblCampaignInformationTrTargetRowTdTargetLabelCell, HelpText=globalHelpTextExpr, Title=globalHelpTextExpr, Text= globalHelpTextExpr };
                // Same sentence-values step as for the description label, taken only when Text is
                // a StringFormatValueWrapper.
                if (_spnTargetGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    var text = _spnTargetGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var value in text.Values)
                    {
                        // Unset values become empty strings, so no entry carries a missing value.
                        sentenceValues.Add(new { tag = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                    }

                    // Overwrites any previous data-sentencevalues attribute on the span.
                    _spnTargetGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
        #endregion
        #endregion
    }
    #endregion
}
#pragma warning restore 108
