/*
 * Four virtual methods build the search-criteria inputs of the credits transactions rule
 * bulk-action screen: a text box, two drop-down selects and a check box. Each method runs its body
 * only while its backing field is null, so repeated calls reuse the first element. Each element is
 * bound to a value node under Model.SearchCriteria.Value, and a node identifier carrying a name
 * and label text is stored on that node. A label is built from the identifier's text, and the
 * element is published in ViewData. Model.SearchCriteria must be populated before any call, and
 * the selects also read their option lists from the model.
 */
using AlneDex.Mvc.Community.Credits.Models;
using AlneDex.Services.Community.Contracts;

using System;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

using Fenlalio.CommonLibrary.MvcBase.Common.Models;


namespace AlneDex.Mvc.Community.Credits.Controllers.Generated
{
	/// <summary>
	/// CreditsTransactionsRuleBulkActionController generated class
	/// </summary>
	public abstract partial class CreditsTransactionsRuleBulkActionControllerGenerated : CommunityControllerBase<CreditsTransactionsRuleBulkActionModel>
	{
	    #region Declarations
	
		
		
		
		#endregion

        #region Virtual methods

        /// <summary>
		/// Creates and initializes MVC view element for attribute NrCreditsUpper.
		/// </summary>
		public virtual void InitializeNrCreditsUpperElement()
		{
			// The null check makes initialization run once; later changes to the model do not
			// rebuild this element or refresh the value copied into it below.
			if (_txtNrCreditsUpper == null)
			{
				// One wrapper object serves as both HelpText and Title, so replacing its text
				// later changes both.
				StringValueWrapper helpText = new StringValueWrapper("");
				// ValueNode is a lambda and reads the criteria node each time it is invoked, while
				// Value is copied once here. MaxLength limits input to 20 characters.
				_txtNrCreditsUpper = new MVCViewTextBox("Community.Credits.CreditsTransactionsRuleBulkAction.txtNrCreditsUpper")
				{
					Controller = this,
					Id = "txtNrCreditsUpper",
					Name = "txtNrCreditsUpper",
					ValueNode = () => { return this.Model.SearchCriteria.Value.NrCreditsUpper; },
					HelpText = helpText,
					Title = helpText,
					
					Value = this.Model.SearchCriteria.Value.NrCreditsUpper,
					MaxLength = 20
				};
				
				MVCViewElementNodeIdentifier txtNrCreditsUpperNodeId = null;
				txtNrCreditsUpperNodeId = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.NrCreditsUpper);
				txtNrCreditsUpperNodeId.Name = "txtNrCreditsUpper";
				this.Model.SearchCriteria.Value.NrCreditsUpper.NodeId = txtNrCreditsUpperNodeId;
				
				txtNrCreditsUpperNodeId.Label = new StringValueWrapper("Nr Credits To");
				// The label reuses the element's resource key and takes its Text wrapper from the
				// identifier, so label and identifier share one text object.
				MVCViewLabel NrCreditsUpperLabel = new MVCViewLabel("Community.Credits.CreditsTransactionsRuleBulkAction.txtNrCreditsUpper") { Id = "NrCreditsUpperLabel", Controller = this, Text = txtNrCreditsUpperNodeId.Label };
				_txtNrCreditsUpper.AssociatedLabel = NrCreditsUpperLabel;
				
                // The ViewData key matches the element's Id and Name, and views look the element
                // up under that key.
                ViewData["txtNrCreditsUpper"] = _txtNrCreditsUpper;
			}
		}
		
		/// <summary>
		/// Creates and initializes MVC view element for attribute CreditsType.
		/// </summary>
		public virtual void InitializeCreditsTypeElement()
		{
			if (_selCreditsType == null)
			{
				// The help text is shared by HelpText and Title here as well.
				StringValueWrapper helpText = new StringValueWrapper("");
				_selCreditsType = new MVCViewSelect("Community.Credits.CreditsTransactionsRuleBulkAction.selCreditsType")
				{
					Controller = this,
					Id = "selCreditsType",
					Name = "selCreditsType",
					ValueNode = () => { return this.Model.SearchCriteria.Value.CreditsType; },
					HelpText = helpText,
					Title = helpText,
					
					LoadMSDropdownScript = false, DropDownOrientation = MVCViewEnumDropDownOrientation.Normal, 
				};
				
				// The creator makes one option per node in Model.CreditPackTypes. Its resource key
				// is the type prefix plus the enum name, its text is the enum name and its posted
				// value is the integer cast of the enum. For example, an item whose value casts to
				// 3 posts "3". An option is selected only when the criteria CreditsType has a
				// value equal to that item, so a null criterion leaves every option unselected.
				_selCreditsType.ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<Fenlalio.CommonLibrary.MvcBase.Common.Models.CreditPackTypeValueNode, Fenlalio.CommonLibrary.Services.Contracts.Common.CreditPackTypeDataContract?>(this.Model.CreditPackTypes, new MVCViewOptionCreator<Fenlalio.CommonLibrary.MvcBase.Common.Models.CreditPackTypeValueNode>((itemCreditsType) => new MVCViewOption("CommonLibrary.Common.CreditPackType." + itemCreditsType.Value.ToString()) { Text = new StringValueWrapper(itemCreditsType.Value.ToString()), Value = new StringValueWrapper(((int)itemCreditsType.Value).ToString()), Selected = (this.Model.SearchCriteria.Value.CreditsType.HasValue && this.Model.SearchCriteria.Value.CreditsType.Value.Equals(itemCreditsType.Value))}));
				// The screen-code prefix registered here is the one every option key above starts
				// with. AddIfNew keeps it from being added twice when several elements use the
				// same codes.
				this.IncludedScreenCodes.AddIfNew("CommonLibrary.Common.CreditPackType");
				MVCViewElementNodeIdentifier selCreditsTypeNodeId = null;
				selCreditsTypeNodeId = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.CreditsType);
				selCreditsTypeNodeId.Name = "selCreditsType";
				// The link to the identifier is set the same way as for the text box.
				this.Model.SearchCriteria.Value.CreditsType.NodeId = selCreditsTypeNodeId;
				
				selCreditsTypeNodeId.Label = new StringValueWrapper("Credit Type");
				MVCViewLabel CreditsTypeLabel = new MVCViewLabel("Community.Credits.CreditsTransactionsRuleBulkAction.selCreditsType") { Id = "CreditsTypeLabel", Controller = this, Text = selCreditsTypeNodeId.Label };
				_selCreditsType.AssociatedLabel = CreditsTypeLabel;
				
                // This select is stored under its own Id as well.
                ViewData["selCreditsType"] = _selCreditsType;
			}
		}
		
		/// <summary>
		/// Creates and initializes MVC view element for attribute TransactionType.
		/// </summary>
		public virtual void InitializeTransactionTypeElement()
		{
			if (_selTransactionType == null)
			{
				StringValueWrapper helpText = new StringValueWrapper("");
				_selTransactionType = new MVCViewSelect("Community.Credits.CreditsTransactionsRuleBulkAction.selTransactionType")
				{
					Controller = this,
					Id = "selTransactionType",
					Name = "selTransactionType",
					ValueNode = () => { return this.Model.SearchCriteria.Value.TransactionType; },
					HelpText = helpText,
					Title = helpText,
					
					LoadMSDropdownScript = false, DropDownOrientation = MVCViewEnumDropDownOrientation.Normal, 
				};
				
				// The options work the same way as for credit types, but the items come from
				// Model.CreditTransactionsRuleTypes. Selection is compared against the criteria
				// TransactionType.
				_selTransactionType.ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<Fenlalio.CommonLibrary.MvcBase.Common.Models.CreditsTransactionsRuleTransactionTypeValueNode, Fenlalio.CommonLibrary.Services.Contracts.Common.CreditsTransactionsRuleTransactionTypeDataContract?>(this.Model.CreditTransactionsRuleTypes, new MVCViewOptionCreator<Fenlalio.CommonLibrary.MvcBase.Common.Models.CreditsTransactionsRuleTransactionTypeValueNode>((itemTransactionType) => new MVCViewOption("CommonLibrary.Common.CreditsTransactionsRuleTransactionType." + itemTransactionType.Value.ToString()) { Text = new StringValueWrapper(itemTransactionType.Value.ToString()), Value = new StringValueWrapper(((int)itemTransactionType.Value).ToString()), Selected = (this.Model.SearchCriteria.Value.TransactionType.HasValue && this.Model.SearchCriteria.Value.TransactionType.Value.Equals(itemTransactionType.Value))}));
				// This registers the prefix used by the transaction-type option keys.
				this.IncludedScreenCodes.AddIfNew("CommonLibrary.Common.CreditsTransactionsRuleTransactionType");
				MVCViewElementNodeIdentifier selTransactionTypeNodeId = null;
				selTransactionTypeNodeId = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.TransactionType);
				selTransactionTypeNodeId.Name = "selTransactionType";
				this.Model.SearchCriteria.Value.TransactionType.NodeId = selTransactionTypeNodeId;
				
				selTransactionTypeNodeId.Label = new StringValueWrapper("Transaction Type");
				MVCViewLabel TransactionTypeLabel = new MVCViewLabel("Community.Credits.CreditsTransactionsRuleBulkAction.selTransactionType") { Id = "TransactionTypeLabel", Controller = this, Text = selTransactionTypeNodeId.Label };
				_selTransactionType.AssociatedLabel = TransactionTypeLabel;
				
                ViewData["selTransactionType"] = _selTransactionType;
			}
		}
		
		/// <summary>
		/// Creates and initializes MVC view element for attribute NoCharge.
		/// </summary>
		public virtual void InitializeNoChargeElement()
		{
			if (_chkNoCharge == null)
			{
				StringValueWrapper helpText = new StringValueWrapper("");
				// Unlike the text box, the check box gets no Value or MaxLength, and its state
				// comes only through ValueNode.
				_chkNoCharge = new MVCViewCheckBox("Community.Credits.CreditsTransactionsRuleBulkAction.chkNoCharge")
				{
					Controller = this,
					Id = "chkNoCharge",
					Name = "chkNoCharge",
					ValueNode = () => { return this.Model.SearchCriteria.Value.NoCharge; },
					HelpText = helpText,
					Title = helpText,
					
					
				};
				
				MVCViewElementNodeIdentifier chkNoChargeNodeId = null;
				chkNoChargeNodeId = new MVCViewElementNodeIdentifier(this.Model.SearchCriteria.Value.NoCharge);
				chkNoChargeNodeId.Name = "chkNoCharge";
				// This link lets the NoCharge node reach the check box's name and label.
				this.Model.SearchCriteria.Value.NoCharge.NodeId = chkNoChargeNodeId;
				
				// As with the other fields, the label text is set on the identifier and the label
				// reads it from there.
				chkNoChargeNodeId.Label = new StringValueWrapper("No Charge");
				MVCViewLabel NoChargeLabel = new MVCViewLabel("Community.Credits.CreditsTransactionsRuleBulkAction.chkNoCharge") { Id = "NoChargeLabel", Controller = this, Text = chkNoChargeNodeId.Label };
				_chkNoCharge.AssociatedLabel = NoChargeLabel;
				
                // The check box is published under "chkNoCharge", the same as its Id.
                ViewData["chkNoCharge"] = _chkNoCharge;
			}
		}
		#endregion
	}
}
