/*
 * Builds, on demand, part of the provider edit form's view-element tree: the provider name text
 * box, the country label and select, and the table rows and cells that hold them. Each Initialize
 * method creates its element only when the backing field is still null, so later calls reuse the
 * same instance. A row is created first, then gets a new cell collection and calls each cell
 * initializer, adding the cells in call order. Cells likewise create their child collection, call
 * the child's initializer and add it. Input elements bind to the model's CurrentTSAProvider, and
 * when that node is present and enabled they stamp it with an identifier tying it to the control's
 * name and label.
 */
namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
    /// <summary>
    /// Controller (generated) that is the base class for the <see cref="AlneDex.Mvc.Community.Tsaproxy.Controllers.TSAProviderEditController"/> class.
    /// </summary>
    public abstract partial class TSAProviderEditControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tsaproxy.Models.TSAProviderEditModel>
    {
        /// <summary>
        /// Initializes the ProviderName element.
        /// </summary>
        public virtual void InitializeProviderNameElement()
        {
            // The null check means a second call changes nothing: the first text box, with its
            // bindings and label link, is kept.
            if ((this._txtProviderName == null))
            {
                // A single empty wrapper is shared by HelpText and Title, so both point to the
                // same object.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper currentWrapper65080372 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                // ValueNode is a lambda, so it reads the model each time it is invoked, while
                // Value is read once, here at construction.
                this._txtProviderName = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("Community.Tsaproxy.TSAProviderEdit.txtProviderName")
                {
                    Controller = this,
                    Id = "txtProviderName",
                    Name = "ProviderName",
                    ValueNode = (() => this.Model.CurrentTSAProvider.Value.ProviderName),
                    CssClass = "MVCViewTextBox",
                    Width = System.Web.UI.WebControls.Unit.Parse("250px"),
                    ParentElement = this._fdsPIFSP2GenTblPITTrPIR1TdPIC2,
                    HelpText = currentWrapper65080372,
                    Title = currentWrapper65080372,
                    Value = this.Model.CurrentTSAProvider.Value.ProviderName,
                    MaxLength = 100,
                };
                // The text box stores whatever _lblNameGen holds at this moment; if that label has
                // not been initialized yet, null is stored and it is not updated later.
                this._txtProviderName.AssociatedLabel = this._lblNameGen;
                // The three tests short-circuit in order: provider present, name node not null,
                // node enabled. A missing or disabled node keeps whatever NodeId it already had.
                if (this.Model.CurrentTSAProvider.HasValue && (this.Model.CurrentTSAProvider.Value.ProviderName != null) && this.Model.CurrentTSAProvider.Value.ProviderName.IsEnabled)
                {
                    // The identifier wraps the model node and carries the control name, the label
                    // text and the name label's sentence code, linking the value back to its
                    // on-screen field and label.
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentTSAProvider.Value.ProviderName);
                    nodeId.Name = "txtProviderName";
                    nodeId.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Name:");
                    nodeId.SentenceCode = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Community.Tsaproxy.TSAProviderEdit.lblNameGen");
                    this.Model.CurrentTSAProvider.Value.ProviderName.NodeId = nodeId;
                }
            }
        }
        /// <summary>
        /// Initializes the fds PIF SP2 Gen PIT PIR1 PIC3 element.
        /// </summary>
        public virtual void InitializePIFSP2GenPITPIR1PIC3Element()
        {
            // This validation cell gets no child collection here, unlike the label and field
            // cells.
            if ((this._fdsPIFSP2GenTblPITTrPIR1TdPIC3 == null))
            {
                this._fdsPIFSP2GenTblPITTrPIR1TdPIC3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsPIFSP2Gen_tblPIT_trPIR1_tdPIC3",
                    CssClass = "Validation",
                    ParentElement = this._fdsPIFSP2GenTblPITTrPIR1,
                };
            }
        }
        /// <summary>
        /// Initializes the fds PIF SP2 Gen PIT PIR2 element.
        /// </summary>
        public virtual void InitializePIFSP2GenPITPIR2Element()
        {
            if ((this._fdsPIFSP2GenTblPITTrPIR2 == null))
            {
                // The row is assigned before its cells are built, so each cell's ParentElement
                // refers to this row rather than null.
                this._fdsPIFSP2GenTblPITTrPIR2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "fdsPIFSP2Gen_tblPIT_trPIR2",
                    ParentElement = this._fdsPIFSP2GenTblPIT,
                };
                // A fresh collection is created only on first initialization; the Add calls below
                // fix the column order as label, field, validation.
                this._fdsPIFSP2GenTblPITTrPIR2.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializePIFSP2GenPITPIR2PIC4Element();
                this._fdsPIFSP2GenTblPITTrPIR2.Cells.Add(this._fdsPIFSP2GenTblPITTrPIR2TdPIC4);
                this.InitializePIFSP2GenPITPIR2PIC5Element();
                this._fdsPIFSP2GenTblPITTrPIR2.Cells.Add(this._fdsPIFSP2GenTblPITTrPIR2TdPIC5);
                this.InitializePIFSP2GenPITPIR2PIC6Element();
                this._fdsPIFSP2GenTblPITTrPIR2.Cells.Add(this._fdsPIFSP2GenTblPITTrPIR2TdPIC6);
            }
        }
        /// <summary>
        /// Initializes the fds PIF SP2 Gen PIT PIR2 PIC4 element.
        /// </summary>
        public virtual void InitializePIFSP2GenPITPIR2PIC4Element()
        {
            if ((this._fdsPIFSP2GenTblPITTrPIR2TdPIC4 == null))
            {
                // The label cell is assigned before InitializeCountryGenElement runs, so the
                // label's ParentElement picks up this cell.
                this._fdsPIFSP2GenTblPITTrPIR2TdPIC4 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsPIFSP2Gen_tblPIT_trPIR2_tdPIC4",
                    CssClass = "Label",
                    ParentElement = this._fdsPIFSP2GenTblPITTrPIR2,
                };
                this._fdsPIFSP2GenTblPITTrPIR2TdPIC4.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // If _lblCountryGen already existed, the initializer returns at once and that same
                // label instance is added here.
                this.InitializeCountryGenElement();
                this._fdsPIFSP2GenTblPITTrPIR2TdPIC4.ChildElements.Add(this._lblCountryGen);
            }
        }
        /// <summary>
        /// Initializes the Country Gen element.
        /// </summary>
        public virtual void InitializeCountryGenElement()
        {
            if ((this._lblCountryGen == null))
            {
                // One "Country:" wrapper serves as HelpText, Title and Text, so all three share
                // the same object.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper currentWrapper3e968ae = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Country:");
                // AssociatedElementId ties the label to the select by its Id string
                // "selProviderCountry" rather than by reference, so the link works whatever the
                // select's initialization state.
                this._lblCountryGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Tsaproxy.TSAProviderEdit.lblCountryGen")
                {
                    Controller = this,
                    Id = "lblCountryGen",
                    ParentElement = this._fdsPIFSP2GenTblPITTrPIR2TdPIC4,
                    HelpText = currentWrapper3e968ae,
                    Title = currentWrapper3e968ae,
                    Text = currentWrapper3e968ae,
                    AssociatedElementId = "selProviderCountry",
                };
                // For a format-wrapper text, the branch turns each format value into a Key/Value
                // entry and stores the list as an HTML attribute.
                if ((this._lblCountryGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormat = (this._lblCountryGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> currentValue in stringFormat.Values)
                    {
                        // Key is always empty and a value without content becomes an empty string;
                        // for example, values "A" and an empty wrapper give [{Key:"", Value:"A"},
                        // {Key:"", Value:""}].
                        sentenceValues.Add(new { Key = string.Empty, Value = @currentValue.HasValue ? @currentValue.Value : string.Empty });
                    }
                    // The list is serialized by JsonHelper in HTML-attribute form and set under
                    // data-sentencevalues, replacing any earlier entry for that key.
                    this._lblCountryGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(sentenceValues);
                }
            }
        }
        /// <summary>
        /// Initializes the fds PIF SP2 Gen PIT PIR2 PIC5 element.
        /// </summary>
        public virtual void InitializePIFSP2GenPITPIR2PIC5Element()
        {
            if ((this._fdsPIFSP2GenTblPITTrPIR2TdPIC5 == null))
            {
                // The field cell is assigned before InitializeProviderCountryElement runs, so the
                // select's ParentElement refers to it.
                this._fdsPIFSP2GenTblPITTrPIR2TdPIC5 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsPIFSP2Gen_tblPIT_trPIR2_tdPIC5",
                    CssClass = "Field",
                    ParentElement = this._fdsPIFSP2GenTblPITTrPIR2,
                };
                this._fdsPIFSP2GenTblPITTrPIR2TdPIC5.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeProviderCountryElement();
                this._fdsPIFSP2GenTblPITTrPIR2TdPIC5.ChildElements.Add(this._selProviderCountry);
            }
        }
        /// <summary>
        /// Initializes the ProviderCountry element.
        /// </summary>
        public virtual void InitializeProviderCountryElement()
        {
            if ((this._selProviderCountry == null))
            {
                // As with the text box, one empty wrapper is shared by HelpText and Title.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper currentWrapper6afae1d = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                // GetLocationRefDataList is called once, here. Each item becomes an option with
                // its Description as text and its Code as value. Selected is true only when the
                // provider's country code has a value equal to the item's code. For example, code
                // "X" selects just the option whose code is X, and no code selects none.
                this._selProviderCountry = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect("Community.Tsaproxy.TSAProviderEdit.selProviderCountry")
                {
                    Controller = this,
                    Id = "selProviderCountry",
                    Name = "selProviderCountry",
                    ValueNode = (() => this.Model.CurrentTSAProvider.Value.ProviderCountryCode),
                    ParentElement = this._fdsPIFSP2GenTblPITTrPIR2TdPIC5,
                    HelpText = currentWrapper6afae1d,
                    Title = currentWrapper6afae1d,
                    LoadMSDropdownScript = false,
                    DropDownOrientation = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewEnumDropDownOrientation.BelowRight,
                    ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionValueNodeCollectionCreator<Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModelValueNode, Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModel>(this.Model.GetLocationRefDataList(), new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOptionValueNodeCreator<Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModelValueNode, Fenlalio.ReferenceData.Mvc.Core.Models.LocationRefDataModel>((item) => new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption(null) {
                            Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(item.Value.Description.Value), 
                            Value = item.Value.Code, 
                            Selected = (this.Model.CurrentTSAProvider.Value.ProviderCountryCode.HasValue && this.Model.CurrentTSAProvider.Value.ProviderCountryCode.Value.Equals(item.Value.Code.Value)), 
                        })),
                };
                // When this runs from the row-two path, the label cell and its label were built
                // first, so _lblCountryGen is already set. Called directly before that, it stores
                // null.
                this._selProviderCountry.AssociatedLabel = this._lblCountryGen;
                // This uses the same short-circuit guard as the name field: only a present,
                // non-null, enabled country node receives a NodeId.
                if (this.Model.CurrentTSAProvider.HasValue && (this.Model.CurrentTSAProvider.Value.ProviderCountryCode != null) && this.Model.CurrentTSAProvider.Value.ProviderCountryCode.IsEnabled)
                {
                    // The identifier names the select and reuses the country label's text and
                    // sentence code, so the node maps to the same caption the label shows.
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentTSAProvider.Value.ProviderCountryCode);
                    nodeId.Name = "selProviderCountry";
                    nodeId.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Country:");
                    nodeId.SentenceCode = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Community.Tsaproxy.TSAProviderEdit.lblCountryGen");
                    this.Model.CurrentTSAProvider.Value.ProviderCountryCode.NodeId = nodeId;
                }
            }
        }
        /// <summary>
        /// Initializes the fds PIF SP2 Gen PIT PIR2 PIC6 element.
        /// </summary>
        public virtual void InitializePIFSP2GenPITPIR2PIC6Element()
        {
            // This third cell of row two is a validation cell with no child collection, mirroring
            // the third cell of row one.
            if ((this._fdsPIFSP2GenTblPITTrPIR2TdPIC6 == null))
            {
                this._fdsPIFSP2GenTblPITTrPIR2TdPIC6 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsPIFSP2Gen_tblPIT_trPIR2_tdPIC6",
                    CssClass = "Validation",
                    ParentElement = this._fdsPIFSP2GenTblPITTrPIR2,
                };
            }
        }
        /// <summary>
        /// Initializes the fds PIF SP2 Gen PIT PIR3 element.
        /// </summary>
        public virtual void InitializePIFSP2GenPITPIR3Element()
        {
            if ((this._fdsPIFSP2GenTblPITTrPIR3 == null))
            {
                // The third row follows the same pattern: it is assigned first so its cells can
                // reference it as their parent.
                this._fdsPIFSP2GenTblPITTrPIR3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "fdsPIFSP2Gen_tblPIT_trPIR3",
                    ParentElement = this._fdsPIFSP2GenTblPIT,
                };
                // The cells are added in call order, PIC7 then PIC8 then PIC9, which sets their
                // column positions in the row.
                this._fdsPIFSP2GenTblPITTrPIR3.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializePIFSP2GenPITPIR3PIC7Element();
                this._fdsPIFSP2GenTblPITTrPIR3.Cells.Add(this._fdsPIFSP2GenTblPITTrPIR3TdPIC7);
                this.InitializePIFSP2GenPITPIR3PIC8Element();
                this._fdsPIFSP2GenTblPITTrPIR3.Cells.Add(this._fdsPIFSP2GenTblPITTrPIR3TdPIC8);
                this.InitializePIFSP2GenPITPIR3PIC9Element();
                this._fdsPIFSP2GenTblPITTrPIR3.Cells.Add(this._fdsPIFSP2GenTblPITTrPIR3TdPIC9);
            }
        }
        /// <summary>
        /// Initializes the fds PIF SP2 Gen PIT PIR3 PIC7 element.
        /// </summary>
        public virtual void InitializePIFSP2GenPITPIR3PIC7Element()
        {
            if ((this._fdsPIFSP2GenTblPITTrPIR3TdPIC7 == null))
            {
                // The label cell is assigned before the contact person label is initialized, so
                // that label can take this cell as its parent.
                this._fdsPIFSP2GenTblPITTrPIR3TdPIC7 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsPIFSP2Gen_tblPIT_trPIR3_tdPIC7",
                    CssClass = "Label",
                    ParentElement = this._fdsPIFSP2GenTblPITTrPIR3,
                };
                this._fdsPIFSP2GenTblPITTrPIR3TdPIC7.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // If the contact person label already exists, its initializer leaves it unchanged
                // and the existing instance is added to this cell.
                this.InitializeContactPersonGenElement();
                this._fdsPIFSP2GenTblPITTrPIR3TdPIC7.ChildElements.Add(this._lblContactPersonGen);
            }
        }
    }
}
