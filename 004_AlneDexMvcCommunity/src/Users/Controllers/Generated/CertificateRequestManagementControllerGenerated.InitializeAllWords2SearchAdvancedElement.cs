/*
 * Builds the view elements for the certificate-request search form: three text boxes, a
 * request-state dropdown and a date-time box, each bound to a field of Model.SearchCriteria.Value.
 * Every method follows one pattern: it returns early if its underscore field is already set,
 * otherwise it builds the element with a ValueNode lambda and the node's current value, links the
 * model node to a node identifier carrying the element name and label, attaches a label element,
 * and stores the element in ViewData under its field name. Model and its SearchCriteria must be
 * populated before any of these methods is called.
 */
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

using AlneDex.Services.Community.Contracts.Users;
using AlneDex.Mvc.Community.Users.Models;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
	public abstract partial class CertificateRequestManagementControllerGenerated: CommunityManagementControllerBase<CertificateRequestManagementModel>
	{
		/// <summary>
		/// Builds the element once. A second call leaves the field and ViewData as they are, so
		/// Value keeps the node read at the first call, while the ValueNode lambda re-reads Model
		/// each time it is invoked.
		/// </summary>
		public virtual void InitializeAllWords2SearchAdvancedElement()
		{
			if (_txtAllWords2SearchAdvanced == null)
			{
				// HelpText and Title share this single wrapper instance.
				StringValueWrapper emptyStringWrapper = new StringValueWrapper("");
				_txtAllWords2SearchAdvanced = new MVCViewTextBox("Community.Users.CertificateRequestManagement.txtAllWords2SearchAdvanced")
				{
					Controller = this,
					Id = "txtAllWords2SearchAdvanced",
					Name = "txtAllWords2SearchAdvanced",
					ValueNode = () => Model.SearchCriteria.Value.AllWords2Search,
					HelpText = emptyStringWrapper,
					Title = emptyStringWrapper,
					Value = Model.SearchCriteria.Value.AllWords2Search,
					MaxLength = 80,
				};
				// The identifier wraps the model node and is then assigned back as that node's
				// NodeId, linking node and identifier both ways; its Name matches the element's Id
				// and Name.
				MVCViewElementNodeIdentifier viewElementNodeIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AllWords2Search);
				viewElementNodeIdentifier.Name = "txtAllWords2SearchAdvanced";
				Model.SearchCriteria.Value.AllWords2Search.NodeId = viewElementNodeIdentifier;
				viewElementNodeIdentifier.Label = new StringValueWrapper("...all these words");

				// The label's Text reuses the identifier's Label wrapper, so label element and
				// identifier hold the same object.
				_txtAllWords2SearchAdvanced.AssociatedLabel = new MVCViewLabel("Community.Users.CertificateRequestManagement.txtAllWords2SearchAdvanced")
				{
					Id = "AllWords2SearchAdvancedLabel",
					Controller = this,
					Text = viewElementNodeIdentifier.Label,
				};				
				// The key equals the element's Name, so a view looks the element up by its field
				// name; assigning through the indexer replaces any entry with this key.
				ViewData["txtAllWords2SearchAdvanced"] = _txtAllWords2SearchAdvanced;
			}
		}
		/// <summary>
		/// Same pattern as the all-words box, bound to the Name criterion with MaxLength 100
		/// instead of 80.
		/// </summary>
		public virtual void InitializeNameElement()
		{
			if (_txtName == null)
			{
				StringValueWrapper emptyStringWrapper = new StringValueWrapper("");
				_txtName = new MVCViewTextBox("Community.Users.CertificateRequestManagement.txtName")
				{
					Controller = this,
					Id = "txtName",
					Name = "txtName",
					ValueNode = () => Model.SearchCriteria.Value.Name,
					HelpText = emptyStringWrapper,
					Title = emptyStringWrapper,
					Value = Model.SearchCriteria.Value.Name,
					MaxLength = 100,
				};
				MVCViewElementNodeIdentifier viewElementNodeIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Name);
				viewElementNodeIdentifier.Name = "txtName";
				Model.SearchCriteria.Value.Name.NodeId = viewElementNodeIdentifier;
				viewElementNodeIdentifier.Label = new StringValueWrapper("Name");

				_txtName.AssociatedLabel = new MVCViewLabel("Community.Users.CertificateRequestManagementBulkAction.txtName")
				{
					Id = "NameLabel",
					Controller = this,
					Text = viewElementNodeIdentifier.Label,
				};				
				ViewData["txtName"] = _txtName;
			}
		}
		/// <summary>
		/// Same pattern, bound to the Usercode criterion with MaxLength 100.
		/// </summary>
		public virtual void InitializeUsercodeElement()
		{
			if (_txtUsercode == null)
			{
				StringValueWrapper emptyStringWrapper = new StringValueWrapper("");
				_txtUsercode = new MVCViewTextBox("Community.Users.CertificateRequestManagement.txtUsercode")
				{
					Controller = this,
					Id = "txtUsercode",
					Name = "txtUsercode",
					ValueNode = () => Model.SearchCriteria.Value.Usercode,
					HelpText = emptyStringWrapper,
					Title = emptyStringWrapper,
					Value = Model.SearchCriteria.Value.Usercode,
					MaxLength = 100,
				};
				MVCViewElementNodeIdentifier viewElementNodeIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.Usercode);
				viewElementNodeIdentifier.Name = "txtUsercode";
				Model.SearchCriteria.Value.Usercode.NodeId = viewElementNodeIdentifier;
				viewElementNodeIdentifier.Label = new StringValueWrapper("User Code");

				_txtUsercode.AssociatedLabel = new MVCViewLabel("Community.Users.CertificateRequestManagementBulkAction.txtUsercode")
				{
					Id = "UsercodeLabel",
					Controller = this,
					Text = viewElementNodeIdentifier.Label,
				};				
				ViewData["txtUsercode"] = _txtUsercode;
			}
		}
		/// <summary>
		/// Builds a dropdown rather than a text box and sets no Value; the selection is carried by
		/// each option's Selected flag.
		/// </summary>
		public virtual void InitializeRequestStateElement()
		{
			if (_selRequestState == null)
			{
				StringValueWrapper emptyStringWrapper = new StringValueWrapper("");
				_selRequestState = new MVCViewSelect("Community.Users.CertificateRequestManagement.selRequestState")
				{
					Controller = this,
					Id = "selRequestState",
					Name = "selRequestState",
					ValueNode = () => Model.SearchCriteria.Value.RequestState,
					HelpText = emptyStringWrapper,
					Title = emptyStringWrapper,
					LoadMSDropdownScript = false,
					DropDownOrientation = MVCViewEnumDropDownOrientation.Auto,
					ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<CertificateRequestStateValueNode, CertificateRequestStateDataContract?>(
						Model.CertificateRequestStates, new MVCViewOptionCreator<CertificateRequestStateValueNode>(itemRequestState =>
						{
							// Runs once per entry in Model.CertificateRequestStates. The option
							// text is the state's ToString name and the option value is its
							// integer cast, so the submitted value is the number, not the name. An
							// option is selected only when the criterion has a value equal to the
							// item's, so a null RequestState leaves every option unselected.
							return new MVCViewOption("Community.Users.CertificateRequestState." + itemRequestState.Value.ToString())
							{
								Text = new StringValueWrapper(itemRequestState.Value.ToString()),
								Value = new StringValueWrapper(((int)itemRequestState.Value.Value).ToString()),
								Selected = Model.SearchCriteria.Value.RequestState.HasValue && Model.SearchCriteria.Value.RequestState.Value.Equals(itemRequestState.Value),
							};
						})),
				};
				// The option codes built above start with this screen code; AddIfNew adds it to
				// IncludedScreenCodes only when it is not listed yet.
				IncludedScreenCodes.AddIfNew("Community.Users.CertificateRequestState");
				MVCViewElementNodeIdentifier viewElementNodeIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.RequestState);
				viewElementNodeIdentifier.Name = "selRequestState";
				Model.SearchCriteria.Value.RequestState.NodeId = viewElementNodeIdentifier;
				viewElementNodeIdentifier.Label = new StringValueWrapper("Request State");

				_selRequestState.AssociatedLabel = new MVCViewLabel("Community.Users.CertificateRequestManagementBulkAction.selRequestState")
				{
					Id = "RequestStateLabel",
					Controller = this,
					Text = viewElementNodeIdentifier.Label,
				};				
				ViewData["selRequestState"] = _selRequestState;
			}
		}
		/// <summary>
		/// Same pattern for a date-time box, except HelpText and Title share a "Date From" wrapper
		/// instead of an empty one, and no MaxLength is set.
		/// </summary>
		public virtual void InitializeDateFromElement()
		{
			if (_dtmbDateFrom == null)
			{
				StringValueWrapper helpTextWrapper = new StringValueWrapper("Date From");
				_dtmbDateFrom = new MVCViewDateTimeBox("Community.Users.CertificateRequestManagement.dtmbDateFrom")
				{
					Controller = this,
					Id = "dtmbDateFrom",
					Name = "dtmbDateFrom",
					ValueNode = () => Model.SearchCriteria.Value.DateFrom,
					HelpText = helpTextWrapper,
					Title = helpTextWrapper,
					Value = Model.SearchCriteria.Value.DateFrom,
				};
				// Set after the initializer because ValidateWorkingHours takes the constructed
				// element. The result is computed once here and wrapped, so it is not recomputed
				// on later calls.
				_dtmbDateFrom.ValidateWorkingHours = new BooleanValueWrapper(
					ValidateWorkingHours(_dtmbDateFrom, "Model_SearchCriteria_DateFrom")
				);
				MVCViewElementNodeIdentifier viewElementNodeIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.DateFrom);
				viewElementNodeIdentifier.Name = "dtmbDateFrom";
				Model.SearchCriteria.Value.DateFrom.NodeId = viewElementNodeIdentifier;
				viewElementNodeIdentifier.Label = new StringValueWrapper("Date From");

				_dtmbDateFrom.AssociatedLabel = new MVCViewLabel("Community.Users.CertificateRequestManagementBulkAction.dtmbDateFrom")
				{
					Id = "DateFromLabel",
					Controller = this,
					Text = viewElementNodeIdentifier.Label,
				};				
				// Stored under "dtmbDateFrom", the same string as the element's Name.
				ViewData["dtmbDateFrom"] = _dtmbDateFrom;
			}
		}
	}
}
