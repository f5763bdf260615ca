#pragma warning disable 108
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    public abstract partial class ProcedureProfileCatalogEditTeamControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogEditTeamModel>
    {
        /// <summary>
        /// Creates the team name text box once. When the current team's Name node is usable, it
        /// also stamps that node with an identifier that points back to this box. The parent cell
        /// and _lblTeamNameGen are read from fields, so if they are not initialized yet,
        /// ParentElement or AssociatedLabel is set to null.
        /// </summary>
        public virtual void InitializeNameElement()
        {
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper localHelpText;
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper localTitle;
            
            if ((_txtName == null))
            {
                // Help text and title share one wrapper that holds an empty string, so both are
                // empty for this box.
                localHelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                localTitle = localHelpText;
                {
                    ProcedureProfileCatalogEditTeamControllerGenerated @this = this;
                    // ValueNode is a lambda, so it reads CurrentTeam again each time it is
                    // invoked. Value and IsEnabled are worked out once, here. IsEnabled is false
                    // only when CurrentPerspective equals DetailTeam. MaxLength evaluates to 128 |
                    // 64 | 8 = 200.
                    @this._txtName =
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("BusinessLine.ProcedureProfile.ProcedureProfileCatalogEditTeam.txtName")
                        {
                            Controller = this,
                            Id = "txtName",
                            Name = "txtName",
                            ValueNode = () => ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamModel, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.CurrentTeam).Value.Name,
                            IsEnabled = !object.Equals(base.Model.CurrentPerspective, Models.ProcedureProfileCatalogEditTeamPerspectiveEnum.DetailTeam),
                            ParentElement = @this._fdsDetailsP2GenTblHeaderTableTrRow7TdCell2,
                            HelpText = localHelpText,
                            Title = localTitle,
                            Value = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamModel, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.CurrentTeam).Value.Name,
                            MaxLength = 1 << 7 | 1 << 6 | 1 << 3,
                        }
                    ;
                }
                // The link needs _lblTeamNameGen to exist already; otherwise the box ends up with
                // no associated label.
                _txtName.AssociatedLabel = _lblTeamNameGen;
                // The identifier is attached only when all three tests hold: CurrentTeam has a
                // value, its Name node is not null, and that node is enabled. The && order matters
                // because each later test dereferences what the earlier one checked. For example,
                // a team whose Name node is disabled gets no identifier.
                if ((((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamModel, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.CurrentTeam).HasValue && (object.ReferenceEquals(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamModel, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.CurrentTeam).Value.Name, null) != true)
                            && ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamModel, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.CurrentTeam).Value.Name).IsEnabled))
                {
                    // The identifier wraps the Name node itself. It records the element name
                    // "txtName", the visible label text, and the sentence code of the team name
                    // label rather than the text box's own code.
                    global::Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamModel, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.CurrentTeam).Value.Name);
                    nodeId.Name = "txtName";
                    nodeId.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Team Name");
                    nodeId.SentenceCode = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("BusinessLine.ProcedureProfile.ProcedureProfileCatalogEditTeam.lblTeamNameGen");
                    {
                        ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamModel, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.CurrentTeam).Value.Name).NodeId = nodeId;
                    }
                }
            }
        }

        /// <summary>
        /// The third cell of row 7 gets only its CSS class and parent row. No child elements are
        /// added here, so it starts empty.
        /// </summary>
        public virtual void InitializeDetailsP2GenHeaderTableRow7Cell3Element()
        {
            if ((_fdsDetailsP2GenTblHeaderTableTrRow7TdCell3 == null))
            {
                ProcedureProfileCatalogEditTeamControllerGenerated @this = this;
                @this._fdsDetailsP2GenTblHeaderTableTrRow7TdCell3 =
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                    {
                        Controller = this,
                        Id = "fdsDetailsP2Gen_tblHeaderTable_trRow7_tdCell3",
                        CssClass = "Validation",
                        ParentElement = @this._fdsDetailsP2GenTblHeaderTableTrRow7,
                    }
                ;
            }
        }

        /// <summary>
        /// Builds row 8, its cell collection and its three cells in one call. The row's parent is
        /// the header table field, so the table must be initialized first.
        /// </summary>
        public virtual void InitializeDetailsP2GenHeaderTableRow8Element()
        {
            if ((_fdsDetailsP2GenTblHeaderTableTrRow8 == null))
            {
                ProcedureProfileCatalogEditTeamControllerGenerated @this = this;
                @this._fdsDetailsP2GenTblHeaderTableTrRow8 =
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
                    {
                        Controller = this,
                        Id = "fdsDetailsP2Gen_tblHeaderTable_trRow8",
                        IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() =>
                        {
                            return !(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<string, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.ProcedureInstance).HasValue);
                        }),
                        ParentElement = @this._fdsDetailsP2GenTblHeaderTable,
                    }
                ;
                // The row is already stored in its field before the cell initializers run, which
                // is what lets each cell take it as ParentElement. Cells are added in the order 1,
                // 2, 3, and that order becomes their position in the row.
                _fdsDetailsP2GenTblHeaderTableTrRow8.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                InitializeDetailsP2GenHeaderTableRow8Cell1Element();
                _fdsDetailsP2GenTblHeaderTableTrRow8.Cells.Add(_fdsDetailsP2GenTblHeaderTableTrRow8TdCell1);
                InitializeDetailsP2GenHeaderTableRow8Cell2Element();
                _fdsDetailsP2GenTblHeaderTableTrRow8.Cells.Add(_fdsDetailsP2GenTblHeaderTableTrRow8TdCell2);
                InitializeDetailsP2GenHeaderTableRow8Cell3Element();
                _fdsDetailsP2GenTblHeaderTableTrRow8.Cells.Add(_fdsDetailsP2GenTblHeaderTableTrRow8TdCell3);
            }
        }

        /// <summary>
        /// The first cell carries the "Label" class. The cell is stored before
        /// InitializeTeamDescriptionGenElement runs, so the label can name it as its parent.
        /// </summary>
        public virtual void InitializeDetailsP2GenHeaderTableRow8Cell1Element()
        {
            if ((_fdsDetailsP2GenTblHeaderTableTrRow8TdCell1 == null))
            {
                ProcedureProfileCatalogEditTeamControllerGenerated @this = this;
                @this._fdsDetailsP2GenTblHeaderTableTrRow8TdCell1 =
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                    {
                        Controller = this,
                        Id = "fdsDetailsP2Gen_tblHeaderTable_trRow8_tdCell1",
                        CssClass = "Label",
                        ParentElement = @this._fdsDetailsP2GenTblHeaderTableTrRow8,
                    }
                ;
                _fdsDetailsP2GenTblHeaderTableTrRow8TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeTeamDescriptionGenElement();
                _fdsDetailsP2GenTblHeaderTableTrRow8TdCell1.ChildElements.Add(_lblTeamDescriptionGen);
            }
        }

        /// <summary>
        /// Builds the description label once. Its text, help text and title all share one wrapper
        /// holding "Team Description".
        /// </summary>
        public virtual void InitializeTeamDescriptionGenElement()
        {
            if ((_lblTeamDescriptionGen == null))
            {
                global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper localText;
                global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper localHelpText;
                global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper localTitle;
                localText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Team Description");
                localHelpText = localText;
                localTitle = localText;
                {
                    ProcedureProfileCatalogEditTeamControllerGenerated @this = this;
                    // AssociatedElementId refers to the description box by id string, so the label
                    // can be built before that box exists.
                    @this._lblTeamDescriptionGen =
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.ProcedureProfile.ProcedureProfileCatalogEditTeam.lblTeamDescriptionGen")
                        {
                            Controller = this,
                            Id = "lblTeamDescriptionGen",
                            ParentElement = @this._fdsDetailsP2GenTblHeaderTableTrRow8TdCell1,
                            HelpText = localHelpText,
                            Title = localTitle,
                            Text = localText,
                            AssociatedElementId = "txtDescriptionBox",
                        }
                    ;
                }
                // The attribute is added only when the label's text is a format wrapper. Each
                // format argument becomes an object with an empty sentenceCode and the argument's
                // value, or an empty string when the wrapper has no value. The list is then
                // serialized into the data-sentencevalues attribute. For example, arguments "5"
                // and an unset value give two entries, with values "5" and "".
                if ((((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan)_lblTeamDescriptionGen).Text is global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    global::System.Collections.Generic.List<object> args = new global::System.Collections.Generic.List<object>();
                    global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper sfvw = (((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan)_lblTeamDescriptionGen).Text as global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> wrapper in sfvw.Values) {
                        args.Add(new {sentenceCode= string.Empty, value= ((global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper)wrapper).HasValue ? wrapper.Value : string.Empty}); }
                    ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan)_lblTeamDescriptionGen).Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(args);
                }
            }
        }

        /// <summary>
        /// The second cell carries the "Field" class and hosts the description text box. Row 8 runs
        /// Cell1 before this, so _lblTeamDescriptionGen is already set when the box links to it.
        /// </summary>
        public virtual void InitializeDetailsP2GenHeaderTableRow8Cell2Element()
        {
            if ((_fdsDetailsP2GenTblHeaderTableTrRow8TdCell2 == null))
            {
                ProcedureProfileCatalogEditTeamControllerGenerated @this = this;
                @this._fdsDetailsP2GenTblHeaderTableTrRow8TdCell2 =
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                    {
                        Controller = this,
                        Id = "fdsDetailsP2Gen_tblHeaderTable_trRow8_tdCell2",
                        CssClass = "Field",
                        ParentElement = @this._fdsDetailsP2GenTblHeaderTableTrRow8,
                    }
                ;
                _fdsDetailsP2GenTblHeaderTableTrRow8TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeDescriptionBoxElement();
                _fdsDetailsP2GenTblHeaderTableTrRow8TdCell2.ChildElements.Add(_txtDescriptionBox);
            }
        }

        /// <summary>
        /// Mirrors InitializeNameElement but binds to the team's Description node. ValueNode stays
        /// a live lambda, Value is a snapshot, the box is disabled in the DetailTeam perspective,
        /// and its maximum length is 200.
        /// </summary>
        public virtual void InitializeDescriptionBoxElement()
        {
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper localHelpText;
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper localTitle;
            
            if ((_txtDescriptionBox == null))
            {
                // One shared empty wrapper serves as both help text and title.
                localHelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                localTitle = localHelpText;
                {
                    ProcedureProfileCatalogEditTeamControllerGenerated @this = this;
                    @this._txtDescriptionBox =
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("BusinessLine.ProcedureProfile.ProcedureProfileCatalogEditTeam.txtDescriptionBox")
                        {
                            Controller = this,
                            Id = "txtDescriptionBox",
                            Name = "txtDescriptionBox",
                            ValueNode = () => ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamModel, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.CurrentTeam).Value.Description,
                            IsEnabled = !object.Equals(base.Model.CurrentPerspective, Models.ProcedureProfileCatalogEditTeamPerspectiveEnum.DetailTeam),
                            ParentElement = @this._fdsDetailsP2GenTblHeaderTableTrRow8TdCell2,
                            HelpText = localHelpText,
                            Title = localTitle,
                            Value = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamModel, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.CurrentTeam).Value.Description,
                            MaxLength = 1 << 7 | 1 << 6 | 1 << 3,
                        }
                    ;
                }
                // This depends on the label having been built first. If this method is called
                // before InitializeDetailsP2GenHeaderTableRow8Cell1Element, AssociatedLabel is set
                // to null.
                _txtDescriptionBox.AssociatedLabel = _lblTeamDescriptionGen;
                // This is the same three-part guard used for Name: the team has a value, the
                // Description node is not null, and it is enabled. Only then is the node tagged.
                if ((((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamModel, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.CurrentTeam).HasValue && (object.ReferenceEquals(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamModel, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.CurrentTeam).Value.Description, null) != true) && ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamModel, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.CurrentTeam).Value.Description).IsEnabled))
                {
                    // The identifier carries the element name, the "Team Description" label and
                    // the description label's sentence code, which links the model node to this
                    // box.
                    global::Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamModel, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.CurrentTeam).Value.Description);
                    nodeId.Name = "txtDescriptionBox";
                    nodeId.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Team Description");
                    nodeId.SentenceCode = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("BusinessLine.ProcedureProfile.ProcedureProfileCatalogEditTeam.lblTeamDescriptionGen");
                    {
                        ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamModel, global::Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)base.Model.CurrentTeam).Value.Description).NodeId = nodeId;
                    }
                }
            }
        }

        /// <summary>
        /// The third cell of row 8 is a validation cell that is created empty, with only its class
        /// and parent row set.
        /// </summary>
        public virtual void InitializeDetailsP2GenHeaderTableRow8Cell3Element()
        {
            if ((_fdsDetailsP2GenTblHeaderTableTrRow8TdCell3 == null))
            {
                ProcedureProfileCatalogEditTeamControllerGenerated @this = this;
                @this._fdsDetailsP2GenTblHeaderTableTrRow8TdCell3 =
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
                    {
                        Controller = this,
                        Id = "fdsDetailsP2Gen_tblHeaderTable_trRow8_tdCell3",
                        CssClass = "Validation",
                        ParentElement = @this._fdsDetailsP2GenTblHeaderTableTrRow8,
                    }
                ;
            }
        }

        /// <summary>
        /// Unlike row 8, this row sets no IsVisible here. It hangs from the same header table
        /// field, so that table must exist before this runs.
        /// </summary>
        public virtual void InitializeDetailsP2GenHeaderTableRowUIDElement()
        {
            if ((_fdsDetailsP2GenTblHeaderTableTrRowUID == null))
            {
                ProcedureProfileCatalogEditTeamControllerGenerated @this = this;
                @this._fdsDetailsP2GenTblHeaderTableTrRowUID =
                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow()
                    {
                        Controller = this,
                        Id = "fdsDetailsP2Gen_tblHeaderTable_trRowUID",
                        ParentElement = @this._fdsDetailsP2GenTblHeaderTable,
                    }
                ;
                // The cell collection is created before the cell initializers run. Each cell is
                // then built and added in turn, so the cells end up in the order 1, 2, 3.
                _fdsDetailsP2GenTblHeaderTableTrRowUID.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                InitializeDetailsP2GenHeaderTableRowUIDCell1Element();
                _fdsDetailsP2GenTblHeaderTableTrRowUID.Cells.Add(_fdsDetailsP2GenTblHeaderTableTrRowUIDTdCell1);
                InitializeDetailsP2GenHeaderTableRowUIDCell2Element();
                _fdsDetailsP2GenTblHeaderTableTrRowUID.Cells.Add(_fdsDetailsP2GenTblHeaderTableTrRowUIDTdCell2);
                InitializeDetailsP2GenHeaderTableRowUIDCell3Element();
                _fdsDetailsP2GenTblHeaderTableTrRowUID.Cells.Add(_fdsDetailsP2GenTblHeaderTableTrRowUIDTdCell3);
            }
        }
    }
}
#pragma warning restore 108
