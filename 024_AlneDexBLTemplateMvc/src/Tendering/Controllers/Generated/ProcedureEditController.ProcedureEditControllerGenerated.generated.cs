/*
 * Builds the view elements for part of a procedure edit form: a dossier description text area, a
 * yes/no question on whether the dossier relates to another one, and the row that depends on the
 * answer. Each Initialize method creates its element once, stores it in a protected field, binds
 * it to a node of Model.CurrentDossier and registers it with AddViewElementInstance. Row methods
 * call their cell methods, and cell methods call the methods for their contents, so calling a row
 * initializer builds its whole subtree. Each method stores its field before it calls the child
 * initializers, because the children read that field as their ParentElement. Clicking the radio
 * group posts back through Ajax, and the visibility of the related dossier row is a delegate over
 * the model's flag.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    
    
    /// <summary>
    /// Class generated for procedure edit controller
    /// </summary>	
    public abstract partial class ProcedureEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
        
        /// <summary>
        /// The table that both rows use as ParentElement. These methods only read it, so it must be
        /// set before InitializeRelatedToAnotherDossierRowElement or
        /// InitializeRelatedDossierRowElement runs, or those rows get a null parent.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblIdentificationTable;
        
        /// <summary>
        /// The parent cell of the description text area. These methods only read it, so it has to
        /// be set before InitializeDossierDescriptionElement runs.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trDescriptionRowTdCell2;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextArea _txaDossierDescription;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trRelatedToAnotherDossierRow;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trRelatedToAnotherDossierRowTdCell1;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblRelatedToAnotherDossierGen;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trRelatedToAnotherDossierRowTdCell2;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup _rdbgRelatedToAnotherDossierP2Gen;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trRelatedDossierRow;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trRelatedDossierRowTdCell1;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trRelatedDossierRowTdCell2;
        
        public virtual void InitializeDossierDescriptionElement()
        {
            // The null check makes the method idempotent. A second call, or a call from a parent
            // that already built this element, changes nothing and keeps the first instance and
            // its registration.
            if ((_txaDossierDescription == null))
            {
                // One empty wrapper serves as both HelpText and Title, so both stay blank for this
                // control.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper generatorValueWrapperMvcHelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                ProcedureEditControllerGenerated generatorCurrentController = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextArea generatorViewElementInstance = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextArea("BusinessLine.Tendering.ProcedureEdit.txaDossierDescription");
                generatorViewElementInstance.Controller = this;
                generatorViewElementInstance.Id = "txaDossierDescription";
                generatorViewElementInstance.Name = "txaDossierDescription";
                // ValueNode is a lambda, so the node is looked up each time the element reads it.
                // Value below holds the description node as it is at this moment.
                generatorViewElementInstance.ValueNode = () => Model.CurrentDossier.Value.Description;
                generatorViewElementInstance.ParentElement = _trDescriptionRowTdCell2;
                generatorViewElementInstance.HelpText = generatorValueWrapperMvcHelpText;
                generatorViewElementInstance.Title = generatorValueWrapperMvcHelpText;
                generatorViewElementInstance.Value = Model.CurrentDossier.Value.Description;
                // The text area takes at most 500 characters. Rows is given as a short wrapped
                // value of 4.
                generatorViewElementInstance.MaxLength = 500;
                generatorViewElementInstance.ValueMode = Fenlalio.CommonLibrary.MvcLib.Helpers.RenderValueMode.EncodeEncoded;
                generatorViewElementInstance.Rows = new Fenlalio.CommonLibrary.MvcLib.Expressions.ShortValueWrapper(((short)(4)));
                // The field is set before the node id step and the registration, so
                // AddViewElementInstance receives the fully configured instance.
                this._txaDossierDescription = generatorViewElementInstance;
                // The node id links the model node to this control under the same name,
                // "txaDossierDescription". It is set only when the dossier exists and its
                // Description is non-null and enabled, so a disabled description keeps whatever
                // NodeId it had before.
                if (Model.CurrentDossier.HasValue && (Model.CurrentDossier.Value.Description != null))
                {
                    if (Model.CurrentDossier.Value.Description.IsEnabled)
                    {
                        Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier generatorNewNodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CurrentDossier.Value.Description);
                        generatorNewNodeId.Name = "txaDossierDescription";
                        Model.CurrentDossier.Value.Description.NodeId = generatorNewNodeId;
                    }
                }
                // Registration comes last, under the key "DossierDescription", which is not the
                // same as the element Id "txaDossierDescription".
                this.AddViewElementInstance("DossierDescription", _txaDossierDescription);
            }
        }
        
        public virtual void InitializeRelatedToAnotherDossierRowElement()
        {
            if ((_trRelatedToAnotherDossierRow == null))
            {
                ProcedureEditControllerGenerated generatorCurrentController = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow generatorViewElementInstance = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
                generatorViewElementInstance.Controller = this;
                generatorViewElementInstance.Id = "trRelatedToAnotherDossierRow";
                // Visibility is a delegate, so each evaluation follows the current IsVisible of
                // IsRelatedToBuyerDossier, not its value at construction time.
                generatorViewElementInstance.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => Model.CurrentDossier.Value.IsRelatedToBuyerDossier.IsVisible);
                generatorViewElementInstance.ParentElement = _tblIdentificationTable;
                // The field is stored before the cells are built, because both cell initializers
                // take ParentElement from it. If it were assigned after the cell calls, both cells
                // would get a null parent.
                generatorCurrentController._trRelatedToAnotherDossierRow = generatorViewElementInstance;
                // The collection is created fresh here. The order of the Add calls sets the column
                // order: the label cell comes first and the field cell second.
                _trRelatedToAnotherDossierRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                InitializeRelatedToAnotherDossierRowCell1Element();
                // If the cell field was already set, its initializer returns at once and the
                // existing cell is added here. The row therefore reuses a cell that was created
                // earlier.
                _trRelatedToAnotherDossierRow.Cells.Add(_trRelatedToAnotherDossierRowTdCell1);
                InitializeRelatedToAnotherDossierRowCell2Element();
                _trRelatedToAnotherDossierRow.Cells.Add(_trRelatedToAnotherDossierRowTdCell2);
                this.AddViewElementInstance("RelatedToAnotherDossierRow", _trRelatedToAnotherDossierRow);
            }
        }

        public virtual void InitializeRelatedToAnotherDossierRowCell1Element()
        {
            if ((_trRelatedToAnotherDossierRowTdCell1 == null))
            {
                ProcedureEditControllerGenerated generatorCurrentController = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell generatorViewElementInstance = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                generatorViewElementInstance.Controller = this;
                generatorViewElementInstance.Id = "trRelatedToAnotherDossierRow_tdCell1";
                // The first column gets the CSS class "Label"; the second cell gets "Field".
                generatorViewElementInstance.CssClass = "Label";
                generatorViewElementInstance.ParentElement = _trRelatedToAnotherDossierRow;
                generatorCurrentController._trRelatedToAnotherDossierRowTdCell1 = generatorViewElementInstance;
                // This follows the same pattern as the row: the call below creates the label with
                // this cell as its parent, and the label is then added as the cell's only child.
                _trRelatedToAnotherDossierRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeRelatedToAnotherDossierGenElement();
                _trRelatedToAnotherDossierRowTdCell1.ChildElements.Add(_lblRelatedToAnotherDossierGen);
                this.AddViewElementInstance("RelatedToAnotherDossierRowCell1", _trRelatedToAnotherDossierRowTdCell1);
            }
        }
        
        public virtual void InitializeRelatedToAnotherDossierGenElement()
        {
            if ((_lblRelatedToAnotherDossierGen == null))
            {
                // One wrapper holding "Related to another dossier?" serves as help text, title and
                // label text, so changing it changes all three.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper generatorValueWrapperMvcHelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Related to another dossier?");
                ProcedureEditControllerGenerated generatorCurrentController = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel generatorViewElementInstance = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.ProcedureEdit.lblRelatedToAnotherDossierGen");
                generatorViewElementInstance.Controller = this;
                generatorViewElementInstance.Id = "lblRelatedToAnotherDossierGen";
                generatorViewElementInstance.ParentElement = _trRelatedToAnotherDossierRowTdCell1;
                generatorViewElementInstance.HelpText = generatorValueWrapperMvcHelpText;
                generatorViewElementInstance.Title = generatorValueWrapperMvcHelpText;
                generatorViewElementInstance.Text = generatorValueWrapperMvcHelpText;
                generatorCurrentController._lblRelatedToAnotherDossierGen = generatorViewElementInstance;
                // This runs only when Text is a format wrapper. Each format parameter then becomes
                // an entry with an empty DisplayProperty and the parameter's text, or an empty
                // string when the parameter has no value. For example, with two parameters, one
                // holding "A" and one without a value, the entries are ("", "A") and ("", "").
                // JsonHelper serializes these entries into the data-sentencevalues attribute.
                if ((_lblRelatedToAnotherDossierGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> generatorValueElements = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper generatorFormatParameters = (_lblRelatedToAnotherDossierGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> parameter in generatorFormatParameters.Values)
                    {
                        generatorValueElements.Add(new {DisplayProperty = string.Empty, Text = ((parameter.HasValue ? parameter.Value : string.Empty))});
                    }
                    _lblRelatedToAnotherDossierGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(generatorValueElements);
                }
                this.AddViewElementInstance("RelatedToAnotherDossierGen", _lblRelatedToAnotherDossierGen);
            }
        }
        
        public virtual void InitializeRelatedToAnotherDossierRowCell2Element()
        {
            if ((_trRelatedToAnotherDossierRowTdCell2 == null))
            {
                ProcedureEditControllerGenerated generatorCurrentController = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell generatorViewElementInstance = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                generatorViewElementInstance.Controller = this;
                generatorViewElementInstance.Id = "trRelatedToAnotherDossierRow_tdCell2";
                generatorViewElementInstance.CssClass = "Field";
                generatorViewElementInstance.ParentElement = _trRelatedToAnotherDossierRow;
                generatorCurrentController._trRelatedToAnotherDossierRowTdCell2 = generatorViewElementInstance;
                _trRelatedToAnotherDossierRowTdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeRelatedToAnotherDossierP2GenElement();
                _trRelatedToAnotherDossierRowTdCell2.ChildElements.Add(_rdbgRelatedToAnotherDossierP2Gen);
                this.AddViewElementInstance("RelatedToAnotherDossierRowCell2", _trRelatedToAnotherDossierRowTdCell2);
            }
        }
        
        public virtual void InitializeRelatedToAnotherDossierP2GenElement()
        {
            if ((_rdbgRelatedToAnotherDossierP2Gen == null))
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper generatorValueWrapperMvcHelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                ProcedureEditControllerGenerated generatorCurrentController = this;
                // The constructor receives the false-text resource key. The true and false keys
                // both go to the item creator below.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup generatorViewElementInstance = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup("BusinessLine.Tendering.ProcedureEdit.rdbgRelatedToAnotherDossierP2GenFalseText");
                generatorViewElementInstance.Controller = this;
                generatorViewElementInstance.Id = "rdbgRelatedToAnotherDossierP2Gen";
                generatorViewElementInstance.Name = "rdbgRelatedToAnotherDossierP2Gen";
                generatorViewElementInstance.ValueNode = () => Model.CurrentDossier.Value.IsRelatedToBuyerDossier;
                generatorViewElementInstance.ParentElement = _trRelatedToAnotherDossierRowTdCell2;
                generatorViewElementInstance.HelpText = generatorValueWrapperMvcHelpText;
                generatorViewElementInstance.Title = generatorValueWrapperMvcHelpText;
                generatorCurrentController._rdbgRelatedToAnotherDossierP2Gen = generatorViewElementInstance;
                // A click posts to the RelatedToAnotherDossierChanged action of this controller's
                // area and controller through Ajax. BypassFormSubmit is false and BlockForm is
                // true for this request.
                _rdbgRelatedToAnotherDossierP2Gen.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger() {
                            AreaName = AreaName, 
                            ControllerName = ControllerName, 
                            BypassFormSubmit = false, 
                            ActionName = "RelatedToAnotherDossierChanged", 
                            UseAjax = true, 
                            BlockForm = true});
                // The boolean creator builds the two options from the same model node that
                // ValueNode points to. True is labelled "Yes" and false "No", each with its own
                // resource key.
                _rdbgRelatedToAnotherDossierP2Gen.ItemCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonBooleanCreator(_rdbgRelatedToAnotherDossierP2Gen, Model.CurrentDossier.Value.IsRelatedToBuyerDossier, new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Yes"), new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("No"), "BusinessLine.Tendering.ProcedureEdit.rdbgRelatedToAnotherDossierP2GenTrueText", "BusinessLine.Tendering.ProcedureEdit.rdbgRelatedToAnotherDossierP2GenFalseText");
                // The node id follows the same rule as for the description: it is set only for an
                // existing, non-null, enabled flag and is named after the radio group.
                if (Model.CurrentDossier.HasValue && (Model.CurrentDossier.Value.IsRelatedToBuyerDossier != null))
                {
                    if (Model.CurrentDossier.Value.IsRelatedToBuyerDossier.IsEnabled)
                    {
                        Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier generatorNewNodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CurrentDossier.Value.IsRelatedToBuyerDossier);
                        generatorNewNodeId.Name = "rdbgRelatedToAnotherDossierP2Gen";
                        Model.CurrentDossier.Value.IsRelatedToBuyerDossier.NodeId = generatorNewNodeId;
                    }
                }
                
                // The key "ProcedureEdit.RelatedToAnotherDossierChanged" matches the trigger's
                // ActionName. It is passed together with the radio group to
                // GetServiceActionConfiguration before the group is registered.
                this.GetServiceActionConfiguration(new string[] {
                            "ProcedureEdit.RelatedToAnotherDossierChanged"}, _rdbgRelatedToAnotherDossierP2Gen);
                this.AddViewElementInstance("RelatedToAnotherDossierP2Gen", _rdbgRelatedToAnotherDossierP2Gen);
            }
        }
        
        public virtual void InitializeRelatedDossierRowElement()
        {
            if ((_trRelatedDossierRow == null))
            {
                ProcedureEditControllerGenerated generatorCurrentController = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow generatorViewElementInstance = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
                generatorViewElementInstance.Controller = this;
                generatorViewElementInstance.Id = "trRelatedDossierRow";
                // The row is shown only when the flag is visible, has a value, and that value
                // equals true. The && operators stop before Value is read when HasValue is false.
                // For example, a visible flag answered Yes gives true, while an answer of No or no
                // answer at all gives false and hides the row.
                generatorViewElementInstance.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => Model.CurrentDossier.Value.IsRelatedToBuyerDossier.IsVisible && Model.CurrentDossier.Value.IsRelatedToBuyerDossier.HasValue && object.Equals(Model.CurrentDossier.Value.IsRelatedToBuyerDossier.Value.Value, true));
                generatorViewElementInstance.ParentElement = _tblIdentificationTable;
                // The field is stored before the cell initializers for the same reason as in the
                // other row: the cells that set their parent from this field would otherwise get
                // null.
                generatorCurrentController._trRelatedDossierRow = generatorViewElementInstance;
                _trRelatedDossierRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                InitializeRelatedDossierRowCell1Element();
                _trRelatedDossierRow.Cells.Add(_trRelatedDossierRowTdCell1);
                InitializeRelatedDossierRowCell2Element();
                _trRelatedDossierRow.Cells.Add(_trRelatedDossierRowTdCell2);
                this.AddViewElementInstance("RelatedDossierRow", _trRelatedDossierRow);
            }
        }
    }
}
