namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    
    
    /// <summary>
    /// Controller used for displaying the contents of the &quot;InvitationConfigurationEdit&quot; View.
    /// </summary>
    /// <remarks>
    /// If needed, partial classes extending this class could be added, with new fields/properties and extended methods.
    /// This generated class should not be modified (it can be overwritten by the generator).
    /// See <see cref="M:Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase.OnInitialized"/> for an example usage.
    /// </remarks>
    public abstract partial class InvitationConfigurationEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.InvitationConfigurationEditModel> {
        
        /// <summary>
        /// Initializes the <see cref="MVCViewLabel">label</see> element with the ID <strong>lblPublicCkbLabel</strong>.
        /// </summary>
        /// <remarks>
        /// This method can be extended in a partial class, or overridden in a controller override class to add/modify initialization logic.
        /// The initialized view element instance can be found in the <see cref="PublicCkbLabel"/> property.
        /// </remarks>
        public virtual void InitializePublicCkbLabelElement() {
            // Every initializer is guarded by a null check so repeated calls, including from cell
            // or row initializers, reuse the existing instance and register it only once under its
            // view element name.
            if ((_lblPublicCkbLabel == null)) {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _HelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Public Request");
                this._lblPublicCkbLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.InvitationConfigurationEdit.lblPublicCkbLabel");
                this._lblPublicCkbLabel.Controller = this;
                this._lblPublicCkbLabel.Id = "lblPublicCkbLabel";
                // The parent is whatever _tdPublicScopeCell2 holds at call time. If that cell has
                // not been initialized yet, the parent is null, so this should run after the cell
                // is created.
                this._lblPublicCkbLabel.ParentElement = _tdPublicScopeCell2;
                this._lblPublicCkbLabel.HelpText = _HelpText;
                this._lblPublicCkbLabel.Title = _HelpText;
                this._lblPublicCkbLabel.Text = _HelpText;
                // Text was just set to a plain StringValueWrapper, so this branch runs only if a
                // partial class or override replaces Text with a StringFormatValueWrapper. In that
                // case each format argument becomes an entry with an empty Value and its
                // Description, empty when the wrapper has no value, serialized into
                // data-sentencevalues.
                if ((this._lblPublicCkbLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                    System.Collections.Generic.List<object> ts = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper s = (this._lblPublicCkbLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (var value in s.Values) {
                        ts.Add(new {
                            Value = string.Empty,
                            Description = ((value as Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper).HasValue ? value.Value : string.Empty)});
                    }
                    this._lblPublicCkbLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(ts);
                }
                this.AddViewElementInstance("PublicCkbLabel", this._lblPublicCkbLabel);
            }
        }
        
        /// <summary>
        /// Initializes the <see cref="MVCViewBreakline">break-line</see> element with the ID <strong>tdPublicScopeCell2_brkBreakLine1</strong>.
        /// </summary>
        /// <remarks>
        /// This method can be extended in a partial class, or overridden in a controller override class to add/modify initialization logic.
        /// The initialized view element instance can be found in the <see cref="PublicScopeCell2BreakLine1"/> property.
        /// </remarks>
        public virtual void InitializePublicScopeCell2BreakLine1Element() {
            if ((_tdPublicScopeCell2BrkBreakLine1 == null)) {
                // A break line carries no resource key, so null is passed and no text is
                // localized.
                this._tdPublicScopeCell2BrkBreakLine1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline(null);
                this._tdPublicScopeCell2BrkBreakLine1.Controller = this;
                this._tdPublicScopeCell2BrkBreakLine1.Id = "tdPublicScopeCell2_brkBreakLine1";
                this._tdPublicScopeCell2BrkBreakLine1.ParentElement = _tdPublicScopeCell2;
                this.AddViewElementInstance("PublicScopeCell2BreakLine1", this._tdPublicScopeCell2BrkBreakLine1);
            }
        }
        
        /// <summary>
        /// Initializes the <see cref="MVCViewTableRow">table row</see> element with the ID <strong>trCategoryInvitationRow</strong>.
        /// </summary>
        /// <remarks>
        /// This method can be extended in a partial class, or overridden in a controller override class to add/modify initialization logic.
        /// The initialized view element instance can be found in the <see cref="CategoryInvitationRow"/> property.
        /// </remarks>
        public virtual void InitializeCategoryInvitationRowElement() {
            if ((_trCategoryInvitationRow == null)) {
                this._trCategoryInvitationRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                this._trCategoryInvitationRow.Controller = this;
                this._trCategoryInvitationRow.Id = "trCategoryInvitationRow";
                // The row is evaluated lazily on each visibility check, not at construction. It
                // shows only when the SelectCategorySuppliers node is itself visible and the
                // invitation scope equals Private. This lambda dereferences
                // CurrentRequestInvitations.Value and SelectCategorySuppliers without the HasValue
                // and null checks used further down in the radio button setup.
                this._trCategoryInvitationRow.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => (Model.CurrentRequestInvitations.Value.SelectCategorySuppliers.IsVisible 
                            && object.Equals(Model.CurrentRequestInvitations.Value.InvitationScope.Value, AlneDex.Services.Marketplace.Contracts.Tendering.InvitationScopeTypeDataContract.Private)));
                this._trCategoryInvitationRow.ParentElement = _fdsInvitationScopeP2GenTblInvitationScopeTable;
                // Top alignment keeps the label cell and the taller radio group cell aligned at
                // their first line.
                this._trCategoryInvitationRow.AddAttributes[new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Style")] = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("vertical-align:top;");
                // Cells are initialized and added in order, so the label cell always renders
                // before the radio button cell. Each cell initializer sets the row as its parent,
                // so the row field must be assigned before they are called, as it is here.
                _trCategoryInvitationRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeCategoryInvitationRowCategoryInvitationCell1Element();
                _trCategoryInvitationRow.Cells.Add(_trCategoryInvitationRowTdCategoryInvitationCell1);
                this.InitializeCategoryInvitationRowCategoryInvitationCell2Element();
                _trCategoryInvitationRow.Cells.Add(_trCategoryInvitationRowTdCategoryInvitationCell2);
                this.AddViewElementInstance("CategoryInvitationRow", this._trCategoryInvitationRow);
            }
        }
        
        /// <summary>
        /// Initializes the <see cref="MVCViewTableCell">table cell</see> element with the ID <strong>trCategoryInvitationRow_tdCategoryInvitationCell1</strong>.
        /// </summary>
        /// <remarks>
        /// This method can be extended in a partial class, or overridden in a controller override class to add/modify initialization logic.
        /// The initialized view element instance can be found in the <see cref="TrCategoryInvitationRowTdCategoryInvitationCell1"/> property.
        /// </remarks>
        public virtual void InitializeCategoryInvitationRowCategoryInvitationCell1Element() {
            if ((_trCategoryInvitationRowTdCategoryInvitationCell1 == null)) {
                this._trCategoryInvitationRowTdCategoryInvitationCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._trCategoryInvitationRowTdCategoryInvitationCell1.Controller = this;
                this._trCategoryInvitationRowTdCategoryInvitationCell1.Id = "trCategoryInvitationRow_tdCategoryInvitationCell1";
                this._trCategoryInvitationRowTdCategoryInvitationCell1.CssClass = "Label";
                this._trCategoryInvitationRowTdCategoryInvitationCell1.ParentElement = _trCategoryInvitationRow;
                // The child collection must exist before the label initializer runs, because the
                // label is added to it right after.
                this._trCategoryInvitationRowTdCategoryInvitationCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeCategoryInvitationLabelElement();
                this._trCategoryInvitationRowTdCategoryInvitationCell1.ChildElements.Add(_spnCategoryInvitationLabel);
                this.AddViewElementInstance("CategoryInvitationRowCategoryInvitationCell1", this._trCategoryInvitationRowTdCategoryInvitationCell1);
            }
        }
        
        /// <summary>
        /// Initializes the <see cref="MVCViewSpan">span</see> element with the ID <strong>spnCategoryInvitationLabel</strong>.
        /// </summary>
        /// <remarks>
        /// This method can be extended in a partial class, or overridden in a controller override class to add/modify initialization logic.
        /// The initialized view element instance can be found in the <see cref="CategoryInvitationLabel"/> property.
        /// </remarks>
        public virtual void InitializeCategoryInvitationLabelElement() {
            if ((_spnCategoryInvitationLabel == null)) {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _HelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Do you want the platform to suggest you companies to invite, according to the \"object of the Contract" +
                        " category\"?");
                this._spnCategoryInvitationLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.InvitationConfigurationEdit.spnCategoryInvitationLabel");
                this._spnCategoryInvitationLabel.Controller = this;
                this._spnCategoryInvitationLabel.Id = "spnCategoryInvitationLabel";
                this._spnCategoryInvitationLabel.ParentElement = _trCategoryInvitationRowTdCategoryInvitationCell1;
                this._spnCategoryInvitationLabel.HelpText = _HelpText;
                this._spnCategoryInvitationLabel.Title = _HelpText;
                this._spnCategoryInvitationLabel.Text = _HelpText;
                // Same format-argument export as for the public label. Each argument becomes an
                // entry with an empty Value and its Description, empty when the argument has no
                // value, and is written into data-sentencevalues.
                if ((this._spnCategoryInvitationLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                    System.Collections.Generic.List<object> ts = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper s = (this._spnCategoryInvitationLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (var value in s.Values) {
                        ts.Add(new {
                            Value = string.Empty,
                            Description = ((value as Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper).HasValue ? value.Value : string.Empty)});
                    }
                    this._spnCategoryInvitationLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(ts);
                }
                this.AddViewElementInstance("CategoryInvitationLabel", this._spnCategoryInvitationLabel);
            }
        }
        
        /// <summary>
        /// Initializes the <see cref="MVCViewTableCell">table cell</see> element with the ID <strong>trCategoryInvitationRow_tdCategoryInvitationCell2</strong>.
        /// </summary>
        /// <remarks>
        /// This method can be extended in a partial class, or overridden in a controller override class to add/modify initialization logic.
        /// The initialized view element instance can be found in the <see cref="TrCategoryInvitationRowTdCategoryInvitationCell2"/> property.
        /// </remarks>
        public virtual void InitializeCategoryInvitationRowCategoryInvitationCell2Element() {
            if ((_trCategoryInvitationRowTdCategoryInvitationCell2 == null)) {
                this._trCategoryInvitationRowTdCategoryInvitationCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._trCategoryInvitationRowTdCategoryInvitationCell2.Controller = this;
                this._trCategoryInvitationRowTdCategoryInvitationCell2.Id = "trCategoryInvitationRow_tdCategoryInvitationCell2";
                this._trCategoryInvitationRowTdCategoryInvitationCell2.ParentElement = _trCategoryInvitationRow;
                // The 5px top padding is applied to the radio group cell only; the label cell in
                // the same row gets no padding.
                this._trCategoryInvitationRowTdCategoryInvitationCell2.AddAttributes[new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Style")] = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("padding-top:5px;");
                // The child collection is created before the radio group is initialized and added.
                // The group's ParentElement reads this cell field, which is already set at this
                // point.
                this._trCategoryInvitationRowTdCategoryInvitationCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeCategoryInvitationRadioButtonElement();
                this._trCategoryInvitationRowTdCategoryInvitationCell2.ChildElements.Add(_rdbgCategoryInvitationRadioButton);
                this.AddViewElementInstance("CategoryInvitationRowCategoryInvitationCell2", this._trCategoryInvitationRowTdCategoryInvitationCell2);
            }
        }
        
        /// <summary>
        /// Initializes the <see cref="MVCViewRadioButtonGroup">radio button group</see> element with the ID <strong>rdbgCategoryInvitationRadioButton</strong>.
        /// </summary>
        /// <remarks>
        /// This method can be extended in a partial class, or overridden in a controller override class to add/modify initialization logic.
        /// The initialized view element instance can be found in the <see cref="CategoryInvitationRadioButton"/> property.
        /// </remarks>
        public virtual void InitializeCategoryInvitationRadioButtonElement() {
            if ((_rdbgCategoryInvitationRadioButton == null)) {
                // An empty help text leaves the radio group with an empty tooltip and help, since
                // both Title and HelpText share this wrapper.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _HelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                // The resource key passed to the group is the False-text key, the same one given
                // to the item creator for the No option.
                this._rdbgCategoryInvitationRadioButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup("BusinessLine.Tendering.InvitationConfigurationEdit.rdbgCategoryInvitationRadioButtonFalseText");
                this._rdbgCategoryInvitationRadioButton.Controller = this;
                this._rdbgCategoryInvitationRadioButton.Id = "rdbgCategoryInvitationRadioButton";
                this._rdbgCategoryInvitationRadioButton.Name = "rdbgCategoryInvitationRadioButton";
                this._rdbgCategoryInvitationRadioButton.ValueNode = () => Model.CurrentRequestInvitations.Value.SelectCategorySuppliers;
                this._rdbgCategoryInvitationRadioButton.ParentElement = _trCategoryInvitationRowTdCategoryInvitationCell2;
                this._rdbgCategoryInvitationRadioButton.HelpText = _HelpText;
                this._rdbgCategoryInvitationRadioButton.Title = _HelpText;
                // Any change of the Yes/No choice posts the form through AJAX to
                // SelectCategorySuppliersChanged while the form is blocked. Because
                // BypassFormSubmit is false the current form values go with the request, so the
                // server can re-evaluate the row visibility above against the new answer.
                this._rdbgCategoryInvitationRadioButton.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger() {
                            AreaName = AreaName,
                            ControllerName = ControllerName,
                            BypassFormSubmit = false,
                            ActionName = "SelectCategorySuppliersChanged",
                            UseAjax = true,
                            BlockForm = true});
                // The item creator builds the two boolean options from the same
                // SelectCategorySuppliers node that ValueNode points at. Yes and No are the
                // fallback texts, and the two keys are their resource identifiers. Unlike
                // ValueNode, the node is read here once at initialization, so
                // CurrentRequestInvitations must already hold a value when this runs.
                _rdbgCategoryInvitationRadioButton.ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonBooleanCreator(_rdbgCategoryInvitationRadioButton, Model.CurrentRequestInvitations.Value.SelectCategorySuppliers, new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Yes"), new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("No"), "BusinessLine.Tendering.InvitationConfigurationEdit.rdbgCategoryInvitationRadioButtonTru" +
                        "eText", "BusinessLine.Tendering.InvitationConfigurationEdit.rdbgCategoryInvitationRadioButtonFal" +
                        "seText");
                // Assigns a node identifier only when the invitation holder has a value, the
                // SelectCategorySuppliers node exists and that node is enabled. A disabled or
                // absent node keeps whatever NodeId it had, so the posted radio value is not
                // mapped back onto it by this name.
                if ((Model.CurrentRequestInvitations.HasValue 
                            && (!(Model.CurrentRequestInvitations.Value.SelectCategorySuppliers == null) 
                            && Model.CurrentRequestInvitations.Value.SelectCategorySuppliers.IsEnabled))) {
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier _n = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CurrentRequestInvitations.Value.SelectCategorySuppliers);
                    // The identifier name must equal the Name given to the radio group above,
                    // "rdbgCategoryInvitationRadioButton", so the submitted form field and the
                    // model node refer to the same key. Renaming one without the other breaks that
                    // link.
                    _n.Name = "rdbgCategoryInvitationRadioButton";
                    Model.CurrentRequestInvitations.Value.SelectCategorySuppliers.NodeId = _n;
                }
                // Binds the radio group to the service action configuration named after the same
                // action the click trigger posts to. The action name here and ActionName in the
                // trigger should be kept in step.
                this.GetServiceActionConfiguration(new string[] {
                            "InvitationConfigurationEdit.SelectCategorySuppliersChanged"}, this._rdbgCategoryInvitationRadioButton);
                this.AddViewElementInstance("CategoryInvitationRadioButton", this._rdbgCategoryInvitationRadioButton);
            }
        }
        
        /// <summary>
        /// Initializes the <see cref="MVCViewTableRow">table row</see> element with the ID <strong>trCategoryInvitationTableRow</strong>.
        /// </summary>
        /// <remarks>
        /// This method can be extended in a partial class, or overridden in a controller override class to add/modify initialization logic.
        /// The initialized view element instance can be found in the <see cref="CategoryInvitationTableRow"/> property.
        /// </remarks>
        public virtual void InitializeCategoryInvitationTableRowElement() {
            if ((_trCategoryInvitationTableRow == null)) {
                this._trCategoryInvitationTableRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                this._trCategoryInvitationTableRow.Controller = this;
                this._trCategoryInvitationTableRow.Id = "trCategoryInvitationTableRow";
                // The follow-up row shows only once the question has been answered Yes. HasValue
                // is tested first so an unanswered question (no value) hides the row instead of
                // reading Value.Value; a No answer also hides it.
                this._trCategoryInvitationTableRow.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => (Model.CurrentRequestInvitations.Value.SelectCategorySuppliers.HasValue 
                            && Model.CurrentRequestInvitations.Value.SelectCategorySuppliers.Value.Value));
                this._trCategoryInvitationTableRow.ParentElement = _fdsInvitationScopeP2GenTblInvitationScopeTable;
                this._trCategoryInvitationTableRow.AddAttributes[new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Style")] = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("vertical-align:top;");
                // Same ordering as the category invitation row: the cell collection first, then
                // each cell initialized and added left to right.
                _trCategoryInvitationTableRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeCategoryInvitationTableRowCell1Element();
                _trCategoryInvitationTableRow.Cells.Add(_trCategoryInvitationTableRowTdCell1);
                this.InitializeCategoryInvitationTableRowCell2Element();
                _trCategoryInvitationTableRow.Cells.Add(_trCategoryInvitationTableRowTdCell2);
                this.AddViewElementInstance("CategoryInvitationTableRow", this._trCategoryInvitationTableRow);
            }
        }
    }
}
