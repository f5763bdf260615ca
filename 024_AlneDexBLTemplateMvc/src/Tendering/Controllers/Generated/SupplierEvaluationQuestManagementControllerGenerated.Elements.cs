/*
 * Lazily builds the four search-criteria inputs of the supplier evaluation quest management page:
 * reference and description text boxes and the create-date from/to date boxes. Each initializer
 * runs only while its element field is null. It binds the element to one property of
 * Model.SearchCriteria.Value, cast to the indexed search query parameters model, and attaches a
 * node identifier back onto that property. It then gives the element an associated label and
 * publishes it in ViewData under its Id. The cast throws InvalidCastException if
 * SearchCriteria.Value holds any other type.
 */
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using global::System;
	using global::System.Collections.Generic;
	using global::System.Web.Mvc;
	using global::System.Web;
	using global::Fenlalio.CommonLibrary.Common;
	using global::Fenlalio.CommonLibrary.MvcLib.Controllers;
	using global::Fenlalio.CommonLibrary.MvcLib.Grid;
	using global::Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using global::Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using global::Fenlalio.CommonLibrary.MvcLib.Expressions;
	using global::Fenlalio.CommonLibrary.MvcLib.Elements;
	using global::Fenlalio.CommonLibrary.MvcLib.Html;
	using global::Fenlalio.CommonLibrary.Services.Contracts.Authorization;
	using global::Fenlalio.CommonLibrary.Services.Contracts.Translations;
	using global::Fenlalio.CommonLibrary.MetaModels.Rules;
	using global::Fenlalio.CommonLibrary.Services.Contracts;
	using global::Fenlalio.CommonLibrary.Resources;
	using global::Fenlalio.CommonLibrary.Services.Contracts.Logging;
	using global::Fenlalio.Translator.Services.Contracts;
	using global::Fenlalio.ReferenceData.Services.Contracts.MetaModel;
	using global::Fenlalio.ReferenceData.Services.Contracts.Configuration;
	using global::Fenlalio.CommonLibrary.MvcLib.Common;
	using global::AlneDex.Mvc.Marketplace.Tendering.Models;
	using global::Newtonsoft.Json;
	using global::AlneDex.BLTemplate.Mvc.Tendering.Models;
	
	public abstract partial class SupplierEvaluationQuestManagementControllerGenerated : BusinessLineManagementControllerBase<SupplierEvaluationQuestManagementModel>
	{
		#region Elements
		
		/// <summary>
		/// Creates the reference text box on the first call only; later calls leave the field,
		/// ViewData and the property's NodeId untouched.
		/// </summary>
		public virtual void InitializeReferenceElement()
		{
		// Because of this guard, the element keeps the Value read on the first call, while
		// ValueNode still re-reads the model property whenever it is invoked.
		if ((null == _txtReference))
		{
		// One wrapper instance serves as both HelpText and Title, so changing it later changes
		// both.
		StringValueWrapper helpTextstring = new StringValueWrapper("");
		// ValueNode is a deferred lambda, while Value is the property read at this moment;
		// MaxLength limits the box to 100 characters.
		_txtReference = new MVCViewTextBox("BusinessLine.Tendering.SupplierEvaluationQuestManagement.txtReference") { Controller = this, Id = "txtReference", Name = "txtReference", ValueNode = (() =>((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.SupplierEvaluationQuestIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).Reference), HelpText = helpTextstring, Title = helpTextstring, Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.SupplierEvaluationQuestIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).Reference, MaxLength = 100};
		// The identifier is built from the bound property object and is then stored on that same
		// object as NodeId, so the element and the model property can find each other.
		var nodeId = new MVCViewElementNodeIdentifier(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.SupplierEvaluationQuestIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).Reference);
		nodeId.Name="txtReference";
		((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.SupplierEvaluationQuestIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).Reference.NodeId=nodeId;
		// The label wrapper set here is the one the associated label displays, since its Text is
		// assigned from nodeId.Label rather than from a copy.
		nodeId.Label=new StringValueWrapper("Reference");
		// The label's resource key uses the BulkAction prefix rather than the element's own key.
		// Its Id is the field name plus "Label".
		var _bulkLabelBl_0 = new MVCViewLabel("BusinessLine.Tendering.SupplierEvaluationQuestManagementBulkAction.txtReference") { Id="ReferenceLabel", Controller=this, Text=nodeId.Label};
		MVCViewLabel _bulkLabel_0 = _bulkLabelBl_0;
		_txtReference.AssociatedLabel = _bulkLabel_0;
		// The ViewData key equals the element's Id, so a view looks the element up by
		// "txtReference".
		ViewData["txtReference"] = _txtReference;
		}}
		
		/// <summary>
		/// Follows the same steps as the reference initializer but binds to Description, with its
		/// own field, keys and the same 100-character limit.
		/// </summary>
		public virtual void InitializeDescriptionElement()
		{
		if ((null == _txtDescription))
		{
		// The help text is empty here too, so HelpText and Title share an empty wrapper.
		StringValueWrapper helpTextstring = new StringValueWrapper("");
		_txtDescription = new MVCViewTextBox("BusinessLine.Tendering.SupplierEvaluationQuestManagement.txtDescription") { Controller = this, Id = "txtDescription", Name = "txtDescription", ValueNode = (() =>((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.SupplierEvaluationQuestIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).Description), HelpText = helpTextstring, Title = helpTextstring, Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.SupplierEvaluationQuestIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).Description, MaxLength = 100};
		var nodeId = new MVCViewElementNodeIdentifier(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.SupplierEvaluationQuestIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).Description);
		nodeId.Name="txtDescription";
		((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.SupplierEvaluationQuestIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).Description.NodeId=nodeId;
		nodeId.Label=new StringValueWrapper("Description");
		var _bulkLabelBl_0 = new MVCViewLabel("BusinessLine.Tendering.SupplierEvaluationQuestManagementBulkAction.txtDescription") { Id="DescriptionLabel", Controller=this, Text=nodeId.Label};
		MVCViewLabel _bulkLabel_0 = _bulkLabelBl_0;
		_txtDescription.AssociatedLabel = _bulkLabel_0;
		// The element is published as "txtDescription", matching its Id and Name.
		ViewData["txtDescription"] = _txtDescription;
		}}
		
		/// <summary>
		/// Builds the lower bound of the create-date range as a date-time box; no length limit
		/// applies.
		/// </summary>
		public virtual void InitializeCreateDateFromElement()
		{
		if ((null == _dtmbCreateDateFrom))
		{
		// Unlike the text boxes, the date boxes use a non-empty help text that equals their label,
		// "Create Date from".
		StringValueWrapper helpTextstring = new StringValueWrapper("Create Date from");
		_dtmbCreateDateFrom = new MVCViewDateTimeBox("BusinessLine.Tendering.SupplierEvaluationQuestManagement.dtmbCreateDateFrom") { Controller = this, Id = "dtmbCreateDateFrom", Name = "dtmbCreateDateFrom", ValueNode = (() =>((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.SupplierEvaluationQuestIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).CreateDateFrom), HelpText = helpTextstring, Title = helpTextstring, Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.SupplierEvaluationQuestIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).CreateDateFrom};
		// The working-hours flag is computed once, when the element is created, from the element
		// and the underscore-joined model path. For example, Model.SearchCriteria.CreateDateFrom
		// becomes "Model_SearchCriteria_CreateDateFrom". A later model change does not re-evaluate
		// it.
		_dtmbCreateDateFrom.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbCreateDateFrom, "Model_SearchCriteria_CreateDateFrom"));
		var nodeId = new MVCViewElementNodeIdentifier(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.SupplierEvaluationQuestIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).CreateDateFrom);
		nodeId.Name="dtmbCreateDateFrom";
		((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.SupplierEvaluationQuestIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).CreateDateFrom.NodeId=nodeId;
		nodeId.Label=new StringValueWrapper("Create Date from");
		// The label Id "CreateDateFromLabel" comes from the property name, not from the "dtmb"
		// field prefix.
		var _bulkLabelBl_0 = new MVCViewLabel("BusinessLine.Tendering.SupplierEvaluationQuestManagementBulkAction.dtmbCreateDateFrom") { Id="CreateDateFromLabel", Controller=this, Text=nodeId.Label};
		MVCViewLabel _bulkLabel_0 = _bulkLabelBl_0;
		_dtmbCreateDateFrom.AssociatedLabel = _bulkLabel_0;
		ViewData["dtmbCreateDateFrom"] = _dtmbCreateDateFrom;
		}}
		
		/// <summary>
		/// Builds the upper bound of the create-date range the same way as the lower bound. The two
		/// initializers do not check each other's values.
		/// </summary>
		public virtual void InitializeCreateDateToElement()
		{
		if ((null == _dtmbCreateDateTo))
		{
		StringValueWrapper helpTextstring = new StringValueWrapper("Create Date to");
		_dtmbCreateDateTo = new MVCViewDateTimeBox("BusinessLine.Tendering.SupplierEvaluationQuestManagement.dtmbCreateDateTo") { Controller = this, Id = "dtmbCreateDateTo", Name = "dtmbCreateDateTo", ValueNode = (() =>((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.SupplierEvaluationQuestIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).CreateDateTo), HelpText = helpTextstring, Title = helpTextstring, Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.SupplierEvaluationQuestIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).CreateDateTo};
		// The path string must name the CreateDateTo property. Reusing the From path here would
		// validate against the wrong model field.
		_dtmbCreateDateTo.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbCreateDateTo, "Model_SearchCriteria_CreateDateTo"));
		var nodeId = new MVCViewElementNodeIdentifier(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.SupplierEvaluationQuestIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).CreateDateTo);
		nodeId.Name="dtmbCreateDateTo";
		((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.SupplierEvaluationQuestIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).CreateDateTo.NodeId=nodeId;
		nodeId.Label=new StringValueWrapper("Create Date to");
		var _bulkLabelBl_0 = new MVCViewLabel("BusinessLine.Tendering.SupplierEvaluationQuestManagementBulkAction.dtmbCreateDateTo") { Id="CreateDateToLabel", Controller=this, Text=nodeId.Label};
		MVCViewLabel _bulkLabel_0 = _bulkLabelBl_0;
		_dtmbCreateDateTo.AssociatedLabel = _bulkLabel_0;
		// Published as "dtmbCreateDateTo", alongside "dtmbCreateDateFrom", so a view reads the two
		// range ends under separate keys.
		ViewData["dtmbCreateDateTo"] = _dtmbCreateDateTo;
		}}
		
		#endregion
	}
}
#pragma warning restore 1591
