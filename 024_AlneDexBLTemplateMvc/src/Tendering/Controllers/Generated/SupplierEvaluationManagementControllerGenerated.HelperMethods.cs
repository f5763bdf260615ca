/*
 * Builds four search-filter controls for the supplier evaluation management screen: three text
 * boxes and one drop-down select, each bound to a field of the search criteria held in
 * Model.SearchCriteria. Each Initialize method does its work only while its backing field is null.
 * It creates the element and stores it in that field, then links the criteria node and a new node
 * identifier to each other. Finally it attaches a label that shares the identifier's text and
 * publishes the element in ViewData under its own name. Model.SearchCriteria must already wrap a
 * SupplierEvaluationIndexedSearchQueryParametersModel value, and the select also reads
 * Model.SupplierEvaluationLocations.
 */
using System;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase;
using System.Web.Mvc;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Paging;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System.Web.Configuration;
using AlneDex.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.Data;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Mvc.Marketplace.Tendering;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Tabs;
using AlneDex.Services.Community.Contracts.Data;
using AlneDex.Mvc.Community.Models;
using AlneDex.ReferenceData.Mvc.Client;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Validation;
using Fenlalio.CommonLibrary.Services.Contracts;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class SupplierEvaluationManagementControllerGenerated : BusinessLineManagementControllerBase<SupplierEvaluationManagementModel>
	{
        #region Helper Methods
        /// <summary>
        /// Creates the Reference text box once per controller instance. Later calls find
        /// _txtReference set and do nothing, so ViewData keeps the first element built.
        /// </summary>
        public virtual void InitializeReferenceElement()
        {
            // The null check is the only guard against rebuilding. If a later step in this block
            // throws, the field is already assigned, and the next call skips the whole block,
            // ViewData entry included.
            if (_txtReference == null)
            {
                // A single empty wrapper instance is given to both HelpText and Title, so both
                // read the same object.
                StringValueWrapper vReferenceElementTitleToExpose = new StringValueWrapper("");
                SupplierEvaluationManagementControllerGenerated vThisController = this;
                #region Inline Validation
                #endregion Inline Validation

				// The constructor string joins the screen path with the element name. The label
				// below is built with the identical string, which pairs the two.
				MVCViewTextBox vTextBox = new MVCViewTextBox("BusinessLine.Tendering.SupplierEvaluationManagement.txtReference");
				vTextBox.Controller = vThisController;
				vTextBox.Id = "txtReference";
				vTextBox.Name = "txtReference";
				// ValueNode is a lambda, so the cast chain through Model.SearchCriteria runs
				// whenever the element asks for its node, not now. It reads whatever criteria the
				// model holds at that moment.
				vTextBox.ValueNode = () => ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.SupplierEvaluationIndexedSearchQueryParametersModelGenerated)((ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.SupplierEvaluationIndexedSearchQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.SearchCriteria).Value).Reference;
				vTextBox.HelpText = vReferenceElementTitleToExpose;
				vTextBox.Title = vReferenceElementTitleToExpose;
				// Value, unlike ValueNode, is read once here. It reflects the criteria at first
				// initialization, and the null guard means it is never refreshed by later calls.
				vTextBox.Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.SupplierEvaluationIndexedSearchQueryParametersModelGenerated)((ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.SupplierEvaluationIndexedSearchQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.SearchCriteria).Value).Reference;
				// All three text boxes in this class use the same limit of 100.
				vTextBox.MaxLength = 100;
				
				#region Before Creation
				
				#endregion Before Creation

																// Stored through vThisController, which is simply
																// this. From here on, the guard above treats the
																// element as built.
																vThisController._txtReference = vTextBox;

				#region After Creation
				
				#endregion After Creation

				#region MVCViewElementNodeInitialization

				MVCViewElementNodeIdentifier vNodeInitializer = null;
				// The identifier wraps the criteria's Reference node, and the next statement sets
				// that node's NodeId back to it. Node and identifier then point at each other,
				// with the identifier's Name matching the element Id.
				vNodeInitializer = new MVCViewElementNodeIdentifier(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.SupplierEvaluationIndexedSearchQueryParametersModelGenerated)((ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.SupplierEvaluationIndexedSearchQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.SearchCriteria).Value).Reference);
				vNodeInitializer.Name = "txtReference";
				((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.SupplierEvaluationIndexedSearchQueryParametersModelGenerated)((ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.SupplierEvaluationIndexedSearchQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.SearchCriteria).Value).Reference.NodeId = vNodeInitializer;
				// The visible caption is set on the identifier rather than the element. The label
				// below reuses this same wrapper as its Text.
				vNodeInitializer.Label = new StringValueWrapper("Reference");
				
				#endregion MVCViewElementNodeInitialization

				#region Labels

				// The label gets its own Id but the element's constructor string, and it is later
				// attached through AssociatedLabel.
				MVCViewLabel vLabel = new MVCViewLabel("BusinessLine.Tendering.SupplierEvaluationManagement.txtReference");
                vLabel.Id = "ReferenceLabel";
                vLabel.Controller = vThisController;
                vLabel.Text = vNodeInitializer.Label;
				
				#endregion Labels

				#region Behaviors

				#endregion Behaviors

																(vTextBox).AssociatedLabel = vLabel;

												// The ViewData key equals the element's Id and Name,
												// so views can look the element up by the same name
												// used in the form.
												ViewData["txtReference"] = _txtReference;
            }
        }
        
        /// <summary>
        /// Creates the EvaluationLocation drop-down once, following the same
        /// guard-create-store-link-label-publish order as the text boxes. It also registers a
        /// screen code for the option set.
        /// </summary>
        public virtual void InitializeEvaluationLocationElement()
        {
            if (_selEvaluationLocation == null)
            {
                StringValueWrapper vEvaluationLocationElementTitleToExpose = new StringValueWrapper("");
                SupplierEvaluationManagementControllerGenerated vThisController = this;
                #region Inline Validation
                #endregion Inline Validation

				MVCViewSelect vSelect = new MVCViewSelect("BusinessLine.Tendering.SupplierEvaluationManagement.selEvaluationLocation");
				vSelect.Controller = vThisController;
				vSelect.Id = "selEvaluationLocation";
				vSelect.Name = "selEvaluationLocation";
				vSelect.ValueNode = () => ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.SupplierEvaluationIndexedSearchQueryParametersModelGenerated)((ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.SupplierEvaluationIndexedSearchQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.SearchCriteria).Value).EvaluationLocation;
				vSelect.HelpText = vEvaluationLocationElementTitleToExpose;
				vSelect.Title = vEvaluationLocationElementTitleToExpose;
				// The drop-down is rendered without the extra dropdown script and with vertical
				// orientation. These are the only select-specific display settings made here.
				vSelect.LoadMSDropdownScript = false;
				vSelect.DropDownOrientation = MVCViewEnumDropDownOrientation.Vertical;
				// The creator maps each entry of Model.SupplierEvaluationLocations to one option.
				// The option key is the screen prefix plus the enum name, Text is that name, and
				// Value is its integer. For example, an entry whose enum underlying value is 3
				// posts "3". An entry whose nullable value is empty throws at .Value.Value,
				// because Nullable.Value requires a value.
				vSelect.ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<AlneDex.Mvc.Marketplace.Tendering.Models.SupplierEvaluationLocationValueNode, AlneDex.Services.Marketplace.Contracts.Tendering.SupplierEvaluationLocationDataContract?>(Model.SupplierEvaluationLocations, 
					delegate(AlneDex.Mvc.Marketplace.Tendering.Models.SupplierEvaluationLocationValueNode itemEvaluationLocation)
					{
						// Selected is true only when the criteria's EvaluationLocation node has a
						// value and that value equals this item's value. With no location chosen
						// in the criteria, every option comes out unselected.
						return new MVCViewOption("Marketplace.Tendering.SupplierEvaluationLocation." + itemEvaluationLocation.Value.ToString())
							{
								Text = new StringValueWrapper(itemEvaluationLocation.Value.ToString()),
								Value = new StringValueWrapper(((int)itemEvaluationLocation.Value.Value).ToString()),
								Selected = ((ValueNodeBase<AlneDex.Services.Marketplace.Contracts.Tendering.SupplierEvaluationLocationDataContract?, INode>)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.SupplierEvaluationIndexedSearchQueryParametersModelGenerated)((ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.SupplierEvaluationIndexedSearchQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.SearchCriteria).Value).EvaluationLocation).HasValue && ((ValueNodeBase<AlneDex.Services.Marketplace.Contracts.Tendering.SupplierEvaluationLocationDataContract?, INode>)((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.SupplierEvaluationIndexedSearchQueryParametersModelGenerated)((ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.SupplierEvaluationIndexedSearchQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.SearchCriteria).Value).EvaluationLocation).Value.Equals(((ValueNodeBase<AlneDex.Services.Marketplace.Contracts.Tendering.SupplierEvaluationLocationDataContract?, INode>)itemEvaluationLocation).Value)
							};
					}
				);
				
				#region Before Creation
				
				#endregion Before Creation

																// Assigned before the screen code is registered, so
																// a failure in the remaining steps still leaves the
																// field set and blocks a rebuild.
																vThisController._selEvaluationLocation = vSelect;

				#region After Creation
				
												// Registers the prefix that the option keys above
												// are built from. AddIfNew is called only on first
												// initialization, because the guard skips this block
												// afterwards.
												vThisController.IncludedScreenCodes.AddIfNew("Marketplace.Tendering.SupplierEvaluationLocation");
				#endregion After Creation

				#region MVCViewElementNodeInitialization

				MVCViewElementNodeIdentifier vNodeInitializer = null;
				// Links the EvaluationLocation node and its identifier both ways, exactly as for
				// Reference. The identifier's Name again equals the select's Id.
				vNodeInitializer = new MVCViewElementNodeIdentifier(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.SupplierEvaluationIndexedSearchQueryParametersModelGenerated)((ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.SupplierEvaluationIndexedSearchQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.SearchCriteria).Value).EvaluationLocation);
				vNodeInitializer.Name = "selEvaluationLocation";
				((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.SupplierEvaluationIndexedSearchQueryParametersModelGenerated)((ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.SupplierEvaluationIndexedSearchQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.SearchCriteria).Value).EvaluationLocation.NodeId = vNodeInitializer;
				// This caption is shown by the label through the shared wrapper. The select itself
				// keeps the empty Title and HelpText.
				vNodeInitializer.Label = new StringValueWrapper("Evaluation Location");
				
				#endregion MVCViewElementNodeInitialization

				#region Labels

				// The label's constructor string matches the select's, and its Id follows the
				// pattern of field name plus Label.
				MVCViewLabel vLabel = new MVCViewLabel("BusinessLine.Tendering.SupplierEvaluationManagement.selEvaluationLocation");
                vLabel.Id = "EvaluationLocationLabel";
                vLabel.Controller = vThisController;
                vLabel.Text = vNodeInitializer.Label;
				
				#endregion Labels

				#region Behaviors

				#endregion Behaviors

																(vSelect).AssociatedLabel = vLabel;

												// Published under "selEvaluationLocation", the same
												// string as the element's Id and Name.
												ViewData["selEvaluationLocation"] = _selEvaluationLocation;
            }
        }
        
        /// <summary>
        /// Creates the RequestName text box once. The steps and ordering match the Reference
        /// method, differing only in the criteria field and the caption.
        /// </summary>
        public virtual void InitializeRequestNameElement()
        {
            if (_txtRequestName == null)
            {
                StringValueWrapper vRequestNameElementTitleToExpose = new StringValueWrapper("");
                SupplierEvaluationManagementControllerGenerated vThisController = this;
                #region Inline Validation
                #endregion Inline Validation

				MVCViewTextBox vTextBox = new MVCViewTextBox("BusinessLine.Tendering.SupplierEvaluationManagement.txtRequestName");
				vTextBox.Controller = vThisController;
				vTextBox.Id = "txtRequestName";
				vTextBox.Name = "txtRequestName";
				// Deferred lookup of the RequestName node. Because it re-reads Model each time,
				// replacing Model.SearchCriteria later changes what this lambda returns but not
				// the Value snapshot below.
				vTextBox.ValueNode = () => ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.SupplierEvaluationIndexedSearchQueryParametersModelGenerated)((ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.SupplierEvaluationIndexedSearchQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.SearchCriteria).Value).RequestName;
				vTextBox.HelpText = vRequestNameElementTitleToExpose;
				vTextBox.Title = vRequestNameElementTitleToExpose;
				vTextBox.Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.SupplierEvaluationIndexedSearchQueryParametersModelGenerated)((ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.SupplierEvaluationIndexedSearchQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.SearchCriteria).Value).RequestName;
				vTextBox.MaxLength = 100;
				
				#region Before Creation
				
				#endregion Before Creation

																// Stored before the node linking, so the null guard
																// treats the element as built from this point.
																vThisController._txtRequestName = vTextBox;

				#region After Creation
				
				#endregion After Creation

				#region MVCViewElementNodeInitialization

				MVCViewElementNodeIdentifier vNodeInitializer = null;
				vNodeInitializer = new MVCViewElementNodeIdentifier(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.SupplierEvaluationIndexedSearchQueryParametersModelGenerated)((ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.SupplierEvaluationIndexedSearchQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.SearchCriteria).Value).RequestName);
				vNodeInitializer.Name = "txtRequestName";
				((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.SupplierEvaluationIndexedSearchQueryParametersModelGenerated)((ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.SupplierEvaluationIndexedSearchQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.SearchCriteria).Value).RequestName.NodeId = vNodeInitializer;
				// The caption reads "Request Title" although the element and field are named
				// RequestName. The label shows this caption, not the field name.
				vNodeInitializer.Label = new StringValueWrapper("Request Title");
				
				#endregion MVCViewElementNodeInitialization

				#region Labels

				// The label is paired with the text box by the shared constructor string and by
				// AssociatedLabel.
				MVCViewLabel vLabel = new MVCViewLabel("BusinessLine.Tendering.SupplierEvaluationManagement.txtRequestName");
                vLabel.Id = "RequestNameLabel";
                vLabel.Controller = vThisController;
                vLabel.Text = vNodeInitializer.Label;
				
				#endregion Labels

				#region Behaviors

				#endregion Behaviors

																(vTextBox).AssociatedLabel = vLabel;

												// Published under the same name as its Id, like the
												// other elements.
												ViewData["txtRequestName"] = _txtRequestName;
            }
        }
        
        /// <summary>
        /// Creates the SupplierCompany text box once, with the same guard and the same
        /// 100-character limit as the other text boxes.
        /// </summary>
        public virtual void InitializeSupplierCompanyElement()
        {
            if (_txtSupplierCompany == null)
            {
                StringValueWrapper vSupplierCompanyElementTitleToExpose = new StringValueWrapper("");
                SupplierEvaluationManagementControllerGenerated vThisController = this;
                #region Inline Validation
                #endregion Inline Validation

				MVCViewTextBox vTextBox = new MVCViewTextBox("BusinessLine.Tendering.SupplierEvaluationManagement.txtSupplierCompany");
				vTextBox.Controller = vThisController;
				vTextBox.Id = "txtSupplierCompany";
				vTextBox.Name = "txtSupplierCompany";
				// Deferred lookup of the SupplierCompany node, evaluated on each use of ValueNode.
				vTextBox.ValueNode = () => ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.SupplierEvaluationIndexedSearchQueryParametersModelGenerated)((ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.SupplierEvaluationIndexedSearchQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.SearchCriteria).Value).SupplierCompany;
				vTextBox.HelpText = vSupplierCompanyElementTitleToExpose;
				vTextBox.Title = vSupplierCompanyElementTitleToExpose;
				// Snapshot of SupplierCompany taken at first initialization only.
				vTextBox.Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.SupplierEvaluationIndexedSearchQueryParametersModelGenerated)((ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.SupplierEvaluationIndexedSearchQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.SearchCriteria).Value).SupplierCompany;
				vTextBox.MaxLength = 100;
				
				#region Before Creation
				
				#endregion Before Creation

																vThisController._txtSupplierCompany = vTextBox;

				#region After Creation
				
				#endregion After Creation

				#region MVCViewElementNodeInitialization

				MVCViewElementNodeIdentifier vNodeInitializer = null;
				// Links the SupplierCompany node and this identifier both ways, so either can
				// reach the other.
				vNodeInitializer = new MVCViewElementNodeIdentifier(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.SupplierEvaluationIndexedSearchQueryParametersModelGenerated)((ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.SupplierEvaluationIndexedSearchQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.SearchCriteria).Value).SupplierCompany);
				vNodeInitializer.Name = "txtSupplierCompany";
				((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.SupplierEvaluationIndexedSearchQueryParametersModelGenerated)((ValueNodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.SupplierEvaluationIndexedSearchQueryParametersModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)Model.SearchCriteria).Value).SupplierCompany.NodeId = vNodeInitializer;
				// The caption "Company Evaluated" differs from the field name, and the label below
				// displays this text.
				vNodeInitializer.Label = new StringValueWrapper("Company Evaluated");
				
				#endregion MVCViewElementNodeInitialization

				#region Labels

				MVCViewLabel vLabel = new MVCViewLabel("BusinessLine.Tendering.SupplierEvaluationManagement.txtSupplierCompany");
                vLabel.Id = "SupplierCompanyLabel";
                vLabel.Controller = vThisController;
                vLabel.Text = vNodeInitializer.Label;
				
				#endregion Labels

				#region Behaviors

				#endregion Behaviors

																(vTextBox).AssociatedLabel = vLabel;

												// Published last, so ViewData holds the element only
												// after its node identifier and label are in place.
												ViewData["txtSupplierCompany"] = _txtSupplierCompany;
            }
        }
        
		#endregion Helper Methods
	}
}
