/*
 * Builds part of the edit screen's view-element tree: a "Request Ride" link for one row of ride
 * results, and the My Rides step with the fieldset, table, row and cell that hold the
 * matching-results grid. Each step and container initializer is lazy. It creates its element only
 * while its backing field is null, stores it, then calls the next initializer and adds that child,
 * so the chain runs step, fieldset, table, row, cell, grid, and calling it again does nothing. The
 * link initializer builds a new element on every call. InitializeMyRidesElement needs
 * _stpmStepManager and Model.StepManager to exist before it runs.
 */
namespace AlneDex.BLTemplate.Mvc.OpportunityBudget.Controllers.Generated
{
    using AlneDex.Mvc.Community.Companies.Models;
    using AlneDex.Mvc.Community.Operations.Models;
    using AlneDex.Mvc.Community.Rides.Models;
    using AlneDex.Mvc.Marketplace.ProcurementProcedures.Models;
    using AlneDex.Services.Community.Contracts.Rides;
    using AlneDex.Services.Marketplace.Contracts;
    using AlneDex.Services.Marketplace.Contracts.Requests;
    using System;
    using System.Collections.Generic;
    using System.Dynamic;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validations;
    
    
    public abstract partial class OpportunityBudgetEditControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.OpportunityBudget.Models.OpportunityBudgetEditModel>
    {
        
        /// <summary>
        /// Initializes the Request Ride Lnk element
        /// </summary> 
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink InitializeRideRequestLnkElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement rideRequestColColumn, AlneDex.Mvc.Community.Rides.Models.GetRidesByPublicOperationCodeQueryResultSetModelValueNode item, int rowIdxAvailableRidesMatchingResults)
        {
            // One wrapper instance is shared by HelpText, Title and Text, so all three show the
            // same sentence.
            StringValueWrapper _hiddenLabelSentenceText = 
                new StringValueWrapper("Request Ride");
            // The row index is appended to the id so each row's link is unique, for example row 3
            // gives "lnkRideRequestLnk_3".
            MVCViewLink __newElement = new MVCViewLink("BusinessLine.OpportunityBudget.OpportunityBudgetEdit.lnkRideRequestLnk@")
            {
                Controller = this,
                Id = $"lnkRideRequestLnk_{rowIdxAvailableRidesMatchingResults}",
                IsVisible = new DelegateValueWrapper<bool?>(
                    delegate
                    {
                        // Because && binds tighter than ||, the link shows when authorization is
                        // required and the request was Rejected, or when it is not required and
                        // the request is NotStarted. A missing flag or status makes both branches
                        // false, so the result is false rather than null. The delegate captures
                        // item and is evaluated each time visibility is read.
                        return (bool?)
                            ((item.Value.RequiresAuthorization.HasValue
                            && object.Equals(item.Value.RequiresAuthorization.Value, true))
                            && (item.Value.RideRequestStatus.HasValue
                            && object.Equals(item.Value.RideRequestStatus.Value, (RideRequestStatusDataContract.Rejected)))
                            || (item.Value.RequiresAuthorization.HasValue
                            && object.Equals(item.Value.RequiresAuthorization.Value, false))
                            && (item.Value.RideRequestStatus.HasValue
                            && object.Equals(item.Value.RideRequestStatus.Value, (RideRequestStatusDataContract.NotStarted))));
                    }),
                ParentElement = rideRequestColColumn,
                HelpText = _hiddenLabelSentenceText,
                Title = _hiddenLabelSentenceText,
                Text = _hiddenLabelSentenceText,
                OpenInNewWindow = new DelegateValueWrapper<bool>(
                    delegate
                    {
                        // The request link always opens in the current window.
                        return false;
                    }),
            };
            // Mvc send format values with empty name because can be unknown or positional
            if (__newElement.Text is StringFormatValueWrapper)
            {
                // This runs only when Text is a format wrapper. Each format value becomes a
                // name/value pair with an empty name, and a value with no content is sent as an
                // empty string.
                List<object> __list = new List<object>();
                StringFormatValueWrapper __stringFormatValueWrapper = __newElement.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> _stringValueWrapper in __stringFormatValueWrapper.Values)
                {
                    __list.Add((object)new { Name = string.Empty, Value = (_stringValueWrapper.HasValue ? _stringValueWrapper.Value : string.Empty) });
                }
                // The pairs are serialized as JSON into a data attribute on the link.
                __newElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(__list);
            }
            // Add click trigger
            MVCViewElementTriggerCollection __onClickList = __newElement.OnClick;
            // A click calls RequestRide with an Ajax GET and blocks the form while the call runs.
            __onClickList.Add(new MVCViewElementCallActionTrigger()
            {
                AreaName = AREA_NAME,
                ControllerName = "OpportunityBudgetEdit",
                ActionName = "RequestRide",
                UseAjax = true,
                BlockForm = true,
                Method = System.Web.Mvc.HttpVerbs.Get,
                Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                    new MVCViewArgument() {
                        // The argument name must match the parameter name the action binds, and
                        // its value is this row's ride identifier.
                        Name = "rideUniqueIdentifier",
                        Value = item.Value.RideUniqueIdentifier,
                    },
                }),
            });
            // The link is passed to the base configuration lookup under the key for the
            // RequestRide action.
            base.GetServiceActionConfiguration(new string[] {
                    "OpportunityBudgetEdit.RequestRide"}, __newElement);
            // The caller is responsible for attaching the returned link to the row's column,
            // because this method only sets ParentElement.
            return __newElement;
        }
        
        /// <summary>
        /// Initializes the My Rides step
        /// </summary>
        public virtual void InitializeMyRidesElement()
        {
            // The null check makes this initializer idempotent, so the step and its subtree are
            // built only once per controller instance.
            if ((this._stpMyRides == null))
            {
                // The step's help and title are empty, and its visible caption comes from the
                // associated label set further down.
                StringValueWrapper _hiddenLabelSentenceText = 
                    new StringValueWrapper("");
                MVCViewStep __newElement = new MVCViewStep("BusinessLine.OpportunityBudget.OpportunityBudgetEdit.stpMyRides")
                {
                    Controller = this,
                    Id = "stpMyRides",
                    ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace,
                    HelpText = _hiddenLabelSentenceText,
                    Title = _hiddenLabelSentenceText,
                    IsLocked = false,
                    Printable = true,
                };
                // The step is stored before its children are built, because the fieldset
                // initializer reads _stpMyRides as its ParentElement.
                this._stpMyRides = __newElement;
                // Clicking the step posts back to StepManagerGoToStep, with the step id as the
                // command argument that tells the manager which step to open.
                _stpMyRides.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = this.AreaName,
                    ControllerName = this.ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "StepManagerGoToStep",
                    UseAjax = true,
                    BlockForm = false,
                    CommandArguments = new StringValueWrapper("stpMyRides"),
                });
                // IsLocked was set to false above, so the content subtree is built here. A locked
                // step would get no child content.
                if ((!_stpMyRides.IsLocked))
                {
                    InitializeMyRidesP2GenElement();
                    this._stpMyRides.ChildElements.Add(this._fdsMyRidesP2Gen);
                }
                // The label shares the step's sentence code and supplies the "My Rides" caption.
                __newElement.AssociatedLabel = new MVCViewLabel("BusinessLine.OpportunityBudget.OpportunityBudgetEdit.stpMyRides") {
                            Id = "MyRidesLabel",
                            Controller = this,
                            Text = new StringValueWrapper("My Rides"),                                            
                };
                // The step is registered with the step manager only after its children and label
                // are attached.
                this._stpmStepManager.AddStep(this._stpMyRides);
                if ((!_stpMyRides.IsLocked))
                {
                    // RealStep nodes are cleared only for unlocked steps, after the step has been
                    // registered.
                    _stpMyRides.RealStep.ClearNodes();
                }
                // The base configuration lookup runs under the key for this step's navigation
                // action.
                base.GetServiceActionConfiguration(new string[] {
                        "OpportunityBudgetEdit.StepManagerGoToStep.MyRides"}, this._stpMyRides);
                // GetValueOrDefault treats an unset flag as false. If either resource flag is
                // true, the model's step with the same "stpMyRides" id is marked StepOver.
                bool? _disableByResource = this._stpMyRides.DisableByResource;
                if ((_disableByResource.GetValueOrDefault() || this._stpMyRides.InvisibleByResource.GetValueOrDefault()))
                {
                    this.Model.StepManager.GetStepById("stpMyRides").StepOver = true;
                }
            }
        }
        
        /// <summary>
        /// Initializes the My Rides p2Gen element
        /// </summary>
        public virtual void InitializeMyRidesP2GenElement()
        {
            // The fieldset uses the same "Available Rides" text for its legend, help and title.
            if ((this._fdsMyRidesP2Gen == null))
            {
                StringValueWrapper _hiddenLabelSentenceText = 
                    new StringValueWrapper("Available Rides");
                MVCViewFieldSet __newElement = new MVCViewFieldSet("BusinessLine.OpportunityBudget.OpportunityBudgetEdit.fdsMyRidesP2Gen")
                {
                    Controller = this,
                    Id = "fdsMyRidesP2Gen",
                    ParentElement = this._stpMyRides,
                    HelpText = _hiddenLabelSentenceText,
                    Title = _hiddenLabelSentenceText,
                    Legend = _hiddenLabelSentenceText,
                    SentenceCode = "BusinessLine.OpportunityBudget.OpportunityBudgetEdit.fdsMyRidesP2Gen.ScreenElementHelpText",
                };
                // The fieldset is stored before the table is created, so the table's ParentElement
                // refers to it.
                this._fdsMyRidesP2Gen = __newElement;
                // A new child collection replaces any existing one before the table is added as
                // the only child.
                this._fdsMyRidesP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMyRidesP2GenMyRidesTableElement();
                this._fdsMyRidesP2Gen.ChildElements.Add(this._fdsMyRidesP2GenTblMyRidesTable);
            }
        }
        
        /// <summary>
        /// Initializes the My Rides p2Gen - My Rides Table element
        /// </summary>
        public virtual void InitializeMyRidesP2GenMyRidesTableElement()
        {
            if ((this._fdsMyRidesP2GenTblMyRidesTable == null))
            {
                // The table is built without a sentence code, so it has no text of its own, and it
                // uses the "Form" CSS class.
                MVCViewTable __newElement = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "fdsMyRidesP2Gen_tblMyRidesTable",
                    CssClass = "Form",
                    ParentElement = this._fdsMyRidesP2Gen,
                };
                // Storing the table before building the row lets the row's ParentElement point
                // back to it.
                this._fdsMyRidesP2GenTblMyRidesTable = __newElement;
                // A fresh child collection ensures the table holds only the row added below.
                this._fdsMyRidesP2GenTblMyRidesTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeMyRidesP2GenMyRidesTableRow1Element();
                this._fdsMyRidesP2GenTblMyRidesTable.ChildElements.Add(this._fdsMyRidesP2GenTblMyRidesTableTrRow1);
            }
        }
        
        /// <summary>
        /// Initializes the My Rides p2Gen - My Rides Table Row1 element
        /// </summary>
        public virtual void InitializeMyRidesP2GenMyRidesTableRow1Element()
        {
            if ((this._fdsMyRidesP2GenTblMyRidesTableTrRow1 == null))
            {
                // The row, like the table, has no sentence code and serves only for layout.
                MVCViewTableRow __newElement = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "fdsMyRidesP2Gen_tblMyRidesTable_trRow1",
                    ParentElement = this._fdsMyRidesP2GenTblMyRidesTable,
                };
                // The row is stored first so the cell initializer can read it as its parent.
                this._fdsMyRidesP2GenTblMyRidesTableTrRow1 = __newElement;
                // Rows keep their children in a cell collection instead of ChildElements.
                this._fdsMyRidesP2GenTblMyRidesTableTrRow1.Cells = new MVCViewTableCellCollection();
                InitializeMyRidesP2GenMyRidesTableRow1Cell1Element();
                this._fdsMyRidesP2GenTblMyRidesTableTrRow1.Cells.Add(this._fdsMyRidesP2GenTblMyRidesTableTrRow1TdCell1);
            }
        }
        
        /// <summary>
        /// Initializes the My Rides p2Gen - My Rides Table Row1 - Cell1 element
        /// </summary>
        public virtual void InitializeMyRidesP2GenMyRidesTableRow1Cell1Element()
        {
            if ((this._fdsMyRidesP2GenTblMyRidesTableTrRow1TdCell1 == null))
            {
                // The cell is the last container before the grid, and its id joins the ids of its
                // ancestors with underscores.
                MVCViewTableCell __newElement = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsMyRidesP2Gen_tblMyRidesTable_trRow1_tdCell1",
                    ParentElement = this._fdsMyRidesP2GenTblMyRidesTableTrRow1,
                };
                // The cell is stored before the grid is created, so the grid can find its parent
                // in this field.
                this._fdsMyRidesP2GenTblMyRidesTableTrRow1TdCell1 = __newElement;
                this._fdsMyRidesP2GenTblMyRidesTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // InitializeMyRidesMatchingResultsElement fills _grdMyRidesMatchingResults, which
                // becomes the cell's only child.
                InitializeMyRidesMatchingResultsElement();
                this._fdsMyRidesP2GenTblMyRidesTableTrRow1TdCell1.ChildElements.Add(this._grdMyRidesMatchingResults);
            }
        }
    }
}
