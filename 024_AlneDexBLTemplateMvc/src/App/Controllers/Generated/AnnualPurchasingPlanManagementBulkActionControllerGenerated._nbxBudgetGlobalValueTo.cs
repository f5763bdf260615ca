/*
 * Builds three search-filter widgets for a bulk-action screen over annual purchasing plans: a
 * decimal box for the maximum total budget, a dropdown of application states, and a text box for
 * the creator. Each widget is bound to one node of Model.SearchCriteria.Value. Each initializer
 * runs its body only while its field is null, so repeated calls reuse the first widget. A run
 * builds the element, links a named node identifier with a caption back onto the model node,
 * attaches a label element, and publishes the widget in ViewData under its id. Every initializer
 * dereferences Model.SearchCriteria.Value without checks, so the model must be populated before
 * any of them is called.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Formatters;
using Fenlalio.CommonLibrary.MetaModels.Validations;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Mvc.Marketplace.App.Controllers;
using AlneDex.Mvc.Marketplace.App.Models;
using AlneDex.BLTemplate.Mvc.App.Controllers;
using AlneDex.Mvc.Marketplace.App.Models.Generated;
using Marketplace = AlneDex.Mvc.Marketplace;
using AlneDex.Services.Marketplace.Contracts.App;
using Marketplace_Common = AlneDex.Mvc.Common;
using AlneDex.BLTemplate.Mvc.App.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Common;
using AlneDex.Mvc.Community.App.Controllers;
using AlneDex.Mvc.Community.App.Models.Generated;
using Community = AlneDex.Mvc.Community;
using AlneDex.Services.Community.Contracts.App;
using Community_Common = AlneDex.Mvc.Common;
using AlneDex.Mvc.Community.App.Generated;
using AlneDex.BLTemplate.Mvc.Contracts.App;
namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    /// <summary>
    /// Class AnnualPurchasingPlanManagementBulkActionControllerGenerated
    /// </summary>
    public abstract partial class AnnualPurchasingPlanManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<AnnualPurchasingPlanManagementBulkActionModel>
    {
        #region FIELDS

        /// <summary>
        /// Null until InitializeBudgetGlobalValueToElement runs, then holds the same instance for
        /// every later call. The fields are protected so subclasses see that instance too.
        /// </summary>
        protected MvcViewNumericBox _nbxBudgetGlobalValueTo;
        protected MVCViewSelect _selBaseState;
        protected MVCViewTextBox _txtCreateAuthor;
        #endregion

        #region INITIALIZERS

        /// <summary>
        /// Init element nbxBudgetGlobalValueTo
        /// </summary>
        public virtual void InitializeBudgetGlobalValueToElement()
        {
            // Because of this guard, a second call changes nothing. Value, MinValue and MaxValue
            // keep what the model held at the first call, and ViewData keeps the first widget.
            if (_nbxBudgetGlobalValueTo == null)
            {
                // One empty wrapper serves as both HelpText and Title; the visible caption comes
                // from nodeId.Label further down.
                var label = new StringValueWrapper("");
                var controller = this;

                // The label built below receives the same key string, pairing the two elements
                // under one identifier.
                _nbxBudgetGlobalValueTo = new MvcViewNumericBox("BusinessLine.App.AnnualPurchasingPlanManagementBulkAction.nbxBudgetGlobalValueTo")
                {
                    Controller = this,
                    Id = "nbxBudgetGlobalValueTo",
                    Name = "nbxBudgetGlobalValueTo",
                    ValueNode = () =>
                    {
                        // The delegate reads the node each time it is invoked, so it follows later
                        // model changes, unlike the Value snapshot taken a few lines below.
                        return this.Model.SearchCriteria.Value.BudgetGlobalValueTo;
                    },
                    HelpText = label,
                    Title = label
                };


                controller._nbxBudgetGlobalValueTo = _nbxBudgetGlobalValueTo;

                // Sets the box to accept decimal numbers, not only whole numbers.
                _nbxBudgetGlobalValueTo.MaskType = NumberDataMask.Decimal;

                _nbxBudgetGlobalValueTo.Value = this.Model.SearchCriteria.Value.BudgetGlobalValueTo;

                // A bound is copied only when the node exists and the bound holds a value. If
                // MinValue is unset, the box keeps its own default minimum.
                if (this.Model.SearchCriteria.Value.BudgetGlobalValueTo != null && this.Model.SearchCriteria.Value.BudgetGlobalValueTo.MinValue != null && (this.Model.SearchCriteria.Value.BudgetGlobalValueTo.MinValue.HasValue))
                {
                    _nbxBudgetGlobalValueTo.MinValue = this.Model.SearchCriteria.Value.BudgetGlobalValueTo.MinValue;
                }

                if (this.Model.SearchCriteria.Value.BudgetGlobalValueTo != null && this.Model.SearchCriteria.Value.BudgetGlobalValueTo.MaxValue != null && (this.Model.SearchCriteria.Value.BudgetGlobalValueTo.MaxValue.HasValue))
                {
                    _nbxBudgetGlobalValueTo.MaxValue = this.Model.SearchCriteria.Value.BudgetGlobalValueTo.MaxValue;
                }

                MVCViewElementNodeIdentifier nodeId = null;
                // Wrapping the model node and storing the identifier in its NodeId links the node
                // to the element name, so code that holds only the node can find which widget
                // shows it.
                nodeId = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.BudgetGlobalValueTo);
                nodeId.Name = "nbxBudgetGlobalValueTo";
                this.Model.SearchCriteria.Value.BudgetGlobalValueTo.NodeId = nodeId;
                // The label element below takes this same wrapper object as its Text, so the
                // caption shown equals the node identifier's label.
                nodeId.Label = new StringValueWrapper("Maximum total budget");


                MVCViewLabel labBudgetGlobalValueTo = new MVCViewLabel("BusinessLine.App.AnnualPurchasingPlanManagementBulkAction.nbxBudgetGlobalValueTo")
                {
                    Id = "BudgetGlobalValueToLabel",
                    Controller = this,
                    Text = nodeId.Label
                };

                _nbxBudgetGlobalValueTo.AssociatedLabel = labBudgetGlobalValueTo;

                // The ViewData key matches Id and Name, so the view can fetch the widget by the
                // element's id.
                ViewData["nbxBudgetGlobalValueTo"] = _nbxBudgetGlobalValueTo;
            }
        }

        /// <summary>
        /// Init element selBaseState
        /// </summary>
        public virtual void InitializeBaseStateElement()
        {
            if (_selBaseState == null)
            {
                var label = new StringValueWrapper("");
                var controller = this;

                _selBaseState = new MVCViewSelect("BusinessLine.App.AnnualPurchasingPlanManagementBulkAction.selBaseState")
                {
                    Controller = this,
                    Id = "selBaseState",
                    Name = "selBaseState",
                    ValueNode = () =>
                    {
                        return this.Model.SearchCriteria.Value.BaseState;
                    },
                    HelpText = label,
                    Title = label,
                    LoadMSDropdownScript = false,
                    DropDownOrientation = MVCViewEnumDropDownOrientation.Up
                };


                // Builds one option per entry of Model.AppStates. The option text is the state's
                // name and its value is the state's integer. For example, a state whose underlying
                // number is 3 posts "3". An option is selected only when the criteria's BaseState
                // has a value equal to that entry, so a null BaseState leaves none selected.
                _selBaseState.ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<
                    AppStateValueNode, AppStateDataContract?>(this.Model.AppStates, itemBaseState =>
                    {
                        // Each option's key is the prefix registered with IncludedScreenCodes
                        // below, followed by the state name.
                        return new MVCViewOption(@"Marketplace.App.AppState." + itemBaseState.Value.ToString())
                        {
                            Text = new StringValueWrapper(itemBaseState.Value.ToString()),
                            Value = new StringValueWrapper(((int) itemBaseState.Value).ToString()),
                            Selected = this.Model.SearchCriteria.Value.BaseState.HasValue && this.Model.SearchCriteria.Value.BaseState.Value.Equals(itemBaseState.Value)
                        };
                    });

                controller._selBaseState = _selBaseState;

                // AddIfNew keeps the collection free of duplicates if this code is added more than
                // once.
                IncludedScreenCodes.AddIfNew(@"Marketplace.App.AppState");


                MVCViewElementNodeIdentifier nodeId = null;
                nodeId = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.BaseState);
                nodeId.Name = "selBaseState";
                // As with the budget box, the node is dereferenced directly, so a null BaseState
                // node throws here.
                this.Model.SearchCriteria.Value.BaseState.NodeId = nodeId;
                nodeId.Label = new StringValueWrapper("State");

                MVCViewLabel labBaseState = new MVCViewLabel("BusinessLine.App.AnnualPurchasingPlanManagementBulkAction.selBaseState")
                {
                    Id = "BaseStateLabel",
                    Controller = this,
                    Text = nodeId.Label
                };

                _selBaseState.AssociatedLabel = labBaseState;

                // The dropdown is stored under its own id for the view.
                ViewData["selBaseState"] = _selBaseState;
            }
        }

        /// <summary>
        /// Init element txtCreateAuthor
        /// </summary>
        public virtual void InitializeCreateAuthorElement()
        {
            if (_txtCreateAuthor == null)
            {
                var label = new StringValueWrapper("");
                var controller = this;

                _txtCreateAuthor = new MVCViewTextBox("BusinessLine.App.AnnualPurchasingPlanManagementBulkAction.txtCreateAuthor")
                {
                    Controller = this,
                    Id = "txtCreateAuthor",
                    Name = "txtCreateAuthor",
                    ValueNode = () =>
                    {
                        return this.Model.SearchCriteria.Value.CreateAuthor;
                    },
                    HelpText = label,
                    Title = label
                };

                // Value is a snapshot taken now; ValueNode above reads the node whenever it is
                // invoked.
                _txtCreateAuthor.Value = this.Model.SearchCriteria.Value.CreateAuthor;

                // Limits the creator text to 100 characters.
                _txtCreateAuthor.MaxLength = 100;

                controller._txtCreateAuthor = _txtCreateAuthor;

                MVCViewElementNodeIdentifier nodeId = null;
                nodeId = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.CreateAuthor);
                nodeId.Name = "txtCreateAuthor";
                this.Model.SearchCriteria.Value.CreateAuthor.NodeId = nodeId;
                // This caption becomes the label text below through the shared wrapper.
                nodeId.Label = new StringValueWrapper("Creator");

                MVCViewLabel labCreateAuthor = new MVCViewLabel("BusinessLine.App.AnnualPurchasingPlanManagementBulkAction.txtCreateAuthor")
                {
                    Id = "CreateAuthorLabel",
                    Controller = this,
                    Text = nodeId.Label
                };

                _txtCreateAuthor.AssociatedLabel = labCreateAuthor;

                // With this, the text box joins the other two widgets in ViewData, each under its
                // element id.
                ViewData["txtCreateAuthor"] = _txtCreateAuthor;
            }
        }

        #endregion INITIALIZERS
    } // Class AnnualPurchasingPlanManagementBulkActionControllerGenerated
} // Namespace
