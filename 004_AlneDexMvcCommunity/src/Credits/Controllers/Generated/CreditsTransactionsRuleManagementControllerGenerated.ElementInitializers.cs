/*
 * Builds, on first use, the search filter controls for the credits transaction rule management
 * page: a transaction type dropdown, a no-charge checkbox, and two date boxes for a last-modified
 * range. Each initializer checks its backing field for null, so a repeated call reuses the
 * existing element. Each one binds its control to a node under Model.SearchCriteria.Value. It
 * gives that node a node identifier that carries the display label, attaches a label element that
 * shows the same text, and stores the control in ViewData under its name. Only the dropdown gets a
 * change trigger, which calls UpdateNoChargeElement by Ajax GET with the selected value.
 * Model.SearchCriteria.Value is dereferenced directly, so it must exist before any initializer
 * runs.
 */
using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.Mvc.Community.Credits.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace  AlneDex.Mvc.Community.Credits.Controllers.Generated
{
    public abstract partial class CreditsTransactionsRuleManagementControllerGenerated:CommunityControllerBase<CreditsTransactionsRuleManagementModel>
    {
    #region Element Initializers

		#region InitializeTransactionTypeElement

        /// <summary>
        /// Initializes the Transaction Type element.
        /// </summary>
        public virtual void InitializeTransactionTypeElement()
        {
            // The null guard means the element is built once per controller instance; a second
            // call leaves the element, its OnChange trigger and its ViewData entry untouched, so
            // the trigger is not added twice.
            if(_selTransactionType == null)
            {
                // One empty wrapper object is shared as both HelpText and Title, so both start
                // with empty text.
                StringValueWrapper valueWrapper = new StringValueWrapper("");
                // ValueNode is a lambda, so the TransactionType node is read from the model
                // whenever the element evaluates it, not captured at construction.
                _selTransactionType = new MVCViewSelect("Community.Credits.CreditsTransactionsRuleManagement.selTransactionType")
                {
                    Controller = this,
                    Id = "selTransactionType",
                    Name = "selTransactionType",
                    ValueNode = () => { return Model.SearchCriteria.Value.TransactionType; },
                    HelpText = valueWrapper,
                    Title = valueWrapper,
                    LoadMSDropdownScript = false,
                    DropDownOrientation = MVCViewEnumDropDownOrientation.Down,
                ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<CreditsTransactionsRuleTransactionTypeValueNode, CreditsTransactionsRuleTransactionTypeDataContract?>(Model.CreditTransactionsRuleTypes, (itemTransactionType) =>
                {
                    // The option key joins the enum screen code and the item's name. The option
                    // text shows that name, while the submitted value is the integer, so an item
                    // whose integer value is 3 posts "3". Selected is true only when the criteria
                    // holds a value equal to this item.
                    return new MVCViewOption("CommonLibrary.Common.CreditsTransactionsRuleTransactionType" + "." + itemTransactionType.Value.ToString())
                    {
                        Text = new StringValueWrapper(itemTransactionType.Value.ToString()),
                        Value = new StringValueWrapper(((int)itemTransactionType.Value).ToString()),
                        Selected = Model.SearchCriteria.Value.TransactionType.HasValue && Model.SearchCriteria.Value.TransactionType.Value.Equals(itemTransactionType.Value),
                    };
                })
                };
                // AddIfNew registers the enum screen code without duplicating it; this is the same
                // prefix used to build each option key above.
                IncludedScreenCodes.AddIfNew("CommonLibrary.Common.CreditsTransactionsRuleTransactionType");
                // On change, the current selection is sent as selectedTransactionType with URI
                // encoding to UpdateNoChargeElement by Ajax GET, with BlockForm set. The Element
                // lambda reads the field when the trigger fires.
                _selTransactionType.OnChange.Add(
                    new MVCViewElementCallActionTrigger()
                    {
                        AreaName = AREA_NAME,
                        ControllerName = "CreditsTransactionsRuleManagement",
                        ActionName = "UpdateNoChargeElement",
                        UseAjax = true,
                        BlockForm = true,
                        Method = HttpVerbs.Get,
                        Arguments = new MVCViewArgumentCollection(
                          new MVCViewArgument()
                    {
                      Name = "selectedTransactionType",
                      Value = new MVCViewFormElementArgumentValue()
                      {
                        Element = () => { return _selTransactionType; },
                AddEncodeUri = true,
                      }
                    }
                  )
                    }
                );

                // The node identifier carries the control's name and the "Transaction Type" label.
                // Storing it in NodeId links the model node back to this control.
                var transactionTypeNodeIdentifierElement = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.TransactionType)
                {
                    Name = "selTransactionType",
                    Label = new StringValueWrapper("Transaction Type")
                };
                Model.SearchCriteria.Value.TransactionType.NodeId = transactionTypeNodeIdentifierElement;

                // The label's Text is the identifier's own Label wrapper object rather than a
                // copy, so the label and the node identifier show the same text.
                var transactionTypeOpacityReturnedManagementLabelElement = new MVCViewLabel("Community.Credits.CreditsTransactionsRuleManagement.selTransactionType")
                {
                     Id = "TransactionTypeLabel",
                     Controller = this,
                     Text = transactionTypeNodeIdentifierElement.Label,
                    };
                _selTransactionType.AssociatedLabel = transactionTypeOpacityReturnedManagementLabelElement;

                // The ViewData key equals the control's Name, so views look the control up by that
                // name.
                ViewData["selTransactionType"] = _selTransactionType;
                // Passes the action key targeted by the OnChange trigger, together with the
                // dropdown, to GetServiceActionConfiguration.
                GetServiceActionConfiguration(new string[]
                {
                    "CreditsTransactionsRuleManagement.UpdateNoChargeElement"
                }, _selTransactionType);
            }
        }
        #endregion
		#region InitializeNoChargeElement

        /// <summary>
        /// Initializes the No Charge element.
        /// </summary>
        public virtual void InitializeNoChargeElement()
        {
            // This uses the same once-only guard; repeated calls keep the first checkbox and its
            // ViewData entry.
            if(_chkNoCharge == null)
            {
                StringValueWrapper valueWrapper = new StringValueWrapper("");
                // The checkbox has no item source and no change trigger; its state comes only from
                // the bound NoCharge node.
                _chkNoCharge = new MVCViewCheckBox("Community.Credits.CreditsTransactionsRuleManagement.chkNoCharge")
                {
                    Controller = this,
                    Id = "chkNoCharge",
                    Name = "chkNoCharge",
                    ValueNode = () => { return Model.SearchCriteria.Value.NoCharge; },
                    HelpText = valueWrapper,
                    Title = valueWrapper,
                };

                // The "No Charge" label text lives on the node identifier and is reused by the
                // label element below.
                var noChargeNodeIdentifierElement = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.NoCharge)
                {
                    Name = "chkNoCharge",
                    Label = new StringValueWrapper("No Charge")
                };
                Model.SearchCriteria.Value.NoCharge.NodeId = noChargeNodeIdentifierElement;

                var noChargeOpacityReturnedManagementLabelElement = new MVCViewLabel("Community.Credits.CreditsTransactionsRuleManagement.chkNoCharge")
                {
                     Id = "NoChargeLabel",
                     Controller = this,
                     Text = noChargeNodeIdentifierElement.Label,
                    };
                _chkNoCharge.AssociatedLabel = noChargeOpacityReturnedManagementLabelElement;

                // This stores the checkbox under "chkNoCharge", the same key as its Name and the
                // identifier's Name.
                ViewData["chkNoCharge"] = _chkNoCharge;
            }
        }
        #endregion
		#region InitializeLastModifiedFromElement

        /// <summary>
        /// Initializes the Last Modified From element.
        /// </summary>
        public virtual void InitializeLastModifiedFromElement()
        {
            // This uses the same once-only guard as the other initializers.
            if(_dtbLastModifiedFrom == null)
            {
                StringValueWrapper valueWrapper = new StringValueWrapper("");
                // Unlike the dropdown and the checkbox, the date box sets Value directly as well
                // as ValueNode, and both point at the LastModifiedFrom node.
                _dtbLastModifiedFrom = new MVCViewDateBox("Community.Credits.CreditsTransactionsRuleManagement.dtbLastModifiedFrom")
                {
                    Controller = this,
                    Id = "dtbLastModifiedFrom",
                    Name = "dtbLastModifiedFrom",
                    ValueNode = () => { return Model.SearchCriteria.Value.LastModifiedFrom; },
                    HelpText = valueWrapper,
                    Title = valueWrapper,
                    Value = Model.SearchCriteria.Value.LastModifiedFrom,
                };

                // The identifier's Name must match the control's Name so that the node and the
                // control refer to the same field.
                var lastModifiedFromNodeIdentifierElement = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.LastModifiedFrom)
                {
                    Name = "dtbLastModifiedFrom",
                    Label = new StringValueWrapper("Last Modified From")
                };
                Model.SearchCriteria.Value.LastModifiedFrom.NodeId = lastModifiedFromNodeIdentifierElement;

                var lastModifiedFromOpacityReturnedManagementLabelElement = new MVCViewLabel("Community.Credits.CreditsTransactionsRuleManagement.dtbLastModifiedFrom")
                {
                     Id = "LastModifiedFromLabel",
                     Controller = this,
                     Text = lastModifiedFromNodeIdentifierElement.Label,
                    };
                _dtbLastModifiedFrom.AssociatedLabel = lastModifiedFromOpacityReturnedManagementLabelElement;

                // This is stored under "dtbLastModifiedFrom", matching the control's Name.
                ViewData["dtbLastModifiedFrom"] = _dtbLastModifiedFrom;
            }
        }
        #endregion
		#region InitializeLastModifiedToElement

        /// <summary>
        /// Initializes the Last Modified To element.
        /// </summary>
        public virtual void InitializeLastModifiedToElement()
        {
            // LastModifiedTo is the upper end of the range started by LastModifiedFrom; nothing
            // here checks that To is not earlier than From.
            if(_dtbLastModifiedTo == null)
            {
                StringValueWrapper valueWrapper = new StringValueWrapper("");
                // As with the From box, Value and ValueNode both refer to the LastModifiedTo node.
                _dtbLastModifiedTo = new MVCViewDateBox("Community.Credits.CreditsTransactionsRuleManagement.dtbLastModifiedTo")
                {
                    Controller = this,
                    Id = "dtbLastModifiedTo",
                    Name = "dtbLastModifiedTo",
                    ValueNode = () => { return Model.SearchCriteria.Value.LastModifiedTo; },
                    HelpText = valueWrapper,
                    Title = valueWrapper,
                    Value = Model.SearchCriteria.Value.LastModifiedTo,
                };

                var lastModifiedToNodeIdentifierElement = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.LastModifiedTo)
                {
                    Name = "dtbLastModifiedTo",
                    Label = new StringValueWrapper("Last Modified To")
                };
                // Setting NodeId links the LastModifiedTo node back to the control named
                // "dtbLastModifiedTo".
                Model.SearchCriteria.Value.LastModifiedTo.NodeId = lastModifiedToNodeIdentifierElement;

                var lastModifiedToOpacityReturnedManagementLabelElement = new MVCViewLabel("Community.Credits.CreditsTransactionsRuleManagement.dtbLastModifiedTo")
                {
                     Id = "LastModifiedToLabel",
                     Controller = this,
                     Text = lastModifiedToNodeIdentifierElement.Label,
                    };
                // The label shares the identifier's "Last Modified To" wrapper object.
                _dtbLastModifiedTo.AssociatedLabel = lastModifiedToOpacityReturnedManagementLabelElement;

                // This is stored under the control's Name, as in the other initializers.
                ViewData["dtbLastModifiedTo"] = _dtbLastModifiedTo;
            }
        }
        #endregion
	#endregion
    }
}
