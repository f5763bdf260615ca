/*
 * Builds three yes/no dropdowns for the bulk-action search criteria: signing normal documents,
 * signing representative documents, and data encryption. Each initializer creates its select
 * lazily, fills its options from Model.BooleanTypes, and binds the select to its matching
 * SearchCriteria node. It then links that node back to the element through a node identifier,
 * attaches a label that shares the node's label text, and publishes the select in ViewData. Every
 * initializer reads Model, so Model and its SearchCriteria value must already be populated before
 * any of them is called.
 */
using System.Web.Mvc;

using AlneDex.Mvc.Community.Certificatekb.Models;

using System;
using System.Linq.Expressions;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Context;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Localization;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.Search;
using Fenlalio.CommonLibrary.MvcLib.Grid;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Utility;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Notifications;

using AlneDex.Mvc.Community.Certificatekb.Controllers;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Models;
using AlneDex.Services.Community.Contracts.Services;
using AlneDex.CommonBusiness.Services.Contracts.Models;
using AlneDex.Services.Community.Contracts.Commons;

using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.Archive.Client;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Results;
using FileResult = System.Web.Mvc.FileResult;
using RedirectToRouteResult = System.Web.Mvc.RedirectToRouteResult;
using RedirectResult = System.Web.Mvc.RedirectResult;
using System.Web;

namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
    public abstract partial class RecognizedCertificateManagementBulkActionControllerGenerated : CommunityManagementControllerBase<RecognizedCertificateManagementBulkActionModel>
    {
        #region UI ELEMENTS
        
        
        /// <summary>
        /// Binds the select to SearchCriteria.SignDocuments and leaves it in a field and in
        /// ViewData for the view to render.
        /// </summary>
        public virtual void InitializeSignDocumentsElement()
        {
            // The null check makes repeat calls do nothing, so the node identifier, label and
            // ViewData entry are set up only once for each controller instance.
            if (_selSignDocuments == null)
            {
                // One empty wrapper instance is shared by HelpText and Title, so both start out
                // with no text.
                var sharedEmpty = new StringValueWrapper("");
                // ValueNode is a lambda rather than a value, so the select reads SignDocuments at
                // the time it uses it. In each option, Text is the enum member name, Value is its
                // integer (a member whose integer is 1 posts "1"), and Selected is true only when
                // the criterion has a value equal to that member; an unset criterion selects
                // nothing.
                _selSignDocuments = new MVCViewSelect("Community.Certificatekb.RecognizedCertificateManagementBulkAction.selSignDocuments")
                {
                    Controller = this,
                    Id = "selSignDocuments",
                    Name = "selSignDocuments",
                    ValueNode = () => Model.SearchCriteria.Value.SignDocuments,
                    HelpText = sharedEmpty,
                    Title = sharedEmpty,
                    LoadMSDropdownScript = false,
                    DropDownOrientation = MVCViewEnumDropDownOrientation.Default,
                    ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<BooleanTypeValueNode, BooleanTypeDataContract?>(Model.BooleanTypes,
						itemSignDocuments => new MVCViewOption("CommonLibrary.Common.BooleanType." + itemSignDocuments.Value)
															{
																Text = new StringValueWrapper(itemSignDocuments.Value.ToString()), //Text specification
																Value = new StringValueWrapper(((int)itemSignDocuments.Value).ToString()), //Value specification
																Selected = Model.SearchCriteria.Value.SignDocuments.HasValue && Model.SearchCriteria.Value.SignDocuments.Value.Equals(itemSignDocuments.Value) //Selected
															})
		        };
		        // This registers the code prefix that the option keys are built from. AddIfNew
		        // keeps one entry even though all three initializers add the same code.
		        IncludedScreenCodes.AddIfNew("CommonLibrary.Common.BooleanType");
				// The identifier wraps the criterion node and is stored on it as NodeId, so the
				// node can be traced back to the element named "selSignDocuments".
				var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.SignDocuments);
				nodeIdentifier.Name = "selSignDocuments";
				Model.SearchCriteria.Value.SignDocuments.NodeId = nodeIdentifier;
				// The label text is set on the identifier first, so the label created below can
				// reuse this same wrapper instance as its Text.
				nodeIdentifier.Label = new StringValueWrapper("Sign Normal Documents");
				// The label's resource key uses the RecognizedCertificateManagement prefix, while
				// the select uses the BulkAction prefix; its Id is what the label element is
				// emitted under.
				_selSignDocuments.AssociatedLabel = new MVCViewLabel("Community.Certificatekb.RecognizedCertificateManagement.selSignDocuments")
				{
					Id = "SignDocumentsLabel",
					Controller = this,
					Text = nodeIdentifier.Label
				};
				// The ViewData key matches the Id and Name, so the view finds the select under the
				// same name the form posts back.
				ViewData["selSignDocuments"] = _selSignDocuments;
            }
        }

        
        /// <summary>
        /// Follows the same steps as the SignDocuments initializer, bound to
        /// SearchCriteria.SignDocumentsWithRepresentation, and uses the same BooleanTypes list for
        /// its options.
        /// </summary>
        public virtual void InitializeSignDocumentsWithRepresentationElement()
        {
            // Because of the guard, a second call leaves the existing select, its label and its
            // ViewData entry unchanged.
            if (_selSignDocumentsWithRepresentation == null)
            {
                var sharedEmpty = new StringValueWrapper("");
                _selSignDocumentsWithRepresentation = new MVCViewSelect("Community.Certificatekb.RecognizedCertificateManagementBulkAction.selSignDocumentsWithRepresentation")
                {
                    Controller = this,
                    Id = "selSignDocumentsWithRepresentation",
                    Name = "selSignDocumentsWithRepresentation",
                    ValueNode = () => Model.SearchCriteria.Value.SignDocumentsWithRepresentation,
                    HelpText = sharedEmpty,
                    Title = sharedEmpty,
                    LoadMSDropdownScript = false,
                    DropDownOrientation = MVCViewEnumDropDownOrientation.Default,
                    ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<BooleanTypeValueNode, BooleanTypeDataContract?>(Model.BooleanTypes,
						itemSignDocumentsWithRepresentation => new MVCViewOption("CommonLibrary.Common.BooleanType." + itemSignDocumentsWithRepresentation.Value)
															{
																Text = new StringValueWrapper(itemSignDocumentsWithRepresentation.Value.ToString()), //Text specification
																Value = new StringValueWrapper(((int)itemSignDocumentsWithRepresentation.Value).ToString()), //Value specification
																Selected = Model.SearchCriteria.Value.SignDocumentsWithRepresentation.HasValue && Model.SearchCriteria.Value.SignDocumentsWithRepresentation.Value.Equals(itemSignDocumentsWithRepresentation.Value) //Selected
															})
		        };
		        IncludedScreenCodes.AddIfNew("CommonLibrary.Common.BooleanType");
				// The identifier is tied to the representation criterion node, so NodeId on that
				// node points to this select and not to the other two.
				var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.SignDocumentsWithRepresentation);
				nodeIdentifier.Name = "selSignDocumentsWithRepresentation";
				Model.SearchCriteria.Value.SignDocumentsWithRepresentation.NodeId = nodeIdentifier;
				// This text is shared by reference between the node identifier and the label
				// attached below.
				nodeIdentifier.Label = new StringValueWrapper("Sign Representative Documents");
				_selSignDocumentsWithRepresentation.AssociatedLabel = new MVCViewLabel("Community.Certificatekb.RecognizedCertificateManagement.selSignDocumentsWithRepresentation")
				{
					Id = "SignDocumentsWithRepresentationLabel",
					Controller = this,
					Text = nodeIdentifier.Label
				};
				// The select is published under its own Id so the view can look it up by name.
				ViewData["selSignDocumentsWithRepresentation"] = _selSignDocumentsWithRepresentation;
            }
        }

        
        /// <summary>
        /// Follows the same steps again, bound to SearchCriteria.DataEncryption, with options taken
        /// from BooleanTypes.
        /// </summary>
        public virtual void InitializeDataEncryptionElement()
        {
            // As in the other two initializers, only the first call builds the element.
            if (_selDataEncryption == null)
            {
                var sharedEmpty = new StringValueWrapper("");
                _selDataEncryption = new MVCViewSelect("Community.Certificatekb.RecognizedCertificateManagementBulkAction.selDataEncryption")
                {
                    Controller = this,
                    Id = "selDataEncryption",
                    Name = "selDataEncryption",
                    ValueNode = () => Model.SearchCriteria.Value.DataEncryption,
                    HelpText = sharedEmpty,
                    Title = sharedEmpty,
                    LoadMSDropdownScript = false,
                    DropDownOrientation = MVCViewEnumDropDownOrientation.Default,
                    ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<BooleanTypeValueNode, BooleanTypeDataContract?>(Model.BooleanTypes,
						itemDataEncryption => new MVCViewOption("CommonLibrary.Common.BooleanType." + itemDataEncryption.Value)
															{
																Text = new StringValueWrapper(itemDataEncryption.Value.ToString()), //Text specification
																Value = new StringValueWrapper(((int)itemDataEncryption.Value).ToString()), //Value specification
																Selected = Model.SearchCriteria.Value.DataEncryption.HasValue && Model.SearchCriteria.Value.DataEncryption.Value.Equals(itemDataEncryption.Value) //Selected
															})
		        };
		        IncludedScreenCodes.AddIfNew("CommonLibrary.Common.BooleanType");
				// Linking this identifier to the DataEncryption node lets that node report the
				// element named "selDataEncryption".
				var nodeIdentifier = new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.DataEncryption);
				nodeIdentifier.Name = "selDataEncryption";
				Model.SearchCriteria.Value.DataEncryption.NodeId = nodeIdentifier;
				// The same wrapper becomes the label Text just below, so both report this caption.
				nodeIdentifier.Label = new StringValueWrapper("Encrypt/Decrypt Data");
				_selDataEncryption.AssociatedLabel = new MVCViewLabel("Community.Certificatekb.RecognizedCertificateManagement.selDataEncryption")
				{
					Id = "DataEncryptionLabel",
					Controller = this,
					Text = nodeIdentifier.Label
				};
				// After this line the view can render the select and its attached label under the
				// key "selDataEncryption".
				ViewData["selDataEncryption"] = _selDataEncryption;
            }
        }

        #endregion
    }
}
