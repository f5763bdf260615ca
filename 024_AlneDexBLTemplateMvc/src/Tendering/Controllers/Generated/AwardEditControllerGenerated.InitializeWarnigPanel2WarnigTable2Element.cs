/*
 * Builds part of the award edit page's view element tree and records each element on this
 * controller: a warning table with one row holding an image cell and a message cell, plus a cell
 * holding an auto-refresh element whose initial and success contents are two panels. Each method
 * creates its element only while its field is still null, sets Controller to this controller and
 * ParentElement to the parent's field, runs its children's initializers, adds the children's
 * fields to its own collection and then registers itself with AddViewElementInstance. A parent's
 * field must therefore be assigned before any child initializer runs; a child built first gets a
 * null ParentElement and is not rebuilt later, because its field is no longer null. Children are
 * registered before their parents because registration is the last step of each method.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Documents;
using Fenlalio.CommonLibrary.MvcLib.Context;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.HtmlHelpers;
using Fenlalio.CommonLibrary.MvcLib.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ModelState;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.MvcLib.Routing;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Instructions;
using Fenlalio.CommonLibrary.MvcLib.ViewState;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.ViewTemplates;
using AlneDex.Archive.Client;
using AlneDex.Archive.Client.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.ViewModels;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Models;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Mvc.Helpers;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Document;
using AlneDex.Services.Community.Contracts.Models;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class AwardEditControllerGenerated : ProcedureDocumentControllerBase<AwardEditModel>
    {
        /// <summary>
        /// Initializes an instance of WarnigPanel2WarnigTable2 element.
        /// </summary>
        public virtual void InitializeWarnigPanel2WarnigTable2Element()
        {
            // The null check makes repeated calls no-ops, so the first instance is kept together
            // with the parent it was given then.
            if (this._divWarnigPanel2TblWarnigTable2 == null)
            {
                // ParentElement reads _divWarnigPanel2 at this moment, so if the panel has not
                // been created yet the table gets a null parent.
                this._divWarnigPanel2TblWarnigTable2 = new MVCViewTable
                {
                    Controller = this,
                    Id = "divWarnigPanel2_tblWarnigTable2",
                    ParentElement = this._divWarnigPanel2
                };
                // The collection has to exist before the row is added below, because calling Add
                // on a null collection throws a NullReferenceException.
                this._divWarnigPanel2TblWarnigTable2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Element divWarnigPanel2_tblWarnigTable2_trWarnigRow2
                this.InitializeWarnigPanel2WarnigTable2WarnigRow2Element();
                // This adds whatever the row field holds after the call, so a row created by an
                // earlier direct call is reused as it is.
                this._divWarnigPanel2TblWarnigTable2.ChildElements.Add(this._divWarnigPanel2TblWarnigTable2TrWarnigRow2);
                // The registration key drops the "div" and "tbl" prefixes used in Id, so lookups
                // by key and by Id use different strings.
                this.AddViewElementInstance("WarnigPanel2WarnigTable2", this._divWarnigPanel2TblWarnigTable2);
            }
        }
        
        /// <summary>
        /// Initializes an instance of WarnigPanel2WarnigTable2WarnigRow2 element.
        /// </summary>
        public virtual void InitializeWarnigPanel2WarnigTable2WarnigRow2Element()
        {
            // Same create-once guard, so the row and its two cells are built at most once per
            // controller instance.
            if (this._divWarnigPanel2TblWarnigTable2TrWarnigRow2 == null)
            {
                this._divWarnigPanel2TblWarnigTable2TrWarnigRow2 = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "divWarnigPanel2_tblWarnigTable2_trWarnigRow2",
                    ParentElement = this._divWarnigPanel2TblWarnigTable2
                };
                // Table rows keep their children in Cells instead of ChildElements, so the cell
                // collection is created here before the two cell initializers run.
                this._divWarnigPanel2TblWarnigTable2TrWarnigRow2.Cells = new MVCViewTableCellCollection();
                // Element divWarnigPanel2_tblWarnigTable2_trWarnigRow2_tdWarnigRow2Cell1
                this.InitializeWarnigPanel2WarnigTable2WarnigRow2WarnigRow2Cell1Element();
                // The order of the Add calls sets the cell order: the image cell comes first and
                // the message cell second.
                this._divWarnigPanel2TblWarnigTable2TrWarnigRow2.Cells.Add(this._divWarnigPanel2TblWarnigTable2TrWarnigRow2TdWarnigRow2Cell1);
                // Element divWarnigPanel2_tblWarnigTable2_trWarnigRow2_tdWarnigRow2Cell2
                this.InitializeWarnigPanel2WarnigTable2WarnigRow2WarnigRow2Cell2Element();
                this._divWarnigPanel2TblWarnigTable2TrWarnigRow2.Cells.Add(this._divWarnigPanel2TblWarnigTable2TrWarnigRow2TdWarnigRow2Cell2);
                // Registered only after both cells have registered themselves inside their own
                // initializers.
                this.AddViewElementInstance("WarnigPanel2WarnigTable2WarnigRow2", this._divWarnigPanel2TblWarnigTable2TrWarnigRow2);
            }
        }
        
        /// <summary>
        /// Initializes an instance of WarnigPanel2WarnigTable2WarnigRow2WarnigRow2Cell1 element.
        /// </summary>
        public virtual void InitializeWarnigPanel2WarnigTable2WarnigRow2WarnigRow2Cell1Element()
        {
            // The image cell is created only once and takes the row field as its parent at
            // creation time.
            if (this._divWarnigPanel2TblWarnigTable2TrWarnigRow2TdWarnigRow2Cell1 == null)
            {
                this._divWarnigPanel2TblWarnigTable2TrWarnigRow2TdWarnigRow2Cell1 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "divWarnigPanel2_tblWarnigTable2_trWarnigRow2_tdWarnigRow2Cell1",
                    ParentElement = this._divWarnigPanel2TblWarnigTable2TrWarnigRow2
                };
                // The collection is created before the image initializer runs, so the image can be
                // added right after it is built.
                this._divWarnigPanel2TblWarnigTable2TrWarnigRow2TdWarnigRow2Cell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Element Waning2P2Gen
                this.InitializeWaning2P2GenElement();
                // The image field is added after the call, which also covers the case where the
                // image existed before this cell.
                this._divWarnigPanel2TblWarnigTable2TrWarnigRow2TdWarnigRow2Cell1.ChildElements.Add(this._imgWaning2P2Gen);
                this.AddViewElementInstance("WarnigPanel2WarnigTable2WarnigRow2WarnigRow2Cell1", this._divWarnigPanel2TblWarnigTable2TrWarnigRow2TdWarnigRow2Cell1);
            }
        }
        
        /// <summary>
        /// Initializes an instance of Waning2P2Gen element.
        /// </summary>
        public virtual void InitializeWaning2P2GenElement()
        {
            // The image is built only if no earlier call created it; its parent is the first
            // cell's field as it stands now.
            if (this._imgWaning2P2Gen == null)
            {
                // One wrapper instance is shared by HelpText and Title, while Alt gets its own
                // wrapper with the same text, so changing this instance changes the other two
                // only.
                StringValueWrapper warning = new StringValueWrapper("Award under creation process");
                // The string passed to the constructor joins "BusinessLine.Tendering.AwardEdit."
                // with the element id and "Alt", which sets it apart from Id.
                this._imgWaning2P2Gen = new MVCViewImage("BusinessLine.Tendering.AwardEdit.imgWaning2P2GenAlt")
                {
                    Controller = this,
                    Id = "imgWaning2P2Gen",
                    Alt = new StringValueWrapper("Award under creation process"),
                    ParentElement = this._divWarnigPanel2TblWarnigTable2TrWarnigRow2TdWarnigRow2Cell1,
                    HelpText = warning,
                    Title = warning
                };
                // Source is set after construction from GenerateContentUrl applied to a relative
                // path, and is not part of the initializer.
                this._imgWaning2P2Gen.Source = new StringValueWrapper(this.GenerateContentUrl("images/warning_small.png"));
                // Registered under "Waning2P2Gen", which matches its Id without the "img" prefix.
                this.AddViewElementInstance("Waning2P2Gen", this._imgWaning2P2Gen);
            }
        }
        
        /// <summary>
        /// Initializes an instance of WarnigPanel2WarnigTable2WarnigRow2WarnigRow2Cell2 element.
        /// </summary>
        public virtual void InitializeWarnigPanel2WarnigTable2WarnigRow2WarnigRow2Cell2Element()
        {
            // The second cell is created once; it is the only cell in this row that gets a
            // CssClass.
            if (this._divWarnigPanel2TblWarnigTable2TrWarnigRow2TdWarnigRow2Cell2 == null)
            {
                this._divWarnigPanel2TblWarnigTable2TrWarnigRow2TdWarnigRow2Cell2 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "divWarnigPanel2_tblWarnigTable2_trWarnigRow2_tdWarnigRow2Cell2",
                    CssClass = "RequestCanceledMessage",
                    ParentElement = this._divWarnigPanel2TblWarnigTable2TrWarnigRow2
                };
                // The span is added to this collection, so it renders inside the styled cell.
                this._divWarnigPanel2TblWarnigTable2TrWarnigRow2TdWarnigRow2Cell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Element WarnigMessage2
                this.InitializeWarnigMessage2Element();
                this._divWarnigPanel2TblWarnigTable2TrWarnigRow2TdWarnigRow2Cell2.ChildElements.Add(this._spnWarnigMessage2);
                this.AddViewElementInstance("WarnigPanel2WarnigTable2WarnigRow2WarnigRow2Cell2", this._divWarnigPanel2TblWarnigTable2TrWarnigRow2TdWarnigRow2Cell2);
            }
        }
        
        /// <summary>
        /// Initializes an instance of WarnigMessage2 element.
        /// </summary>
        public virtual void InitializeWarnigMessage2Element()
        {
            // The message span is built once; its Text, HelpText and Title come from a single
            // wrapper.
            if (this._spnWarnigMessage2 == null)
            {
                // A single wrapper instance feeds Text, HelpText and Title together.
                StringValueWrapper warning = new StringValueWrapper("There was an issue creating the document, please try again. If the problem persists, please contact the Support Team.");
                this._spnWarnigMessage2 = new MVCViewSpan("BusinessLine.Tendering.AwardEdit.spnWarnigMessage2")
                {
                    Controller = this,
                    Id = "spnWarnigMessage2",
                    ParentElement = this._divWarnigPanel2TblWarnigTable2TrWarnigRow2TdWarnigRow2Cell2,
                    HelpText = warning,
                    Title = warning,
                    Text = warning
                };
                // The attribute is written only when Text is a StringFormatValueWrapper; for any
                // other wrapper type the span gets no data-sentencevalues attribute.
                if (this._spnWarnigMessage2.Text is StringFormatValueWrapper)
                {
                    // Each format value becomes one anonymous object with an empty Key; for
                    // example, values "A" and one without a value give {Key="", Value="A"} and
                    // {Key="", Value=""}.
                    var stringValues = new List<Object>();
                    var stringFormatter = this._spnWarnigMessage2.Text as StringFormatValueWrapper;
                    foreach (var wrapper in stringFormatter.Values)
                    {
                        stringValues.Add(
                            new
                            {
                                Key = String.Empty,
                                Value = wrapper.HasValue ? wrapper.Value : String.Empty
                            });
                    }

                    // The list is passed through JsonHelper.SerializeToHtmlAttribute so it can be
                    // stored as an attribute value on the span.
                    this._spnWarnigMessage2.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(stringValues);
                }

                this.AddViewElementInstance("WarnigMessage2", this._spnWarnigMessage2);
            }
        }
        
        /// <summary>
        /// Initializes an instance of RowWarnigRowWarnigCell2 element.
        /// </summary>
        public virtual void InitializeRowWarnigRowWarnigCell2Element()
        {
            // The cell holding the auto-refresh element is created once, with _trRowWarnig as its
            // parent.
            if (this._trRowWarnigTdRowWarnigCell2 == null)
            {
                // IsVisible is a delegate, so Model is read each time visibility is asked for and
                // not when the cell is built. The static Equals boxes the value: true shows the
                // cell, while false or null hides it.
                this._trRowWarnigTdRowWarnigCell2 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "trRowWarnig_tdRowWarnigCell2",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Equals(Model.CurrentAward.Value.UnderConfirmProcess.Value, true)),
                    ParentElement = this._trRowWarnig
                };
                this._trRowWarnigTdRowWarnigCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Element AwardConfirmAutoRefresh
                this.InitializeAwardConfirmAutoRefreshElement();
                this._trRowWarnigTdRowWarnigCell2.ChildElements.Add(this._arfAwardConfirmAutoRefresh);
                this.AddViewElementInstance("RowWarnigRowWarnigCell2", this._trRowWarnigTdRowWarnigCell2);
            }
        }
        
        /// <summary>
        /// Initializes an instance of AwardConfirmAutoRefresh element.
        /// </summary>
        public virtual void InitializeAwardConfirmAutoRefreshElement()
        {
            if (this._arfAwardConfirmAutoRefresh == null)
            {
                // ValueNode is a lambda, so it returns whatever Model.AwardConfirmFinished holds
                // when it is called.
                this._arfAwardConfirmAutoRefresh = new MVCViewAutoRefresh
                {
                    Controller = this,
                    Id = "arfAwardConfirmAutoRefresh",
                    ValueNode = () => this.Model.AwardConfirmFinished,
                    ParentElement = this._trRowWarnigTdRowWarnigCell2                    
                };
                // OnAutoRefresh is set to false explicitly after construction, apart from the
                // object initializer.
                this._arfAwardConfirmAutoRefresh.OnAutoRefresh = false;
                // The instruction points at CheckAwardConfirmState on this controller's area and
                // controller name, with an Interval of 5000. ModelKey is copied from Model here,
                // so Model must be set before this method runs.
                this._arfAwardConfirmAutoRefresh.AutoRefreshInstruction = new MVCViewAutoRefreshInstruction {
                    Controller = this,
                    ActionName = new StringValueWrapper("CheckAwardConfirmState"),
                    AreaName = new StringValueWrapper(this.AreaName),
                    ControllerName = new StringValueWrapper(this.ControllerName),
                    ModelKey = this.Model.ModelKey,
                    Interval = 5000,
                    AutoRefreshElement = this._arfAwardConfirmAutoRefresh,
                    JSMethodName = new StringValueWrapper("CheckAwardConfirmStateMethod_" + this._arfAwardConfirmAutoRefresh.Id)
                };
                // The two panels are built only after the field is assigned, so panel 3 gets this
                // element as its parent.
                this._arfAwardConfirmAutoRefresh.InitialElements = new MVCViewElementCollection<MVCViewElement>();
                // Element WarnigPanel3
                this.InitializeWarnigPanel3Element();
                this._arfAwardConfirmAutoRefresh.InitialElements.Add(this._divWarnigPanel3);
                // Panel 4 goes into SuccessElements, kept apart from panel 3 in InitialElements.
                this._arfAwardConfirmAutoRefresh.SuccessElements = new MVCViewElementCollection<MVCViewElement>();
                // Element WarnigPanel4
                this.InitializeWarnigPanel4Element();
                this._arfAwardConfirmAutoRefresh.SuccessElements.Add(this._divWarnigPanel4);
                // The null check is needed because the node is read through a member here; a node
                // that is disabled gets no NodeId.
                if (this.Model.AwardConfirmFinished != null && this.Model.AwardConfirmFinished.IsEnabled)
                {
                    // The node id is named after the auto-refresh Id, which ties the model node to
                    // this element.
                    this.Model.AwardConfirmFinished.NodeId = new MVCViewElementNodeIdentifier(this.Model.AwardConfirmFinished)
                    {
                        Name = "arfAwardConfirmAutoRefresh"
                    };
                }

                // Registered after both panels, which have already registered themselves.
                this.AddViewElementInstance("AwardConfirmAutoRefresh", this._arfAwardConfirmAutoRefresh);
            }
        }
        
        /// <summary>
        /// Initializes an instance of WarnigPanel3 element.
        /// </summary>
        public virtual void InitializeWarnigPanel3Element()
        {
            // Panel 3 is created once; its parent is the auto-refresh element as it stands when
            // this runs.
            if (this._divWarnigPanel3 == null)
            {
                // CssClass "RequestCanceledPanel" is fixed here, with no condition on the model.
                this._divWarnigPanel3 = new MVCViewDiv
                {
                    Controller = this,
                    Id = "divWarnigPanel3",
                    CssClass = "RequestCanceledPanel",
                    ParentElement = this._arfAwardConfirmAutoRefresh
                };
                this._divWarnigPanel3.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Element divWarnigPanel3_tblWarnigTable3
                this.InitializeWarnigPanel3WarnigTable3Element();
                // The table field is added after its initializer, so a table that already exists
                // is reused.
                this._divWarnigPanel3.ChildElements.Add(this._divWarnigPanel3TblWarnigTable3);
                this.AddViewElementInstance("WarnigPanel3", this._divWarnigPanel3);
            }
        }
        
        /// <summary>
        /// Initializes an instance of WarnigPanel3WarnigTable3 element.
        /// </summary>
        public virtual void InitializeWarnigPanel3WarnigTable3Element()
        {
            // The table is created only while its field is null and takes panel 3 as its parent.
            if (this._divWarnigPanel3TblWarnigTable3 == null)
            {
                this._divWarnigPanel3TblWarnigTable3 = new MVCViewTable
                {
                    Controller = this,
                    Id = "divWarnigPanel3_tblWarnigTable3",
                    ParentElement = this._divWarnigPanel3
                };
                this._divWarnigPanel3TblWarnigTable3.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Element divWarnigPanel3_tblWarnigTable3_trWarnigRow3
                this.InitializeWarnigPanel3WarnigTable3WarnigRow3Element();
                // Adds the single row, which is built before the table registers itself.
                this._divWarnigPanel3TblWarnigTable3.ChildElements.Add(this._divWarnigPanel3TblWarnigTable3TrWarnigRow3);
                this.AddViewElementInstance("WarnigPanel3WarnigTable3", this._divWarnigPanel3TblWarnigTable3);
            }
        }
        
        /// <summary>
        /// Initializes an instance of WarnigPanel3WarnigTable3WarnigRow3 element.
        /// </summary>
        public virtual void InitializeWarnigPanel3WarnigTable3WarnigRow3Element()
        {
            // The row is created once, with the table field as its parent.
            if (this._divWarnigPanel3TblWarnigTable3TrWarnigRow3 == null)
            {
                this._divWarnigPanel3TblWarnigTable3TrWarnigRow3 = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "divWarnigPanel3_tblWarnigTable3_trWarnigRow3",
                    ParentElement = this._divWarnigPanel3TblWarnigTable3
                };
                // Cells are created before the two cell initializers run, and the order of the Add
                // calls below sets the left-to-right cell order.
                this._divWarnigPanel3TblWarnigTable3TrWarnigRow3.Cells = new MVCViewTableCellCollection();
                // Element divWarnigPanel3_tblWarnigTable3_trWarnigRow3_tdWarnigRow3Cell1
                this.InitializeWarnigPanel3WarnigTable3WarnigRow3WarnigRow3Cell1Element();
                this._divWarnigPanel3TblWarnigTable3TrWarnigRow3.Cells.Add(this._divWarnigPanel3TblWarnigTable3TrWarnigRow3TdWarnigRow3Cell1);
                // Element divWarnigPanel3_tblWarnigTable3_trWarnigRow3_tdWarnigRow3Cell2
                this.InitializeWarnigPanel3WarnigTable3WarnigRow3WarnigRow3Cell2Element();
                this._divWarnigPanel3TblWarnigTable3TrWarnigRow3.Cells.Add(this._divWarnigPanel3TblWarnigTable3TrWarnigRow3TdWarnigRow3Cell2);
                // Registered last, after both cells have been added.
                this.AddViewElementInstance("WarnigPanel3WarnigTable3WarnigRow3", this._divWarnigPanel3TblWarnigTable3TrWarnigRow3);
            }
        }
    }
}
