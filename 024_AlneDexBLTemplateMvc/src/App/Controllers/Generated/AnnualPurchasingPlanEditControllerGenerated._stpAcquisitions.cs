/*
 * Builds, on first request, the part of the annual purchasing plan edit screen that holds the
 * clear-filters button and the planned-acquisitions fieldset. Each Initialize method runs only
 * while its backing field is null. It creates the element, ties it to this controller, sets its
 * id, styling and parent, calls the initializers of its children and adds them, then registers
 * itself with AddViewElementInstance under a key. Fields are assigned before child initializers
 * run, because each child reads its parent from a field; starting a subtree from a child leaves
 * that child's ParentElement null. The fieldset initializer drives the message table, header grid
 * and two divs.
 */
namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
        
    
    /// <summary>
    /// Controller class for AnnualPurchasingPlanEdit.
    /// </summary>
    public abstract partial class AnnualPurchasingPlanEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanEditModel>
    {
        
        /// <summary>
        /// Parent of the planned-acquisitions fieldset; it is only read here, so it must already be
        /// set when InitializefdsPlannedAcquisitionsElement runs, or the fieldset's ParentElement
        /// is null.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewStep _stpAcquisitions;
        
        /// <summary>
        /// Parent row of the right-aligned cell that holds the clear-filters button; it is only
        /// read here.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblSearchAcquisitionTableTrRow3;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblSearchAcquisitionTableTrRow3TdCell3;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnCleanAcquisitionsFilterButton;
        
        /// <summary>
        /// Root of the planned-acquisitions subtree; its initializer fills it with four children in
        /// a fixed order.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _fdsfdsPlannedAcquisitions;
        
        /// <summary>
        /// Message table shown above the acquisitions grid; its visibility is computed from the
        /// model each time it is read.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _fdsfdsPlannedAcquisitionsTbltipPlannedAcquisitionsTable;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsfdsPlannedAcquisitionsTbltipPlannedAcquisitionsTableTrRow1;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsfdsPlannedAcquisitionsTbltipPlannedAcquisitionsTableTrRow1TdCell1;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage _fdsfdsPlannedAcquisitionsTbltipPlannedAcquisitionsTableTrRow1TdCell1ImgImgInfo;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsfdsPlannedAcquisitionsTbltipPlannedAcquisitionsTableTrRow1TdCell2;
        
        /// <summary>
        /// Disabled text box that displays the MessageInfoAcquisitions node of the model.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txttipPlannedAcquisitionsText;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblAcquisitionsHeaderGrid;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divAcqOver;
        
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divDivExportAcq;
        
        /// <summary>
        /// Method to create SearchAcquisitionTableRow3Cell3 element.
        /// </summary>
        public virtual void InitializeSearchAcquisitionTableRow3Cell3Element()
        {
            // The null check makes the method idempotent: a second call keeps the existing cell
            // and does not register it twice.
            if ((this._tblSearchAcquisitionTableTrRow3TdCell3 == null))
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                element.Controller = this;
                element.Id = "tblSearchAcquisitionTable_trRow3_tdCell3";
                element.CssClass = "TextAlignRight";
                // ParentElement takes whatever the row field holds now, which is null if the row
                // has not been built yet.
                element.ParentElement = this._tblSearchAcquisitionTableTrRow3;
                this._tblSearchAcquisitionTableTrRow3TdCell3 = element;
                // The collection must exist before the Add below, since the cell starts with no
                // child list of its own.
                this._tblSearchAcquisitionTableTrRow3TdCell3.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The cell field is assigned above before this call, because the button
                // initializer reads it as the button's parent.
                this.InitializeCleanAcquisitionsFilterButtonElement();
                this._tblSearchAcquisitionTableTrRow3TdCell3.ChildElements.Add(this._btnCleanAcquisitionsFilterButton);
                // Registers the cell under this key, which is separate from the HTML id set above.
                this.AddViewElementInstance("SearchAcquisitionTableRow3Cell3", this._tblSearchAcquisitionTableTrRow3TdCell3);
            }
        }
        
        /// <summary>
        /// Method to create CleanAcquisitionsFilterButton element.
        /// </summary>
        public virtual void InitializeCleanAcquisitionsFilterButtonElement()
        {
            // Returns at once if the button already exists, so the cell initializer can call it on
            // every build.
            if ((this._btnCleanAcquisitionsFilterButton == null))
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same caption.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper tmpScreenFld_Text_Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Clear Filters");
                // The constructor takes a sentence code string; the fieldset below passes its own
                // code the same way and also sets SentenceCode.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.App.AnnualPurchasingPlanEdit.btnCleanAcquisitionsFilterButton");
                element.Controller = this;
                element.Id = "btnCleanAcquisitionsFilterButton";
                element.CssClass = "btn btn-sm";
                element.ParentElement = this._tblSearchAcquisitionTableTrRow3TdCell3;
                element.HelpText = tmpScreenFld_Text_Value;
                element.Title = tmpScreenFld_Text_Value;
                element.Text = tmpScreenFld_Text_Value;
                this._btnCleanAcquisitionsFilterButton = element;
                // Runs only when Text holds a format wrapper. Each format value becomes an entry
                // with an empty Parameter, and a value that has none becomes an empty string. For
                // example, values "A" and one with no value give
                // [{Parameter:"",Value:"A"},{Parameter:"",Value:""}].
                if (this._btnCleanAcquisitionsFilterButton.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    System.Collections.Generic.List<System.Object> values = new System.Collections.Generic.List<System.Object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper format = this._btnCleanAcquisitionsFilterButton.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> tmpInFormatValue in format.Values)
                    {
                        values.Add(new { Parameter = string.Empty, Value = (tmpInFormatValue.HasValue ? tmpInFormatValue.Value : string.Empty) });
                    }
                    // The list is serialized with JsonHelper.SerializeToHtmlAttribute into the
                    // data-sentencevalues attribute, so the page receives the format arguments
                    // along with the button.
                    this._btnCleanAcquisitionsFilterButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<System.Object>>(values);
                }
                // A click posts back to the CleanAcquisitionsFilter action of this same area and
                // controller through ajax. BypassFormSubmit is false and BlockForm is true.
                this._btnCleanAcquisitionsFilterButton.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger() {
                            AreaName = this.AreaName, 
                            ControllerName = this.ControllerName, 
                            BypassFormSubmit = false, 
                            ActionName = "CleanAcquisitionsFilter", 
                            UseAjax = true, 
                            BlockForm = true});
                // Applies the service action configuration found under the
                // AnnualPurchasingPlanEdit.CleanAcquisitionsFilter key to this button, after the
                // click trigger has been attached.
                this.GetServiceActionConfiguration(new string[] {
                            "AnnualPurchasingPlanEdit.CleanAcquisitionsFilter"}, this._btnCleanAcquisitionsFilterButton);
                // Registered last, after id, texts, attributes and trigger are all set.
                this.AddViewElementInstance("CleanAcquisitionsFilterButton", this._btnCleanAcquisitionsFilterButton);
            }
        }
        
        /// <summary>
        /// Method to create fdsPlannedAcquisitions element.
        /// </summary>
        public virtual void InitializefdsPlannedAcquisitionsElement()
        {
            // Guarded like the others; when the fieldset already exists none of its four children
            // are rebuilt through this path.
            if ((this._fdsfdsPlannedAcquisitions == null))
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper tmpScreenFld_Legend_Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Planned Acquisitions");
                // The same code string is passed to the constructor and set as SentenceCode in the
                // initializer.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet("BusinessLine.App.AnnualPurchasingPlanEdit.fdsfdsPlannedAcquisitions") {
                            SentenceCode = "BusinessLine.App.AnnualPurchasingPlanEdit.fdsfdsPlannedAcquisitions"
                        };
                element.Controller = this;
                element.Id = "fdsfdsPlannedAcquisitions";
                // Hangs the fieldset under the step field, which must already be set for the
                // parent link to be non-null.
                element.ParentElement = this._stpAcquisitions;
                this._fdsfdsPlannedAcquisitions = element;
                // The legend gets its own wrapper with the same text rather than the local created
                // above.
                this._fdsfdsPlannedAcquisitions.Legend = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Planned Acquisitions");
                // The child list is created before any child initializer runs, so each Add below
                // has a collection to add to.
                this._fdsfdsPlannedAcquisitions.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Children are added in this order: message table, acquisitions header grid,
                // AcqOver div, export div. Each initializer is called just before its Add, so the
                // field it fills is set by the time it is added.
                this.InitializefdsPlannedAcquisitionstipPlannedAcquisitionsTableElement();
                this._fdsfdsPlannedAcquisitions.ChildElements.Add(this._fdsfdsPlannedAcquisitionsTbltipPlannedAcquisitionsTable);
                this.InitializeAcquisitionsHeaderGridElement();
                this._fdsfdsPlannedAcquisitions.ChildElements.Add(this._tblAcquisitionsHeaderGrid);
                this.InitializeAcqOverElement();
                this._fdsfdsPlannedAcquisitions.ChildElements.Add(this._divAcqOver);
                this.InitializeDivExportAcqElement();
                this._fdsfdsPlannedAcquisitions.ChildElements.Add(this._divDivExportAcq);
                this.AddViewElementInstance("fdsPlannedAcquisitions", this._fdsfdsPlannedAcquisitions);
            }
        }
        
        /// <summary>
        /// Method to create fdsPlannedAcquisitionstipPlannedAcquisitionsTable element.
        /// </summary>
        public virtual void InitializefdsPlannedAcquisitionstipPlannedAcquisitionsTableElement()
        {
            // Declared outside the guard, but only assigned and used inside it.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable element;
            if ((this._fdsfdsPlannedAcquisitionsTbltipPlannedAcquisitionsTable == null))
            {
                element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null);
                element.Controller = this;
                element.Id = "fdsfdsPlannedAcquisitions_tbltipPlannedAcquisitionsTable";
                element.CssClass = "ValidateCompanyMessage FullWidth";
                // The delegate is evaluated each time visibility is read, not once here, so it
                // follows later model changes. The table shows only when
                // MessageInfoAcquisitions.IsVisible is true and CurrentPerspective is not ViewAPP;
                // for example, in the ViewAPP perspective it stays hidden even while the message
                // is visible.
                element.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() =>
                    {
                        return (this.Model.MessageInfoAcquisitions.IsVisible && (!object.Equals(this.Model.CurrentPerspective, AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanEditPerspectiveEnum.ViewAPP)));
                    });
                // The fieldset field is assigned before this method is called from the fieldset
                // initializer, so the parent link is set on that path.
                element.ParentElement = this._fdsfdsPlannedAcquisitions;
                this._fdsfdsPlannedAcquisitionsTbltipPlannedAcquisitionsTable = element;
                // The table keeps its row in ChildElements, while the row below keeps its cells in
                // a separate Cells collection.
                this._fdsfdsPlannedAcquisitionsTbltipPlannedAcquisitionsTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The table field is assigned above, so the row initializer can use it as the
                // row's parent.
                this.InitializefdsPlannedAcquisitionstipPlannedAcquisitionsTableRow1Element();
                this._fdsfdsPlannedAcquisitionsTbltipPlannedAcquisitionsTable.ChildElements.Add(this._fdsfdsPlannedAcquisitionsTbltipPlannedAcquisitionsTableTrRow1);
                this.AddViewElementInstance("fdsPlannedAcquisitionstipPlannedAcquisitionsTable", this._fdsfdsPlannedAcquisitionsTbltipPlannedAcquisitionsTable);
            }
        }
        
        /// <summary>
        /// Method to create fdsPlannedAcquisitionstipPlannedAcquisitionsTableRow1 element.
        /// </summary>
        public virtual void InitializefdsPlannedAcquisitionstipPlannedAcquisitionsTableRow1Element()
        {
            // Same null guard; a row that already exists keeps its cells.
            if ((this._fdsfdsPlannedAcquisitionsTbltipPlannedAcquisitionsTableTrRow1 == null))
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                element.Controller = this;
                element.Id = "fdsfdsPlannedAcquisitions_tbltipPlannedAcquisitionsTable_trRow1";
                element.ParentElement = this._fdsfdsPlannedAcquisitionsTbltipPlannedAcquisitionsTable;
                this._fdsfdsPlannedAcquisitionsTbltipPlannedAcquisitionsTableTrRow1 = element;
                // Rows use a dedicated table-cell collection instead of the general ChildElements
                // list that tables and cells use.
                this._fdsfdsPlannedAcquisitionsTbltipPlannedAcquisitionsTableTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // Cells are added in order: first the narrow icon cell, then the text cell.
                this.InitializefdsPlannedAcquisitionstipPlannedAcquisitionsTableRow1Cell1Element();
                this._fdsfdsPlannedAcquisitionsTbltipPlannedAcquisitionsTableTrRow1.Cells.Add(this._fdsfdsPlannedAcquisitionsTbltipPlannedAcquisitionsTableTrRow1TdCell1);
                this.InitializefdsPlannedAcquisitionstipPlannedAcquisitionsTableRow1Cell2Element();
                this._fdsfdsPlannedAcquisitionsTbltipPlannedAcquisitionsTableTrRow1.Cells.Add(this._fdsfdsPlannedAcquisitionsTbltipPlannedAcquisitionsTableTrRow1TdCell2);
                this.AddViewElementInstance("fdsPlannedAcquisitionstipPlannedAcquisitionsTableRow1", this._fdsfdsPlannedAcquisitionsTbltipPlannedAcquisitionsTableTrRow1);
            }
        }
        
        /// <summary>
        /// Method to create fdsPlannedAcquisitionstipPlannedAcquisitionsTableRow1Cell1 element.
        /// </summary>
        public virtual void InitializefdsPlannedAcquisitionstipPlannedAcquisitionsTableRow1Cell1Element()
        {
            // Runs only once; the guard keeps a single icon cell even if the row is rebuilt
            // through another path.
            if ((this._fdsfdsPlannedAcquisitionsTbltipPlannedAcquisitionsTableTrRow1TdCell1 == null))
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                element.Controller = this;
                element.Id = "fdsfdsPlannedAcquisitions_tbltipPlannedAcquisitionsTable_trRow1_tdCell1";
                // A fixed 10px width keeps the first column narrow beside the message text.
                element.Width = new System.Web.UI.WebControls.Unit("10px");
                element.ParentElement = this._fdsfdsPlannedAcquisitionsTbltipPlannedAcquisitionsTableTrRow1;
                this._fdsfdsPlannedAcquisitionsTbltipPlannedAcquisitionsTableTrRow1TdCell1 = element;
                this._fdsfdsPlannedAcquisitionsTbltipPlannedAcquisitionsTableTrRow1TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Builds the image after the cell field is assigned, because the image reads that
                // field as its parent.
                this.InitializefdsPlannedAcquisitionstipPlannedAcquisitionsTableRow1Cell1ImgInfoElement();
                this._fdsfdsPlannedAcquisitionsTbltipPlannedAcquisitionsTableTrRow1TdCell1.ChildElements.Add(this._fdsfdsPlannedAcquisitionsTbltipPlannedAcquisitionsTableTrRow1TdCell1ImgImgInfo);
                this.AddViewElementInstance("fdsPlannedAcquisitionstipPlannedAcquisitionsTableRow1Cell1", this._fdsfdsPlannedAcquisitionsTbltipPlannedAcquisitionsTableTrRow1TdCell1);
            }
        }
        
        /// <summary>
        /// Method to create fdsPlannedAcquisitionstipPlannedAcquisitionsTableRow1Cell1ImgInfo element.
        /// </summary>
        public virtual void InitializefdsPlannedAcquisitionstipPlannedAcquisitionsTableRow1Cell1ImgInfoElement()
        {
            // Skips creation when the image field is already set.
            if ((this._fdsfdsPlannedAcquisitionsTbltipPlannedAcquisitionsTableTrRow1TdCell1ImgImgInfo == null))
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage(null);
                element.Controller = this;
                element.Id = "fdsfdsPlannedAcquisitions_tbltipPlannedAcquisitionsTable_trRow1_tdCell1_imgImgInfo";
                element.ParentElement = this._fdsfdsPlannedAcquisitionsTbltipPlannedAcquisitionsTableTrRow1TdCell1;
                // GenerateContentUrl resolves the relative image path once, here, and the result
                // is wrapped as a fixed string rather than a delegate.
                element.Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GenerateContentUrl("Images\\basic16 (54).png"));
                this._fdsfdsPlannedAcquisitionsTbltipPlannedAcquisitionsTableTrRow1TdCell1ImgImgInfo = element;
                this.AddViewElementInstance("fdsPlannedAcquisitionstipPlannedAcquisitionsTableRow1Cell1ImgInfo", this._fdsfdsPlannedAcquisitionsTbltipPlannedAcquisitionsTableTrRow1TdCell1ImgImgInfo);
            }
        }
        
        /// <summary>
        /// Method to create fdsPlannedAcquisitionstipPlannedAcquisitionsTableRow1Cell2 element.
        /// </summary>
        public virtual void InitializefdsPlannedAcquisitionstipPlannedAcquisitionsTableRow1Cell2Element()
        {
            // Second cell of the message row; it hosts the read-only text box.
            if ((this._fdsfdsPlannedAcquisitionsTbltipPlannedAcquisitionsTableTrRow1TdCell2 == null))
            {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                element.Controller = this;
                element.Id = "fdsfdsPlannedAcquisitions_tbltipPlannedAcquisitionsTable_trRow1_tdCell2";
                element.ParentElement = this._fdsfdsPlannedAcquisitionsTbltipPlannedAcquisitionsTableTrRow1;
                this._fdsfdsPlannedAcquisitionsTbltipPlannedAcquisitionsTableTrRow1TdCell2 = element;
                // Child list created before the text box is added below.
                this._fdsfdsPlannedAcquisitionsTbltipPlannedAcquisitionsTableTrRow1TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Creates the text box after the cell field is assigned, so the box gets this cell
                // as parent.
                this.InitializetipPlannedAcquisitionsTextElement();
                this._fdsfdsPlannedAcquisitionsTbltipPlannedAcquisitionsTableTrRow1TdCell2.ChildElements.Add(this._txttipPlannedAcquisitionsText);
                this.AddViewElementInstance("fdsPlannedAcquisitionstipPlannedAcquisitionsTableRow1Cell2", this._fdsfdsPlannedAcquisitionsTbltipPlannedAcquisitionsTableTrRow1TdCell2);
            }
        }
        
        /// <summary>
        /// Method to create tipPlannedAcquisitionsText element.
        /// </summary>
        public virtual void InitializetipPlannedAcquisitionsTextElement()
        {
            // Declared up front; used only when the model node is present and enabled.
            Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier tempNodeIdentifier;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox element;
            if ((this._txttipPlannedAcquisitionsText == null))
            {
                // One empty wrapper is shared by HelpText and Title, so the box has no tooltip
                // text.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper tmpScreenFld_Text_HelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("BusinessLine.App.AnnualPurchasingPlanEdit.txttipPlannedAcquisitionsText");
                element.Controller = this;
                element.Id = "txttipPlannedAcquisitionsText";
                // Name matches Id and is reused below as the name of the model node identifier.
                element.Name = "txttipPlannedAcquisitionsText";
                // ValueNode returns the model's current MessageInfoAcquisitions each time it is
                // called, while Value below captures the node that exists at initialization.
                element.ValueNode = () =>
                    {
                        return this.Model.MessageInfoAcquisitions;
                    };
                // The box is always disabled here, so it only displays the message; the model
                // node's own IsEnabled is checked separately below.
                element.IsEnabled = false;
                element.ParentElement = this._fdsfdsPlannedAcquisitionsTbltipPlannedAcquisitionsTableTrRow1TdCell2;
                element.HelpText = tmpScreenFld_Text_HelpText;
                element.Title = tmpScreenFld_Text_HelpText;
                // Value is read from the model at initialization time, so it holds whatever node
                // exists at that moment.
                element.Value = this.Model.MessageInfoAcquisitions;
                this._txttipPlannedAcquisitionsText = element;
                // The identifier is only attached when the node is non-null and the model marks it
                // enabled; otherwise NodeId is left as it was.
                if (((!object.ReferenceEquals(this.Model.MessageInfoAcquisitions, null)) 
                            && this.Model.MessageInfoAcquisitions.IsEnabled))
                {
                    // The identifier wraps the model node and takes the text box's name, linking
                    // the node to this element by name.
                    tempNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.MessageInfoAcquisitions);
                    tempNodeIdentifier.Name = "txttipPlannedAcquisitionsText";
                    this.Model.MessageInfoAcquisitions.NodeId = tempNodeIdentifier;
                }
                // Registered under the tip key after the optional node identifier has been set.
                this.AddViewElementInstance("tipPlannedAcquisitionsText", this._txttipPlannedAcquisitionsText);
            }
        }
    }
}
