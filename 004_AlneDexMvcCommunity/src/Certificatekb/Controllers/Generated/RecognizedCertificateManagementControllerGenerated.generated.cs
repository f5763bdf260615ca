/*
 * Builds three drop-down select elements for a search form, each bound to a nullable boolean-type
 * field of Model.SearchCriteria.Value (RegisterUser, AuthenticateUser and SignDocuments). Each
 * Initialize method creates its element only while the cached field is null, so later calls leave
 * the first element in place. The options come from Model.BooleanTypes, and an option is marked
 * selected when it equals the criterion's current value. Each method also builds a label through a
 * node identifier that it attaches to the criterion node, then stores the element in ViewData
 * under its element name for the view. The three methods share no state apart from the BooleanType
 * screen code, and each needs Model.SearchCriteria.Value to be populated before it runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Web;
using System.Web.Mvc;
using System.ServiceModel;

using Newtonsoft.Json;
using Fenlalio.Translator.Mvc.Controllers;
using Fenlalio.Translator.Services.Contracts.Translations;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.Common.Logging;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Groups;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tables;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.DocumentsManager;
using Fenlalio.CommonLibrary.Services.Contracts.Queries;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Providers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.Search;
using Fenlalio.CommonLibrary.MvcBase.Documents;
using Fenlalio.ReferenceData.Mvc.Models;
using Fenlalio.ReferenceData.Mvc.ViewElements;
using AlneDex.Mvc.Community;
using AlneDex.Services.Community.Contracts.Queries;
using AlneDex.Services.Community.Contracts.Operations;

namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{	
	/// <summary>
	/// Represents a generated controller class for RecognizedCertificateManagementControllerGenerated
	/// </summary>
	public abstract partial class RecognizedCertificateManagementControllerGenerated 
		: CommunityManagementControllerBase<AlneDex.Mvc.Community.Certificatekb.Models.RecognizedCertificateManagementModel>
	{	
		#region Element Initialization
		/// <summary>
		/// Initializes register user element.
		/// </summary>
		public virtual void InitializeRegisterUserElement()
		{
			// The empty constant fills HelpText and Title, so this select gets blank help and
			// title text.
			const string strEmpty = "";
			// The null check makes the method idempotent: a repeat call does not rebuild the
			// select, relabel the node or overwrite the ViewData entry.
			if(_selRegisterUser == null)
			{
				#region Select List Element Creation
				// Creates Element selRegisterUser
				_selRegisterUser =
					new MVCViewSelect("Community.Certificatekb.RecognizedCertificateManagement.selRegisterUser")
					{
						Controller = this,
						Id = "selRegisterUser",
						Name = "selRegisterUser",
						ValueNode = () => Model.SearchCriteria.Value.RegisterUser,
						HelpText = new StringValueWrapper(strEmpty),
						Title = new StringValueWrapper(strEmpty),
						LoadMSDropdownScript = false,
						DropDownOrientation = MVCViewEnumDropDownOrientation.Auto,
						ItemCreator =
							new MVCViewOptionPrimitiveValueNodeCollectionCreator<BooleanTypeValueNode, BooleanTypeDataContract?>(
								Model.BooleanTypes,
								itemRegisterUser=>
								{
									// The option key is the BooleanType screen code plus the
									// value's ToString(). Value is the enum's underlying integer,
									// so the posted form value is numeric (an enum member whose
									// integer is 1 posts as "1"). The cast reads .Value of the
									// nullable, so every item in Model.BooleanTypes must carry a
									// value. Selected is true only when RegisterUser has a value
									// equal to this item, so an unset criterion leaves no option
									// preselected.
									return new MVCViewOption("CommonLibrary.Common.BooleanType." + itemRegisterUser.Value)
									{
										Text = new StringValueWrapper(itemRegisterUser.Value.ToString()),
										Value = new StringValueWrapper(((Int32)itemRegisterUser.Value.Value).ToString()),
										Selected = Model.SearchCriteria.Value.RegisterUser.HasValue && Model.SearchCriteria.Value.RegisterUser.Value.Equals(itemRegisterUser.Value)
									};
								})
					};
				
				// Registers the screen code that prefixes every option key built above; the other
				// two methods register the same code.
				IncludedScreenCodes.AddIfNew("CommonLibrary.Common.BooleanType"); 
				

				// Creates input label
				var txtRegisterUserNodeIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.RegisterUser);
				// The identifier takes the select's Name, which ties the criterion node to the
				// element that edits it.
				txtRegisterUserNodeIdentifier.Name = "selRegisterUser";
				// Attaching the identifier to the criterion node lets later code reach the element
				// name and label from the model node.
				Model.SearchCriteria.Value.RegisterUser.NodeId = txtRegisterUserNodeIdentifier;
				// The label text lives on the identifier, and the MVCViewLabel below reuses that
				// same wrapper rather than a copy of the text.
				txtRegisterUserNodeIdentifier.Label = new StringValueWrapper("User Registration");
				var lblRegisterUser =
					new MVCViewLabel("Community.Certificatekb.RecognizedCertificateManagement.selRegisterUser")
					{
						Id = "RegisterUserLabel",
						Controller = this,
						Text = txtRegisterUserNodeIdentifier.Label
					};
				// The select holds its label so the two can be rendered together.
				_selRegisterUser.AssociatedLabel = lblRegisterUser;

				// The ViewData key matches the element's Id and Name, which lets the view look up
				// the select by that string.
				ViewData["selRegisterUser"] = _selRegisterUser;
				#endregion Select List Element Creation
			}
			
		}
		/// <summary>
		/// Initializes authenticate user element.
		/// </summary>
		public virtual void InitializeAuthenticateUserElement()
		{
			const string strEmpty = "";
			// Same null guard as RegisterUser: the element is built at most once per controller
			// instance.
			if(_selAuthenticateUser == null)
			{
				#region Select List Element Creation
				// Creates Element selAuthenticateUser
				_selAuthenticateUser =
					new MVCViewSelect("Community.Certificatekb.RecognizedCertificateManagement.selAuthenticateUser")
					{
						Controller = this,
						Id = "selAuthenticateUser",
						Name = "selAuthenticateUser",
						ValueNode = () => Model.SearchCriteria.Value.AuthenticateUser,
						HelpText = new StringValueWrapper(strEmpty),
						Title = new StringValueWrapper(strEmpty),
						LoadMSDropdownScript = false,
						DropDownOrientation = MVCViewEnumDropDownOrientation.Auto,
						ItemCreator =
							new MVCViewOptionPrimitiveValueNodeCollectionCreator<BooleanTypeValueNode, BooleanTypeDataContract?>(
								Model.BooleanTypes,
								itemAuthenticateUser=>
								{
									// Option keys, integer values and selection follow the same
									// rules as RegisterUser, checked against AuthenticateUser
									// here.
									return new MVCViewOption("CommonLibrary.Common.BooleanType." + itemAuthenticateUser.Value)
									{
										Text = new StringValueWrapper(itemAuthenticateUser.Value.ToString()),
										Value = new StringValueWrapper(((Int32)itemAuthenticateUser.Value.Value).ToString()),
										Selected = Model.SearchCriteria.Value.AuthenticateUser.HasValue && Model.SearchCriteria.Value.AuthenticateUser.Value.Equals(itemAuthenticateUser.Value)
									};
								})
					};
				
				// Adds the same BooleanType screen code that the RegisterUser select uses.
				IncludedScreenCodes.AddIfNew("CommonLibrary.Common.BooleanType"); 
				

				// Creates input label
				var txtAuthenticateUserNodeIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.AuthenticateUser);
				// The name matches the select so the AuthenticateUser node maps back to this
				// element.
				txtAuthenticateUserNodeIdentifier.Name = "selAuthenticateUser";
				// The node keeps this identifier, so its label is reachable from the model.
				Model.SearchCriteria.Value.AuthenticateUser.NodeId = txtAuthenticateUserNodeIdentifier;
				// The label reads "User Authentication" and is shared with the label element built
				// next.
				txtAuthenticateUserNodeIdentifier.Label = new StringValueWrapper("User Authentication");
				var lblAuthenticateUser =
					new MVCViewLabel("Community.Certificatekb.RecognizedCertificateManagement.selAuthenticateUser")
					{
						Id = "AuthenticateUserLabel",
						Controller = this,
						Text = txtAuthenticateUserNodeIdentifier.Label
					};
				// Links the label to the AuthenticateUser select.
				_selAuthenticateUser.AssociatedLabel = lblAuthenticateUser;

				// Stored under "selAuthenticateUser", the same string as the element's Id and
				// Name.
				ViewData["selAuthenticateUser"] = _selAuthenticateUser;
				#endregion Select List Element Creation
			}
			
		}
		/// <summary>
		/// Initializes sign documents element.
		/// </summary>
		public virtual void InitializeSignDocumentsElement()
		{
			// As in the other methods, blank help and title text.
			const string strEmpty = "";
			// Built once; a later call keeps the cached SignDocuments select.
			if(_selSignDocuments == null)
			{
				#region Select List Element Creation
				// Creates Element selSignDocuments
				_selSignDocuments =
					new MVCViewSelect("Community.Certificatekb.RecognizedCertificateManagement.selSignDocuments")
					{
						Controller = this,
						Id = "selSignDocuments",
						Name = "selSignDocuments",
						ValueNode = () => Model.SearchCriteria.Value.SignDocuments,
						HelpText = new StringValueWrapper(strEmpty),
						Title = new StringValueWrapper(strEmpty),
						LoadMSDropdownScript = false,
						DropDownOrientation = MVCViewEnumDropDownOrientation.Auto,
						ItemCreator =
							new MVCViewOptionPrimitiveValueNodeCollectionCreator<BooleanTypeValueNode, BooleanTypeDataContract?>(
								Model.BooleanTypes,
								itemSignDocuments=>
								{
									// Same option construction as the other two selects, with
									// selection based on SignDocuments having an equal value.
									return new MVCViewOption("CommonLibrary.Common.BooleanType." + itemSignDocuments.Value)
									{
										Text = new StringValueWrapper(itemSignDocuments.Value.ToString()),
										Value = new StringValueWrapper(((Int32)itemSignDocuments.Value.Value).ToString()),
										Selected = Model.SearchCriteria.Value.SignDocuments.HasValue && Model.SearchCriteria.Value.SignDocuments.Value.Equals(itemSignDocuments.Value)
									};
								})
					};
				
				// Third registration of the BooleanType screen code for this screen.
				IncludedScreenCodes.AddIfNew("CommonLibrary.Common.BooleanType"); 
				

				// Creates input label
				var txtSignDocumentsNodeIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.SignDocuments);
				// Name matches the select so the SignDocuments node maps to this element.
				txtSignDocumentsNodeIdentifier.Name = "selSignDocuments";
				// The criterion node keeps the identifier and, through it, the label text.
				Model.SearchCriteria.Value.SignDocuments.NodeId = txtSignDocumentsNodeIdentifier;
				// The label text "Sign Normal Documents" is shared with the label element built
				// below.
				txtSignDocumentsNodeIdentifier.Label = new StringValueWrapper("Sign Normal Documents");
				var lblSignDocuments =
					new MVCViewLabel("Community.Certificatekb.RecognizedCertificateManagement.selSignDocuments")
					{
						Id = "SignDocumentsLabel",
						Controller = this,
						Text = txtSignDocumentsNodeIdentifier.Label
					};
				// Links the label to the SignDocuments select.
				_selSignDocuments.AssociatedLabel = lblSignDocuments;

				// Published under its element name, completing the three search selects.
				ViewData["selSignDocuments"] = _selSignDocuments;
				#endregion Select List Element Creation
			}
			
		}
		#endregion Element Initialization
	}
}
