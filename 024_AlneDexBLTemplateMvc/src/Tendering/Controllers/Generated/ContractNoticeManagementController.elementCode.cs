/*
 * Builds four search text boxes for the contract notice management search form and binds each to a
 * string node on Model.SearchCriteria.Value. Each Initialize method builds its element at most
 * once per controller instance, because it checks a protected field first. On that first call it
 * binds the element to its criteria node, attaches a node identifier and a label to that node, and
 * stores the element in ViewData under its id. The methods share only Model and ViewData, so they
 * can run in any order, but Model.SearchCriteria.Value must already be set before any of them
 * runs.
 */
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using System.Dynamic;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.BusinessLine.Tendering.ProcurementProfiles;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.ProcurementProcedure.Engine;
using Fenlalio.CommonLibrary.Common;
using AlneDex.ProcurementProfile.Engine;
using AlneDex.DataSheetManager;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Common.MessageLog;
using Fenlalio.CommonLibrary.Common.Logging;
using Fenlalio.CommonLibrary.MvcLib.CustomException;
using AlneDex.BusinessLine.Tendering.Responses;
using AlneDex.BusinessLine.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Wrappers;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    ///  Generated controller for model: ContractNoticeManagementModel queries: ContractIndexedSearchQuery
    /// </summary>
	public abstract partial class ContractNoticeManagementControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeManagementModel>
	{
        #region Form elements initializations



        #region In element container ANCManagementSearchForm
        #region In element container BasicCriteria

		/// <summary>
		/// Null until the first initialize call. Once it is set, later calls skip the whole build,
		/// so the view keeps the same element instance, value and label.
		/// </summary>
		protected MVCViewTextBox _txtAllWords2SearchAdvanced;
		/// <summary>
		/// Virtual so a derived controller can replace how this element is built. The base version
		/// does nothing if the element already exists.
		/// </summary>
		public virtual void InitializeAllWords2SearchAdvancedElement()
		{
			//Generate view element

			if(_txtAllWords2SearchAdvanced == null)
			{
                // One wrapper instance is shared as both HelpText and Title, so any later change
                // to its text shows up in both.
                StringValueWrapper helpText = new StringValueWrapper("");
				// This local is captured by the ValueNode lambda below, so the criteria node is
				// looked up again on every call to the lambda rather than fixed now.
				ContractNoticeManagementControllerGenerated controller = this;
				MVCViewTextBox txtAllWords2SearchAdvanced = new MVCViewTextBox("BusinessLine.Tendering.ContractNoticeManagement.txtAllWords2SearchAdvanced");

                txtAllWords2SearchAdvanced.Controller = this;
                txtAllWords2SearchAdvanced.Id = "txtAllWords2SearchAdvanced";
                txtAllWords2SearchAdvanced.Name = "txtAllWords2SearchAdvanced";

				// The deferred lookup follows Model if it is replaced later, whereas the Value
				// assignment below takes the node as it is at this moment.
				txtAllWords2SearchAdvanced.ValueNode = () =>
				controller.Model.SearchCriteria.Value.AllWords2Search
				;
                txtAllWords2SearchAdvanced.HelpText = helpText;
 				txtAllWords2SearchAdvanced.Title = helpText;

 				txtAllWords2SearchAdvanced.Value = controller.Model.SearchCriteria.Value.AllWords2Search;
				// The keyword box allows 80 characters, while the three request fields in this
				// class allow 100.
				txtAllWords2SearchAdvanced.MaxLength = 80;

				// The field is assigned before the label steps, so they change the cached instance
				// that later calls will reuse.
				_txtAllWords2SearchAdvanced = txtAllWords2SearchAdvanced;
				
				MVCViewElementNodeIdentifier txtAllWords2SearchAdvancedLabelIdentifier = null;
				// The identifier wraps the same criteria node that it is then stored on as NodeId,
				// so the node and the identifier refer to each other.
				txtAllWords2SearchAdvancedLabelIdentifier = new MVCViewElementNodeIdentifier(controller.Model.SearchCriteria.Value.AllWords2Search);
                txtAllWords2SearchAdvancedLabelIdentifier.Name = "txtAllWords2SearchAdvanced";
				controller.Model.SearchCriteria.Value.AllWords2Search.NodeId = txtAllWords2SearchAdvancedLabelIdentifier;
				// The label text lives on the identifier, and the MVCViewLabel below reuses that
				// same wrapper instance rather than a copy.
				txtAllWords2SearchAdvancedLabelIdentifier.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("...all these words");

				MVCViewLabel txtAllWords2SearchAdvancedAssociatedLabel = 
				new MVCViewLabel("BusinessLine.Tendering.ContractNoticeManagement.txtAllWords2SearchAdvanced") { Id = "AllWords2SearchAdvancedLabel", Controller = this, Text = txtAllWords2SearchAdvancedLabelIdentifier.Label }; 
				_txtAllWords2SearchAdvanced.AssociatedLabel = txtAllWords2SearchAdvancedAssociatedLabel;
				// The ViewData key equals the element's Id and Name, so the view looks it up by
				// the same string it renders.
				ViewData["txtAllWords2SearchAdvanced"] = _txtAllWords2SearchAdvanced;
			}
		}

		#endregion
		#region In element container AdvancedCriteria

		protected MVCViewTextBox _txtRequestReference;
		/// <summary>
		/// Same steps as the keyword box, bound to RequestReference. The label is "Request
		/// Reference" and the limit is 100 characters.
		/// </summary>
		public virtual void InitializeRequestReferenceElement()
		{
			//Generate view element

			if(_txtRequestReference == null)
			{
                StringValueWrapper helpText = new StringValueWrapper("");
				ContractNoticeManagementControllerGenerated controller = this;
				MVCViewTextBox txtRequestReference = new MVCViewTextBox("BusinessLine.Tendering.ContractNoticeManagement.txtRequestReference");

                txtRequestReference.Controller = this;
                txtRequestReference.Id = "txtRequestReference";
                txtRequestReference.Name = "txtRequestReference";

				// The lambda re-reads controller.Model on each call, so after model binding it
				// yields the current RequestReference node.
				txtRequestReference.ValueNode = () =>
				controller.Model.SearchCriteria.Value.RequestReference
				;
                txtRequestReference.HelpText = helpText;
 				txtRequestReference.Title = helpText;

 				txtRequestReference.Value = controller.Model.SearchCriteria.Value.RequestReference;
				txtRequestReference.MaxLength = 100;

				_txtRequestReference = txtRequestReference;
				
				MVCViewElementNodeIdentifier txtRequestReferenceLabelIdentifier = null;
				txtRequestReferenceLabelIdentifier = new MVCViewElementNodeIdentifier(controller.Model.SearchCriteria.Value.RequestReference);
                txtRequestReferenceLabelIdentifier.Name = "txtRequestReference";
				// Setting NodeId here replaces any identifier that an earlier step stored on the
				// RequestReference node.
				controller.Model.SearchCriteria.Value.RequestReference.NodeId = txtRequestReferenceLabelIdentifier;
				txtRequestReferenceLabelIdentifier.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Request Reference");

				MVCViewLabel txtRequestReferenceAssociatedLabel = 
				new MVCViewLabel("BusinessLine.Tendering.ContractNoticeManagement.txtRequestReference") { Id = "RequestReferenceLabel", Controller = this, Text = txtRequestReferenceLabelIdentifier.Label }; 
				_txtRequestReference.AssociatedLabel = txtRequestReferenceAssociatedLabel;
				// A repeat call does not reach this line, so an entry removed from ViewData after
				// the first call is not added back.
				ViewData["txtRequestReference"] = _txtRequestReference;
			}
		}

		#endregion
		#region In element container AdvancedCriteria

		protected MVCViewTextBox _txtRequestName;
		/// <summary>
		/// Same steps, bound to RequestName, with the label "Request Name" and a 100-character
		/// limit.
		/// </summary>
		public virtual void InitializeRequestNameElement()
		{
			//Generate view element

			if(_txtRequestName == null)
			{
                StringValueWrapper helpText = new StringValueWrapper("");
				ContractNoticeManagementControllerGenerated controller = this;
				MVCViewTextBox txtRequestName = new MVCViewTextBox("BusinessLine.Tendering.ContractNoticeManagement.txtRequestName");

                txtRequestName.Controller = this;
                txtRequestName.Id = "txtRequestName";
                txtRequestName.Name = "txtRequestName";

				txtRequestName.ValueNode = () =>
				controller.Model.SearchCriteria.Value.RequestName
				;
                txtRequestName.HelpText = helpText;
 				txtRequestName.Title = helpText;

 				// Value holds the node as it is at build time. Code that needs the node after
 				// Model is replaced should go through ValueNode instead.
 				txtRequestName.Value = controller.Model.SearchCriteria.Value.RequestName;
				txtRequestName.MaxLength = 100;

				_txtRequestName = txtRequestName;
				
				MVCViewElementNodeIdentifier txtRequestNameLabelIdentifier = null;
				txtRequestNameLabelIdentifier = new MVCViewElementNodeIdentifier(controller.Model.SearchCriteria.Value.RequestName);
                txtRequestNameLabelIdentifier.Name = "txtRequestName";
				controller.Model.SearchCriteria.Value.RequestName.NodeId = txtRequestNameLabelIdentifier;
				txtRequestNameLabelIdentifier.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Request Name");

				MVCViewLabel txtRequestNameAssociatedLabel = 
				new MVCViewLabel("BusinessLine.Tendering.ContractNoticeManagement.txtRequestName") { Id = "RequestNameLabel", Controller = this, Text = txtRequestNameLabelIdentifier.Label }; 
				_txtRequestName.AssociatedLabel = txtRequestNameAssociatedLabel;
				ViewData["txtRequestName"] = _txtRequestName;
			}
		}

		#endregion
		#region In element container AdvancedCriteria

		protected MVCViewTextBox _txtRequestDescription;
		/// <summary>
		/// Same steps, bound to RequestDescription, with the label "Request Description" and a
		/// 100-character limit.
		/// </summary>
		public virtual void InitializeRequestDescriptionElement()
		{
			//Generate view element

			if(_txtRequestDescription == null)
			{
                StringValueWrapper helpText = new StringValueWrapper("");
				ContractNoticeManagementControllerGenerated controller = this;
				MVCViewTextBox txtRequestDescription = new MVCViewTextBox("BusinessLine.Tendering.ContractNoticeManagement.txtRequestDescription");

                txtRequestDescription.Controller = this;
                txtRequestDescription.Id = "txtRequestDescription";
                txtRequestDescription.Name = "txtRequestDescription";

				txtRequestDescription.ValueNode = () =>
				controller.Model.SearchCriteria.Value.RequestDescription
				;
                txtRequestDescription.HelpText = helpText;
 				txtRequestDescription.Title = helpText;

 				txtRequestDescription.Value = controller.Model.SearchCriteria.Value.RequestDescription;
				// The limit is set only on the view element. Nothing in this method checks the
				// length of the bound criteria value.
				txtRequestDescription.MaxLength = 100;

				_txtRequestDescription = txtRequestDescription;
				
				MVCViewElementNodeIdentifier txtRequestDescriptionLabelIdentifier = null;
				txtRequestDescriptionLabelIdentifier = new MVCViewElementNodeIdentifier(controller.Model.SearchCriteria.Value.RequestDescription);
                txtRequestDescriptionLabelIdentifier.Name = "txtRequestDescription";
				// After this line the RequestDescription node points to an identifier whose Name
				// matches the ViewData key used below.
				controller.Model.SearchCriteria.Value.RequestDescription.NodeId = txtRequestDescriptionLabelIdentifier;
				txtRequestDescriptionLabelIdentifier.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Request Description");

				MVCViewLabel txtRequestDescriptionAssociatedLabel = 
				new MVCViewLabel("BusinessLine.Tendering.ContractNoticeManagement.txtRequestDescription") { Id = "RequestDescriptionLabel", Controller = this, Text = txtRequestDescriptionLabelIdentifier.Label }; 
				_txtRequestDescription.AssociatedLabel = txtRequestDescriptionAssociatedLabel;
				// Other code reads the element from ViewData by this key, so the key must stay in
				// step with Id and Name.
				ViewData["txtRequestDescription"] = _txtRequestDescription;
			}
		}

		#endregion
		#endregion




        #endregion
	}
}
