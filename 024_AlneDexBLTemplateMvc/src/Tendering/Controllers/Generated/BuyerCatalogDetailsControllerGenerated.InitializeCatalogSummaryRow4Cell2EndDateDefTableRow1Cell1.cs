/*
 * Builds part of the catalog-details view-element tree on demand. It covers the two inner cells of
 * row 4's end-date sub-table: the end-date box in the first, and the renewable checkbox and
 * caption span in the second. It also builds row 4's validation cell, and row 4_2, which shows
 * only while the end date is renewable. Each method creates its element only when the backing
 * field is null, then sets controller, id and parent. It then calls each child's initializer and
 * adds the child's field to its collection. ParentElement reads the parent's field at call time,
 * so a parent must exist before its children are initialized, or their parent stays null.
 */
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	
	/// <summary>
	/// Controller override implementation for MVC Controller Controller.
	/// </summary>
	public abstract partial class BuyerCatalogDetailsControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerCatalogDetailsModel>
	{
	
        /// <summary>
        /// Initialization method for view mode v0 view element tdCell1 of type MVCViewTableCell.
        /// </summary>
        public virtual void InitializeCatalogDetailsFieldsetCatalogSummaryRow4Cell2EndDateDefTableRow1Cell1Element()
        {
            // The null check makes the method run at most once per controller instance. Later
            // calls keep the existing cell, so rebuilding it means clearing the field first.
            if ((this._fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow4TdCell2TblEndDateDefTableTrRow1TdCell1 == null))
            {
                this._fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow4TdCell2TblEndDateDefTableTrRow1TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow4TdCell2TblEndDateDefTableTrRow1TdCell1.Controller = this;
                this._fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow4TdCell2TblEndDateDefTableTrRow1TdCell1.Id = "fdsCatalogDetailsFieldset_tblCatalogSummary_trRow4_tdCell2_tblEndDateDefTable_trRow1_tdCell1";
                this._fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow4TdCell2TblEndDateDefTableTrRow1TdCell1.ParentElement = this._fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow4TdCell2TblEndDateDefTableTrRow1;
                // The collection is created before the child is initialized. The child therefore
                // sees a finished parent, and the Add below has somewhere to go.
                this._fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow4TdCell2TblEndDateDefTableTrRow1TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The child initializer must run before the Add. Otherwise the field's value would
                // be added before the child is created.
                InitializeCatalogEndDateBoxGenElement();
                this._fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow4TdCell2TblEndDateDefTableTrRow1TdCell1.ChildElements.Add(this._dtmbCatalogEndDateBoxGen);
            }
        }
        
        /// <summary>
        /// Initialization method for GenView mode  v0 view element view element of type MVCViewDateTimeBox.
        /// </summary>
        public virtual void InitializeCatalogEndDateBoxGenElement()
        {
            // One wrapper instance is shared by HelpText and Title, so changing one through the
            // wrapper changes both.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"");
            // Only the date box's construction is guarded. The title wrapper above is allocated on
            // every call even when nothing is built.
            if ((this._dtmbCatalogEndDateBoxGen == null))
            {
                this._dtmbCatalogEndDateBoxGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox("BusinessLine.Tendering.BuyerCatalogDetails.dtmbCatalogEndDateBoxGen");
                this._dtmbCatalogEndDateBoxGen.Controller = this;
                this._dtmbCatalogEndDateBoxGen.Id = "dtmbCatalogEndDateBoxGen";
                this._dtmbCatalogEndDateBoxGen.Name = "dtmbCatalogEndDateBoxGen";
                // ValueNode is a delegate, so it looks up the catalog's EndDate each time it is
                // invoked rather than at initialization.
                this._dtmbCatalogEndDateBoxGen.ValueNode = () => base.Model.CurrentCatalog.Value.EndDate;
				this._dtmbCatalogEndDateBoxGen.ParentElement = this._fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow4TdCell2TblEndDateDefTableTrRow1TdCell1;
				this._dtmbCatalogEndDateBoxGen.HelpText = title;
				this._dtmbCatalogEndDateBoxGen.Title = title;
				// Value, unlike ValueNode, is read from the model once, here, and keeps whatever
				// EndDate held at that moment.
				this._dtmbCatalogEndDateBoxGen.Value = base.Model.CurrentCatalog.Value.EndDate;
				// ValidateWorkingHours is evaluated once, with this box and the key
				// "Model_CurrentCatalog_EndDate", and frozen into a boolean wrapper. Later model
				// changes do not recompute it.
				this._dtmbCatalogEndDateBoxGen.ValidateWorkingHours = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(this.ValidateWorkingHours(this._dtmbCatalogEndDateBoxGen, "Model_CurrentCatalog_EndDate"));
				// A node identifier is attached only when all three hold: the catalog has a value,
				// EndDate is non-null, and EndDate is enabled. For a disabled end date the NodeId
				// keeps whatever it had before.
				if (((base.Model.CurrentCatalog.HasValue && (base.Model.CurrentCatalog.Value.EndDate != null)) 
							&& base.Model.CurrentCatalog.Value.EndDate.IsEnabled))
				{
					Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(base.Model.CurrentCatalog.Value.EndDate);
					// The "_txt" suffix gives the model node a name distinct from the box's own Id
					// and Name.
					nodeIdentifier.Name = "dtmbCatalogEndDateBoxGen_txt";
					base.Model.CurrentCatalog.Value.EndDate.NodeId = nodeIdentifier;
				}
            }
        }
        
        /// <summary>
        /// Initialization method for view mode v0 view element tdCell2 of type MVCViewTableCell.
        /// </summary>
        public virtual void InitializeCatalogDetailsFieldsetCatalogSummaryRow4Cell2EndDateDefTableRow1Cell2Element()
        {
            if ((this._fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow4TdCell2TblEndDateDefTableTrRow1TdCell2 == null))
            {
                this._fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow4TdCell2TblEndDateDefTableTrRow1TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow4TdCell2TblEndDateDefTableTrRow1TdCell2.Controller = this;
                this._fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow4TdCell2TblEndDateDefTableTrRow1TdCell2.Id = "fdsCatalogDetailsFieldset_tblCatalogSummary_trRow4_tdCell2_tblEndDateDefTable_trRow1_tdCell2";
                this._fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow4TdCell2TblEndDateDefTableTrRow1TdCell2.ParentElement = this._fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow4TdCell2TblEndDateDefTableTrRow1;
                // The checkbox is added before the span, so it comes first in the cell's child
                // order.
                this._fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow4TdCell2TblEndDateDefTableTrRow1TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeIsRenewableCheckboxP3GenElement();
                this._fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow4TdCell2TblEndDateDefTableTrRow1TdCell2.ChildElements.Add(this._chkIsRenewableCheckboxP3Gen);
                InitializeRenewableGenElement();
                this._fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow4TdCell2TblEndDateDefTableTrRow1TdCell2.ChildElements.Add(this._spnRenewableGen);
            }
        }
        
        /// <summary>
        /// Initialization method for GenView mode  v0 view element view element of type MVCViewCheckBox.
        /// </summary>
        public virtual void InitializeIsRenewableCheckboxP3GenElement()
        {
            // As with the date box, one wrapper serves as both HelpText and Title.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"");
            if ((this._chkIsRenewableCheckboxP3Gen == null))
            {
                this._chkIsRenewableCheckboxP3Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox("BusinessLine.Tendering.BuyerCatalogDetails.chkIsRenewableCheckboxP3Gen");
                this._chkIsRenewableCheckboxP3Gen.Controller = this;
                this._chkIsRenewableCheckboxP3Gen.Id = "chkIsRenewableCheckboxP3Gen";
                this._chkIsRenewableCheckboxP3Gen.Name = "chkIsRenewableCheckboxP3Gen";
                // The checkbox reads IsEndDateRenewable through a deferred delegate, like the date
                // box does for EndDate.
                this._chkIsRenewableCheckboxP3Gen.ValueNode = () => base.Model.CurrentCatalog.Value.IsEndDateRenewable;
                this._chkIsRenewableCheckboxP3Gen.Alt = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Renewable");
                this._chkIsRenewableCheckboxP3Gen.ParentElement = this._fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow4TdCell2TblEndDateDefTableTrRow1TdCell2;
                this._chkIsRenewableCheckboxP3Gen.HelpText = title;
                this._chkIsRenewableCheckboxP3Gen.Title = title;
                // Unlike the date box, the checkbox attaches its node identifier with no HasValue,
                // null or IsEnabled check.
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(base.Model.CurrentCatalog.Value.IsEndDateRenewable);
				nodeIdentifier.Name = "chkIsRenewableCheckboxP3Gen";
				base.Model.CurrentCatalog.Value.IsEndDateRenewable.NodeId = nodeIdentifier;
                // The label is constructed with the same key string as its checkbox but gets its
                // own Id.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel label = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.BuyerCatalogDetails.chkIsRenewableCheckboxP3Gen");
				
				label.Id = "IsRenewableCheckboxLabel";
				label.Controller = this;
				// The label text comes from the node identifier just created, so it depends on the
				// identifier being built from IsEndDateRenewable first.
				label.Text = nodeIdentifier.Label;
				
				// Linking the label here means the label exists only when the checkbox is first
				// built.
				this._chkIsRenewableCheckboxP3Gen.AssociatedLabel = label;
				
            }
        }
        
        /// <summary>
        /// Initialization method for GenView mode  v0 view element view element of type MVCViewSpan.
        /// </summary>
        public virtual void InitializeRenewableGenElement()
        {
            // "Renewable" is shared as help text, title and visible text through one wrapper
            // instance.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Renewable");
            if ((this._spnRenewableGen == null))
            {
                this._spnRenewableGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.BuyerCatalogDetails.spnRenewableGen");
                this._spnRenewableGen.Controller = this;
                this._spnRenewableGen.Id = "spnRenewableGen";
                this._spnRenewableGen.ParentElement = this._fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow4TdCell2TblEndDateDefTableTrRow1TdCell2;
				this._spnRenewableGen.HelpText = title;
				this._spnRenewableGen.Title = title;
				this._spnRenewableGen.Text = title;
                // The branch runs only when the Text wrapper is a StringFormatValueWrapper. In
                // that case its format arguments are exposed to the client as an attribute.
                if ((this._spnRenewableGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
				{
					System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
					Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormatTitle = ((Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)(this._spnRenewableGen.Text));
					foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> formatValue in stringFormatTitle.Values)
					{
						// Each format value becomes an object with an empty id and its content,
						// keeping the values' order. A value without a value yields empty content.
						// For example, values "A" and a missing one give
						// [{id:"",content:"A"},{id:"",content:""}].
						sentenceValues.Add(new{id=string.Empty,content=((formatValue.HasValue ? formatValue.Value : string.Empty))});
					}
					
					// The list is serialized with the helper meant for HTML attributes and stored
					// under data-sentencevalues, replacing any earlier entry with that key.
					this._spnRenewableGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				
            }
        }
        
        /// <summary>
        /// Initialization method for view mode v0 view element tdCell3 of type MVCViewTableCell.
        /// </summary>
        public virtual void InitializeCatalogDetailsFieldsetCatalogSummaryRow4Cell3Element()
        {
            if ((this._fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow4TdCell3 == null))
            {
                // The validation cell gets no child collection. It carries only its "Validation"
                // CSS class and its place under row 4.
                this._fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow4TdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow4TdCell3.Controller = this;
                this._fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow4TdCell3.Id = "fdsCatalogDetailsFieldset_tblCatalogSummary_trRow4_tdCell3";
                this._fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow4TdCell3.CssClass = @"Validation";
                // Its parent is row 4 itself, not the end-date sub-table row used by the two cells
                // above.
                this._fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow4TdCell3.ParentElement = this._fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow4;
            }
        }
        
        /// <summary>
        /// Initialization method for view mode v0 view element trRow4_2 of type MVCViewTableRow.
        /// </summary>
        public virtual void InitializeCatalogDetailsFieldsetCatalogSummaryRow4_2Element()
        {
            if ((this._fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow4_2 == null))
            {
                this._fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow4_2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                this._fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow4_2.Controller = this;
                this._fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow4_2.Id = "fdsCatalogDetailsFieldset_tblCatalogSummary_trRow4_2";
                // Visibility is a delegate, so it is re-evaluated against the current model rather
                // than fixed here. The row shows only when EndDate has a value, IsEndDateRenewable
                // has a value, and that value is true. With the end date set and renewable false,
                // the row is hidden. The && short-circuit keeps IsEndDateRenewable.Value.Value
                // from being read when HasValue is false.
                this._fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow4_2.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() => ((base.Model.CurrentCatalog.Value.EndDate.HasValue 
                            && base.Model.CurrentCatalog.Value.IsEndDateRenewable.HasValue) 
                            && base.Model.CurrentCatalog.Value.IsEndDateRenewable.Value.Value));
                // Row 4_2 hangs directly off the summary table, as a sibling of row 4.
                this._fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow4_2.ParentElement = this._fdsCatalogDetailsFieldsetTblCatalogSummary;
                // A fresh cell collection is created before the three cells are added, in the
                // order cell 1, cell 2, cell 3.
                this._fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow4_2.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // Each cell initializer runs before its Add, so the field holds the built cell
                // when it is added.
                InitializeCatalogDetailsFieldsetCatalogSummaryRow4_2Cell1Element();
                this._fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow4_2.Cells.Add(this._fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow4_2TdCell1);
                InitializeCatalogDetailsFieldsetCatalogSummaryRow4_2Cell2Element();
                this._fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow4_2.Cells.Add(this._fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow4_2TdCell2);
                InitializeCatalogDetailsFieldsetCatalogSummaryRow4_2Cell3Element();
                this._fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow4_2.Cells.Add(this._fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow4_2TdCell3);
            }
        }
        
        /// <summary>
        /// Initialization method for view mode v0 view element tdCell1 of type MVCViewTableCell.
        /// </summary>
        public virtual void InitializeCatalogDetailsFieldsetCatalogSummaryRow4_2Cell1Element()
        {
            if ((this._fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow4_2TdCell1 == null))
            {
                // Same once-only guard as the other elements. A second call leaves the existing
                // cell and its children unchanged.
                this._fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow4_2TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow4_2TdCell1.Controller = this;
                this._fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow4_2TdCell1.Id = "fdsCatalogDetailsFieldset_tblCatalogSummary_trRow4_2_tdCell1";
                // The "Label" CSS class marks this as the row's label column. Its only child is
                // the decision-date label added below.
                this._fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow4_2TdCell1.CssClass = @"Label";
                this._fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow4_2TdCell1.ParentElement = this._fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow4_2;
                this._fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow4_2TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The decision-date label is initialized first so that its field holds the built
                // element when it is added to this cell.
                InitializeDontRenewDecisionDateGenElement();
                this._fdsCatalogDetailsFieldsetTblCatalogSummaryTrRow4_2TdCell1.ChildElements.Add(this._lblDontRenewDecisionDateGen);
            }
        }
    }
}
