using AlneDex.BLTemplate.Mvc.OpportunityBudget.Models;
using AlneDex.BLTemplate.Services.Contracts.OpportunityBudget;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.EntitiesBase.Interfaces;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace AlneDex.BLTemplate.Mvc.OpportunityBudget.Controllers.Generated
{
  //generated controller: Controllers/Generated/OpportunityBudgetEditControllerGenerated.cs

  public abstract partial class OpportunityBudgetEditControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.OpportunityBudget.Models.OpportunityBudgetEditModel>
  {
    /// <summary>
    /// Refreshes <fen-TraceLine id="TraceLine:0f79fc55b45f46c897eb06c429437c8f" eRef="Fenlalio.CommonLibrary.Expressions.ControlExpression" ux="23:23;69:76">“Budget groups” grid</fen-TraceLine> by executing the <fen-TraceLine id="TraceLine:f20b88018683453d98e7abd2a4c5284f" eRef="Fenlalio.CommonLibrary.MetaModels.ActionFlowAction" ux="9:9;13:23">“Budget groups grid refreshment”</fen-TraceLine> flow.
    /// </summary>
    /// <returns>
    /// <see cref="System.Web.Mvc.PartialViewResult"/> containing the content of <fen-TraceLine id="TraceLine:973b1e45a6a04677bcaae9620e86cf55" eRef="Fenlalio.CommonLibrary.Expressions.ControlExpression" ux="23:23;103:61">“Budget groups” grid</fen-TraceLine>.
    /// </returns>
    [HttpGet]
    public ActionResult RefreshBudgetGroupsGrid()
    {
      // Starts as an empty result: an AJAX request that fails a check gets an empty response, and
      // only a full-page request re-renders the whole view.
      ActionResult actionResult = new EmptyResult();

      // Check if user has enough credits to access the view
      if (this.HasCreditsToPerformAction("OpportunityBudgetEdit.RefreshBudgetGroupsGrid"))
      {
        // A false result skips the refresh, the after-action step and the credit charge.
        if (this.ExecuteBeforeActionMetaAction("RefreshBudgetGroupsGrid"))
        {
          actionResult = RefreshBudgetGroupsGridInternal();

          this.ExecuteAfterActionMetaAction("RefreshBudgetGroupsGrid");

          // Credits are charged only after the after-action step and only on success.
          if (this.IsActionSuccesful())
          {
            // Transfer the credits for the view action
            Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".OpportunityBudgetEdit.RefreshBudgetGroupsGrid", "OpportunityBudgetEdit", "BusinessLine");
          }
        }
        else
        {
          // The message is queued before the view is rendered so that the non-AJAX view can
          // display it.
          AddExecuteBeforeActionFailedMessage("RefreshBudgetGroupsGrid");

          if (!this.Request.IsAjaxRequest())
          {
            // Controls are restored from view state before rendering the full view; without this
            // step the re-rendered page would lose their values.
            InitializeElements();

            actionResult = View(ViewName, Model);
          }
        }
      }
      else
      {
        // The message is queued before the view is rendered so that the non-AJAX view can display
        // it.
        AddCreditsInsufficientMessage();

        if (!this.Request.IsAjaxRequest())
        {
          InitializeElements();

          actionResult = View(ViewName, Model);
        }
      }

      return actionResult;
    }

    /// <summary>
    /// Refreshes <fen-TraceLine id="TraceLine:c25dbc102e724f3c8466484e13edec3a" eRef="Fenlalio.CommonLibrary.Expressions.ControlExpression" ux="19:19;29:36">“Budget groups” grid</fen-TraceLine> by executing the <fen-TraceLine id="TraceLine:8505e07e40f346b48ba9bf5eb529b14a" eRef="Fenlalio.CommonLibrary.MetaModels.ActionFlowAction" ux="9:9;13:23">“Budget groups grid refreshment”</fen-TraceLine> flow.
    /// </summary>
    /// <returns>
    /// <see cref="System.Web.Mvc.PartialViewResult"/> containing the content of <fen-TraceLine id="TraceLine:5cd41223835f4573947b26ccddedf010" eRef="Fenlalio.CommonLibrary.Expressions.ControlExpression" ux="19:19;69:61">“Budget groups” grid</fen-TraceLine>.
    /// </returns>
    protected virtual ActionResult RefreshBudgetGroupsGridInternal()
    {
      //restore values from viewstate to control instances
      InitializeElements();

      // Runs after InitializeElements so that view actions are set up on the restored controls.
      this.InitializeViewActions();

      return View(ViewName, Model);
    }

    /// <summary>
    /// Creates requests.
    /// </summary>
    /// <param name="grdBudgetGroupMatchingResultsSelection">Grid’s selection for the “Budget group matching results” control.</param>
    /// <returns>
    /// <see cref="System.Web.Mvc.PartialViewResult"/> containing the content of <fen-TraceLine id="TraceLine:e2065a3f7a9f4d3985105e5edfab85f7" eRef="Fenlalio.CommonLibrary.Expressions.ControlExpression" ux="17:17;26:42">“Budget groups” grid</fen-TraceLine>.
    /// </returns>
    [HttpPost]
    public ActionResult CreateRequests(string grdBudgetGroupMatchingResultsSelection)
    {
      //get values from posted data to instances and helpers
      if (ModelStorageEnabled)
      {
        // The grid selection is copied into SelectedBudgetGroups before the credit and
        // before-action checks, so the model holds the new selection even when the action is then
        // refused.
        ProcessCreateRequestsSelectionArguments(grdBudgetGroupMatchingResultsSelection);
        // Called only with model storage on, right after the posted values are applied, so the
        // stored context URL matches the updated model.
        UpdateCurrentContextUrl();
      }

      // Starts as an empty result: an AJAX request that fails the credit or before-action check
      // gets an empty response, while a full-page request gets the whole view re-rendered.
      ActionResult actionResult = new EmptyResult();

      // Check if user has enough credits to access the view
      if (this.HasCreditsToPerformAction("OpportunityBudgetEdit.CreateRequests"))
      {
        // A false result skips the Internal action, the after-action step and the credit charge,
        // and only adds a failure message.
        if (this.ExecuteBeforeActionMetaAction("CreateRequests"))
        {
          actionResult = CreateRequestsInternal();

          this.ExecuteAfterActionMetaAction("CreateRequests");

          // Credits are charged only after the after-action step has run and only when the action
          // reports success, so a failed action costs the user nothing.
          if (this.IsActionSuccesful())
          {
            // Transfer the credits for the view action
            Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".OpportunityBudgetEdit.CreateRequests", "OpportunityBudgetEdit", "BusinessLine");
          }
        }
        else
        {
          AddExecuteBeforeActionFailedMessage("CreateRequests");

          if (!this.Request.IsAjaxRequest())
          {
            InitializeElements();

            actionResult = View(ViewName, Model);
          }
        }
      }
      else
      {
        AddCreditsInsufficientMessage();

        if (!this.Request.IsAjaxRequest())
        {
          InitializeElements();

          actionResult = View(ViewName, Model);
        }
      }

      return actionResult;
    }

    /// <summary>
    /// Creates requests.
    /// </summary>
    /// <returns>
    /// <see cref="System.Web.Mvc.PartialViewResult"/> containing the content of <fen-TraceLine id="TraceLine:9a2d30a2ce274bd2ad0f97037d6f5992" eRef="Fenlalio.CommonLibrary.Expressions.ControlExpression" ux="17:17;26:42">“Budget groups” grid</fen-TraceLine>.
    /// </returns>
    protected virtual ActionResult CreateRequestsInternal()
    {
      //restore values from viewstate to control instances
      InitializeElements();

      this.InitializeViewActions();

      return View(ViewName, Model);
    }

    /// <summary>
    /// Processes request parameters of CreateRequests method.
    /// </summary>
    /// <param name="grdBudgetGroupMatchingResultsSelection">Grid’s selection for the “Budget group matching results” control.</param>
    protected virtual void ProcessCreateRequestsSelectionArguments(string grdBudgetGroupMatchingResultsSelection)
    {
      // Selection parsing and the SetValueFromSelectionList call are separate so that subclasses
      // can override how the posted selection string is interpreted.
      this.Model.SelectedBudgetGroups.SetValueFromSelectionList(this.ParseGridSelection(grdBudgetGroupMatchingResultsSelection));
    }

    /// <summary>
    /// Requests a ride by executing the <fen-TraceLine id="TraceLine:f9d33fdc88b94605bfe26a2fc592a585" eRef="Fenlalio.CommonLibrary.MetaModels.ActionFlowAction" ux="9:9;13:23">“Request ride”</fen-TraceLine> flow.
    /// </summary>
    /// <param name="rideUniqueIdentifier">The ride to be shared.</param>
    /// <returns>
    /// <see cref="System.Web.Mvc.PartialViewResult"/> containing the content of <fen-TraceLine id="TraceLine:c6e555985b6047f19ed649cb2731c001" eRef="Fenlalio.CommonLibrary.Expressions.ControlExpression" ux="25:25;24:31">“Budget groups” grid</fen-TraceLine>.
    /// </returns>
    [HttpGet]
    public ActionResult RequestRide(string rideUniqueIdentifier)
    {
      //save method's bound arguments to helper instances
      _requestRideRideUniqueIdentifier = rideUniqueIdentifier;

      //get values from posted data to instances and helpers
      if (ModelStorageEnabled)
      {
        // The argument is saved to its field before this call, so an override can read it from
        // that field; the base version does nothing.
        ProcessRequestRideBoundArguments();
        UpdateCurrentContextUrl();
      }

      ActionResult actionResult = new EmptyResult();

      // Check if user has enough credits to access the view
      if (this.HasCreditsToPerformAction("OpportunityBudgetEdit.RequestRide"))
      {
        // A false result skips RequestRideInternal and the credit charge; the ride identifier
        // field is still set.
        if (this.ExecuteBeforeActionMetaAction("RequestRide"))
        {
          actionResult = RequestRideInternal();

          this.ExecuteAfterActionMetaAction("RequestRide");

          // Charged only on success, so a failed ride request does not use up credits.
          if (this.IsActionSuccesful())
          {
            // Transfer the credits for the view action
            Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".OpportunityBudgetEdit.RequestRide", "OpportunityBudgetEdit", "BusinessLine");
          }
        }
        else
        {
          AddExecuteBeforeActionFailedMessage("RequestRide");

          if (!this.Request.IsAjaxRequest())
          {
            InitializeElements();

            actionResult = View(ViewName, Model);
          }
        }
      }
      else
      {
        AddCreditsInsufficientMessage();

        if (!this.Request.IsAjaxRequest())
        {
          InitializeElements();

          actionResult = View(ViewName, Model);
        }
      }

      return actionResult;
    }

    /// <summary>
    /// Requests the ride.
    /// </summary>
    /// <returns>
    /// <see cref="System.Web.Mvc.PartialViewResult"/> containing the content of <fen-TraceLine id="TraceLine:d0b7bd91379a432a8d23382ed0d070e8" eRef="Fenlalio.CommonLibrary.Expressions.ControlExpression" ux="25:25;24:31">“Budget groups” grid</fen-TraceLine>.
    /// </returns>
    protected virtual ActionResult RequestRideInternal()
    {
      //restore values from viewstate to control instances
      InitializeElements();

      this.InitializeViewActions();

      return View(ViewName, Model);
    }

    /// <summary>
    /// Processes request parameters of RequestRide method.
    /// </summary>
    protected virtual void ProcessRequestRideBoundArguments()
    {
    }

    /// <summary>
    /// Shows the view model of the ride, corresponding to the button column’s parameter, when clicked.
    /// </summary>
    /// <param name="rideUniqueIdentifier">The ride to be shared.</param>
    /// <returns>
    /// <see cref="System.Web.Mvc.PartialViewResult"/> containing the content of <fen-TraceLine id="TraceLine:c03400a646c64582bb1b35e2fe50b2a6" eRef="Fenlalio.CommonLibrary.Expressions.ControlExpression" ux="26:26;24:31">“Budget groups” grid</fen-TraceLine>.
    /// </returns>
    [HttpGet]
    public ActionResult RideView(string rideUniqueIdentifier)
    {
      //save method's bound arguments to helper instances
      _rideViewRideUniqueIdentifier = rideUniqueIdentifier;

      //get values from posted data to instances and helpers
      if (ModelStorageEnabled)
      {
        // The ride identifier is stored in its field before this call so that an override can read
        // it; the base version does nothing.
        ProcessRideViewBoundArguments();
        UpdateCurrentContextUrl();
      }

      ActionResult actionResult = new EmptyResult();

      // Check if user has enough credits to access the view
      if (this.HasCreditsToPerformAction("OpportunityBudgetEdit.RideView"))
      {
        // A false result means no ride view is built and no credits are charged.
        if (this.ExecuteBeforeActionMetaAction("RideView"))
        {
          actionResult = RideViewInternal();

          this.ExecuteAfterActionMetaAction("RideView");

          if (this.IsActionSuccesful())
          {
            // Transfer the credits for the view action
            Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".OpportunityBudgetEdit.RideView", "OpportunityBudgetEdit", "BusinessLine");
          }
        }
        else
        {
          AddExecuteBeforeActionFailedMessage("RideView");

          if (!this.Request.IsAjaxRequest())
          {
            InitializeElements();

            actionResult = View(ViewName, Model);
          }
        }
      }
      else
      {
        AddCreditsInsufficientMessage();

        if (!this.Request.IsAjaxRequest())
        {
          InitializeElements();

          actionResult = View(ViewName, Model);
        }
      }

      return actionResult;
    }

    /// <summary>
    /// Shows the view model of the ride, corresponding to the button column’s parameter, when clicked.
    /// </summary>
    /// <returns>
    /// <see cref="System.Web.Mvc.PartialViewResult"/> containing the content of <fen-TraceLine id="TraceLine:e97a5cfc309141a9bfb75d509fe63424" eRef="Fenlalio.CommonLibrary.Expressions.ControlExpression" ux="26:26;24:31">“Budget groups” grid</fen-TraceLine>.
    /// </returns>
    protected virtual ActionResult RideViewInternal()
    {
      //restore values from viewstate to control instances
      InitializeElements();

      this.InitializeViewActions();

      return View(ViewName, Model);
    }

    /// <summary>
    /// Processes request parameters of RideView method.
    /// </summary>
    protected virtual void ProcessRideViewBoundArguments()
    {
    }

    /// <summary>
    /// Shows the ride detail View model view, containing all available controls for a user to work with, corresponding to the “RideDetail” button column, when clicked.
    /// </summary>
    /// <param name="rideUniqueIdentifier">The ride to be shared.</param>
    /// <returns>
    /// <see cref="System.Web.Mvc.PartialViewResult"/> containing the content of <fen-TraceLine id="TraceLine:52a0f42b6964488691676816eaec0a50" eRef="Fenlalio.CommonLibrary.Expressions.ControlExpression" ux="37:37;24:31">“Budget groups” grid</fen-TraceLine>.
    /// </returns>
    [HttpGet]
    public ActionResult RideDetail(string rideUniqueIdentifier)
    {
      //save method's bound arguments to helper instances
      _rideDetailRideUniqueIdentifier = rideUniqueIdentifier;

      //get values from posted data to instances and helpers
      if (ModelStorageEnabled)
      {
        // The ride identifier is stored in its field before this call so that an override can read
        // it; the base version does nothing.
        ProcessRideDetailBoundArguments();
        UpdateCurrentContextUrl();
      }

      ActionResult actionResult = new EmptyResult();

      // Check if user has enough credits to access the view
      if (this.HasCreditsToPerformAction("OpportunityBudgetEdit.RideDetail"))
      {
        // A false result means no detail view is built and no credits are charged.
        if (this.ExecuteBeforeActionMetaAction("RideDetail"))
        {
          actionResult = RideDetailInternal();

          this.ExecuteAfterActionMetaAction("RideDetail");

          if (this.IsActionSuccesful())
          {
            // Transfer the credits for the view action
            Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".OpportunityBudgetEdit.RideDetail", "OpportunityBudgetEdit", "BusinessLine");
          }
        }
        else
        {
          AddExecuteBeforeActionFailedMessage("RideDetail");

          if (!this.Request.IsAjaxRequest())
          {
            InitializeElements();

            actionResult = View(ViewName, Model);
          }
        }
      }
      else
      {
        AddCreditsInsufficientMessage();

        if (!this.Request.IsAjaxRequest())
        {
          InitializeElements();

          actionResult = View(ViewName, Model);
        }
      }

      return actionResult;
    }

    /// <summary>
    /// Shows the ride detail View model view, containing all available controls for a user to work with, corresponding to the “RideDetail” button column, when clicked.
    /// </summary>
    /// <returns>
    /// <see cref="System.Web.Mvc.PartialViewResult"/> containing the content of <fen-TraceLine id="TraceLine:3c1f40bdbc7941e39637911e1d101b32" eRef="Fenlalio.CommonLibrary.Expressions.ControlExpression" ux="37:37;24:31">“Budget groups” grid</fen-TraceLine>.
    /// </returns>
    protected virtual ActionResult RideDetailInternal()
    {
      //restore values from viewstate to control instances
      InitializeElements();

      this.InitializeViewActions();

      return View(ViewName, Model);
    }

    /// <summary>
    /// Processes request parameters of RideDetail method.
    /// </summary>
    protected virtual void ProcessRideDetailBoundArguments()
    {
    }

    /// <summary>
    /// Create Comparative Analysis
    /// </summary>
    /// <returns>
    /// <see cref="System.Web.Mvc.PartialViewResult"/> containing the content of the control.
    /// </returns>
    [HttpGet]
    public ActionResult CreateComparativeAnalysis()
    {
      ActionResult actionResult = new EmptyResult();

      // Check if user has enough credits to access the view
      if (this.HasCreditsToPerformAction("OpportunityBudgetEdit.CreateComparativeAnalysis"))
      {
        // A false result means no analysis is built and no credits are charged.
        if (this.ExecuteBeforeActionMetaAction("CreateComparativeAnalysis"))
        {
          actionResult = CreateComparativeAnalysisInternal();

          this.ExecuteAfterActionMetaAction("CreateComparativeAnalysis");

          // Credits are charged only when the analysis action succeeds.
          if (this.IsActionSuccesful())
          {
            // Transfer the credits for the view action
            Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".OpportunityBudgetEdit.CreateComparativeAnalysis", "OpportunityBudgetEdit", "BusinessLine");
          }
        }
        else
        {
          AddExecuteBeforeActionFailedMessage("CreateComparativeAnalysis");

          if (!this.Request.IsAjaxRequest())
          {
            InitializeElements();

            actionResult = View(ViewName, Model);
          }
        }
      }
      else
      {
        AddCreditsInsufficientMessage();

        if (!this.Request.IsAjaxRequest())
        {
          InitializeElements();

          actionResult = View(ViewName, Model);
        }
      }

      return actionResult;
    }

    /// <summary>
    /// Create Comparative Analysis
    /// </summary>
    /// <returns>
    /// <see cref="System.Web.Mvc.PartialViewResult"/> containing the content of the control.
    /// </returns>
    protected virtual ActionResult CreateComparativeAnalysisInternal()
    {
      //restore values from viewstate to control instances
      InitializeElements();

      this.InitializeViewActions();

      return View(ViewName, Model);
    }

    /// <summary>
    /// Goes to a requested page in table of contents 'Budget group matching results'.
    /// </summary>
    /// <param name="startIdx">Start displayed element index.</param>
    /// <param name="endIdx">End displayed element index.</param>
    /// <param name="pageNumber">Current page number.</param>
    /// <param name="currentPerspective">Parameter carrying the current perspective of model for generated types.</param>
    /// <param name="currentInitAction">Parameter carrying the current init action of model for generated types.</param>
    /// <param name="grdBudgetGroupMatchingResultsSelection">Grid’s selection for the “Budget group matching results” control.</param>
    /// <returns>
    /// <see cref="System.Web.Mvc.PartialViewResult"/> containing the content of TOC.
    /// </returns>
    [HttpPost]
    public ActionResult BudgetGroupMatchingResultsGoToPage(int startIdx, int endIdx, int pageNumber, AlneDex.BLTemplate.Mvc.OpportunityBudget.Models.OpportunityBudgetEditPerspectiveEnum? currentPerspective, AlneDex.BLTemplate.Mvc.OpportunityBudget.Models.OpportunityBudgetEditInitActionEnum? currentInitAction, string grdBudgetGroupMatchingResultsSelection)
    {
      // Only when model storage is off and no model is held does this method rebuild one from the
      // perspective and init action posted by the grid; with storage on, the stored model is used
      // as is and both posted values are ignored.
      if (!this.ModelStorageEnabled && this.Model == null)
      {
        this._currentPerspective = currentPerspective;
        this._currentInitAction = currentInitAction;

        // Set before InitializeModel so that InitModelInternal skips the service call: a page
        // change only needs the model shell, not a fresh backend load of the whole screen.
        this.AvoidCallingInitTransaction = true;
        // Runs after the perspective and init action fields are set, so whatever the model build
        // reads from them sees the posted values rather than stale ones.
        this.InitializeModel();
      }

      // The posted selection is applied once a model exists.
      this.Model.SelectedBudgetGroups.SetValueFromSelectionList(this.ParseGridSelection(grdBudgetGroupMatchingResultsSelection));

      // Paging receives the raw startIdx, endIdx and pageNumber with no range check here; any
      // validation of negative or inverted indexes is left to the Internal implementation.
      return BudgetGroupMatchingResultsGoToPageInternal(startIdx, endIdx, pageNumber);
    }

    /// <summary>
    /// Orders by a TOC column and redirects to another action method.
    /// </summary>
    /// <param name="columnId">Column Id that was clicked.</param>
    /// <param name="sort">Sort type.  A default value signals absence of column header click (first load).</param>
    /// <param name="grdBudgetGroupMatchingResultsSelection">Grid’s selection for the “Budget group matching results” control.</param>
    /// <returns>
    /// <see cref="System.Web.Mvc.PartialViewResult"/> containing the content of TOC.
    /// </returns>
    [HttpGet]
    public ActionResult BudgetGroupMatchingResultsOrderBy(string columnId, string sort, string grdBudgetGroupMatchingResultsSelection)
    {
      // The base implementation returns an empty result, so the grid is not re-sorted until a
      // subclass overrides the Internal method.
      return BudgetGroupMatchingResultsOrderByInternal(columnId, sort, grdBudgetGroupMatchingResultsSelection);
    }

    /// <summary>
    /// Orders by a TOC column and redirects to another action method.
    /// </summary>
    /// <param name="columnId">Column Id that was clicked.</param>
    /// <param name="sort">Sort type.  A default value signals absence of column header click (first load).</param>
    /// <returns>
    /// <see cref="System.Web.Mvc.PartialViewResult"/> containing the content of TOC.
    /// </returns>
    protected virtual ActionResult BudgetGroupMatchingResultsOrderByInternal(string columnId, string sort, string grdBudgetGroupMatchingResultsSelection)
    {
      //Override me to add specific order logic
      return new EmptyResult();
    }

    /// <summary>
    /// Orders by 'Associated requests matching results' TOC column and redirects to another action method.
    /// </summary>
    /// <param name="columnId">Column Id that was clicked.</param>
    /// <param name="sort">Sort type.  A default value signals absence of column header click (first load).</param>
    /// <returns>
    /// <see cref="System.Web.Mvc.PartialViewResult"/> containing the content of TOC.
    /// </returns>
    [HttpGet]
    public ActionResult AssociatedRequestsMatchingResultsOrderBy(string columnId, string sort)
    {
      // The base implementation returns an empty result until a subclass overrides it.
      return AssociatedRequestsMatchingResultsOrderByInternal(columnId, sort);
    }

    /// <summary>
    /// Orders by an TOC column and redirects to another action method.
    /// </summary>
    /// <param name="columnId">Column Id that was clicked.</param>
    /// <param name="sort">Sort type.  A default value signals absence of column header click (first load).</param>
    /// <returns>
    /// <see cref="System.Web.Mvc.PartialViewResult"/> containing the content of TOC.
    /// </returns>
    protected virtual ActionResult AssociatedRequestsMatchingResultsOrderByInternal(string columnId, string sort)
    {
      //Override me to add specific order logic
      return new EmptyResult();
    }

    /// <summary>
    /// Goes to a requested page in table of contents 'Available rides matching results'.
    /// </summary>
    /// <param name="startIdx">Start displayed element index.</param>
    /// <param name="endIdx">End displayed element index.</param>
    /// <param name="pageNumber">Current page number.</param>
    /// <param name="currentPerspective">Parameter carrying the current perspective of model for generated types.</param>
    /// <param name="currentInitAction">Parameter carrying the current init action of model for generated types.</param>
    /// <returns>
    /// <see cref="System.Web.Mvc.PartialViewResult"/> containing the content of TOC.
    /// </returns>
    [HttpPost]
    public ActionResult AvailableRidesMatchingResultsGoToPage(int startIdx, int endIdx, int pageNumber, AlneDex.BLTemplate.Mvc.OpportunityBudget.Models.OpportunityBudgetEditPerspectiveEnum? currentPerspective, AlneDex.BLTemplate.Mvc.OpportunityBudget.Models.OpportunityBudgetEditInitActionEnum? currentInitAction)
    {
      // Same restore rule as the other GoToPage actions: with model storage off and no model,
      // rebuild from the posted perspective and init action without calling the init service.
      if (!this.ModelStorageEnabled && this.Model == null)
      {
        this._currentPerspective = currentPerspective;
        this._currentInitAction = currentInitAction;

        // Must be set before InitializeModel, otherwise InitModelInternal would call the backend
        // service on every page change.
        this.AvoidCallingInitTransaction = true;
        this.InitializeModel();
      }

      return AvailableRidesMatchingResultsGoToPageInternal(startIdx, endIdx, pageNumber);
    }

    /// <summary>
    /// Orders by 'Available rides matching results' TOC column and redirects to another action method.
    /// </summary>
    /// <param name="columnId">Column Id that was clicked.</param>
    /// <param name="sort">Sort type.  A default value signals absence of column header click (first load).</param>
    /// <returns>
    /// <see cref="System.Web.Mvc.PartialViewResult"/> containing the content of TOC.
    /// </returns>
    [HttpGet]
    public ActionResult AvailableRidesMatchingResultsOrderBy(string columnId, string sort)
    {
      // The base implementation returns an empty result until a subclass overrides it.
      return AvailableRidesMatchingResultsOrderByInternal(columnId, sort);
    }

    /// <summary>
    /// Orders by an TOC column and redirects to another action method.
    /// </summary>
    /// <param name="columnId">Column Id that was clicked.</param>
    /// <param name="sort">Sort type.  A default value signals absence of column header click (first load).</param>
    /// <returns>
    /// <see cref="System.Web.Mvc.PartialViewResult"/> containing the content of TOC.
    /// </returns>
    protected virtual ActionResult AvailableRidesMatchingResultsOrderByInternal(string columnId, string sort)
    {
      //Override me to add specific order logic
      return new EmptyResult();
    }

    /// <summary>
    /// Goes to a requested page in table of contents 'My Rides'.
    /// </summary>
    /// <param name="startIdx">Start displayed element index.</param>
    /// <param name="endIdx">End displayed element index.</param>
    /// <param name="pageNumber">Current page number.</param>
    /// <param name="currentPerspective">Parameter carrying the current perspective of model for generated types.</param>
    /// <param name="currentInitAction">Parameter carrying the current init action of model for generated types.</param>
    /// <returns>
    /// <see cref="System.Web.Mvc.PartialViewResult"/> containing the content of TOC.
    /// </returns>
    [HttpPost]
    public ActionResult MyRidesMatchingResultsGoToPage(int startIdx, int endIdx, int pageNumber, AlneDex.BLTemplate.Mvc.OpportunityBudget.Models.OpportunityBudgetEditPerspectiveEnum? currentPerspective, AlneDex.BLTemplate.Mvc.OpportunityBudget.Models.OpportunityBudgetEditInitActionEnum? currentInitAction)
    {
      // Same restore rule as the other GoToPage actions; the posted perspective and init action
      // are used only when no model can be recovered.
      if (!this.ModelStorageEnabled && this.Model == null)
      {
        this._currentPerspective = currentPerspective;
        this._currentInitAction = currentInitAction;

        // Must be set before InitializeModel so that InitModelInternal skips the backend call.
        this.AvoidCallingInitTransaction = true;
        this.InitializeModel();
      }

      return MyRidesMatchingResultsGoToPageInternal(startIdx, endIdx, pageNumber);
    }

    /// <summary>
    /// Orders by 'My Rides' TOC column and redirects to another action method.
    /// </summary>
    /// <param name="columnId">Column Id that was clicked.</param>
    /// <param name="sort">Sort type.  A default value signals absence of column header click (first load).</param>
    /// <returns>
    /// <see cref="System.Web.Mvc.PartialViewResult"/> containing the content of TOC.
    /// </returns>
    [HttpGet]
    public ActionResult MyRidesMatchingResultsOrderBy(string columnId, string sort)
    {
      // The base implementation returns an empty result until a subclass overrides it.
      return MyRidesMatchingResultsOrderByInternal(columnId, sort);
    }

    /// <summary>
    /// Orders by an TOC column and redirects to another action method.
    /// </summary>
    /// <param name="columnId">Column Id that was clicked.</param>
    /// <param name="sort">Sort type.  A default value signals absence of column header click (first load).</param>
    /// <returns>
    /// <see cref="System.Web.Mvc.PartialViewResult"/> containing the content of TOC.
    /// </returns>
    protected virtual ActionResult MyRidesMatchingResultsOrderByInternal(string columnId, string sort)
    {
      //Override me to add specific order logic
      return new EmptyResult();
    }

    /// <summary>
    /// Goes to a requested page in table of contents 'Budget comparative analysis'.
    /// </summary>
    /// <param name="startIdx">Start displayed element index.</param>
    /// <param name="endIdx">End displayed element index.</param>
    /// <param name="pageNumber">Current page number.</param>
    /// <param name="currentPerspective">Parameter carrying the current perspective of model for generated types.</param>
    /// <param name="currentInitAction">Parameter carrying the current init action of model for generated types.</param>
    /// <returns>
    /// <see cref="System.Web.Mvc.PartialViewResult"/> containing the content of TOC.
    /// </returns>
    [HttpPost]
    public ActionResult BudgetComparativeAnalysisGoToPage(int startIdx, int endIdx, int pageNumber, AlneDex.BLTemplate.Mvc.OpportunityBudget.Models.OpportunityBudgetEditPerspectiveEnum? currentPerspective, AlneDex.BLTemplate.Mvc.OpportunityBudget.Models.OpportunityBudgetEditInitActionEnum? currentInitAction)
    {
      // Same restore rule as the other GoToPage actions; with model storage on, the posted
      // perspective and init action are ignored.
      if (!this.ModelStorageEnabled && this.Model == null)
      {
        this._currentPerspective = currentPerspective;
        this._currentInitAction = currentInitAction;

        // Must be set before InitializeModel so that InitModelInternal skips the backend call.
        this.AvoidCallingInitTransaction = true;
        this.InitializeModel();
      }

      return BudgetComparativeAnalysisGoToPageInternal(startIdx, endIdx, pageNumber);
    }

    /// <summary>
    /// Orders by 'Budget comparative analysis' TOC column and redirects to another action method.
    /// </summary>
    /// <param name="columnId">Column Id that was clicked.</param>
    /// <param name="sort">Sort type.  A default value signals absence of column header click (first load).</param>
    /// <returns>
    /// <see cref="System.Web.Mvc.PartialViewResult"/> containing the content of TOC.
    /// </returns>
    [HttpGet]
    public ActionResult BudgetComparativeAnalysisOrderBy(string columnId, string sort)
    {
      // The base implementation returns an empty result until a subclass overrides it.
      return BudgetComparativeAnalysisOrderByInternal(columnId, sort);
    }

    /// <summary>
    /// Orders by an TOC column and redirects to another action method.
    /// </summary>
    /// <param name="columnId">Column Id that was clicked.</param>
    /// <param name="sort">Sort type.  A default value signals absence of column header click (first load).</param>
    /// <returns>
    /// <see cref="System.Web.Mvc.PartialViewResult"/> containing the content of TOC.
    /// </returns>
    protected virtual ActionResult BudgetComparativeAnalysisOrderByInternal(string columnId, string sort)
    {
      //Override me to add specific order logic
      return new EmptyResult();
    }

    /// <summary>
    /// Initializes model instance of 'BLItems' business line for 'OpportunityBudgetEdit' screen.
    /// </summary>
    protected override void InitModelInternal()
    {
      //Do not init model in case init action is coming from the outside
      if (!AvoidCallingInitTransaction)
      {
        // Create the init request
        AlneDex.BLTemplate.Services.Contracts.OpportunityBudget.InitOpportunityBudgetEditModelResponseMessage response;
        // The client is disposed as soon as the call returns, so the response must be read outside
        // this block and no client state may be used later.
        using (AlneDex.BLTemplate.Services.Contracts.OpportunityBudget.OpportunityBudgetServiceClient service = new AlneDex.BLTemplate.Services.Contracts.OpportunityBudget.OpportunityBudgetServiceClient())
        {
          AlneDex.BLTemplate.Services.Contracts.OpportunityBudget.InitOpportunityBudgetEditModelRequestMessage request = new AlneDex.BLTemplate.Services.Contracts.OpportunityBudget.InitOpportunityBudgetEditModelRequestMessage(this.CurrentUserContext);
          // The request is built from the current user context first; subclasses add
          // screen-specific fields here before the invocation, so anything they set after this
          // call is not sent.
          FillInitModelRequestMessage(request);

          // Make the invocation
          response = service.InitOpportunityBudgetEditModel(request);
        }

        // Interpret the response
        FillModel(response);

        // Runs only after FillModel, because FillModel may replace the members of Model and would
        // overwrite an earlier page name. Skipped entirely when the init transaction is avoided,
        // so a model rebuilt for paging keeps whatever page name it already had.
        Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Budget"));
      }
    }
  }
}
