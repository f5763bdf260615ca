/*
 * Builds the view-element tree for the additional-needs area of the annual purchasing plan edit
 * page. Each Initialize method works lazily: if its backing field is null, it creates the element,
 * sets Controller, Id and ParentElement, fills child collections by calling the child
 * initializers, and registers the element under a short key through AddViewElementInstance. Two
 * subtrees are built. One is an info table whose single row holds an icon cell and a read-only
 * text box bound to Model.MessageInfoNeeds. The other is a header grid whose first cell holds a
 * div with a title span showing AdditionalNeedsCurrentCount. Parent fields are assigned before
 * their children are created, because each child reads its parent field into ParentElement when it
 * is built.
 */
using Fenlalio.CommonLibrary.Cache;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Caching;
using Fenlalio.CommonLibrary.Documents;
using Fenlalio.CommonLibrary.Common;
using System.Collections.Generic;
using System.Web;
using System.Web.Configuration;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.Translator.Services.Models;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.BLTemplate.Mvc.App.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using MarketplaceModels = AlneDex.Services.Marketplace.Contracts.Models;
using System.Web.UI;
using Engine = AlneDex.ProcurementProcedureDocuments.MetaModel;
using System.ServiceModel;
using Archive = AlneDex.Archive.Client.Models;
using Fenlalio.ReferenceData.Services.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Extensions;
using AlneDex.Archive.Azure.Storage;
using AlneDex.Archive.Azure.Storage.Models;
using AlneDex.BusinessItemLibrary.MVC.Controllers;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    /// <summary>
    /// AnnualPurchasingPlanEditControllerGenerated class
    /// </summary>
    public abstract partial class AnnualPurchasingPlanEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanEditModel> 
{
		#region Instance Variables
		#endregion

		#region Public Static Methods
		#endregion

		#region Protected Virtual Instance Methods

        /// <summary>
        /// Initializes fdsAdditionalNeedstipAdditionalNeedsTable
        /// </summary>
        public virtual void InitializefdsAdditionalNeedstipAdditionalNeedsTableElement()
        {
            // The null check makes repeated calls no-ops, so children are added and the element is
            // registered only once. If a child initializer ran earlier on its own, that child's
            // ParentElement was captured as null and is not updated here.
            if (this._fdsfdsAdditionalNeedsTbltipAdditionalNeedsTable == null) 
            {
                // ParentElement takes whatever _fdsfdsAdditionalNeeds holds at this moment, so
                // that field has to be set before this initializer runs.
                this._fdsfdsAdditionalNeedsTbltipAdditionalNeedsTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable() 
                {
                    Controller = this,
                    Id = "fdsfdsAdditionalNeeds_tbltipAdditionalNeedsTable",
                    CssClass = "ValidateCompanyMessage FullWidth",
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(
                        () =>
                        {
                            // The delegate is evaluated each time visibility is read, not once.
                            // The table shows only while the message node is visible and the
                            // current perspective is anything other than ViewAPP.
                            return this.Model.MessageInfoNeeds.IsVisible && this.Model.CurrentPerspective != AnnualPurchasingPlanEditPerspectiveEnum.ViewAPP;
                        }),
                    ParentElement = this._fdsfdsAdditionalNeeds,
                };
                // The collection is created before the row initializer runs. The row is added
                // afterwards, so the row's own initializer never touches this collection.
                this._fdsfdsAdditionalNeedsTbltipAdditionalNeedsTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The row's initializer and its cells' initializers register themselves before
                // this table does, so registration order is children first, then parent.
                this.InitializefdsAdditionalNeedstipAdditionalNeedsTableRow1Element();
                this._fdsfdsAdditionalNeedsTbltipAdditionalNeedsTable.ChildElements.Add(this._fdsfdsAdditionalNeedsTbltipAdditionalNeedsTableTrRow1);
                // The registration key is the short name, which differs from the Id above. Lookups
                // through this key must use "fdsAdditionalNeedstipAdditionalNeedsTable", not the
                // HTML Id.
                this.AddViewElementInstance("fdsAdditionalNeedstipAdditionalNeedsTable", this._fdsfdsAdditionalNeedsTbltipAdditionalNeedsTable);
            }
        }

        /// <summary>
        /// Initializes fdsAdditionalNeedstipAdditionalNeedsTableRow1
        /// </summary>
        public virtual void InitializefdsAdditionalNeedstipAdditionalNeedsTableRow1Element()
        {
            // The guard works like the table's. A row created here before the table exists keeps a
            // null ParentElement.
            if (this._fdsfdsAdditionalNeedsTbltipAdditionalNeedsTableTrRow1 == null) 
            {
                // The Id follows the parent's Id with "_trRow1" appended, which keeps HTML ids
                // unique along the table path.
                this._fdsfdsAdditionalNeedsTbltipAdditionalNeedsTableTrRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow() 
                {
                    Controller = this,
                    Id = "fdsfdsAdditionalNeeds_tbltipAdditionalNeedsTable_trRow1",
                    ParentElement = this._fdsfdsAdditionalNeedsTbltipAdditionalNeedsTable,
                };
                // Rows use a dedicated cell collection instead of the generic child-element
                // collection the table and cells use.
                this._fdsfdsAdditionalNeedsTbltipAdditionalNeedsTableTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // Cell 1 is created and added before cell 2, and that order sets the left-to-right
                // cell order in the row.
                this.InitializefdsAdditionalNeedstipAdditionalNeedsTableRow1Cell1Element();
                this._fdsfdsAdditionalNeedsTbltipAdditionalNeedsTableTrRow1.Cells.Add(this._fdsfdsAdditionalNeedsTbltipAdditionalNeedsTableTrRow1TdCell1);
                this.InitializefdsAdditionalNeedstipAdditionalNeedsTableRow1Cell2Element();
                this._fdsfdsAdditionalNeedsTbltipAdditionalNeedsTableTrRow1.Cells.Add(this._fdsfdsAdditionalNeedsTbltipAdditionalNeedsTableTrRow1TdCell2);
                this.AddViewElementInstance("fdsAdditionalNeedstipAdditionalNeedsTableRow1", this._fdsfdsAdditionalNeedsTbltipAdditionalNeedsTableTrRow1);
            }
        }

        /// <summary>
        /// Initializes fdsAdditionalNeedstipAdditionalNeedsTableRow1Cell1 cell
        /// </summary>
        public virtual void InitializefdsAdditionalNeedstipAdditionalNeedsTableRow1Cell1Element()
        {
            // This cell holds only the info image.
            if (this._fdsfdsAdditionalNeedsTbltipAdditionalNeedsTableTrRow1TdCell1 == null) 
            {
                // The 10-pixel width gives the icon cell a fixed size.
                this._fdsfdsAdditionalNeedsTbltipAdditionalNeedsTableTrRow1TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() 
                {
                    Controller = this,
                    Id = "fdsfdsAdditionalNeeds_tbltipAdditionalNeedsTable_trRow1_tdCell1",
                    Width = new System.Web.UI.WebControls.Unit(10, System.Web.UI.WebControls.UnitType.Pixel),
                    ParentElement = this._fdsfdsAdditionalNeedsTbltipAdditionalNeedsTableTrRow1,
                };
                this._fdsfdsAdditionalNeedsTbltipAdditionalNeedsTableTrRow1TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The image initializer reads this cell's field as its parent, so the field must
                // be set first, as it is on the line above.
                this.InitializefdsAdditionalNeedstipAdditionalNeedsTableRow1Cell1ImgInfoElement();
                this._fdsfdsAdditionalNeedsTbltipAdditionalNeedsTableTrRow1TdCell1.ChildElements.Add(this._fdsfdsAdditionalNeedsTbltipAdditionalNeedsTableTrRow1TdCell1ImgImgInfo);
                this.AddViewElementInstance("fdsAdditionalNeedstipAdditionalNeedsTableRow1Cell1", this._fdsfdsAdditionalNeedsTbltipAdditionalNeedsTableTrRow1TdCell1);
            }
        }

        /// <summary>
        /// Initializes fdsAdditionalNeedstipAdditionalNeedsTableRow1Cell1ImgInfo image
        /// </summary>
        public virtual void InitializefdsAdditionalNeedstipAdditionalNeedsTableRow1Cell1ImgInfoElement()
        {
            // The image is created once. Its source URL is computed here and not recomputed on
            // later requests to this element.
            if (this._fdsfdsAdditionalNeedsTbltipAdditionalNeedsTableTrRow1TdCell1ImgImgInfo == null) 
            {
                // GenerateContentUrl turns the relative content path into a URL once and wraps it
                // as a fixed string value.
                this._fdsfdsAdditionalNeedsTbltipAdditionalNeedsTableTrRow1TdCell1ImgImgInfo = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage() 
                {
                    Controller = this,
                    Id = "fdsfdsAdditionalNeeds_tbltipAdditionalNeedsTable_trRow1_tdCell1_imgImgInfo",
                    ParentElement = this._fdsfdsAdditionalNeedsTbltipAdditionalNeedsTableTrRow1TdCell1,
                    Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GenerateContentUrl(@"Images\basic16 (54).png")),
                };
                this.AddViewElementInstance("fdsAdditionalNeedstipAdditionalNeedsTableRow1Cell1ImgInfo", this._fdsfdsAdditionalNeedsTbltipAdditionalNeedsTableTrRow1TdCell1ImgImgInfo);
            }
        }

        /// <summary>
        /// Initializes fdsAdditionalNeedstipAdditionalNeedsTableRow1Cell2 cell
        /// </summary>
        public virtual void InitializefdsAdditionalNeedstipAdditionalNeedsTableRow1Cell2Element()
        {
            // The second cell has no width set and holds the read-only message text box.
            if (this._fdsfdsAdditionalNeedsTbltipAdditionalNeedsTableTrRow1TdCell2 == null) 
            {
                this._fdsfdsAdditionalNeedsTbltipAdditionalNeedsTableTrRow1TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() 
                {
                    Controller = this,
                    Id = "fdsfdsAdditionalNeeds_tbltipAdditionalNeedsTable_trRow1_tdCell2",
                    ParentElement = this._fdsfdsAdditionalNeedsTbltipAdditionalNeedsTableTrRow1,
                };
                // The text box initializer captures this cell's field as its parent, so the cell
                // is assigned before that call.
                this._fdsfdsAdditionalNeedsTbltipAdditionalNeedsTableTrRow1TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializetipAdditionalNeedsTextElement();
                this._fdsfdsAdditionalNeedsTbltipAdditionalNeedsTableTrRow1TdCell2.ChildElements.Add(this._txttipAdditionalNeedsText);
                this.AddViewElementInstance("fdsAdditionalNeedstipAdditionalNeedsTableRow1Cell2", this._fdsfdsAdditionalNeedsTbltipAdditionalNeedsTableTrRow1TdCell2);
            }
        }

        /// <summary>
        /// Initializes tipAdditionalNeedsText
        /// </summary>
        public virtual void InitializetipAdditionalNeedsTextElement()
        {
            // A single empty-string wrapper instance is shared by HelpText and Title, so changing
            // it through one property affects both.
            if (this._txttipAdditionalNeedsText == null) 
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpTextWrapper = 
                    new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                // The string passed to the constructor is a fixed key distinct from the Id and
                // Name set below.
                this._txttipAdditionalNeedsText = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox(
                    "BusinessLine.App.AnnualPurchasingPlanEdit.txttipAdditionalNeedsText") 
                {
                    Controller = this,
                    Id = "txttipAdditionalNeedsText",
                    ValueNode = () =>
                    {
                        // ValueNode reads the model on each call, so it follows a replaced
                        // MessageInfoNeeds object. The Value assigned below keeps the reference
                        // present at initialization.
                        return this.Model.MessageInfoNeeds;
                    },
                    IsEnabled = false,
                    Name = "txttipAdditionalNeedsText",
                    ParentElement = this._fdsfdsAdditionalNeedsTbltipAdditionalNeedsTableTrRow1TdCell2,
                    HelpText = helpTextWrapper,
                    Title = helpTextWrapper,
                };
                // Value is a one-time snapshot of the current node reference. It stays null if
                // MessageInfoNeeds was null at this point.
                this._txttipAdditionalNeedsText.Value = this.Model.MessageInfoNeeds;
                // A node identifier is attached only when the node exists and is enabled.
                // Otherwise NodeId is left as it was, even though the text box itself is always
                // disabled.
                if (!object.ReferenceEquals(this.Model.MessageInfoNeeds, null) 
                    && this.Model.MessageInfoNeeds.IsEnabled)
                {
                    // The identifier is built from the model node and then given the text box
                    // Name, so it ties the node to the "txttipAdditionalNeedsText" name.
                    MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.MessageInfoNeeds);
                    nodeIdentifier.Name = this._txttipAdditionalNeedsText.Name;
                    this.Model.MessageInfoNeeds.NodeId = nodeIdentifier;
                }
                // Registered after its node identifier is set, so anything fetched through this
                // key already sees the NodeId state decided above.
                this.AddViewElementInstance("tipAdditionalNeedsText", this._txttipAdditionalNeedsText);
            }
        }

        /// <summary>
        /// Initializes NeedsHeaderGrid
        /// </summary>
        public virtual void InitializeNeedsHeaderGridElement()
        {
            // This header grid hangs under _fdsfdsAdditionalNeeds, beside the info table. The same
            // rule applies: that parent field must already be set.
            if (this._tblNeedsHeaderGrid == null) 
            {
                // The table has no IsVisible expression of its own, unlike the info table.
                this._tblNeedsHeaderGrid = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable() 
                {
                    Controller = this,
                    Id = "tblNeedsHeaderGrid",
                    CssClass = "Form",
                    ParentElement = this._fdsfdsAdditionalNeeds,
                };
                // The collection exists before the row is built and receives exactly one row.
                this._tblNeedsHeaderGrid.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The row initializer builds both of its cells before the row is added here.
                this.InitializeNeedsHeaderGridRow1Element();
                this._tblNeedsHeaderGrid.ChildElements.Add(this._tblNeedsHeaderGridTrRow1);
                this.AddViewElementInstance("NeedsHeaderGrid", this._tblNeedsHeaderGrid);
            }
        }

        /// <summary>
        /// Initializes NeedsHeaderGridRow1
        /// </summary>
        public virtual void InitializeNeedsHeaderGridRow1Element()
        {
            // The guard matches the other initializers: one row, created and registered once.
            if (this._tblNeedsHeaderGridTrRow1 == null) 
            {
                this._tblNeedsHeaderGridTrRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow() 
                {
                    Controller = this,
                    Id = "tblNeedsHeaderGrid_trRow1",
                    ParentElement = this._tblNeedsHeaderGrid,
                };
                // Cell 11 is added before cell 12, which fixes their column order in the rendered
                // row.
                this._tblNeedsHeaderGridTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeNeedsHeaderGridRow1Cell11Element();
                this._tblNeedsHeaderGridTrRow1.Cells.Add(this._tblNeedsHeaderGridTrRow1TdCell11);
                // The second cell comes from its own initializer, which sets
                // _tblNeedsHeaderGridTrRow1TdCell12 before the Add call.
                this.InitializeNeedsHeaderGridRow1Cell12Element();
                this._tblNeedsHeaderGridTrRow1.Cells.Add(this._tblNeedsHeaderGridTrRow1TdCell12);
                this.AddViewElementInstance("NeedsHeaderGridRow1", this._tblNeedsHeaderGridTrRow1);
            }
        }

        /// <summary>
        /// Initializes NeedsHeaderGridRow1Cell11 cell
        /// </summary>
        public virtual void InitializeNeedsHeaderGridRow1Cell11Element()
        {
            // This cell takes almost all of the row width for the title area.
            if (this._tblNeedsHeaderGridTrRow1TdCell11 == null) 
            {
                // A width of 99 percent leaves roughly 1 percent of the row for cell 12.
                this._tblNeedsHeaderGridTrRow1TdCell11 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() 
                {
                    Controller = this,
                    Id = "tblNeedsHeaderGrid_trRow1_tdCell11",
                    Width = new System.Web.UI.WebControls.Unit(99, System.Web.UI.WebControls.UnitType.Percentage),
                    ParentElement = this._tblNeedsHeaderGridTrRow1,
                };
                this._tblNeedsHeaderGridTrRow1TdCell11.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The div initializer reads _tblNeedsHeaderGridTrRow1TdCell11 as its parent, so
                // this cell is assigned first.
                this.InitializeGridNeedsHeaderElement();
                this._tblNeedsHeaderGridTrRow1TdCell11.ChildElements.Add(this._divGridNeedsHeader);
                this.AddViewElementInstance("NeedsHeaderGridRow1Cell11", this._tblNeedsHeaderGridTrRow1TdCell11);
            }
        }

        /// <summary>
        /// Initializes GridNeedsHeader div
        /// </summary>
        public virtual void InitializeGridNeedsHeaderElement()
        {
            // The div wraps only the title span.
            if (this._divGridNeedsHeader == null) 
            {
                this._divGridNeedsHeader = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv() 
                {
                    Controller = this,
                    Id = "divGridNeedsHeader",
                    ParentElement = this._tblNeedsHeaderGridTrRow1TdCell11,
                };
                // The span is added as the div's single child after its own initializer has
                // registered it.
                this._divGridNeedsHeader.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeGridNeedsHeaderTitleSpanElement();
                this._divGridNeedsHeader.ChildElements.Add(this._spnGridNeedsHeaderTitleSpan);
                this.AddViewElementInstance("GridNeedsHeader", this._divGridNeedsHeader);
            }
        }

        /// <summary>
        /// Initializes GridNeedsHeaderTitleSpan span
        /// </summary>
        public virtual void InitializeGridNeedsHeaderTitleSpanElement()
        {
            // The count is read from the model while the wrappers and attribute are built. The
            // guard means they are not rebuilt when the count changes later.
            if (this._spnGridNeedsHeaderTitleSpan == null) 
            {
                // This wrapper is shared by HelpText and Title. Its format has one
                // composite-format slot, {0}, filled from the first entry of Values, so a count of
                // 3 reads "Additional needs (3)".
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper helpTextWrapper = 
                    new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper() 
                    {
                        FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Additional needs ({0})"),
                        Values = new CustomList<IValueWrapper<string>>() 
                    { 
                        this.Model.AdditionalNeedsCurrentCount
                    },
                    };
                // The constructor key follows the same pattern as the text box key, with a
                // different element name.
                this._spnGridNeedsHeaderTitleSpan = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(
                    "BusinessLine.App.AnnualPurchasingPlanEdit.spnGridNeedsHeaderTitleSpan") 
                {
                    Controller = this,
                    Id = "spnGridNeedsHeaderTitleSpan",
                    ParentElement = this._divGridNeedsHeader,
                    HelpText = helpTextWrapper,
                    Title = helpTextWrapper,
                    Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper() 
                    {
                        FormatString = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Additional needs ({0})"),
                        Values = new CustomList<IValueWrapper<string>>() 
                        {
                            this.Model.AdditionalNeedsCurrentCount
                        },
                    },
                };
                // Text was just set to a StringFormatValueWrapper, so this branch runs on every
                // first initialization of the span.
                if (this._spnGridNeedsHeaderTitleSpan.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) 
                {
                    // The list holds one anonymous entry per format slot, and the format has one
                    // slot.
                    List<object> titleSentenceValues = 
                        new System.Collections.Generic.List<object>() 
                        { 
                            new
                            {
                            // The name is empty and the value is the count as text. For example, a
                            // count of 5 gives "5", and a count with no value gives an empty
                            // string.
                            data_name = string.Empty,
                            data_value = this.Model.AdditionalNeedsCurrentCount.HasValue ? this.Model.AdditionalNeedsCurrentCount.Value.ToString() : string.Empty
                            },
                        };
                    // The entry list is serialized to JSON in a form suitable for an HTML
                    // attribute and stored as data-sentencevalues. This exposes the format value
                    // alongside the rendered text.
                    this._spnGridNeedsHeaderTitleSpan.Attributes["data-sentencevalues"] = 
                        Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(titleSentenceValues);
                }
                // The span is registered last in its chain, after its attribute is set, so the
                // div, the cell and the row above it register after it.
                this.AddViewElementInstance("GridNeedsHeaderTitleSpan", this._spnGridNeedsHeaderTitleSpan);
            }
        }

		#endregion
		#region Instance Properties
		#endregion
}
}
