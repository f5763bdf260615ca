/*
 * Builds the view elements of a bulk-action page: a span per autocomplete row showing an item's
 * operation name, and three search inputs bound to Model.SearchCriteria (a procedure profile
 * select, a replies text box and a create-date box). Each input initializer creates its element
 * only while the backing field is null, so repeat calls keep the first instance. It then gives the
 * bound model value a named node identifier with a label, attaches a view label, and stores the
 * element in ViewData under its Id. The span method builds a new span on each call and returns it
 * to the caller instead.
 */
#pragma warning disable 108
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
          using System;
          using System.Collections.Generic;
          using System.Linq;
          using System.Web;
          using System.Web.Routing;
          using System.Web.Mvc;
          using System.Web.Mvc.Ajax;
          using System.Web.Profile;
          using System.Web.UI;
          using System.Web.SessionState;
          using System.Xml.XPath;
          using Fenlalio.CommonLibrary.MvcLib.Models;
          using Fenlalio.CommonLibrary.MvcLib.Models.Generated;
          using Fenlalio.CommonLibrary.MvcLib.Controllers;
          using Fenlalio.CommonLibrary.MvcLib.Expressions;
          using Fenlalio.CommonLibrary.MvcLib.ViewElements;
          using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
          using Fenlalio.CommonLibrary.MvcLib.TreeModel;
          using Fenlalio.CommonLibrary.Services.Contracts;
          using Fenlalio.CommonLibrary.MetaModels;
          using Fenlalio.CommonLibrary.Common;
          using Fenlalio.CommonLibrary.DataContracts;
          using Fenlalio.CommonLibrary.Logger;

          using System.Collections.Generic;
          using System.Linq;
          using System.Web;
          using System.Web.Routing;
          using System.Web.Mvc;
          using System.Web.Mvc.Ajax;
          using System.Web.Profile;
          using System.Web.UI;
          using System.Web.SessionState;
          using Fenlalio.CommonLibrary.MvcLib;
          using Fenlalio.CommonLibrary.MvcLib.Controllers;
          using Fenlalio.CommonLibrary.MvcLib.Content;
          using Fenlalio.CommonLibrary.MvcLib.Expressions;
          using Fenlalio.CommonLibrary.MvcLib.Models;
          using Fenlalio.CommonLibrary.MvcLib.Results;
          using Fenlalio.CommonLibrary.MvcLib.ViewElements;
          using System.Collections.Generic;
          using AlneDex.Mvc.Community;
    
      
          /// <summary>
          /// Controller for managing BuyerDossierManagementBulkAction operations.
          /// </summary>
          public abstract partial class BuyerDossierManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierManagementBulkActionModel>
          {
    
        
                 /// <summary>
                /// Initialize values with Add Prefix on ids, and set in child of auto complete itemOperationName.
                /// </summary>
                public virtual MVCViewSpan InitializeBusinessOperationIdAutoComplete1ItemOperationNameElement(MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNode item, int rowIdxAutoComplete1)
                {
                    // The Id ends in rowIdxAutoComplete1, so every row's span gets its own Id.
                    MVCViewSpan spnItemOperationName1 = new MVCViewSpan(){Controller = this, Id = string.Format("lkpBusinessOperationId_acplAutoComplete1_spnItemOperationName_{0}", rowIdxAutoComplete1), ValueNode = () => item.Value.Value, ParentElement = parent};
                    // Text gets the inner value only when both the item and its inner value have a
                    // value; otherwise it is null, so the type check below fails and no sentence
                    // attribute is written.
                    spnItemOperationName1.Text = item.HasValue && item.Value.Value.HasValue? item.Value.Value : null;

                    // A StringFormatValueWrapper carries several parts. Each part becomes an
                    // object with an empty Shortcut and its value as Content, or an empty Content
                    // when it has none. For example, parts "A" and an empty one serialize to
                    // [{Shortcut:"",Content:"A"},{Shortcut:"",Content:""}].
                    if (spnItemOperationName1.Text is StringFormatValueWrapper)
                    {
                        var formattedValues = new List<object>();
                        StringFormatValueWrapper t = spnItemOperationName1.Text as StringFormatValueWrapper;
                        foreach (var text in t.Values)
                        {
                            formattedValues.Add(new { Shortcut = String.Empty, Content = text.HasValue ? text.Value : string.Empty});
                        }
                        // The list is serialized into an HTML attribute on the span, so the parts
                        // reach the page apart from the plain Text.
                        spnItemOperationName1.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(formattedValues);
                    }
                    // This test checks the inner value for null rather than HasValue, and also
                    // needs IsEnabled. A disabled value keeps whatever NodeId it already had.
                    if (item.HasValue && item.Value.Value != null && item.Value.Value.IsEnabled)
                    {
                        MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(item.Value.Value);
						// The name ends in the row index, just like the span Id.
						identifier.Name = string.Format("lkpBusinessOperationId_acplAutoComplete1_spnItemOperationName_{0}", rowIdxAutoComplete1);
						item.Value.Value.NodeId = identifier;
                    }
                    return spnItemOperationName1;
                }
            

              
		/// <summary>
		/// The null check makes this idempotent, and the select keeps the options built on its
		/// first call. Its value is read lazily through ValueNode, while option selection is
		/// decided when each option is created.
		/// </summary>
		public virtual void InitializeProcedureProfileTypeElement()
		{
			if (_selProcedureProfileType == null)
			{			
				StringValueWrapper helpTextProcedureProfileType = new StringValueWrapper("");
				BuyerDossierManagementBulkActionControllerGenerated _controller = this;
				// The item creator makes one option per entry in Model.ProcedureProfileCatalogs,
				// showing Label and posting UniqueName. An option is Selected only if the
				// criterion has a value equal to that entry's UniqueName.Value; with criterion
				// "X", only the catalog whose unique name is "X" is marked.
				_selProcedureProfileType = new MVCViewSelect("BusinessLine.Tendering.BuyerDossierManagementBulkAction.selProcedureProfileType"){Controller = this, Id="selProcedureProfileType", Name = "selProcedureProfileType", ValueNode = () => Model.SearchCriteria.Value.ProcedureProfileType, HelpText = helpTextProcedureProfileType, Title = helpTextProcedureProfileType
				, LoadMSDropdownScript = false, DropDownOrientation = MVCViewEnumDropDownOrientation.Inherit
				, ItemCreator = new MVCViewOptionValueNodeCollectionCreator<
					AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileCatalogModelValueNode, 
					AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileCatalogModel>
					(Model.ProcedureProfileCatalogs,	 
					 new MVCViewOptionValueNodeCreator<
					AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileCatalogModelValueNode, 
					AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileCatalogModel>(
					 (AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileCatalogModelValueNode item) => new MVCViewOption
			{
				Text = item.Value.Label, 
				Value = item.Value.UniqueName, 
				Selected = Model.SearchCriteria.Value.ProcedureProfileType.HasValue && Model.SearchCriteria.Value.ProcedureProfileType.Value.Equals(item.Value.UniqueName.Value)
			}))
				};			
					
				_controller._selProcedureProfileType = _selProcedureProfileType;

				// The identifier is attached to the model value itself, linking
				// SearchCriteria.ProcedureProfileType to the element name
				// "selProcedureProfileType".
				var _selProcedureProfileType_node =  new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.ProcedureProfileType);
				
				_selProcedureProfileType_node.Name = "selProcedureProfileType"; 
				Model.SearchCriteria.Value.ProcedureProfileType.NodeId = _selProcedureProfileType_node;				
				
				// The label's Text is the same wrapper instance as the node's Label, so both show
				// "Procedure Profile".
				_selProcedureProfileType_node.Label = new StringValueWrapper("Procedure Profile"); MVCViewLabel _labelProcedureProfileType = new MVCViewLabel("BusinessLine.Tendering.BuyerDossierManagementBulkAction.selProcedureProfileType"){ Id = "ProcedureProfileTypeLabel", Controller = this, Text = _selProcedureProfileType_node.Label };
				_selProcedureProfileType.AssociatedLabel = _labelProcedureProfileType;
				// The ViewData key equals the element's Id and Name, which is how the view looks
				// up this select.
				ViewData["selProcedureProfileType"] = _selProcedureProfileType;
			}
		}
            
		/// <summary>
		/// Same create-once pattern as the select, but for a text box bound to
		/// SearchCriteria.TotalReplies.
		/// </summary>
		public virtual void InitializeTotalRepliesElement()
		{
			if (_txtTotalReplies == null)
			{			
				StringValueWrapper helpTextTotalReplies = new StringValueWrapper("");
				BuyerDossierManagementBulkActionControllerGenerated _controller = this;
				// Value is set from the criterion when the box is built, and ValueNode reads it
				// again later. MaxLength caps the input at 10 characters.
				_txtTotalReplies = new MVCViewTextBox("BusinessLine.Tendering.BuyerDossierManagementBulkAction.txtTotalReplies"){Controller = this, Id="txtTotalReplies", Name = "txtTotalReplies", ValueNode = () => Model.SearchCriteria.Value.TotalReplies, HelpText = helpTextTotalReplies, Title = helpTextTotalReplies
				, Value = Model.SearchCriteria.Value.TotalReplies
				, MaxLength = 10
				};

                _controller._txtTotalReplies = _txtTotalReplies;

				// Naming the model node "txtTotalReplies" matches the element's Name, keeping the
				// model value and the input paired.
				var _txtTotalReplies_node =  new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.TotalReplies);
				_txtTotalReplies_node.Name = "txtTotalReplies"; 
				Model.SearchCriteria.Value.TotalReplies.NodeId = _txtTotalReplies_node;				
				
				// The visible label reads "Nr. of Replies" and shares its wrapper with the node
				// identifier.
				_txtTotalReplies_node.Label = new StringValueWrapper("Nr. of Replies"); MVCViewLabel _labelTotalReplies = new MVCViewLabel("BusinessLine.Tendering.BuyerDossierManagementBulkAction.txtTotalReplies"){ Id = "TotalRepliesLabel", Controller = this, Text = _txtTotalReplies_node.Label };
				_txtTotalReplies.AssociatedLabel = _labelTotalReplies;
				ViewData["txtTotalReplies"] = _txtTotalReplies;
			}
		}
            
		/// <summary>
		/// Builds the create-date box once. Unlike the other two inputs, its help text and title
		/// are not empty but "Create Date from".
		/// </summary>
		public virtual void InitializeCreateDateFromElement()
		{
			if (_dtmbCreateDateFrom == null)
			{			
				StringValueWrapper helpTextCreateDateFrom = new StringValueWrapper("Create Date from");
				BuyerDossierManagementBulkActionControllerGenerated _controller = this;
				_dtmbCreateDateFrom = new MVCViewDateTimeBox("BusinessLine.Tendering.BuyerDossierManagementBulkAction.dtmbCreateDateFrom"){Controller = this, Id="dtmbCreateDateFrom", Name = "dtmbCreateDateFrom", ValueNode = () => Model.SearchCriteria.Value.CreateDateFrom, HelpText = helpTextCreateDateFrom, Title = helpTextCreateDateFrom
				, Value = Model.SearchCriteria.Value.CreateDateFrom
				};

                _controller._dtmbCreateDateFrom = _dtmbCreateDateFrom;

				// ValidateWorkingHours gets the box and the key
				// "Model_SearchCriteria_CreateDateFrom". Its result is wrapped in a
				// BooleanValueWrapper and stored on the box before the model node is named.
				_dtmbCreateDateFrom.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbCreateDateFrom, "Model_SearchCriteria_CreateDateFrom"));
				var _dtmbCreateDateFrom_node =  new MVCViewElementNodeIdentifier(Model.SearchCriteria.Value.CreateDateFrom);
				_dtmbCreateDateFrom_node.Name = "dtmbCreateDateFrom"; 
				// The NodeId is set on the CreateDateFrom criterion itself, so anything reading
				// that value's NodeId finds the name "dtmbCreateDateFrom".
				Model.SearchCriteria.Value.CreateDateFrom.NodeId = _dtmbCreateDateFrom_node;				
				
				_dtmbCreateDateFrom_node.Label = new StringValueWrapper("Create Date from"); MVCViewLabel _labelCreateDateFrom = new MVCViewLabel("BusinessLine.Tendering.BuyerDossierManagementBulkAction.dtmbCreateDateFrom"){ Id = "CreateDateFromLabel", Controller = this, Text = _dtmbCreateDateFrom_node.Label };
				_dtmbCreateDateFrom.AssociatedLabel = _labelCreateDateFrom;
				// The box is stored under its Id, like the other inputs, so the view can fetch it
				// as ViewData["dtmbCreateDateFrom"].
				ViewData["dtmbCreateDateFrom"] = _dtmbCreateDateFrom;
			}
		}
            
}
}
#pragma warning restore 1591
