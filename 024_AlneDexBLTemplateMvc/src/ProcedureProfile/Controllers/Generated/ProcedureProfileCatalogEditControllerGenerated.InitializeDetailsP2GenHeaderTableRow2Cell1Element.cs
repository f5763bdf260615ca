#pragma warning disable 1591

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    
    
    /// <summary>
    /// Controller class for the 'ProcedureProfileCatalogEdit' view
    /// </summary>
    public abstract partial class ProcedureProfileCatalogEditControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogEditModel>
    {
        /// <summary>
        /// This method creates a new Element '_fdsDetailsP2GenTblHeaderTableTrRow2TdCell1' instance (if it does not exist yet)
        /// </summary>
        public virtual void InitializeDetailsP2GenHeaderTableRow2Cell1Element()
        {
            // The null guard makes repeated calls do nothing, so the cell and its child list are
            // built once per controller instance; rebuilding would require clearing this field
            // first.
            if ((this._fdsDetailsP2GenTblHeaderTableTrRow2TdCell1 == null))
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tmpElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                tmpElement.Controller = this;
                tmpElement.Id = "fdsDetailsP2Gen_tblHeaderTable_trRow2_tdCell1";
                tmpElement.CssClass = "Label";
                // ParentElement takes whatever the row field holds at this moment, so the row's
                // own initializer should store the row before calling this method; called earlier
                // on its own, the cell gets that field's current value as parent.
                tmpElement.ParentElement = this._fdsDetailsP2GenTblHeaderTableTrRow2;
                // The cell is stored in its field before the label initializer runs, because the
                // label sets its ParentElement from this same field.
                this._fdsDetailsP2GenTblHeaderTableTrRow2TdCell1 = tmpElement;
                this._fdsDetailsP2GenTblHeaderTableTrRow2TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // If the label already exists, its initializer does nothing and that existing
                // instance, with whatever parent it was given then, is the one added here.
                this.InitializeCurrentVersionNumberGenElement();
                this._fdsDetailsP2GenTblHeaderTableTrRow2TdCell1.ChildElements.Add(this._lblCurrentVersionNumberGen);
            }
        }
        
        /// <summary>
        /// This method creates a new Element '_lblCurrentVersionNumberGen' instance (if it does not exist yet)
        /// </summary>
        public virtual void InitializeCurrentVersionNumberGenElement()
        {
            // Skipped when the label exists, so its text, title and attributes are set only on the
            // first call.
            if ((this._lblCurrentVersionNumberGen == null))
            {
                // Creates the StringValueWrapper for constant values
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper tmpStringValueWrapper =
                    new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Current Version Number");
                // The constructor receives a dotted name made of the business line, the view and
                // the label id.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel tmpElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.ProcedureProfile.ProcedureProfileCatalogEdit.lblCurrentVersionNumberGen");
                tmpElement.Controller = this;
                tmpElement.Id = "lblCurrentVersionNumberGen";
                tmpElement.ParentElement = this._fdsDetailsP2GenTblHeaderTableTrRow2TdCell1;
                // One wrapper instance backs HelpText, Title and Text, so all three show "Current
                // Version Number".
                tmpElement.HelpText = tmpStringValueWrapper;
                tmpElement.Title = tmpStringValueWrapper;
                tmpElement.Text = tmpStringValueWrapper;
                this._lblCurrentVersionNumberGen = tmpElement;
                // Runs only when Text is a StringFormatValueWrapper. It turns each of the
                // wrapper's values into a pair with an empty key, in order, and writes the list as
                // JSON into the data-sentencevalues attribute. For example, values "A" and one
                // with no value give two pairs, ("", "A") and ("", "").
                if ((this._lblCurrentVersionNumberGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> tmpList = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper tmpWrapper = 
                        (this._lblCurrentVersionNumberGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> aItem in tmpWrapper.Values)
                    {
                        // A value whose HasValue is false becomes an empty string rather than
                        // being dropped, so the list keeps one entry per wrapper value.
                        tmpList.Add(new Fenlalio.CommonLibrary.Common.KeyValueContainer<string, string>(string.Empty, aItem.HasValue ? aItem.Value : string.Empty));
                    }
                    this._lblCurrentVersionNumberGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(tmpList);
                }
            }
        }
        
        /// <summary>
        /// This method creates a new Element '_fdsDetailsP2GenTblHeaderTableTrRow2TdCell2' instance (if it does not exist yet)
        /// </summary>
        public virtual void InitializeDetailsP2GenHeaderTableRow2Cell2Element()
        {
            // Same pattern as the label cell of this row, but with the "Field" class and the
            // current-version span as its only child.
            if ((this._fdsDetailsP2GenTblHeaderTableTrRow2TdCell2 == null))
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tmpElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                tmpElement.Controller = this;
                tmpElement.Id = "fdsDetailsP2Gen_tblHeaderTable_trRow2_tdCell2";
                tmpElement.CssClass = "Field";
                tmpElement.ParentElement = this._fdsDetailsP2GenTblHeaderTableTrRow2;
                this._fdsDetailsP2GenTblHeaderTableTrRow2TdCell2 = tmpElement;
                // The child collection is created before the span initializer and the Add call,
                // because Add needs a collection to add to.
                this._fdsDetailsP2GenTblHeaderTableTrRow2TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeDetailsP2GenHeaderTableRow2Cell2CurrentVersionElement();
                this._fdsDetailsP2GenTblHeaderTableTrRow2TdCell2.ChildElements.Add(this._fdsDetailsP2GenTblHeaderTableTrRow2TdCell2SpnCurrentVersion);
            }
        }
        
        /// <summary>
        /// This method creates a new Element '_fdsDetailsP2GenTblHeaderTableTrRow2TdCell2SpnCurrentVersion' instance (if it does not exist yet)
        /// </summary>
        public virtual void InitializeDetailsP2GenHeaderTableRow2Cell2CurrentVersionElement()
        {
            // The span is built once; its Text snapshot and the model's NodeId below are set only
            // on this first call.
            if ((this._fdsDetailsP2GenTblHeaderTableTrRow2TdCell2SpnCurrentVersion == null))
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan tmpElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan();
                tmpElement.Controller = this;
                tmpElement.Id = "fdsDetailsP2Gen_tblHeaderTable_trRow2_tdCell2_spnCurrentVersion";
                // ValueNode is a lambda, so the model is read each time it is invoked, not now. It
                // dereferences CurrentCatalog.Value without checking HasValue.
                tmpElement.ValueNode = () => this.Model.CurrentCatalog.Value.CatalogVersion;
                tmpElement.ParentElement = this._fdsDetailsP2GenTblHeaderTableTrRow2TdCell2;
                this._fdsDetailsP2GenTblHeaderTableTrRow2TdCell2SpnCurrentVersion = tmpElement;
                // Text is a snapshot taken now. It is the catalog version when both CurrentCatalog
                // and CatalogVersion have a value, otherwise default. For example, an empty
                // CurrentCatalog yields default, even if a catalog is assigned later.
                this._fdsDetailsP2GenTblHeaderTableTrRow2TdCell2SpnCurrentVersion.Text = (this.Model.CurrentCatalog.HasValue && this.Model.CurrentCatalog.Value.CatalogVersion.HasValue ? this.Model.CurrentCatalog.Value.CatalogVersion : default);
                // Same sentence-values serialization as for the labels, applied to the span's Text
                // when it is a StringFormatValueWrapper.
                if ((this._fdsDetailsP2GenTblHeaderTableTrRow2TdCell2SpnCurrentVersion.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> tmpList = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper tmpWrapper = 
                        (this._fdsDetailsP2GenTblHeaderTableTrRow2TdCell2SpnCurrentVersion.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> aItem in tmpWrapper.Values)
                    {
                        tmpList.Add(new Fenlalio.CommonLibrary.Common.KeyValueContainer<string, string>(string.Empty, aItem.HasValue ? aItem.Value : string.Empty));
                    }
                    this._fdsDetailsP2GenTblHeaderTableTrRow2TdCell2SpnCurrentVersion.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(tmpList);
                }
                // This test checks CatalogVersion against null rather than HasValue, so an enabled
                // version without a value still gets a node id. A disabled or null version gets
                // none.
                if (this.Model.CurrentCatalog.HasValue && (this.Model.CurrentCatalog.Value.CatalogVersion != null) && this.Model.CurrentCatalog.Value.CatalogVersion.IsEnabled)
                {
                    // The node identifier wraps the model's version object and uses the span's id
                    // as its Name. Setting it on the model ties that model value to this element.
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier tmpNode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentCatalog.Value.CatalogVersion);
                    tmpNode.Name = "fdsDetailsP2Gen_tblHeaderTable_trRow2_tdCell2_spnCurrentVersion";
                    this.Model.CurrentCatalog.Value.CatalogVersion.NodeId = tmpNode;
                }
            }
        }
        
        /// <summary>
        /// This method creates a new Element '_fdsDetailsP2GenTblHeaderTableTrRow2TdCell3' instance (if it does not exist yet)
        /// </summary>
        public virtual void InitializeDetailsP2GenHeaderTableRow2Cell3Element()
        {
            // The "Validation" cell gets no ChildElements collection and no children in this
            // method.
            if ((this._fdsDetailsP2GenTblHeaderTableTrRow2TdCell3 == null))
            {
                // Unlike the label and field cells, nothing is added to this cell here, so any
                // content must come from elsewhere.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tmpElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                tmpElement.Controller = this;
                tmpElement.Id = "fdsDetailsP2Gen_tblHeaderTable_trRow2_tdCell3";
                tmpElement.CssClass = "Validation";
                tmpElement.ParentElement = this._fdsDetailsP2GenTblHeaderTableTrRow2;
                this._fdsDetailsP2GenTblHeaderTableTrRow2TdCell3 = tmpElement;
            }
        }
        
        /// <summary>
        /// This method creates a new Element '_fdsDetailsP2GenTblHeaderTableTrRow3' instance (if it does not exist yet)
        /// </summary>
        public virtual void InitializeDetailsP2GenHeaderTableRow3Element()
        {
            // Builds the third row once, together with its three cells.
            if ((this._fdsDetailsP2GenTblHeaderTableTrRow3 == null))
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow tmpElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
                tmpElement.Controller = this;
                tmpElement.Id = "fdsDetailsP2Gen_tblHeaderTable_trRow3";
                tmpElement.ParentElement = this._fdsDetailsP2GenTblHeaderTable;
                // The row is stored before its cells are initialized, because each cell
                // initializer sets its ParentElement from this field.
                this._fdsDetailsP2GenTblHeaderTableTrRow3 = tmpElement;
                // Cells is assigned before any Add call; the three cells are then added in the
                // order label, field, validation.
                this._fdsDetailsP2GenTblHeaderTableTrRow3.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // Each initialize-then-add pair depends on the initializer leaving the field
                // non-null. If a cell already existed, that same instance is added to this new
                // row.
                this.InitializeDetailsP2GenHeaderTableRow3Cell1Element();
                this._fdsDetailsP2GenTblHeaderTableTrRow3.Cells.Add(this._fdsDetailsP2GenTblHeaderTableTrRow3TdCell1);
                this.InitializeDetailsP2GenHeaderTableRow3Cell2Element();
                this._fdsDetailsP2GenTblHeaderTableTrRow3.Cells.Add(this._fdsDetailsP2GenTblHeaderTableTrRow3TdCell2);
                this.InitializeDetailsP2GenHeaderTableRow3Cell3Element();
                this._fdsDetailsP2GenTblHeaderTableTrRow3.Cells.Add(this._fdsDetailsP2GenTblHeaderTableTrRow3TdCell3);
            }
        }
        
        /// <summary>
        /// This method creates a new Element '_fdsDetailsP2GenTblHeaderTableTrRow3TdCell1' instance (if it does not exist yet)
        /// </summary>
        public virtual void InitializeDetailsP2GenHeaderTableRow3Cell1Element()
        {
            if ((this._fdsDetailsP2GenTblHeaderTableTrRow3TdCell1 == null))
            {
                // Mirrors the second row's label cell, but its parent is row three and its child
                // is the build-number label.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tmpElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                tmpElement.Controller = this;
                tmpElement.Id = "fdsDetailsP2Gen_tblHeaderTable_trRow3_tdCell1";
                tmpElement.CssClass = "Label";
                tmpElement.ParentElement = this._fdsDetailsP2GenTblHeaderTableTrRow3;
                this._fdsDetailsP2GenTblHeaderTableTrRow3TdCell1 = tmpElement;
                // The collection must exist before the build-number label is added two lines
                // below.
                this._fdsDetailsP2GenTblHeaderTableTrRow3TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeCurrentBuildNumberGenElement();
                this._fdsDetailsP2GenTblHeaderTableTrRow3TdCell1.ChildElements.Add(this._lblCurrentBuildNumberGen);
            }
        }
        
        /// <summary>
        /// This method creates a new Element '_lblCurrentBuildNumberGen' instance (if it does not exist yet)
        /// </summary>
        public virtual void InitializeCurrentBuildNumberGenElement()
        {
            // Built once; text, title and help text are all fixed to the constant "Current Build
            // Number".
            if ((this._lblCurrentBuildNumberGen == null))
            {
                // Creates the StringValueWrapper for constant values
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper tmpStringValueWrapper =
                    new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Current Build Number");
                // As with the version label, the constructor receives the view-qualified dotted
                // name of this label.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel tmpElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.ProcedureProfile.ProcedureProfileCatalogEdit.lblCurrentBuildNumberGen");
                tmpElement.Controller = this;
                tmpElement.Id = "lblCurrentBuildNumberGen";
                // The parent is read from the cell field that its caller stored just before
                // calling this method.
                tmpElement.ParentElement = this._fdsDetailsP2GenTblHeaderTableTrRow3TdCell1;
                // The shared wrapper makes HelpText, Title and Text identical.
                tmpElement.HelpText = tmpStringValueWrapper;
                tmpElement.Title = tmpStringValueWrapper;
                tmpElement.Text = tmpStringValueWrapper;
                this._lblCurrentBuildNumberGen = tmpElement;
                // Same conversion as for the version label: each format value becomes an empty-key
                // pair, and a missing value becomes an empty string, before JSON serialization
                // into data-sentencevalues.
                if ((this._lblCurrentBuildNumberGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> tmpList = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper tmpWrapper = 
                        (this._lblCurrentBuildNumberGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> aItem in tmpWrapper.Values)
                    {
                        tmpList.Add(new Fenlalio.CommonLibrary.Common.KeyValueContainer<string, string>(string.Empty, aItem.HasValue ? aItem.Value : string.Empty));
                    }
                    this._lblCurrentBuildNumberGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(tmpList);
                }
            }
        }
        
        /// <summary>
        /// This method creates a new Element '_fdsDetailsP2GenTblHeaderTableTrRow3TdCell2' instance (if it does not exist yet)
        /// </summary>
        public virtual void InitializeDetailsP2GenHeaderTableRow3Cell2Element()
        {
            // Same null-guarded pattern; this is the "Field" cell of row three, holding the
            // current-build span.
            if ((this._fdsDetailsP2GenTblHeaderTableTrRow3TdCell2 == null))
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tmpElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                tmpElement.Controller = this;
                tmpElement.Id = "fdsDetailsP2Gen_tblHeaderTable_trRow3_tdCell2";
                tmpElement.CssClass = "Field";
                tmpElement.ParentElement = this._fdsDetailsP2GenTblHeaderTableTrRow3;
                // Stored before the span initializer runs, so that initializer can read this cell
                // as its parent.
                this._fdsDetailsP2GenTblHeaderTableTrRow3TdCell2 = tmpElement;
                this._fdsDetailsP2GenTblHeaderTableTrRow3TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // After this call, the span field is added to the child collection as it then
                // stands.
                this.InitializeDetailsP2GenHeaderTableRow3Cell2CurrentBuildElement();
                this._fdsDetailsP2GenTblHeaderTableTrRow3TdCell2.ChildElements.Add(this._fdsDetailsP2GenTblHeaderTableTrRow3TdCell2SpnCurrentBuild);
            }
        }
    }
}

#pragma warning restore 1591
