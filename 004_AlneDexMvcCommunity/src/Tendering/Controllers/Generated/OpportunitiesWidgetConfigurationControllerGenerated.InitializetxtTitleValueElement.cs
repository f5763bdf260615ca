/*
 * Builds, on demand, part of the element tree for the opportunities widget configuration form. It
 * covers the title text box, the description row (label, text area and validation cell), a
 * spanning row of the information table, and a second table holding an info icon and an
 * instruction label. Each initializer creates its element only while the backing field is null,
 * then sets controller, id and parent. Containers create a child collection, call the child
 * initializers in order and add the results. Inputs read from Model.OpportunityWidgetConfig, are
 * enabled only in the Create or Edit perspective, and tag an enabled model node with a node
 * identifier named after the element.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using AlneDex.Mvc.Community.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    
    public abstract partial class OpportunitiesWidgetConfigurationControllerGenerated : CommunityControllerBase<OpportunitiesWidgetConfigurationModel>
    {
        
        /// <summary>
        /// Method that initializes _txttxtTitleValue.
        /// </summary>
        public virtual void InitializetxtTitleValueElement()
        {
            // The null guard makes repeated calls no-ops, so the element, its enabled state and
            // its value snapshot stay as built on the first call until the field is cleared.
            if (this._txttxtTitleValue == null)
            {
                // One empty wrapper instance is shared by HelpText and Title, so the text box
                // shows no tooltip or help text.
                StringValueWrapper m_Value = new StringValueWrapper("");
                OpportunitiesWidgetConfigurationControllerGenerated controllerInstance = this;
                this._txttxtTitleValue = new MVCViewTextBox("Community.Tendering.OpportunitiesWidgetConfiguration.txttxtTitleValue");
                _txttxtTitleValue.Controller = this;
                _txttxtTitleValue.Id = "txttxtTitleValue";
                _txttxtTitleValue.Name = "txttxtTitleValue";
                // Because ValueNode is a delegate, Model is read each time it is invoked rather
                // than when the element is built, so it follows later changes to the model.
                _txttxtTitleValue.ValueNode = delegate ()
                {
                    return Model.OpportunityWidgetConfig.Value.Title;
                }
                ;
                // Computed once at build time: object.Equals compares the boxed enum values, so
                // the box is editable only in the Create or Edit perspective and read-only in
                // every other one. A later perspective change has no effect unless the field is
                // reset to null.
                _txttxtTitleValue.IsEnabled = (object.Equals(Model.CurrentPerspective, OpportunitiesWidgetConfigurationPerspectiveEnum.Create) || object.Equals(Model.CurrentPerspective, OpportunitiesWidgetConfigurationPerspectiveEnum.Edit));
                // The parent cell is read from its field at this moment; if this initializer runs
                // before _tdcellTitleValue is assigned, ParentElement stays null, because the null
                // guard blocks a rebuild.
                _txttxtTitleValue.ParentElement = this._tdcellTitleValue;
                _txttxtTitleValue.HelpText = m_Value;
                _txttxtTitleValue.Title = m_Value;
                // Unlike ValueNode, this is a snapshot: the culture-specific text of Title is
                // taken once and wrapped as a plain string value.
                _txttxtTitleValue.Value = new StringValueWrapper(Model.OpportunityWidgetConfig.Value.Title.GetValueFromCulture(true));
                // The title is limited to 100 characters, against 500 for the description text
                // area.
                this._txttxtTitleValue.MaxLength = 100;
                // The conditions short-circuit left to right: the config must have a value, Title
                // must be non-null and Title must be enabled; if any fails, no NodeId is assigned.
                if (Model.OpportunityWidgetConfig.HasValue && !object.ReferenceEquals(Model.OpportunityWidgetConfig.Value.Title, null) && Model.OpportunityWidgetConfig.Value.Title.IsEnabled)
                {
                    // The identifier wraps the Title node and gets the same name as the text box's
                    // Name, so model node and element carry the matching identifier
                    // "txttxtTitleValue".
                    MVCViewElementNodeIdentifier m_Value0 = new MVCViewElementNodeIdentifier(Model.OpportunityWidgetConfig.Value.Title);
                    m_Value0.Name = "txttxtTitleValue";
                    Model.OpportunityWidgetConfig.Value.Title.NodeId = m_Value0;
                }
            }
        }

        /// <summary>
        /// Method that initializes _trrowTitleTdcellValidationTitle.
        /// </summary>
        public virtual void InitializerowTitlecellValidationTitleElement()
        {
            // This validation cell has no child elements; only its id, the "Validation" CSS class
            // and its row are set.
            if (this._trrowTitleTdcellValidationTitle == null)
            {
                this._trrowTitleTdcellValidationTitle = new MVCViewTableCell(null);
                _trrowTitleTdcellValidationTitle.Controller = this;
                _trrowTitleTdcellValidationTitle.Id = "trrowTitle_tdcellValidationTitle";
                _trrowTitleTdcellValidationTitle.CssClass = "Validation";
                _trrowTitleTdcellValidationTitle.ParentElement = this._trrowTitle;
            }
        }

        /// <summary>
        /// Method that initializes _trrowDescription.
        /// </summary>
        public virtual void InitializerowDescriptionElement()
        {
            // The row field is assigned before the child initializers run, so each cell picks up
            // this row as its ParentElement when it is created.
            if (this._trrowDescription == null)
            {
                this._trrowDescription = new MVCViewTableRow(null);
                _trrowDescription.Controller = this;
                _trrowDescription.Id = "trrowDescription";
                _trrowDescription.ParentElement = this._tbltblInformationContext;
                // The order of the Add calls fixes the column order: label cell, value cell, then
                // validation cell.
                _trrowDescription.Cells = new MVCViewTableCellCollection();
                InitializecellDescriptionLabelElement();
                _trrowDescription.Cells.Add(this._tdcellDescriptionLabel);
                InitializecellDescriptionValueElement();
                _trrowDescription.Cells.Add(this._tdcellDescriptionValue);
                InitializerowDescriptioncellValidationDescriptionElement();
                _trrowDescription.Cells.Add(this._trrowDescriptionTdcellValidationDescription);
            }
        }

        /// <summary>
        /// Method that initializes _tdcellDescriptionLabel.
        /// </summary>
        public virtual void InitializecellDescriptionLabelElement()
        {
            if (this._tdcellDescriptionLabel == null)
            {
                // Cells in this file are built with a null constructor argument, while text boxes,
                // spans, labels and images receive a dotted key.
                this._tdcellDescriptionLabel = new MVCViewTableCell(null);
                _tdcellDescriptionLabel.Controller = this;
                _tdcellDescriptionLabel.Id = "tdcellDescriptionLabel";
                _tdcellDescriptionLabel.CssClass = "Label";
                _tdcellDescriptionLabel.ParentElement = this._trrowDescription;
                // The collection exists before InitializespnDescriptionLabelElement runs, so the
                // span can be added straight after it is created.
                _tdcellDescriptionLabel.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializespnDescriptionLabelElement();
                _tdcellDescriptionLabel.ChildElements.Add(this._spnspnDescriptionLabel);
            }
        }

        /// <summary>
        /// Method that initializes _spnspnDescriptionLabel.
        /// </summary>
        public virtual void InitializespnDescriptionLabelElement()
        {
            if (this._spnspnDescriptionLabel == null)
            {
                // The single static text "Description" serves as help text, title and displayed
                // text of the span.
                StringValueWrapper staticText = new StringValueWrapper("Description");
                this._spnspnDescriptionLabel = new MVCViewSpan("Community.Tendering.OpportunitiesWidgetConfiguration.spnspnDescriptionLabel");
                _spnspnDescriptionLabel.Controller = this;
                _spnspnDescriptionLabel.Id = "spnspnDescriptionLabel";
                _spnspnDescriptionLabel.ParentElement = this._tdcellDescriptionLabel;
                _spnspnDescriptionLabel.HelpText = staticText;
                _spnspnDescriptionLabel.Title = staticText;
                _spnspnDescriptionLabel.Text = staticText;
                // When Text is a format wrapper, its values are turned into JSON for the client in
                // a data-sentencevalues attribute; a plain string wrapper leaves the attributes
                // untouched.
                if (_spnspnDescriptionLabel.Text is StringFormatValueWrapper)
                {
                    System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
                    StringFormatValueWrapper formatString = _spnspnDescriptionLabel.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> stringValue in formatString.Values)
                    {
                        // Each entry has an empty Name and the wrapped value, or an empty string
                        // when the wrapper holds none; for example, values "A" and an unset value
                        // give [{Name:"",Value:"A"},{Name:"",Value:""}].
                        sentenceValues.Add(new
                        {
                            Name = string.Empty,
                            Value = ((IValueWrapper)stringValue).HasValue ? stringValue.Value : string.Empty
                        });
                    }
                    // JsonHelper.SerializeToHtmlAttribute encodes the list for use as an HTML
                    // attribute value, and assigning by key replaces any earlier value of the
                    // attribute.
                    _spnspnDescriptionLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

        /// <summary>
        /// Method that initializes _tdcellDescriptionValue.
        /// </summary>
        public virtual void InitializecellDescriptionValueElement()
        {
            if (this._tdcellDescriptionValue == null)
            {
                this._tdcellDescriptionValue = new MVCViewTableCell(null);
                _tdcellDescriptionValue.Controller = this;
                _tdcellDescriptionValue.Id = "tdcellDescriptionValue";
                _tdcellDescriptionValue.CssClass = "Field";
                _tdcellDescriptionValue.ParentElement = this._trrowDescription;
                _tdcellDescriptionValue.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The text area becomes the only child of the value cell.
                InitializetaDescriptionValueElement();
                _tdcellDescriptionValue.ChildElements.Add(this._txataDescriptionValue);
            }
        }

        /// <summary>
        /// Method that initializes _txataDescriptionValue.
        /// </summary>
        public virtual void InitializetaDescriptionValueElement()
        {
            if (this._txataDescriptionValue == null)
            {
                StringValueWrapper m_Value = new StringValueWrapper("");
                OpportunitiesWidgetConfigurationControllerGenerated controllerInstance = this;
                this._txataDescriptionValue = new MVCViewTextArea("Community.Tendering.OpportunitiesWidgetConfiguration.txataDescriptionValue");
                _txataDescriptionValue.Controller = this;
                _txataDescriptionValue.Id = "txataDescriptionValue";
                _txataDescriptionValue.Name = "txataDescriptionValue";
                // As with the title box, the Description node is fetched lazily through the
                // delegate each time it is needed.
                _txataDescriptionValue.ValueNode = delegate ()
                {
                    return Model.OpportunityWidgetConfig.Value.Description;
                }
                ;
                // Same rule as the title box: editable only in the Create or Edit perspective,
                // evaluated once at build time.
                _txataDescriptionValue.IsEnabled = (object.Equals(Model.CurrentPerspective, OpportunitiesWidgetConfigurationPerspectiveEnum.Create) || object.Equals(Model.CurrentPerspective, OpportunitiesWidgetConfigurationPerspectiveEnum.Edit));
                _txataDescriptionValue.ParentElement = this._tdcellDescriptionValue;
                _txataDescriptionValue.HelpText = m_Value;
                _txataDescriptionValue.Title = m_Value;
                // Here the Description node itself becomes the Value, whereas the title box stores
                // a culture-resolved string copy of its node.
                _txataDescriptionValue.Value = Model.OpportunityWidgetConfig.Value.Description;
                // The description accepts up to 500 characters.
                this._txataDescriptionValue.MaxLength = 500;
                // The node identifier is attached only when the config has a value and Description
                // is non-null and enabled, mirroring the title check.
                if (Model.OpportunityWidgetConfig.HasValue && !object.ReferenceEquals(Model.OpportunityWidgetConfig.Value.Description, null) && Model.OpportunityWidgetConfig.Value.Description.IsEnabled)
                {
                    MVCViewElementNodeIdentifier m_Value0 = new MVCViewElementNodeIdentifier(Model.OpportunityWidgetConfig.Value.Description);
                    m_Value0.Name = "txataDescriptionValue";
                    Model.OpportunityWidgetConfig.Value.Description.NodeId = m_Value0;
                }
            }
        }

        /// <summary>
        /// Method that initializes _trrowDescriptionTdcellValidationDescription.
        /// </summary>
        public virtual void InitializerowDescriptioncellValidationDescriptionElement()
        {
            if (this._trrowDescriptionTdcellValidationDescription == null)
            {
                // A second empty validation cell, closing the description row the same way the
                // title row is closed.
                this._trrowDescriptionTdcellValidationDescription = new MVCViewTableCell(null);
                _trrowDescriptionTdcellValidationDescription.Controller = this;
                _trrowDescriptionTdcellValidationDescription.Id = "trrowDescription_tdcellValidationDescription";
                _trrowDescriptionTdcellValidationDescription.CssClass = "Validation";
                _trrowDescriptionTdcellValidationDescription.ParentElement = this._trrowDescription;
            }
        }

        /// <summary>
        /// Method that initializes _tbltblInformationContextTrRow1.
        /// </summary>
        public virtual void InitializetblInformationContextRow1Element()
        {
            // This row belongs to the same _tbltblInformationContext table as the description row
            // and holds a single cell.
            if (this._tbltblInformationContextTrRow1 == null)
            {
                this._tbltblInformationContextTrRow1 = new MVCViewTableRow(null);
                _tbltblInformationContextTrRow1.Controller = this;
                _tbltblInformationContextTrRow1.Id = "tbltblInformationContext_trRow1";
                _tbltblInformationContextTrRow1.ParentElement = this._tbltblInformationContext;
                _tbltblInformationContextTrRow1.Cells = new MVCViewTableCellCollection();
                InitializetblInformationContextRow1Cell11Element();
                _tbltblInformationContextTrRow1.Cells.Add(this._tbltblInformationContextTrRow1TdCell11);
            }
        }

        /// <summary>
        /// Method that initializes _tbltblInformationContextTrRow1TdCell11.
        /// </summary>
        public virtual void InitializetblInformationContextRow1Cell11Element()
        {
            if (this._tbltblInformationContextTrRow1TdCell11 == null)
            {
                this._tbltblInformationContextTrRow1TdCell11 = new MVCViewTableCell(null);
                _tbltblInformationContextTrRow1TdCell11.Controller = this;
                _tbltblInformationContextTrRow1TdCell11.Id = "tbltblInformationContext_trRow1_tdCell11";
                _tbltblInformationContextTrRow1TdCell11.ParentElement = this._tbltblInformationContextTrRow1;
                // A span of 3 lets the single cell cover the three columns used by the label,
                // value and validation cells of the other rows of this table.
                _tbltblInformationContextTrRow1TdCell11.ColumnSpan = new IntValueWrapper(3);
                this._tbltblInformationContextTrRow1TdCell11.ColumnSpan = new IntValueWrapper(3);
            }
        }

        /// <summary>
        /// Method that initializes _tbltblIC21.
        /// </summary>
        public virtual void InitializetblIC21Element()
        {
            // This table hangs under _tfdsfsInformationContext rather than under the information
            // table, and holds one row.
            if (this._tbltblIC21 == null)
            {
                this._tbltblIC21 = new MVCViewTable(null);
                _tbltblIC21.Controller = this;
                _tbltblIC21.Id = "tbltblIC21";
                // The parent is read from _fdsfsInformationContext at build time, so that field
                // should be assigned before this initializer runs.
                _tbltblIC21.ParentElement = this._fdsfsInformationContext;
                _tbltblIC21.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The row initializer runs after the table field is set, so the row's
                // ParentElement points to this table.
                InitializerowTextInfo1Element();
                _tbltblIC21.ChildElements.Add(this._trrowTextInfo1);
            }
        }

        /// <summary>
        /// Method that initializes _trrowTextInfo1.
        /// </summary>
        public virtual void InitializerowTextInfo1Element()
        {
            if (this._trrowTextInfo1 == null)
            {
                this._trrowTextInfo1 = new MVCViewTableRow(null);
                _trrowTextInfo1.Controller = this;
                _trrowTextInfo1.Id = "trrowTextInfo1";
                _trrowTextInfo1.ParentElement = this._tbltblIC21;
                _trrowTextInfo1.Cells = new MVCViewTableCellCollection();
                // Two cells in order: the info content cell, then the validation cell built by
                // InitializeValidationCellInformationElement.
                InitializecellTextInfo1Element();
                _trrowTextInfo1.Cells.Add(this._tdcellTextInfo1);
                InitializeValidationCellInformationElement();
                _trrowTextInfo1.Cells.Add(this._tdValidationCellInformation);
            }
        }

        /// <summary>
        /// Method that initializes _tdcellTextInfo1.
        /// </summary>
        public virtual void InitializecellTextInfo1Element()
        {
            if (this._tdcellTextInfo1 == null)
            {
                this._tdcellTextInfo1 = new MVCViewTableCell(null);
                _tdcellTextInfo1.Controller = this;
                _tdcellTextInfo1.Id = "tdcellTextInfo1";
                _tdcellTextInfo1.ParentElement = this._trrowTextInfo1;
                _tdcellTextInfo1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The icon is added before the label, so it renders first in the cell.
                InitializeInfoImgTextInfo1P2GenElement();
                _tdcellTextInfo1.ChildElements.Add(this._imgInfoImgTextInfo1P2Gen);
                InitializelblTextInfo1Element();
                _tdcellTextInfo1.ChildElements.Add(this._lbllblTextInfo1);
            }
        }

        /// <summary>
        /// Method that initializes _imgInfoImgTextInfo1P2Gen.
        /// </summary>
        public virtual void InitializeInfoImgTextInfo1P2GenElement()
        {
            if (this._imgInfoImgTextInfo1P2Gen == null)
            {
                // The "Information" wrapper is shared by HelpText and Title, while Alt gets its
                // own wrapper with the same text.
                StringValueWrapper m_Value = new StringValueWrapper("Information");
                this._imgInfoImgTextInfo1P2Gen = new MVCViewImage("Community.Tendering.OpportunitiesWidgetConfiguration.imgInfoImgTextInfo1P2GenAlt");
                _imgInfoImgTextInfo1P2Gen.Controller = this;
                _imgInfoImgTextInfo1P2Gen.Id = "imgInfoImgTextInfo1P2Gen";
                _imgInfoImgTextInfo1P2Gen.Alt = new StringValueWrapper("Information");
                _imgInfoImgTextInfo1P2Gen.ParentElement = this._tdcellTextInfo1;
                _imgInfoImgTextInfo1P2Gen.HelpText = m_Value;
                _imgInfoImgTextInfo1P2Gen.Title = m_Value;
                // GenerateContentUrl receives a path relative to the content root and its result
                // is wrapped as the image source; this is evaluated once at build time.
                _imgInfoImgTextInfo1P2Gen.Source = new StringValueWrapper(GenerateContentUrl("Images\\basic16 (54).png"));
            }
        }

        /// <summary>
        /// Method that initializes _lbllblTextInfo1.
        /// </summary>
        public virtual void InitializelblTextInfo1Element()
        {
            if (this._lbllblTextInfo1 == null)
            {
                // The instruction sentence is used as help text, title and displayed text of the
                // label.
                StringValueWrapper staticText = new StringValueWrapper("Select the information you would like to visible in this widget.");
                this._lbllblTextInfo1 = new MVCViewLabel("Community.Tendering.OpportunitiesWidgetConfiguration.lbllblTextInfo1");
                _lbllblTextInfo1.Controller = this;
                _lbllblTextInfo1.Id = "lbllblTextInfo1";
                // The "AdminModeText" CSS class sets this label apart from the field labels, which
                // use "Label" on their cells.
                _lbllblTextInfo1.CssClass = "AdminModeText";
                _lbllblTextInfo1.ParentElement = this._tdcellTextInfo1;
                _lbllblTextInfo1.HelpText = staticText;
                _lbllblTextInfo1.Title = staticText;
                _lbllblTextInfo1.Text = staticText;
                // Same sentence-values step as for the description span: only a format wrapper
                // produces the data-sentencevalues attribute.
                if (_lbllblTextInfo1.Text is StringFormatValueWrapper)
                {
                    System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
                    StringFormatValueWrapper formatString = _lbllblTextInfo1.Text as StringFormatValueWrapper;
                    // Each format value maps to one entry, in the order the wrapper lists them.
                    foreach (IValueWrapper<string> stringValue in formatString.Values)
                    {
                        sentenceValues.Add(new
                        {
                            Name = string.Empty,
                            Value = ((IValueWrapper)stringValue).HasValue ? stringValue.Value : string.Empty
                        });
                    }
                    // The serialized list is stored on the label's Attributes, replacing any
                    // earlier value under that key.
                    _lbllblTextInfo1.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
    }
}
